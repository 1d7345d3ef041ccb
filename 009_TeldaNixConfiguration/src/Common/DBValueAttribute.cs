using System;

namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// The value under which an enum member is stored in the database.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DBValueAttribute : Attribute
    {
        public string Value { get; private set; }

        public DBValueAttribute(string value)
        {
            Value = value;
        }
    }
}
