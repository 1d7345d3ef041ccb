/*
 * Keeps a list of screens, keyed by screen variant name, that records whether all traffic should
 * be sent for each screen and within which panel version range, and persists it as a ClientData
 * XML element. The XML constructor loads entries, while SetScreenListItem and RemoveFromScreenList
 * edit them. GetScreenListItem answers a lookup by combining the TrafficAll flag with
 * IsPanelVerSupported. SaveListItem serialises the whole object through ToXML into the file at
 * PathName, so PathName must be set first. A version of -1 means "no bound", both in memory and,
 * by leaving the element out, in the XML.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Reports.Data;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// One screen entry; trafficAll is kept as text and later compared case-insensitively with
    /// "TRUE".
    /// </summary>
    public class ScreenInfo
    {
        public decimal minVer;      //-1 if not in use
        public decimal maxVer;      //-1 if not in use
        public string trafficAll;      //send all traffic

        public ScreenInfo()
        {
        }
    }

    public class ClientData : IXML
    {
        #region Public Properties
        /// <summary>
        /// Target file for SaveListItem; neither the XML constructor nor ToXML reads or writes it.
        /// </summary>
        private string pathName;

        public string PathName
        {
            get { return pathName; }
            set { pathName = value; }
        }

        #endregion Public Properties

        #region Public Methods
        public void RemoveFromScreenList(string VariantName)
        {
            if (this._ScreenListForTrafficAll.ContainsKey(VariantName))
            {
                this._ScreenListForTrafficAll.Remove(VariantName);
            }
        }

        public bool ContainsInScreenList(string VariantName)
        {
            return this._ScreenListForTrafficAll.ContainsKey(VariantName);
        }

        public void ClearScreenList()
        {
            this._ScreenListForTrafficAll.Clear();
        }

        /// <summary>
        /// Returns true when the current version is unknown (-1) or lies within whichever inclusive
        /// bounds are set. Example: with minVer 2.5 and maxVer -1, curVer 3.0 gives true, while
        /// curVer 2.0 fails the lower bound and returns false without checking maxVer.
        /// </summary>
        private bool IsPanelVerSupported(ScreenInfo info, decimal curVer)
        {
            //if we don't know panel version, we will assume that version is supported
            bool operator_result = true;
            if (curVer == -1)
            {
                return operator_result;
            }

            if (info.minVer != -1)
            {
                operator_result = curVer >= info.minVer;
            }

            if (operator_result && info.maxVer != -1)
            {
                operator_result = curVer <= info.maxVer;
            }

            return operator_result;
        }

        /// <summary>
        /// True only when an entry exists, its trafficAll text equals "true" in any letter case,
        /// and curVer passes the version check; a missing entry or any other trafficAll value gives
        /// false.
        /// </summary>
        public bool GetScreenListItem(string VariantName, decimal curVer)
        {
            bool bIsInScreenList = false;
            bool bResult = false;
            if (ContainsInScreenList(VariantName))
            {
                ScreenInfo curScreenInfo = _ScreenListForTrafficAll[VariantName];

                if (curScreenInfo.trafficAll.ToUpper().Equals("TRUE"))
                {
                    bIsInScreenList = true;
                }

                if (bIsInScreenList)
                {
                    bResult = IsPanelVerSupported(curScreenInfo, curVer);
                }
            }

            if (bIsInScreenList)
            {
                return bResult;
            }

            return false;
        }

        public void SetScreenListItem(string VariantName, bool Value)
        {
            RemoveFromScreenList(VariantName);
            // Replaces any earlier entry and clears both version bounds, so a screen set this way
            // is judged only by its flag; bool.ToString yields "True" or "False".
            _ScreenListForTrafficAll.Add(VariantName, new ScreenInfo() { maxVer = -1, minVer = -1, trafficAll = Value.ToString() });
        }

        public void SaveListItem()
        {
            // The writer opens the file in its constructor, before the try, so a bad path throws
            // before finally is reached; the output is UTF-16 with indentation.
            XmlTextWriter xtw = new XmlTextWriter(pathName, System.Text.Encoding.Unicode);
            try
            {
            XmlDocument xmldoc = new XmlDocument();
            xtw.Formatting = Formatting.Indented;

            // Appended first so the saved file starts with an XML declaration ahead of the
            // ClientData element.
            XmlNode firstNode = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, String.Empty, String.Empty);

            XmlNode clientNode = ToXML(xmldoc);

            xmldoc.AppendChild(firstNode);
            xmldoc.AppendChild(clientNode);

            xmldoc.WriteTo(xtw);
            xtw.Flush();
            }
            finally
            {
                // Close runs even if serialisation throws, which releases the file.
                xtw.Close();
            }
        }
        #endregion Public Methods

        #region Const
        private const string XML_SCREEN_TRAFFIC_ALL = "TrafficAll";
        private const string XML_SCREEN_MIN_VER = "MinVer";
        private const string XML_SCREEN_MAX_VER = "MaxVer";
        private const string XML_SCREEN_TYPE_NAME = "ScreenTypeName";
        private const string XML_SCREEN_LIST_FOR_TRAFFIC_ALL = "ScreenListForTrafficAll";

        private readonly Dictionary<string, ScreenInfo> _ScreenListForTrafficAll;

        #endregion Const

        #region Ctors

        public ClientData()
        {
            _ScreenListForTrafficAll = new Dictionary<string, ScreenInfo>();
        }

        public ClientData(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            // xmlnode must not be null. Every child of ScreenListForTrafficAll is read whatever
            // its element name; ToXML writes them as Screen.
            XmlNode screenListItemNode = xmlnode.SelectSingleNode(XML_SCREEN_LIST_FOR_TRAFFIC_ALL);
            if (screenListItemNode != null)
            {
                foreach (XmlNode node in screenListItemNode.ChildNodes)
                {
                    XmlNode stn = node.SelectSingleNode(XML_SCREEN_TYPE_NAME);
                    XmlNode trafficAll = node.SelectSingleNode(XML_SCREEN_TRAFFIC_ALL);
                    XmlNode minVer = node.SelectSingleNode(XML_SCREEN_MIN_VER);
                    XmlNode maxVer = node.SelectSingleNode(XML_SCREEN_MAX_VER);

                    // Entries lacking ScreenTypeName or TrafficAll are skipped without notice;
                    // MinVer and MaxVer are optional.
                    if (stn != null && trafficAll != null)
                    {
                        string StrScreenTypeName = (string)sc.ToObject(stn.InnerText, typeof(string));
                        string StrTrafficAll = (string)sc.ToObject(trafficAll.InnerText, typeof(string));

                        string StrMinVer = minVer != null ? (string)sc.ToObject(minVer.InnerText, typeof(string)) : "";
                        string StrMaxVer = maxVer != null ? (string)sc.ToObject(maxVer.InnerText, typeof(string)) : "";

                        Decimal decVer = new Decimal(-1);
                        decimal curMinVer = new Decimal(-1);
                        // A missing or unparseable bound stays -1, meaning no bound;
                        // Decimal.TryParse reads the text with the current culture's number
                        // format.
                        if (Decimal.TryParse(StrMinVer, out decVer))
                        {
                            curMinVer = decVer;
                        }
                        decVer = new Decimal(-1);
                        decimal curMaxVer = new Decimal(-1);
                        if (Decimal.TryParse(StrMaxVer, out decVer))
                        {
                            curMaxVer = decVer;
                        }

                        // Dictionary.Add throws ArgumentException if two entries share a
                        // ScreenTypeName, which aborts construction.
                        this._ScreenListForTrafficAll.Add(StrScreenTypeName, new ScreenInfo()
                        {
                            minVer = curMinVer,
                            maxVer = curMaxVer,
                            trafficAll = StrTrafficAll
                        });
                    }
                }
            }

        }

        #endregion ctor

        #region IXML Members
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlNode clientNode = xmldocument.CreateNode(XmlNodeType.Element, "ClientData", String.Empty);

            XmlNode screenListItemNode
                = xmldocument.CreateNode(XmlNodeType.Element, XML_SCREEN_LIST_FOR_TRAFFIC_ALL, String.Empty);
            foreach (KeyValuePair<string, ScreenInfo> pair in this._ScreenListForTrafficAll)
            {
                XmlNode scnode = xmldocument.CreateNode(XmlNodeType.Element, "Screen", String.Empty);
                XmlNode stn = xmldocument.CreateNode(XmlNodeType.Element, XML_SCREEN_TYPE_NAME, String.Empty);
                stn.InnerText = pair.Key;
                XmlNode trafficAll = xmldocument.CreateNode(XmlNodeType.Element, XML_SCREEN_TRAFFIC_ALL, String.Empty);
                trafficAll.InnerText = pair.Value.trafficAll;
                XmlNode minVer = null;
                // Bounds of -1 are left out, and the constructor reads a missing bound back as -1,
                // so "no bound" survives a round trip.
                if (pair.Value.minVer != -1)
                {
                    minVer = xmldocument.CreateNode(XmlNodeType.Element, XML_SCREEN_MIN_VER, String.Empty);
                    minVer.InnerText = pair.Value.minVer.ToString();
                }
                XmlNode maxVer = null;
                if (pair.Value.maxVer != -1)
                {
                    maxVer = xmldocument.CreateNode(XmlNodeType.Element, XML_SCREEN_MAX_VER, String.Empty);
                    maxVer.InnerText = pair.Value.maxVer.ToString();
                }
                scnode.AppendChild(stn);
                scnode.AppendChild(trafficAll);
                if (minVer != null)
                    scnode.AppendChild(minVer);
                if (maxVer != null)
                    scnode.AppendChild(maxVer);
                screenListItemNode.AppendChild(scnode);
            }

            clientNode.AppendChild(screenListItemNode);

            return clientNode;
        }

        #endregion

    }
}
