/*
 * Keeps named resource values in memory and saves or loads them as .resx files through
 * ResXResourceWriter and ResXResourceReader. File names pass through GetCultureEmbeddedFileName
 * first. A provider built for a non-en-US culture therefore reads and writes a language-suffixed
 * file beside the one named. Add replaces any existing entry, so one name never holds two values.
 * Save and Load report failure by returning false rather than throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;

using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Services
{
    public class ResourceXProvider
    {
        /// <summary>
        /// Only the exact name en-US counts as the default; other English cultures such as en-GB
        /// still get an .en suffix.
        /// </summary>
        private const string DEFAULT_CULTURE_NAME = "en-US";

        private Dictionary<String, object> _resources;
        private CultureInfo _culture_info;
        /// <summary>
        /// Set to true in the constructor and never changed by this class, so the suffix step runs
        /// for every non-default culture.
        /// </summary>
        private Boolean _culture_embedded;

        public ResourceXProvider(CultureInfo culture_info)
        {
            _resources = new Dictionary<string, object>();
            _culture_info = culture_info;
            _culture_embedded = true;
        }

        /// <summary>
        /// Captures the current culture at construction; later culture changes do not affect this
        /// instance.
        /// </summary>
        public ResourceXProvider()
            : this (CultureInfo.CurrentCulture)
        {
        }

        public static String CreateTagId(String text)
        {
            return Resources.CreateTagId(text);
        }

        public Boolean CultureEmbedded
        {
            get { return _culture_embedded; }
        }

        /// <summary>
        /// With culture fr-FR, "C:\res\Strings.resx" becomes "C:\res\Strings.fr.resx". A name
        /// already ending in ".fr" is left alone, and en-US returns the input unchanged.
        /// </summary>
        public String GetCultureEmbeddedFileName(String file_name)
        {
            String result = file_name;

            if (!_culture_info.Name.Equals(DEFAULT_CULTURE_NAME))
            {
                if (_culture_embedded)
                {
                    String directory = Path.GetDirectoryName(file_name);
                    String name = Path.GetFileNameWithoutExtension(file_name);
                    String extension = Path.GetExtension(file_name);
                    // Only the two-letter language is used, so fr-FR and fr-CA map to the same
                    // Strings.fr.resx file.
                    String language = _culture_info.TwoLetterISOLanguageName;
                    String final_name = Path.GetFileName(file_name);

                    if (!name.EndsWith("." + language))
                    {
                        final_name = String.Format("{0}.{1}{2}", name, language, extension);
                    }

                    result = Path.Combine(directory, final_name);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes every entry currently in memory. Returns false when the target directory does not
        /// exist or writing fails.
        /// </summary>
        public Boolean Save(String file_name)
        {
            Boolean result = true;

            String file_name_path = Path.GetDirectoryName(file_name);

            // If the user has entered partial path & file_name then it
            // left only the file name
            if (file_name_path.Length == 0)
            {
                // So, use the current path instead                
                file_name_path = AppDomain.CurrentDomain.BaseDirectory;
            }

            if (Directory.Exists(file_name_path))
            {
                // The existence check above may use the base directory, but the writer receives
                // the name as passed. A bare file name therefore resolves against the process's
                // current directory.
                String final_file_name = GetCultureEmbeddedFileName(file_name);

                ResXResourceWriter writer = new ResXResourceWriter(final_file_name);
                try
                {
                    foreach (var entry in _resources)
                    {
                        writer.AddResource(entry.Key, entry.Value);
                    }

                    writer.Generate();
                }
                catch (Exception)
                {
                    result = false;
                }
                finally
                {
                    // Runs in finally so the file is closed even when AddResource or Generate
                    // throws.
                    writer.Close();
                    writer.Dispose();
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        public Boolean Load(String file_name)
        {
            return Load(file_name, true);
        }

        /// <summary>
        /// With clear_resources false, loaded entries merge into the current set and override
        /// same-named ones. Returns false when the culture-adjusted file is missing or reading
        /// fails. Entries read before a failure remain in memory, and with clearing on, a missing
        /// file still leaves the set empty.
        /// </summary>
        public Boolean Load(String file_name, Boolean clear_resources)
        {
            Boolean result = true;

            if (clear_resources)
            {
                _resources.Clear();
            }

            String final_file_name = GetCultureEmbeddedFileName(file_name);

            if ( File.Exists(final_file_name) )
            {
                ResXResourceReader reader = new ResXResourceReader(final_file_name);

                try
                {
                    IDictionaryEnumerator dict = reader.GetEnumerator();
                    while (dict.MoveNext())
                    {
                        String resource_name = dict.Key.ToString();
                        Object resource_value = dict.Value;
                        Add(resource_name, resource_value);
                    }
                }
                catch (Exception)
                {
                    result = false;
                }
                finally
                {
                    reader.Close();
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Removing first lets Add replace a value, since Dictionary.Add throws on a duplicate key.
        /// </summary>
        public void Add(String resource_name, Object resource_value)
        {
            // Remove if it exists
            Remove(resource_name);

            _resources.Add(resource_name, resource_value);
        }

        public void Remove(String resource_name)
        {
            if (_resources.ContainsKey(resource_name))
            {
                _resources.Remove(resource_name);
            }
        }

        public void Clear()
        {
            _resources.Clear();
        }

        public Boolean Contains(String resource_name)
        {
            return _resources.ContainsKey(resource_name);
        }

        /// <summary>
        /// Returns null for an unknown name, so a stored null value and a missing name look the
        /// same to the caller.
        /// </summary>
        public Object GetObject(String resource_name)
        {
            Object result = null;

            if (_resources.ContainsKey(resource_name))
            {
                result = _resources[resource_name];
            }

            return result;
        }

        /// <summary>
        /// Converts the stored object with ToString; null for a missing name or a null value.
        /// </summary>
        public String GetString(String resource_name)
        {
            Object obj = GetObject(resource_name);
            String result = null;

            if (obj != null)
            {
                try
                {
                    result = obj.ToString();
                }
                catch (Exception)
                {
                    result = null;
                }
            }

            return result;
        }
    }
}
