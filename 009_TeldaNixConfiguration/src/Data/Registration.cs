using System;
using System.Collections.Generic;

namespace TeldaNix.Configuration.Data
{
    public class Registration
    {
        #region Constructors

        #region Constructor
        /// <summary>
        /// ScreenId starts as Guid.Empty and VariantNames as an empty list rather than null, so
        /// callers can add names without a null check.
        /// </summary>
        public Registration()
        {
            this.ScreenId = Guid.Empty;
            this.VariantNames = new List<string>();
            this.Hidden = false;
        }
        #endregion Constructor
        #endregion Constructors


        #region Fields
        /// <summary>
        /// Screen id of the device
        /// </summary>
        public Guid ScreenId;

        /// <summary>
        /// Variant name of the device
        /// </summary>
        public List<string> VariantNames;

        /// <summary>
        /// True if the device is hidden in the tree else its not
        /// </summary>
        public bool Hidden;
        #endregion
    }
}
