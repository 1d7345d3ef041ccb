using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Article;

namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Contract for pop-up screens, sharing Editable, IsValidate, IsSaved, SetDevice, SetOnline and
    /// SetConnectivity with IScreen.
    /// </summary>
    public interface IPopup
    {
        List<VariantItem> GetItems();

        bool Editable { get; set; }

        bool IsValidate();

        bool IsSaved();

        void SetAutorization(Data.Authorization.Screen authorizeScreen);

        void SetDevice(Data.Device.Device device);

        void SetDeviceVersion(Decimal deviceVersion);

        void SetOnline(bool online);

        /// <summary>
        /// Per the SetConnectivity note, SetConnectivity must be called before this.
        /// </summary>
        void Populate(BankStorage bank);

        /// <summary>
        /// Because startGroupIndex is passed by ref, the implementation may read it and update the
        /// caller's value.
        /// </summary>
        List<Forms.Article.Group> GetGroupsArticle(ref int startGroupIndex);

        List<Forms.Article.Group> GetGroupsArticle();

        /// <summary>
        /// This member is to be set before Populate() call
        /// If disconnected (not in use by Technician) or connected throuh simulation mode
        /// </summary>
        /// <param name="communicationManager"></param>
        /// <param name="clientItem"></param>
        void SetConnectivity(Data.Connectivity.Manager communicationManager, ClientItem clientItem);

    }
}
