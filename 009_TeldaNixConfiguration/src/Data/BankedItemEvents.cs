/*
 * Event argument types: one reports a progress percentage, a done flag and a caller-supplied
 * window object, the other carries one name and value pair, optionally taken from a VariantItem.
 */
using System;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Data
{
    public class BankProgressStatusEventArgs : EventArgs
    {
        public Int32 Percent;
        public Boolean Done;
        public object ProgressWindow;

        public BankProgressStatusEventArgs(Int32 percent, Boolean done,object progressWindow)
        {
            Percent = percent;
            Done = done;
            ProgressWindow = progressWindow;
        }
    }

    public class BankedItemMonitorEventArgs : EventArgs
    {
        public readonly String Name;
        public readonly Object Value;
        public BankedItemMonitorEventArgs(String name, Object value)
        {
            Name = name;
            Value = value;
        }
        /// <summary>
        /// The fields are readonly, so they keep the name and value the item held at construction
        /// even if the item's fields change later.
        /// </summary>
        public BankedItemMonitorEventArgs(VariantItem item)
        {
            Name = item.VariantName;
            Value = item.Value;
        }
    }
}
