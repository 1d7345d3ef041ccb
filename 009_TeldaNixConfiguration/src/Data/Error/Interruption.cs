/*
 * Carries an error through the application: an error id, an optional exception, extra text and
 * flags for showing it to the user. Each constructor chains down to the four-argument one, which
 * always sets Critical to true. If omitted, DisplayToUser defaults to true and the text to empty.
 */
using System;

namespace TeldaNix.Configuration.Data.Error
{
    public class Interruption
    {
        public tagErrorId Id;
        public Exception Exception;
        public bool DisplayToUser;
        public bool Critical;
        public string ExtraText;

        public Interruption(tagErrorId Id, Exception Exception, Boolean DisplayToUser, string Text)
        {
            this.Id = Id;
            this.Exception = Exception;
            this.DisplayToUser = DisplayToUser;
            this.Critical = true;
            this.ExtraText = Text;
        }

        public Interruption(tagErrorId Id, Exception Exception, string Text) : this(Id, Exception, true, Text)
        {
        }

        public Interruption(tagErrorId Id, Exception Exception): this(Id, Exception, true, string.Empty)
        {
        }

        public Interruption(tagErrorId Id): this(Id, null)
        {
        }

        public Interruption(): this(tagErrorId.Unknown)
        {
        }

        /// <summary>
        /// Maps the id to a base group by comparing the first decimal digit of the two numeric
        /// values. For example, an id of 305 matches a group with value 3. The first match in
        /// Enum.GetValues order wins, and Unknown is returned when no group matches.
        /// </summary>
        public tagBaseErrorGroup BaseGroup
        {
            get
            {
                tagBaseErrorGroup retValue = tagBaseErrorGroup.Unknown;
                Array arr = Enum.GetValues(typeof(tagBaseErrorGroup)); 
                foreach (object item in arr)
                {
                    tagBaseErrorGroup tmp = (tagBaseErrorGroup)item;
                    string firstChar = ((int)Id).ToString().Substring(0, 1);
                    string secondChar = ((int)tmp).ToString().Substring(0, 1);
                    if (firstChar == secondChar)
                    {
                        retValue = tmp;
                        break;
                    }
                }

                return retValue;
            }
        }
    }
}
