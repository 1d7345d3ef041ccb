using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace TeldaNix.Configuration.Database
{
    public class Scripter
    {
        private static readonly Regex BatchSeparator = new Regex(@"\bGO\b");

        /// <summary>
        /// Splits a script into batches at each "GO" and trims every batch. Returns null for an
        /// empty script. The match is case-sensitive and takes GO only as a whole word.
        /// </summary>
        public static List<String> Parse(String sqlScript)
        {
            List<String> scripts = null;
            if (sqlScript.Length > 0)
            {
                Int32 indexStart = 0;
                Int32 indexEnd;
                scripts = new List<string>();
                // A match at position 0 ends the loop, just as no match does. Batches inside the
                // loop are added even when empty. Example: "A GO B" gives "A" and "B".
                while ((indexEnd = BatchSeparator.Match(sqlScript, indexStart).Index) > 0)
                {
                    String command = sqlScript.Substring(indexStart, indexEnd - indexStart).Trim();
                    indexStart = indexEnd + 2;
                    scripts.Add(command);

                }
                // The text after the last "GO" becomes the final batch, but only when it is not
                // blank after trimming.
                if (indexStart < sqlScript.Length)
                {
                    String value = sqlScript.Substring(indexStart, sqlScript.Length - indexStart).Trim();
                    if (value.Length > 0)
                        scripts.Add(value);   
                }
                
            }

            return scripts;
        }

        /// <summary>
        /// Reads an embedded resource named
        /// TeldaNix.Configuration.Database.Scripts.&lt;fileName&gt; from this assembly. Returns an
        /// empty string when the resource does not exist or reading throws.
        /// </summary>
        public static String ReadScripFile(String fileName)
        {
            String file = String.Empty;
            StreamReader streamReader = null;
            String path = String.Format("TeldaNix.Configuration.Database.Scripts.{0}", fileName);

            try
            {

                Assembly _assembly = Assembly.GetExecutingAssembly();
                Stream stream = _assembly.GetManifestResourceStream(path);

                if (stream != null)
                    streamReader = new StreamReader(stream);


                if (streamReader != null)
                    file = streamReader.ReadToEnd();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                    streamReader.Dispose();
                }
            }

            return file;

        }
    }
}
