/*
 * Builds a three-level tree for comparing values: a manager owns screen items, and each screen
 * item owns variant items that pair a screen value and a device value with a default and their
 * update times. Each constructor starts its list empty, and the Items properties hand out that
 * list itself, so callers fill the tree through them.
 */
using System;
using System.Collections.Generic;

namespace NUD
{
    public class CompareVerifyManager
    {
        List<CompareVerifyScreenItem> _items;

        public CompareVerifyManager()
        {
            _items = new List<CompareVerifyScreenItem>();
        }

        /// <summary>
        /// Always returns the same list made in the constructor, so it is never null.
        /// </summary>
        public List<CompareVerifyScreenItem> Items
        {
            get { return _items; }
        }
    }

    public class CompareVerifyScreenItem
    {
        public Guid Id;
        public String Text;
        List<CompareVerifyVariantItem> _items;

        public CompareVerifyScreenItem(Guid Id, String Text)
        {
            _items = new List<CompareVerifyVariantItem>();
            this.Id = Id;
            this.Text = Text;
        }

        public List<CompareVerifyVariantItem> Items
        {
            get { return _items; }
        }
    }

    public class CompareVerifyVariantItem
    {
        public String VariantName;
        public Object ScreenItemValue;
        public DateTime ScreenItemUpdateDate;
        public Object DeviceItemValue;
        public DateTime DeviceItemUpdateDate;
        public Object DefaultValue;

        public CompareVerifyVariantItem(String VariantName, Object ScreenItemValue, Object DeviceItemValue, Object DefaultValue, DateTime ScreenLastUpdate, DateTime DeviceLastUpdate)
        {
            this.VariantName = VariantName;
            this.ScreenItemValue = ScreenItemValue;
            this.DeviceItemValue = DeviceItemValue;
            this.DefaultValue = DefaultValue;
            // ToLocalTime converts a timestamp whose Kind is Utc or Unspecified to local time, and
            // leaves one that is already Local unchanged.
            this.ScreenItemUpdateDate = ScreenLastUpdate.ToLocalTime();
            this.DeviceItemUpdateDate = DeviceLastUpdate.ToLocalTime();
        }
    }
}
