/*
 * Keeps glossaries grouped by device signature, with one entry per culture id in each group, and
 * hands out copies of a device's group on request. Add creates a group on first use and otherwise
 * replaces the entry for the same culture. GetDeviceGlossaries looks up by exact signature first,
 * then falls back to a partial key match. It logs through the shared static logger, which the
 * constructor fetches.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;

namespace TeldaNix.Configuration.Data.Audio
{
   public class Manager
    {
        /// <summary>
        /// Maps a device signature to its glossaries; as long as entries arrive through Add, each
        /// CultureId appears at most once per list.
        /// </summary>
        private Dictionary<String, List<Glossary>> _glossary_table;

        private static String ClassName = "Manager";
        /// <summary>
        /// Shared by all instances. AppDomain data "LOG4NET" must hold a RalnotixLoggingClass
        /// before the lookup reaches its logging branches.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// Prefixes a method name with the class name, e.g. "GetDeviceGlossaries" gives
        /// "Manager.GetDeviceGlossaries"; a null name gives an empty string.
        /// </summary>
        string FunctionName(string funcNameIn)
        {
            string s = string.Empty;

            if (ClassName != null && funcNameIn !=null )
                s = String.Format("{0}.{1}", ClassName, funcNameIn);
            return s;
        }

        #region Constructors
        public Manager()
        {
            // Only the first instance constructed while the field is still null fetches the
            // logger; later instances reuse the static field.
            if (_RalnotixLoggingClass == null)
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            _glossary_table = new Dictionary<String, List<Glossary>>();
        }
        #endregion Constructors

        #region Methods
        public void Add(Glossary glossary)
        {
            if (!_glossary_table.ContainsKey(glossary.DeviceSignature))
            {
                List<Glossary> glossary_list = new List<Glossary>();
                glossary_list.Add(glossary);
                _glossary_table.Add(glossary.DeviceSignature, glossary_list);
            }
            else
            {
                List<Glossary> glossary_list = _glossary_table[glossary.DeviceSignature];

                // Finds the first entry with the same culture so the new glossary replaces it; the
                // replacement is appended at the end, so list order follows the time of the last
                // Add.
                Glossary glossary_to_delete = null;
                foreach (Glossary item in glossary_list)
                {
                    if (item.CultureId == glossary.CultureId)
                    {
                        glossary_to_delete = item;
                        break;
                    }
                }

                if (glossary_to_delete != null)
                {
                    glossary_list.Remove(glossary_to_delete);
                }

                glossary_list.Add(glossary);

                _glossary_table[glossary.DeviceSignature] = glossary_list;
            }
        }
        #endregion Methods

        #region Properties

        public List<Glossary> GetDeviceGlossaries(Device.Device device)
        {
            return GetDeviceGlossaries(device.Signature);
        }

        public List<Glossary> GetDeviceGlossaries(String device_signature)
        {
            string FncName = FunctionName
                (System.Reflection.MethodBase.GetCurrentMethod().Name);
            // A fresh list is returned, so callers can add or remove entries without changing the
            // stored group; the glossary objects themselves are shared.
            List<Glossary> glossary_list = new List<Glossary>();

            if (_glossary_table.ContainsKey(device_signature))
            {
                glossary_list.AddRange(_glossary_table[device_signature]);
            }
            else
            {
                // For this one signature a missing entry is expected: it is logged as information
                // and an empty list is returned without trying the partial match.
                if (device_signature == TagSignature.RW332.ToString())
                {
                    _RalnotixLoggingClass.ApplLog.Information(string.Format("device signature {0} - Voice not relevant for WiComm Pro", device_signature), FncName);
                    return glossary_list;
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error(string.Format("device signature {0} - not found", device_signature), FncName);

                    // Fallback: the first key, in dictionary enumeration order, that contains the
                    // requested signature as a substring supplies the result, e.g. a request for
                    // "AB" would match a key "XAB1"; with no such key the list stays empty.
                    foreach (String item_key in this._glossary_table.Keys)
                    {
                        if (item_key.Contains(device_signature))
                        {
                            _RalnotixLoggingClass.ApplLog.Information(string.Format("found partly signature {0} - found, Using it", item_key), FncName);
                            glossary_list.AddRange(_glossary_table[item_key]);
                            break;
                        }
                    }
                }
            }
            return glossary_list;
        }

        #endregion Properties
    }
}
