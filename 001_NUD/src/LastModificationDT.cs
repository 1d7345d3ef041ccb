/*
 * Holds two kinds of filter value: a time range and a list of drop-down items. Each one turns
 * itself into display text through ToString, a formatted "start - end" range or a comma-separated
 * list of item texts.
 */
using TeldaNix.Configuration;
using System;
using System.Globalization;

namespace NUD
{
    internal class FilterTimeStampBased
    {
        // Fields
        public DateTime StartTime;

        public DateTime EndtTime;

        // Constructors
        public FilterTimeStampBased(DateTime startTime, DateTime endtTime)
        {
            this.StartTime = startTime;
            this.EndtTime = endtTime;
        }

        /// <summary>
        /// Defaults to the last seven days up to now; DateTime.Now is read separately for each end.
        /// </summary>
        public FilterTimeStampBased()
            : this(DateTime.Now.Subtract(new TimeSpan(0x7, 0, 0, 0)), DateTime.Now)
        {
        }

        // Methods
        public override String ToString()
        {
            string formatDateTime = TeldaNix.Configuration.Forms.UITypeEditors.DateTimeTypeEditor.CustomCultureDateTimeFormat();
            // Both ends use the invariant culture with the shared custom pattern, so the text does
            // not depend on the current culture.
            return String.Format("{0} - {1}", this.StartTime.ToString(formatDateTime, DateTimeFormatInfo.InvariantInfo), this.EndtTime.ToString(formatDateTime, DateTimeFormatInfo.InvariantInfo));
        }
    }
    internal class FilterDropDownBased
    {
        // Fields
        public System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> Items;

        // Constructors
        public FilterDropDownBased(System.Collections.Generic.IEnumerable<TeldaNix.Configuration.Forms.DropDownItem> items)
        {
            // Copies the items into a list owned by this filter, so later changes to the caller's
            // collection do not affect it.
            Items = new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>();
            Items.AddRange(items);
        }

        public FilterDropDownBased()
            : this(new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>())
        {
        }

        // Methods
        public override String ToString()
        {
            string result = string.Empty;
            // An empty list yields an empty string; items with Text "A" and "B" yield "A, B".
            if (Items.Count > 0)
            {
                var list = new System.Collections.Generic.List<string>();
                foreach (TeldaNix.Configuration.Forms.DropDownItem item in Items)
                {
                    list.Add(item.Text);
                }
                result = string.Join(", ", list.ToArray());
            }
            return result;
        }
    }



}
