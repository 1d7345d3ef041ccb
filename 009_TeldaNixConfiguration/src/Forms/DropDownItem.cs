/*
 * A list entry that pairs a value with display text and optional string parameters; ToString
 * returns Text, so any list control that displays items through ToString shows it.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Configuration.Forms
{
    public class DropDownItem
    {
        public object Value;
        public string Text;
        public string ParameterToSend;

        public List<Object> ObjectList;
        public List<String> ParametersList;

        public DropDownItem(object value, string text)
        {
            this.Value = value;
            this.Text = text;
        }

        public DropDownItem(object value, string text, string paramater)
        {
            this.Value = value;
            this.Text = text;
            this.ParametersList = new List<string>() {paramater};
        }

        /// <summary>
        /// Keeps the caller's list reference rather than copying it.
        /// </summary>
        public DropDownItem(object value, string text, List<String> parameters)
        {
            this.Value = value;
            this.Text = text;
            this.ParametersList = parameters;
        }

        /// <summary>
        /// Returns an empty string when no parameter list was given (the two-argument constructor)
        /// or when the list is empty.
        /// </summary>
        public string GetFirstParameter()
        {
            if (this.ParametersList != null && this.ParametersList.Count > 0)
            {
                return this.ParametersList[0];
            }
            else
            {
                return String.Empty;
            }
        }

        public override string ToString()
        {
            return this.Text;
        }
    }
}
