/*
 * Builds the comma-separated value list for an SQL IN clause from an array or list of values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Database
{
    public class SQLHelper
    {
        public static string GenerateINExpression(object[] args)
        {
            var serialize_convert = new SerializeTypeConvert();

            var expression = string.Empty;
            var parameters = new List<string>();

            foreach(var arg in args)
            {
                string parameter;
                // Strings and DateTime values are quoted with each single quote doubled, so it's
                // becomes 'it''s'. Other types are written as converted text without quotes. A
                // null element throws at GetType.
                if (arg.GetType() == typeof(DateTime) || arg.GetType() == typeof(string))
                {
                    parameter = string.Format("'{0}'", (serialize_convert.ToString(arg) ?? string.Empty).Replace("'", "''"));
                }
                else
                {
                    parameter = serialize_convert.ToString(arg);
                }

                // Values that convert to empty text are skipped, and an input with none left
                // yields an empty string. A quoted empty string is kept, since it becomes two
                // quote characters.
                if (parameter.Length > 0)
                {
                    parameters.Add(parameter);
                }
            }

            if (parameters.Count > 0)
            {
                expression = string.Join(",", parameters.ToArray());
            }

            return expression;
        }

        public static string GenerateINExpression(List<object> args)
        {
            return GenerateINExpression(args.ToArray());
        }
    }
}
