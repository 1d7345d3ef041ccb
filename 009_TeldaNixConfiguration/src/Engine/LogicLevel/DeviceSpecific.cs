/*
 * Reads a device's command description from XML and expands it into concrete command strings.
 * DeviceSpecific is built from a root node: each FullScreen child becomes a BaseCmdParamScreens,
 * and the Idle, Errors, CommunicationEngine and SignatureCommands children each feed one small
 * holder class. Every holder inherits the parsing and expansion helpers of
 * BaseDeviceSpecificXmlFunc, which turn Text and Range pairs into strings made of a prefix plus a
 * number. The logger comes from the caller or, when that is null, from the AppDomain data slot
 * LOG4NET, and DeviceSpecific keeps it in a static field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using System.Xml;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// Stateless helpers shared by the holder classes. The Get...Param methods parse a node's
    /// children into BaseCmdParam lists or single values, and the ...ToString methods turn those
    /// lists into command strings.
    /// </summary>
    public class BaseDeviceSpecificXmlFunc
    {
        private string sClassName = "BaseDeviceSpecificXmlFunc";

        /// <summary>
        /// Each non-comment child of Node becomes one BaseCmdParam, with Text feeding CmdText and
        /// Range feeding CmdTextTrail. A child that lacks either element still adds an entry, with
        /// that property not set. A null Node gives an empty list, and any exception ends the loop
        /// and returns the entries gathered so far.
        /// </summary>
        public List<BaseCmdParam> GetBaseParam(XmlNode Node)
        {
            string sFuncName = sClassName + ".GetBaseParam";
            List<BaseCmdParam> l = new List<BaseCmdParam>();
            SerializeTypeConvert stc = new SerializeTypeConvert();
            try
            {
                if (Node != null)
                {
                    foreach (XmlNode node in Node)
                    {
                        // This is an exact type test, so only comments are skipped. Any other
                        // child, such as a text node, still adds an entry, with neither property
                        // found.
                        if (node.GetType() != typeof(XmlComment))
                        {
                            BaseCmdParam bcp = new BaseCmdParam();
                            XmlNode subNode;
                            subNode = node.SelectSingleNode("Text");
                            if (subNode != null)
                                bcp.CmdText = (string)stc.ToObject(subNode, typeof(System.String));
                            subNode = node.SelectSingleNode("Range");
                            if (subNode != null)
                                bcp.CmdTextTrail = (string)stc.ToObject(subNode, typeof(System.String));
                            l.Add(bcp);
                        }
                    }
                }
            }
            catch
            {
            }
            return l;
        }

        /// <summary>
        /// This walks the children the same way as GetBaseParam but reads Text and Value. Each
        /// entry pairs an error command with the value that GetErrorValueByCommandString later
        /// converts to an int.
        /// </summary>
        public List<BaseCmdParam> GetErrorBaseParam(XmlNode Node)
        {
            string sFuncName = sClassName + ".GetErrorBaseParam";
            List<BaseCmdParam> l = new List<BaseCmdParam>();
            SerializeTypeConvert stc = new SerializeTypeConvert();
            try
            {
                if (Node != null)
                {
                    foreach (XmlNode node in Node)
                    {
                        if (node.GetType() != typeof(XmlComment))
                        {
                            BaseCmdParam bcp = new BaseCmdParam();
                            XmlNode subNode;
                            subNode = node.SelectSingleNode("Text");
                            if (subNode != null)
                                bcp.CmdText = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            subNode = node.SelectSingleNode("Value");
                            if (subNode != null)
                                bcp.Value = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            l.Add(bcp);
                        }
                    }
                }
            }
            catch
            {
            }
            return l;
        }

        /// <summary>
        /// All non-comment children write into the same CommEngPar, so when two children carry the
        /// same setting, the one read last wins. Each buffer setting is kept as a string and is not
        /// parsed here.
        /// </summary>
        public CommEngPar GetCommEngBaseParam(XmlNode Node)
        {
            string sFuncName = sClassName + ".GetCommEngBaseParam";
            CommEngPar CommEngParm = new CommEngPar();
            SerializeTypeConvert stc = new SerializeTypeConvert();
            try
            {
                if (Node != null)
                {
                    foreach (XmlNode node in Node)
                    {
                        if (node.GetType() != typeof(XmlComment))
                        {
                            XmlNode subNode;
                            subNode = node.SelectSingleNode("DeviceMaxBufferSize");
                            if (subNode != null)
                                CommEngParm.DeviceBuffSize = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            subNode = node.SelectSingleNode("MaxBufferDirect");
                            if (subNode != null)
                                CommEngParm.DirectBuffersAmount = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            subNode = node.SelectSingleNode("MaxBufferPSTN");
                            if (subNode != null)
                                CommEngParm.PSTNBuffersAmount = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            subNode = node.SelectSingleNode("MaxBufferGSM");
                            if (subNode != null)
                                CommEngParm.GSMBuffersAmount = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            subNode = node.SelectSingleNode("MaxBufferIP");
                            if (subNode != null)
                                CommEngParm.IPBuffersAmount = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            subNode = node.SelectSingleNode("MaxBufferGPRS");
                            if (subNode != null)
                                CommEngParm.GPRSBuffersAmount = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                            subNode = node.SelectSingleNode("MaxBufferCloud");
                            if (subNode != null)
                                CommEngParm.CloudBuffersAmount = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                        }
                    }
                }
            }
            catch
            {
            }
            return CommEngParm;
        }

        /// <summary>
        /// Only children named cmd are read, and every Text element directly under a cmd adds one
        /// string. A cmd with two Text elements therefore adds two entries, in document order.
        /// </summary>
        public List<string> GetBlocksSignatureParam(XmlNode Node)
        {
            string sFuncName = sClassName + ".GetBlocksSignatureParam";
            List<string> l = new List<string>();
            SerializeTypeConvert stc = new SerializeTypeConvert();
            try
            {
                if (Node != null)
                {
                    foreach (XmlNode node in Node)
                    {
                        // The name test also skips text nodes and any other elements.
                        if (node.GetType() != typeof(XmlComment) && node.Name == "cmd")
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name == "Text")
                                {
                                    l.Add((string)stc.ToObject(subNode.InnerText, typeof(System.String)));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return l;
        }

        /// <summary>
        /// Expands each entry's Range into numbered commands, trying a comma list first: Text "Z"
        /// with Range "1,3,7" gives Z1, Z3 and Z7. Otherwise a dash gives an inclusive run, so
        /// "2-4" gives Z2, Z3 and Z4. A single number gives one string, and an empty Range gives
        /// the bare Text. Convert.ToInt32 normalises each number, so "05" becomes Z5, and a
        /// non-numeric part throws out of this method.
        /// </summary>
        public List<string> GetCommandToString(List<BaseCmdParam> BCPList)
        {
            List<string> l = new List<string>();

            for (int i = 0; i < BCPList.Count; i++)
            {
                string[] sStr = BCPList[i].CmdTextTrail.ToString().Split(',');
                // A Range that mixes both forms, such as "1-3,5", takes this comma branch, where
                // converting "1-3" throws.
                if (sStr.Length > 1)
                {
                    for (int j = 0; j < sStr.Length; j++)
                    {
                        l.Add(BCPList[i].CmdText + Convert.ToInt32(sStr[j]).ToString());
                    }
                }
                else
                {
                    sStr = BCPList[i].CmdTextTrail.ToString().Split('-');
                    if (sStr.Length > 1)
                    {
                        // Both ends are inclusive, and a reversed range such as "5-2" adds
                        // nothing. In "1-2-3" only the first two parts are used.
                        for (int j = Convert.ToInt32(sStr[0]); j <= Convert.ToInt32(sStr[1]); j++)
                        {
                            l.Add(BCPList[i].CmdText + Convert.ToInt32(j).ToString());
                        }
                    }
                    else
                    {
                        // Split always returns at least one element, so this test only separates a
                        // single number from an empty Range.
                        if (sStr.Length > 0 && sStr[0].Length > 0)
                            l.Add(BCPList[i].CmdText + Convert.ToInt32(sStr[0]).ToString());
                        else
                            l.Add(BCPList[i].CmdText);
                    }
                }
            }
            return l;
        }

        /// <summary>
        /// Keeps only the expanded numbers equal to ID. With Text "Z", Range "1-8" and ID 3 the
        /// result is Z3, and ID 9 gives nothing. A single number is kept the same way, so Range
        /// "5" gives Z5 for ID 5 and nothing otherwise; no Range adds the bare CmdText for any ID.
        /// </summary>
        public List<string> GetCommandToString(List<BaseCmdParam> BCPList, int ID)
        {
            List<string> l = new List<string>();

            for (int i = 0; i < BCPList.Count; i++)
            {
                // Parsing matches the overload above, but each number is compared with ID before
                // it is added. A comma list that repeats ID, such as "3,3" with ID 3, therefore
                // adds Z3 twice.
                string[] sStr = BCPList[i].CmdTextTrail.ToString().Split(',');
                if (sStr.Length > 1)
                {
                    for (int j = 0; j < sStr.Length; j++)
                    {
                        int tmpZoneID = Convert.ToInt32(sStr[j]);
                        if (tmpZoneID == ID)
                            l.Add(BCPList[i].CmdText + Convert.ToInt32(sStr[j]).ToString());
                    }
                }
                else
                {
                    sStr = BCPList[i].CmdTextTrail.ToString().Split('-');
                    if (sStr.Length > 1)
                    {
                        for (int j = Convert.ToInt32(sStr[0]); j <= Convert.ToInt32(sStr[1]); j++)
                        {
                            int tmpZoneID = Convert.ToInt32(j);
                            if (tmpZoneID == ID)
                                l.Add(BCPList[i].CmdText + Convert.ToInt32(j).ToString());
                        }
                    }
                    else
                    {
                        // An empty Range adds the bare CmdText; a single number only when it is ID.
                        if (sStr.Length > 0 && sStr[0].Length > 0)
                        {
                            if (Convert.ToInt32(sStr[0]) == ID)
                                l.Add(BCPList[i].CmdText + Convert.ToInt32(sStr[0]).ToString());
                        }
                        else
                            l.Add(BCPList[i].CmdText);
                    }
                }
            }
            return l;
        }

        /// <summary>
        /// Returns the Text of every error entry in stored order, duplicates included, without any
        /// range expansion.
        /// </summary>
        public List<string> GetErrorCommandToString(List<BaseCmdParam> BCPList)
        {
            List<string> l = new List<string>();
            foreach (BaseCmdParam bcp in BCPList)
            {
                l.Add(bcp.CmdText);
            }
            return l;
        }

        /// <summary>
        /// CmdText must match exactly, including case, and the first matching entry wins. Its Value
        /// must parse as an int. An unknown command returns 0, which cannot be told apart from a
        /// stored value of 0.
        /// </summary>
        public int GetErrorValueByCommandString(List<BaseCmdParam> BCPList, string ErrorCommand)
        {
            List<string> l = new List<string>();
            foreach (BaseCmdParam bcp in BCPList)
            {
                if (bcp.CmdText == ErrorCommand)
                {
                    return Convert.ToInt32(bcp.Value.ToString());
                }
            }
            return 0;
        }
    }

    /// <summary>
    /// Holds the Idle commands parsed at construction. GetIdleCommandString expands every number in
    /// their ranges, with no ID filter.
    /// </summary>
    public class BaseCmdParamIdle : BaseDeviceSpecificXmlFunc
    {
        private RalnotixLoggingClass _ralnotixLoggingClass;
        private List<BaseCmdParam> IdleCmd = new List<BaseCmdParam>();

        public BaseCmdParamIdle(XmlNode xmlnode, RalnotixLoggingClass RBC)
        {
            _ralnotixLoggingClass = RBC;

            // With no logger passed, the object stored in the AppDomain under LOG4NET is used, and
            // an empty slot leaves the field null.
            if (_ralnotixLoggingClass == null) // -- For Merge with ConfigDevice
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            // A null node leaves IdleCmd as the empty list from its initializer, so the getter
            // then returns an empty list.
            if (xmlnode != null)
            {
                IdleCmd = GetBaseParam(xmlnode);
            }
        }

        public List<string> GetIdleCommandString()
        {
            return GetCommandToString(IdleCmd);
        }
    }

    /// <summary>
    /// Wraps one CommEngPar read from the CommunicationEngine node. With a null node, the getter
    /// returns the CommEngPar created by the field initializer.
    /// </summary>
    public class BaseCmdParamCommEng : BaseDeviceSpecificXmlFunc
    {
        private RalnotixLoggingClass _ralnotixLoggingClass;
        private CommEngPar CommEngParm = new CommEngPar();

        public BaseCmdParamCommEng(XmlNode xmlnode, RalnotixLoggingClass RBC)
        {
            _ralnotixLoggingClass = RBC;

            if (_ralnotixLoggingClass == null) // -- For Merge with ConfigDevice
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            if (xmlnode != null)
            {
                CommEngParm = GetCommEngBaseParam(xmlnode);
            }
        }

        public CommEngPar GetCommEngParam()
        {
            return CommEngParm;
        }
    }

    /// <summary>
    /// Keeps the signature command texts taken from the cmd children. GetBlocksSignature returns
    /// this list itself, so a caller that adds to it changes what later calls see.
    /// </summary>
    public class BaseCmdParamBlockSignature : BaseDeviceSpecificXmlFunc
    {
        private RalnotixLoggingClass _ralnotixLoggingClass;
        private List<string> BlockSignatures = new List<string>();

        public BaseCmdParamBlockSignature(XmlNode xmlnode, RalnotixLoggingClass RBC)
        {
            _ralnotixLoggingClass = RBC;

            if (_ralnotixLoggingClass == null) // -- For Merge with ConfigDevice
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            if (xmlnode != null)
            {
                BlockSignatures = GetBlocksSignatureParam(xmlnode);
            }
        }

        public List<string> GetBlocksSignature()
        {
            return BlockSignatures;
        }
    }

    /// <summary>
    /// Table of error commands and their values. Count reports how many entries were parsed, and it
    /// is 0 when no node was given.
    /// </summary>
    public class BaseCmdParamError : BaseDeviceSpecificXmlFunc
    {
        private RalnotixLoggingClass _ralnotixLoggingClass;
        private List<BaseCmdParam> ErrorCmdList = new List<BaseCmdParam>();
        public int Count { get { return ErrorCmdList.Count; } }

        public BaseCmdParamError(XmlNode xmlnode, RalnotixLoggingClass RBC)
        {
            _ralnotixLoggingClass = RBC;

            if (_ralnotixLoggingClass == null) // -- For Merge with ConfigDevice
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            if (xmlnode != null)
            {
                ErrorCmdList = GetErrorBaseParam(xmlnode);
            }
        }

        public List<string> GetErrorCommandString()
        {
            return GetErrorCommandToString(ErrorCmdList);
        }

        public int GetErrorValueBycommandString(string ErrorCommand)
        {
            return GetErrorValueByCommandString(ErrorCmdList, ErrorCommand);
        }
    }

    /// <summary>
    /// One FullScreen definition: a Name plus four command lists parsed from the CRC, Map, LookFor
    /// and Remove children. Each list can be expanded in full or filtered to a single ID.
    /// </summary>
    public class BaseCmdParamScreens : BaseDeviceSpecificXmlFunc
    //--------------------------------------------------------------------
    {
        private RalnotixLoggingClass _ralnotixLoggingClass;
        #region Members
        public string Name;
        private string sClassName = ".BaseCmdParamScreens";
        private List<BaseCmdParam> CRCCmd = new List<BaseCmdParam>();
        private List<BaseCmdParam> MapCmd = new List<BaseCmdParam>();
        private List<BaseCmdParam> SearchCmd = new List<BaseCmdParam>();
        private List<BaseCmdParam> RemoveCmd = new List<BaseCmdParam>();
        #endregion

        public BaseCmdParamScreens(XmlNode xmlNode, RalnotixLoggingClass rlc)
        //--------------------------------------------------------------------
        {
            _ralnotixLoggingClass = rlc;

            if (_ralnotixLoggingClass == null) // -- For Merge with ConfigDevice
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            Name = string.Empty;
            // xmlNode must not be null, because GetType is called on it. A comment node gives a
            // screen with an empty Name and empty lists rather than an error.
            if (xmlNode.GetType() != typeof(XmlComment))
            {
                SerializeTypeConvert stc = new SerializeTypeConvert();
                XmlNode subNode;

                // Each part is optional, and a missing one keeps the empty list from its field
                // initializer.
                subNode = xmlNode.SelectSingleNode("Name");
                XmlNode crcNode = xmlNode.SelectSingleNode("CRC");
                XmlNode mapNode = xmlNode.SelectSingleNode("Map");
                XmlNode searchNode = xmlNode.SelectSingleNode("LookFor");
                XmlNode removeNode = xmlNode.SelectSingleNode("Remove");

                if (subNode != null)
                    Name = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
                if (crcNode != null)
                    CRCCmd = GetBaseParam(crcNode);
                if (mapNode != null)
                    MapCmd = GetBaseParam(mapNode);
                if (searchNode != null)
                    SearchCmd = GetBaseParam(searchNode);
                if (removeNode != null)
                    RemoveCmd = GetBaseParam(removeNode);
            }
        }
        //--------------------------------------------------------------------
        public List<string> GetMapCommandString(int ID)
        {
            // The ID overloads serve DeviceSpecific's by-name lookups. A Map Range of "1-8" yields
            // one command for an ID from 1 to 8 and none for any other ID.
            return GetCommandToString(MapCmd, ID);
        }

        public List<string> GetLookForCommandString(int ID)
        {
            return GetCommandToString(SearchCmd, ID);
        }

        public List<string> GetRemoveCommandString(int ID)
        {
            return GetCommandToString(RemoveCmd, ID);
        }

        //--------------------------------------------------------------------
        public List<string> GetMapCommandString()
        {
            // The unfiltered overloads expand every number. DeviceSpecific's XML constructor
            // gathers this Map expansion from every screen into its SearchCmd list.
            return GetCommandToString(MapCmd);
        }

        public List<string> GetLookForCommandString()
        {
            return GetCommandToString(SearchCmd);
        }

        public List<string> GetRemoveCommandString()
        {
            return GetCommandToString(RemoveCmd);
        }
        //--------------------------------------------------------------------

        public string LookInMapForMatch(string sLookForText)
        {
            // The whole Map list is expanded again on every call. The comparison is exact and
            // case-sensitive, the input text itself is returned on a match, and string.Empty is
            // returned otherwise, so searching for an empty text never counts as found.
            List<string> l = GetCommandToString(MapCmd);
            foreach (string s in l)
            {
                if (s == sLookForText)
                {
                    return s;
                }
            }
            return string.Empty;
        }
        //--------------------------------------------------------------------

    }
    //--------------------------------------------------------------------
    public class DeviceSpecific : IXML
    //--------------------------------------------------------------------
    {
        /// <summary>
        /// _className is filled by reflection in the constructor, and FunctionName uses it to
        /// prefix log entries.
        /// </summary>
        private string _moduleName;
        private string _className;
        /// <summary>
        /// This field is static, so constructing any DeviceSpecific replaces the logger seen by
        /// every instance and by LoggingObj.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        public List<BaseCmdParamScreens> Screens = new List<BaseCmdParamScreens>();
        public BaseCmdParamIdle IdleCmd;
        public BaseCmdParamError ErrorList;
        public BaseCmdParamCommEng CommEngParamList;
        public BaseCmdParamBlockSignature BlocksSignatureList;
        /// <summary>
        /// Holds the Map commands of all screens, flattened and filled once in the XML constructor;
        /// later changes to Screens do not update it.
        /// </summary>
        public List<string> SearchCmd = new List<string>();

        /// <summary>
        /// Used on its own, this constructor gives an object with no screens and null holder
        /// fields. The XML constructor chains here first so that the logger is set before the
        /// holders are built.
        /// </summary>
        public DeviceSpecific(RalnotixLoggingClass RBC)
        {
            _moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            _ralnotixLoggingClass = RBC;
            if (_ralnotixLoggingClass == null) // -- For Merge with ConfigDevice
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
        }
        //--------------------------------------------------------------------
        public DeviceSpecific(XmlNode xmlnode, RalnotixLoggingClass RBC)
            : this(RBC)
        //--------------------------------------------------------------------
        {
            // A null node leaves everything empty. IdleCmd, ErrorList, CommEngParamList and
            // BlocksSignatureList stay null whenever their element is absent, so callers must
            // check them for null.
            if (xmlnode != null)
            {
                // Only direct FullScreen children are taken, in document order, and that is also
                // the order in which LookInMapForMatch reports screen names.
                XmlNodeList xmllist = xmlnode.SelectNodes("FullScreen");
                foreach (XmlNode node in xmllist)
                {
                    Screens.Add(new BaseCmdParamScreens(node, _ralnotixLoggingClass));
                }
                foreach (BaseCmdParamScreens bcpScr in Screens)
                {
                    // With one screen mapping Text "A" over Range "1-2" and another mapping "B"
                    // over "3", SearchCmd becomes A1, A2, B3. Duplicates across screens are kept.
                    SearchCmd.AddRange(bcpScr.GetMapCommandString());
                }
                XmlNode _IdleCmd = xmlnode.SelectSingleNode("Idle");
                if (_IdleCmd != null)
                {
                    IdleCmd = new BaseCmdParamIdle(_IdleCmd, _ralnotixLoggingClass);
                }
                XmlNode _ErrorList = xmlnode.SelectSingleNode("Errors");
                if (_ErrorList != null)
                {
                    ErrorList = new BaseCmdParamError(_ErrorList, _ralnotixLoggingClass);
                }
                XmlNode _CommEngParamList = xmlnode.SelectSingleNode("CommunicationEngine");
                if (_CommEngParamList != null)
                {
                    CommEngParamList = new BaseCmdParamCommEng(_CommEngParamList, _ralnotixLoggingClass);
                }
                XmlNode _BlocksSignatureList = xmlnode.SelectSingleNode("SignatureCommands");
                if (_BlocksSignatureList != null)
                {
                    BlocksSignatureList = new BaseCmdParamBlockSignature(_BlocksSignatureList, _ralnotixLoggingClass);
                }
            }
        }
        //--------------------------------------------------------------------
        public XmlNode ToXML(XmlDocument xmldocument)
        //--------------------------------------------------------------------
        {
            XmlNode xmlNode;
            xmlNode = xmldocument.CreateNode(XmlNodeType.Element, "FullScreen", string.Empty);
            XmlNode subNode;
            subNode = xmldocument.CreateNode(XmlNodeType.Element, "Name", string.Empty);

            xmlNode.AppendChild(subNode);
            return xmlNode;
        }
        //--------------------------------------------------------------------
        private long LoadInputParam()
        //--------------------------------------------------------------------
        {
            long returnValue = 0;
            XmlDataDocument doc = new XmlDataDocument();

            try
            {
                doc.LoadXml("<ScreensAllocation></ScreensAllocation>");
                using (XmlTextReader reader = new XmlTextReader(@"DeviceSpecific.xml"))
                {
                    // A null XmlResolver stops the reader from fetching external DTDs or entities.
                    reader.XmlResolver = null;
                    reader.MoveToContent();
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                break;
                            case XmlNodeType.Attribute:
                                break;
                            case XmlNodeType.Text:
                                break;
                            case XmlNodeType.ProcessingInstruction:
                                break;
                            case XmlNodeType.Comment:
                                break;
                            case XmlNodeType.Document:
                                break;
                            case XmlNodeType.DocumentType:
                                break;
                            case XmlNodeType.DocumentFragment:
                                break;
                            case XmlNodeType.Notation:
                                break;
                            case XmlNodeType.Whitespace:
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure, such as DeviceSpecific.xml missing from the working directory, is
                // logged under the class-qualified method name, and the method returns 0.
                LoggingObj.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), 0,
                                    ex.ToString());
            }
            return returnValue;
        }
        //--------------------------------------------------------------------
        public bool IsInMapForMatch(string sLookForText)
        //--------------------------------------------------------------------
        {
            List<string> scr = new List<string>();
            foreach (BaseCmdParamScreens bcps in Screens)
            {
                // Stops at the first screen whose Map expansion contains the text exactly. Each
                // screen expands its Map again on every call.
                string s = bcps.LookInMapForMatch(sLookForText);
                if (s != string.Empty)
                {
                    return true;
                }
            }
            return false;
        }
        //--------------------------------------------------------------------
        public List<string> LookInMapForMatch(string sLookForText)
        //--------------------------------------------------------------------
        {
            // Collects the Name of every screen whose Map matches, in Screens order. An empty
            // result means no match, and a matching screen with an empty Name adds an empty
            // string.
            List<string> scr = new List<string>();
            foreach (BaseCmdParamScreens bcps in Screens)
            {
                string s = bcps.LookInMapForMatch(sLookForText);
                if (s != string.Empty)
                {
                    scr.Add(bcps.Name);
                }
            }
            return scr;
        }
        //--------------------------------------------------------------------
        public List<string> GetScreenRemoveCommandsByName(string Name)
        {
            // Only the first screen with this exact Name is used. Null, not an empty list, means
            // no screen has that name, while a screen found with no Remove part gives an empty
            // list.
            foreach (BaseCmdParamScreens bcps in Screens)
            {
                if (bcps.Name == Name)
                {
                    return bcps.GetRemoveCommandString();
                }
            }
            return null;
        }
        public List<string> GetScreenRemoveCommandsByName(string Name, int ID)
        {
            // This works like the overload above but is filtered to ID: an unknown name gives
            // null, and a known name whose ranges exclude ID gives an empty list.
            foreach (BaseCmdParamScreens bcps in Screens)
            {
                if (bcps.Name == Name)
                {
                    return bcps.GetRemoveCommandString(ID);
                }
            }
            return null;
        }
        public List<string> GetScreenMapCommandsByName(string Name, int ID)
        {
            // A lookup by name, first match wins, as for Remove. With a Map Range of "1-4", ID 2
            // gives one command and ID 9 gives an empty list.
            foreach (BaseCmdParamScreens bcps in Screens)
            {
                if (bcps.Name == Name)
                {
                    return bcps.GetMapCommandString(ID);
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public string FunctionName(string funcNameIn)
        //--------------------------------------------------------------------
        {
            string funcName = string.Empty;

            // Builds "Class.Method" for log entries, for example DeviceSpecific.LoadInputParam. If
            // either part is null, the result is string.Empty.
            if (_className != null && funcNameIn != null)
            {
                funcName = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return funcName;
        }
        //--------------------------------------------------------------------
        static RalnotixLoggingClass LoggingObj
        //--------------------------------------------------------------------
        {
            get
            {
                // Falls back to the AppDomain LOG4NET slot on first use, so the static context can
                // reach a logger even when no instance received one. It still returns null when
                // that slot is empty.
                if (_ralnotixLoggingClass == null) // -- For Merge with ConfigDevice
                {
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }
        }
    }
}
