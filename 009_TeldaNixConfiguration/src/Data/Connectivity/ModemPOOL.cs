/*
 * Loads modem definitions from the ModemPOOL.xml file in a given folder into a list and looks them
 * up by id. Each Load call rebuilds the list. Every child of the root ModemPOOL element becomes a
 * ModemType. With no filter every modem is kept; with a filter a modem is kept only if it supports
 * the chosen baud rate and its ValidList fits. Modems returns the same list instance that Load
 * refills, so GetModem and callers see only what the last Load kept.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.IO;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Connectivity
{
    public class ModemPOOL
    {
        private const string FILE_NAME = "ModemPOOL.xml";

        private List<ModemType> _modems;

        public ModemPOOL()
        {
            _modems = new List<ModemType>();
        }

        /// <summary>
        /// Returns a list of modems
        /// </summary>
        /// <remarks></remarks>
        public List<ModemType> Modems
        {
            get
            {
                return _modems;
            }
        }

        /// <summary>
        /// Reads all Modems from local file ModemPOOL.XML
        /// </summary>
        /// <param name="common_path"></param>
        /// <param name="filter"></param>
        /// <param name="selectedBaudRate"></param>
        /// <remarks></remarks>
        public void Load(string common_path, string filter, int selectedBaudRate)
        {
            // Cleared first, so a missing file or a parse failure leaves an empty or partial list
            // rather than entries from an earlier load.
            _modems.Clear();

            string strPath = System.IO.Path.Combine(common_path, FILE_NAME);
            if (File.Exists(strPath))
            {
                XmlTextReader reader = new XmlTextReader(strPath);
                // With a null resolver, external resources such as DTDs referenced by the file are
                // not fetched.
                reader.XmlResolver = null;
                try
                {
                    XmlDocument xmldocument = new XmlDocument();
                    xmldocument.Load(reader);

                    XmlNode xmlNODE = xmldocument.SelectSingleNode("ModemPOOL");
                    // An exception anywhere in this loop ends it silently. Modems added before the
                    // exception stay in the list and the caller gets no error.
                    foreach (XmlNode sysNode in xmlNODE.ChildNodes)
                    {
                        ModemType obj = new ModemType(sysNode);
                        // Baud rates are compared as exact strings. For example, "9600,19200"
                        // matches 9600, but "9600, 19200" does not match 19200 because of the
                        // space.
                        string[] arrBaudRate = obj.SupportedBaudRate.Split(',');

                        // A null filter keeps every modem. A filter other than "GSM" or "Modem"
                        // keeps none. Both filters also accept ValidList "All".
                        if (filter != null)
                        {
                            if (filter.Equals("GSM"))
                            {
                                if ((arrBaudRate.Contains<string>(selectedBaudRate.ToString())) && (obj.ValidList.Equals("GSM") || obj.ValidList.Equals("All")))
                                {
                                    _modems.Add(obj);
                                }
                            }
                            else if (filter.Equals("Modem"))
                            {
                                if ((arrBaudRate.Contains<string>(selectedBaudRate.ToString())) && (obj.ValidList.Equals("Modem") || obj.ValidList.Equals("All")))
                                {
                                    _modems.Add(obj);
                                }
                            }
                        }
                        else
                        {
                            _modems.Add(obj);
                        }
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Get a specific modem setting by index id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public ModemType GetModem(int id)
        {
            ModemType modem = null;

            // The loop does not stop at a match, so with duplicate ids the last one is returned.
            // Returns null when nothing matches.
            foreach (ModemType obj in _modems)
            {
                if (obj.Id == id)
                {
                    modem = obj;
                }
            }

            return modem;
        }
    }
}
