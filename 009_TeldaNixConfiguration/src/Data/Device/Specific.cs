/*
 * Carries a list of allocated names and a sorting flag, and copies both when cloned.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Forms.Article;

namespace TeldaNix.Configuration.Data.Device
{
	public class Specific : ICloneable
	{
        private List<string> _alloc_names;
        public   bool        bDoSorting = true; // by default - all bundles will be sorted

        public Specific()
		{
            _alloc_names = new List<string>();
		}

        public Specific(Specific Source)
            : this()
        {
            // A null source leaves an empty list and sorting on; otherwise the list is a new one,
            // so adding names to the copy leaves the source unchanged.
            if (Source != null) { _alloc_names = new List<string>(Source.AllocatedNames); bDoSorting = Source.bDoSorting; }
        }

        #region ICloneable Members

        public object Clone()
        {
            return new Specific(this);
        }

        #endregion

        /// <summary>
        /// Returns the live list, so callers add and remove names directly.
        /// </summary>
        public List<string> AllocatedNames { get { return _alloc_names; } }
	}
}
