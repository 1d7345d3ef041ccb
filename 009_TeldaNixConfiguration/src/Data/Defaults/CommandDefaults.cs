/*
 * Holds a device's default values for its commands and resolves the default for a given command.
 * Static nodes map a variant name, or a wildcard name built from the command format, to a
 * serialized value. Dynamic nodes form a tree: inner nodes test values already held in a
 * BankStorage, and leaves give the value to use when those tests match. The XML constructor loads
 * both sets from Signature, Dynamic and Static children and binds a static node as dynamic when
 * the dynamic set names it directly or through its wildcard. ToXML writes the same three children
 * back. GetValue finds the static node, substitutes the command offset, applies report-code
 * attributes, lets the dynamic tree override bound nodes, and converts the text to the command's
 * value type.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using System.Xml;

#endregion

namespace TeldaNix.Configuration.Data.Defaults
{
    public class CommandDefaults : IXML
    {
        #region defaults
        /// <summary>
        /// Both characters are trimmed off the end of a command format when its wildcard name is
        /// built.
        /// </summary>
        private const char CHAR_AND = '&';
        private const char CHAR_WILD_CARD = '#';
        /// <summary>
        /// A '#' in a stored value is replaced by the command offset.
        /// </summary>
        private string STRING_WILD_CARD = CHAR_WILD_CARD.ToString();
        /// <summary>
        /// Marks a padded offset inside a stored value; see ReplaceDollarWiledCard for the layout.
        /// </summary>
        private string STRING_WILD_CARD_WITH_PADING = "$$";
        /// <summary>
        /// Attribute names returned by the public GetNodeAttribute for Agility report codes: data 0
        /// selects CID and data 1 selects SIA.
        /// </summary>
        private const string MS_FORMAT_DEPAND_SIA = "SIA";
        private const string MS_FORMAT_DEPAND_CONTACT = "CID";
        #endregion defaults

        #region data

        /// <summary>
        /// Element names shared by the XML constructor and ToXML; renaming one changes the layout
        /// both read and write.
        /// </summary>
        private const string XML_DEFAULTS_FRAME = "Pedigree";
        private const string XML_SIGNATURE = "Signature";
        private const string XML_DYNAMIC = "Dynamic";
        private const string XML_STATIC = "Static";

        /// <summary>
        /// Needed for every command lookup. With no device, GetValue returns null and the wildcard
        /// check is skipped while loading.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device = null;
        /// <summary>
        /// Taken from the device, replaced by the Signature element when loading from XML, and
        /// written back by ToXML.
        /// </summary>
        public string DeviceSignature = null;

        /// <summary>
        /// Order matters here because GetDynamicSerializeValue stops at the first match.
        /// </summary>
        private NodesCollection<VariantNode> _dynamic_nodes;
        /// <summary>
        /// Keyed by variant name or wildcard name. Keys are unique, so a duplicate name in a loaded
        /// file is dropped.
        /// </summary>
        private Dictionary<string, VariantNode> _static_nodes;
        /// <summary>
        /// These are static, so every new instance overwrites the logger and names for all
        /// instances.
        /// </summary>
        private static string _moduleName;
        private static string _className;
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        #endregion data

        #region ctor

        public CommandDefaults(Device.Device device, RalnotixLoggingClass rcb)
        {
            _device = device;
            if (_device != null)
            {
                DeviceSignature = _device.Signature;
            }

            _dynamic_nodes = new NodesCollection<VariantNode>();
            _static_nodes = new Dictionary<string, VariantNode>();

            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            _ralnotixLoggingClass = rcb;
            // Without a passed logger, the one stored in the "LOG4NET" AppDomain data slot is used
            // and given this class name.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
        }

        public CommandDefaults()
            : this(null, null)
        { ; }

        public CommandDefaults(TeldaNix.Configuration.Data.Device.Device device, XmlNode xmlnode, RalnotixLoggingClass RCB)
            : this(device, RCB)
        {
            FunctionName(MethodBase.GetCurrentMethod().Name);
            SerializeTypeConvert serialise = new SerializeTypeConvert();
            // Each of the three children is optional; a missing one leaves the collections empty
            // and the signature unchanged.
            XmlNode xmlsignature = xmlnode.SelectSingleNode(XML_SIGNATURE);
            XmlNode xmldynamic = xmlnode.SelectSingleNode(XML_DYNAMIC);
            XmlNode xmlstatic = xmlnode.SelectSingleNode(XML_STATIC);
            String variantName = String.Empty;
            try
            {
                if (device != null)
                {
                    DeviceSignature = device.Signature;
                }
                // A Signature element takes precedence over the device's own signature.
                if (xmlsignature != null)
                {
                    DeviceSignature = (String)serialise.ToObject(xmlsignature, typeof(String));
                }

                VariantNode node;
                if (xmldynamic != null)
                {
                    // Every child of Dynamic becomes a top-level node of the tree, in file order.
                    foreach (XmlNode item in xmldynamic)
                    {
                        node = new VariantNode(null, item);
                        _dynamic_nodes.Add(node);
                    }
                }

                if (xmlstatic != null)
                {
                    // Gathers the distinct variant names of the dynamic nodes returned for
                    // NoChildren. A static node whose name, or whose command's wildcard name,
                    // appears among them is bound dynamic.
                    List<VariantNode> chkDynamicList = _dynamic_nodes.SearchNode(tagNodeSearchStyle.NoChildren);
                    List<string> chkDynamicNames = new List<string>();
                    foreach (VariantNode dynamicNode in chkDynamicList)
                    {
                        if (!chkDynamicNames.Contains(dynamicNode.VariantName))
                        {
                            chkDynamicNames.Add(dynamicNode.VariantName);
                        }
                    }

                    foreach (XmlNode item in xmlstatic)
                    {
                        try
                        {
                        node = new VariantNode(null, item);
                        bool IsDynamic = chkDynamicNames.Contains(node.VariantName);
                        // Example: a command with format "ZONE##" and offset 3 yields "ZONE#".
                        // That name matches a dynamic node named "ZONE#", so the static node
                        // becomes dynamic.
                        if (_device != null && !IsDynamic)
                        {
                            Command CommandPointer = _device.GetCommand(node.VariantName);
                            if (CommandPointer != null)
                            {
                                string WildCardVariant = GenerateWildVariantName(CommandPointer);
                                IsDynamic = chkDynamicNames.Contains(WildCardVariant);
                            }
                        }

                        node.SetBoundStyle((IsDynamic ? tagNodeBoundStyle.Dynamic : tagNodeBoundStyle.Static));
                        variantName = node.VariantName;
                        // A duplicate name makes Add throw; the catch logs it and skips that entry,
                        // and the static entries after it are still loaded. variantName is set just
                        // before Add so the log names the duplicate.
                        _static_nodes.Add(node.VariantName, node);
                        }
                        catch (System.Exception ex)
                        {
                            LoggingObj.ApplLog.Error(ex + ". Duplicate variant name in addx file - " + variantName);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Reached when a failure falls outside a single static entry, such as while
                // reading Dynamic; loading stops there. The message text matches the duplicate
                // case, so only the logged exception tells the two apart.
                LoggingObj.ApplLog.Error(ex + ". Duplicate variant name in addx file - " + variantName);
            }
        }

        #endregion ctor
               
        #region functions

        /// <summary>
        /// Builds "ClassName.method" for log messages. Returns an empty string when the class name
        /// is not set yet or the method name is null.
        /// </summary>
        private static string FunctionName(string funcNameIn)
        {
            string functionName = string.Empty;

            if (_className != null && funcNameIn != null)
            {
                functionName = string.Format("{0}.{1}", _className, funcNameIn);
            }

            return functionName;
        }

        /// <summary>
        /// Falls back to the "LOG4NET" AppDomain data slot when no logger is stored, so the static
        /// helpers can still log.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    // this is an attempt to handle AddX
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }
        }

        #endregion functions

        #region interfaces

        #region IXML

        /// <summary>
        /// Dynamic nodes are written as a tree through VariantNode.ToXML. Static nodes follow
        /// dictionary enumeration order, and each static node's NodeAttribute entries become XML
        /// attributes named by the entry's variant name and holding its serialized value.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialise = new SerializeTypeConvert();
            XmlNode defaults_frame = null;
            XmlNode xmlsignature = null;
            XmlNode xmldynamic = null;
            XmlNode xmlstatic = null;

            defaults_frame = xmldocument.CreateNode(XmlNodeType.Element, XML_DEFAULTS_FRAME, String.Empty);

            xmlsignature = xmldocument.CreateNode(XmlNodeType.Element, XML_SIGNATURE, String.Empty);
            xmlsignature.InnerText = serialise.ToString(DeviceSignature);

            xmldynamic = xmldocument.CreateNode(XmlNodeType.Element, XML_DYNAMIC, String.Empty);

            xmlstatic = xmldocument.CreateNode(XmlNodeType.Element, XML_STATIC, String.Empty);

            XmlNode xmlnode = null;
            foreach (VariantNode item in _dynamic_nodes)
            {
                xmlnode = item.ToXML(xmldocument);
                xmldynamic.AppendChild(xmlnode);
            }

            XmlNode attribute_item = null;

            foreach (KeyValuePair<String, VariantNode> item in _static_nodes)
            {
                attribute_item = item.Value.ToXML(xmldocument);
                // Example: a report-code node with an attribute entry SIA whose value is "12" gets
                // SIA="12" on its element.
                if (item.Value.NodeAttribute.Count > 0)
                {
                    foreach (VariantNode subitem in item.Value.NodeAttribute)
                    {
                        XmlAttribute ExtraAttr = xmldocument.CreateAttribute(subitem.VariantName);
                        ExtraAttr.Value = subitem.SerializeValue;
                        attribute_item.Attributes.Append(ExtraAttr);
                    }
                }
                xmlstatic.AppendChild(attribute_item);
            }
            defaults_frame.AppendChild(xmlsignature);
            defaults_frame.AppendChild(xmldynamic);
            defaults_frame.AppendChild(xmlstatic);
            return defaults_frame;
        }

        #endregion IXML

        #endregion interfaces

        #region Default' support

        /// <summary>
        /// Returns an empty string for an offset of 0 or less, so only indexed commands get a
        /// wildcard name. Otherwise every trailing '#' and '&amp;' is stripped and one '#' is
        /// appended; for example, "OUT&amp;##" becomes "OUT#".
        /// </summary>
        private string GenerateWildVariantName(TeldaNix.Configuration.Data.Device.Command command)
        {
            string WildVariant = String.Empty;
            char[] TrimString = {CHAR_WILD_CARD, CHAR_AND};

            if (command.Offset > 0)
            {
                WildVariant = command.Format.TrimEnd(TrimString);
                WildVariant += STRING_WILD_CARD;
            }

            return WildVariant;
        }

        /// <summary>
        /// Picks the attribute name for a report code on Agility devices: 0 gives "CID" and 1 gives
        /// "SIA". Any other data, hierarchy or protocol gives an empty string, and exceptions are
        /// logged and also give an empty string.
        /// </summary>
        public string GetNodeAttribute(Device.Command Command, int CommandData)
        {
            string NodeAttribute = string.Empty;
            try
            {
                if (Command.Hierarchy == Device.tagHierarchy.ReportCode && 
                    _device.Protocol == Device.tagProtocol.Agility)
                {
                    switch (CommandData)
                    {
                        case 0:
                            NodeAttribute = MS_FORMAT_DEPAND_CONTACT;
                            break;
                        case 1:
                            NodeAttribute = MS_FORMAT_DEPAND_SIA;
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return NodeAttribute;
        }

        /// <summary>
        /// Finds the bank variant a condition node tests. It uses the name itself if the device
        /// knows it, otherwise the name with the offset appended; for example, "AREA" with offset 2
        /// tries "AREA2". Returns empty when neither exists.
        /// </summary>
        private string GetRouteVariantName(string variant_name, int offset)
        {
            string variantName = string.Empty;

            Device.Command command = _device.GetCommand(variant_name);
            if (command != null)
            {
                variantName = command.VariantName;
            }
            else
            {
                string newVariantName = string.Format("{0}{1}", variant_name, offset);
                command = _device.GetCommand(newVariantName);
                if (command != null)
                {
                    variantName = command.VariantName;
                }
            }

            return variantName;
        }

        /// <summary>
        /// Walks the dynamic tree depth first. A node with children is a condition: its tested
        /// variant is read from the bank, and a serialized value equal to the node's value sends
        /// the search into the children and ends it. A failed test moves on to the next sibling. A
        /// leaf matching the command name or its wildcard name supplies the value. Returns null
        /// when nothing matches, which callers treat as no dynamic override.
        /// </summary>
        private string GetDynamicSerializeValue(Device.Command command, BankStorage bank, NodesCollection<VariantNode> nodes, string variant_name_attribute)
        {
            String functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            string serializeValue = null;
            SerializeTypeConvert serialize = new SerializeTypeConvert();

            try
            {
                string WildVariant = GenerateWildVariantName(command);
                foreach (var inner_node in nodes)
                {
                    if (inner_node.Nodes.Count > 0)
                    {
                        string route_variant_name = GetRouteVariantName(inner_node.VariantName, command.Offset);
                        VariantItem variant_item = bank.GetItem(route_variant_name);
                        if (variant_item != null)
                        {
                            string compareValue = serialize.ToString(variant_item.Value);
                            if (compareValue == inner_node.SerializeValue)
                            {
                                // The recursive result is returned even when null, so a matched
                                // condition whose children hold no match does not fall back to
                                // later siblings.
                                serializeValue = GetDynamicSerializeValue(command, bank, inner_node.Nodes, variant_name_attribute);
                                break;
                            }
                        }
                        // Condition nodes are never treated as leaves, even when their name
                        // matches the command.
                        continue;
                    }
                    if (inner_node.VariantName == command.VariantName)
                    {
                        HandleReportCodes(inner_node.SerializeValue, command, inner_node, variant_name_attribute, ref serializeValue);
                        break;
                    }
                    if (inner_node.VariantName == WildVariant)
                    {
                        HandleWildCard(inner_node.SerializeValue, command, ref serializeValue);
                        // serializeValue is passed as both input and output; inText receives a
                        // copy, so writing outText does not alter the input being read.
                        HandleReportCodes(serializeValue, command, inner_node, variant_name_attribute, ref serializeValue);
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, functionName);
            }
            return serializeValue;
        }

        /// <summary>
        /// Returns the serialized value of the attribute entry named NodeAttribute on the node.
        /// Returns an empty string when the node, its attribute list or that entry is missing.
        /// </summary>
        private string GetNodeAttribute(Device.Command command, VariantNode VNode, string NodeAttribute)
        {
            string result = string.Empty;
            try
            {
                if (VNode != null &&
                    VNode.NodeAttribute != null &&
                    VNode.NodeAttribute.Count > 0)
                {
                    foreach (VariantNode SubVNode in VNode.NodeAttribute)
                    {
                        if (SubVNode.VariantName == NodeAttribute)
                        {
                            result = SubVNode.SerializeValue;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// return default object type from command class object value type
        /// </summary>
        /// <param name="variant_name">command variant name</param>
        /// <param name="bank">bank refernce for dynamic defaults</param>
        /// <returns>null or default object type value</returns>
        public object GetValue(string variant_name, BankStorage bank)
        {
            return GetValue(variant_name, String.Empty, bank);
        }

        /// <summary>
        /// Resolution order: exact static node first, then the wildcard static node. A node bound
        /// dynamic may then be overridden by the dynamic tree evaluated against bank, and the text
        /// is converted to the command's value type. Returns null without a device, for an unknown
        /// command, when no static node exists, or on an unexpected exception.
        /// </summary>
        public object GetValue(string variant_name, string variant_name_attribute, BankStorage bank)
        {
            String functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            if (_device == null)
            {
                return null;
            }
            object defaultValue = null;

            try
            {
                // lookup command part
                Device.Command command = _device.GetCommand(variant_name);
                if (command != null)
                {
                    string WildVariant = GenerateWildVariantName(command);
                    //lookup the variant in static nodes
                    VariantNode VNode = null;
                    string SerialVal = String.Empty;

                    if (_static_nodes.ContainsKey(variant_name))
                    {
                        VNode = _static_nodes[variant_name];
                        SerialVal = VNode.SerializeValue;
                        // Only report-code commands honour the attribute, and an attribute the
                        // node lacks falls back to its plain value. This exact-name path does no
                        // '#' substitution.
                        if (variant_name_attribute != string.Empty &&
                            command.Hierarchy == Device.tagHierarchy.ReportCode)
                        {
                            SerialVal = GetNodeAttribute(command, VNode, variant_name_attribute);
                            if (SerialVal == string.Empty)
                            {
                                SerialVal = VNode.SerializeValue;
                            }
                        }
                    }
                    else
                    {
                        // Example: command "ZONE3" with format "ZONE##" and offset 3 uses node
                        // "ZONE#", and a stored value "Z#" becomes "Z3".
                        if (WildVariant != string.Empty && _static_nodes.ContainsKey(WildVariant))
                        {
                            VNode = _static_nodes[WildVariant];
                            HandleWildCard(VNode.SerializeValue, command, ref SerialVal);
                            HandleReportCodes(SerialVal, command, VNode, variant_name_attribute, ref SerialVal);
                        }
                    }

                    if (VNode != null)
                    {
                        switch (VNode.BoundStyle)
                        {
                            case tagNodeBoundStyle.Dynamic:
                                // bank is read only on this path; a null result keeps the static
                                // value found above.
                                string dynamicDefaults = GetDynamicSerializeValue(command, bank, _dynamic_nodes, variant_name_attribute);
                                if (dynamicDefaults != null)
                                {
                                    SerialVal = dynamicDefaults;
                                }
                                break;
                            case tagNodeBoundStyle.Static:
                                break;
                        }

                        bool IsConvert = false;
                        try
                        {
                            SerializeTypeConvert converter = new SerializeTypeConvert();
                            // A conversion failure falls back to the command's minimum value
                            // instead of leaving the result null.
                            defaultValue = converter.ToObject(SerialVal, command.ValueType);
                            IsConvert = true;

                        }
                        catch (Exception ex)
                        {
                            LoggingObj.ApplLog.Error(String.Format("Fail to convert default serialize value to command variant {1} object value, {0}", SerialVal.ToString(), variant_name), functionName);
                            LoggingObj.ApplLog.Error(ex, functionName);
                        }

                        if (!IsConvert)
                        {
                            defaultValue = GetVariantItemMinValue(command);
                        }

                    }
                    else
                    {
                        LoggingObj.ApplLog.Warning(String.Format("default value not found for item {0}", variant_name), functionName);
                    }
                }
                else
                {
                    LoggingObj.ApplLog.Warning(String.Format("item not found {0}", variant_name), functionName);
                }
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, functionName);
            }
            return defaultValue;
        }

        private object GetVariantItemMinValue(TeldaNix.Configuration.Data.Device.Command cmd)
        {
            string functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            // default(string) is null, so unlisted legality kinds and caught exceptions both
            // return null.
            object ret_val = default(string);

            try
            {
                switch (cmd.RegularExpression.Legality)
                {
                    case tagLegality.Boolean:
                        {
                            ret_val = false;
                        }
                        break;
                    case tagLegality.Numeric:
                    case tagLegality.NumericOrEmpty:
                    case tagLegality.Float:
                    case tagLegality.Hexadecimal:
                    case tagLegality.HexadecimalCapitalLetters:
                        {
                            ret_val = cmd.RegularExpression.Minimum;
                        }
                        break;
                    case tagLegality.NumericString:
                    case tagLegality.NumericStringOrEmpty:
                        {
                            ret_val = cmd.RegularExpression.Minimum.ToString();
                        }
                        break;
                    case tagLegality.Alphabetic:
                    case tagLegality.Alphanumeric:
                    case tagLegality.AlphanumericSpace:
                        {
                            string strret_val = String.Empty;
                            ret_val = strret_val.PadLeft(Convert.ToInt32(cmd.RegularExpression.Minimum));
                        }
                        break;
                    case tagLegality.IPAddress:
                        {
                            ret_val = "1.1.1.1";
                        }
                        break;
                    default:
                        {
                            LoggingObj.ApplLog.Information(String.Format("no case for item {0}", cmd.VariantName), functionName);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, functionName);
                ret_val = (object)null;
            }
            return ret_val;
        }

        /// <summary>
        /// Passes inText through unless the command is a report code and an attribute name is
        /// given. In that case the node's attribute value is used, or inText when the node
        /// lacks that attribute. inText is a value parameter, so callers can pass the same variable
        /// as outText. The return value tells whether the attribute path was taken.
        /// </summary>
        private bool HandleReportCodes(string inText, Device.Command cmd, VariantNode vNode, string attribute, ref string outText)
        {
            string functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            bool isDone = false;
            try
            {
                outText = inText;
                if (cmd.Hierarchy == Device.tagHierarchy.ReportCode)
                {
                    if (attribute != string.Empty) 
                    {
                        isDone = true;
                        outText = GetNodeAttribute(cmd, vNode, attribute);
                        if (outText == String.Empty) 
                        {
                            outText = inText; 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, functionName);
            }
            return isDone;
        }

        /// <summary>
        /// Tries the '$$' padded form first. Only when the text has no '$$' is every '#' replaced
        /// by the plain offset; for example, "K#" with offset 12 gives "K12".
        /// </summary>
        private void HandleWildCard(string inText, Device.Command cmd, ref string outText)
        {
            if (!ReplaceDollarWiledCard(inText, cmd, ref outText))
            {
                SerializeTypeConvert Convert = new SerializeTypeConvert();
                outText = inText.Replace(STRING_WILD_CARD, Convert.ToString(cmd.Offset));
            }
        }

        /// <summary>
        /// Splits the text on "$$" and copies the first piece as is. Each later piece starts with a
        /// four-character spec: pad character, two-digit width, then '+' for right padding or any
        /// other character for left padding, followed by literal text. Example: "A$$003-B" with
        /// offset 7 left-pads "7" with '0' to "007" and gives "A007B". Returns false when there is
        /// no "$$", leaving outText equal to inText.
        /// </summary>
        private bool ReplaceDollarWiledCard(string inText, Device.Command cmd, ref string outText)
        {
            string functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            bool result = false;
            try
            {
                outText = inText;
                int Offset = cmd.Offset.ToString().Length;
                string[] parsArray = new string[] { STRING_WILD_CARD_WITH_PADING };
                string[] parsText = inText.Split(parsArray, StringSplitOptions.None);
                bool IsFirstRun = true;
                if (parsText.Length > 1)
                {
                    foreach (string item in parsText)
                    {
                        if (IsFirstRun == false)
                        {
                            result = true;
                            char[] type = item.ToCharArray(0, 1);
                            string num = item.Substring(1, 2);
                            bool IsFront = true;
                            if (item.Substring(3, 1) == "+")
                            {
                                IsFront = false;
                            }
                            // A width below the offset's digit count leaves the offset unpadded,
                            // since PadLeft and PadRight never truncate.
                            int right = Convert.ToInt32(num);
                            string out_string = String.Empty;
                            if (IsFront)
                            {
                                out_string = cmd.Offset.ToString().PadLeft(right, type[0]);
                            }
                            else
                            {
                                out_string = cmd.Offset.ToString().PadRight(right, type[0]);
                            }
                            outText += out_string;
                            outText += item.Substring(4);
                        }
                        else
                        {
                            IsFirstRun = false;
                            outText = item;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A piece shorter than four characters throws after result is already true. The
                // exception is logged and outText keeps what was built so far.
                LoggingObj.ApplLog.Error(ex, functionName);
            }
            return result;
        }

        #endregion

        #region support new defaults collection
        /// <summary>
        /// Returns a new list on each call, so changes to the list leave the dictionary untouched,
        /// though the nodes themselves are shared.
        /// </summary>
        public List<VariantNode> StaticNodes
        {
            get
            {
                return new List<VariantNode>(_static_nodes.Values);
            }
        }

        /// <summary>
        /// Returns the live collection, so changes through it affect dynamic evaluation and ToXML.
        /// </summary>
        public NodesCollection<VariantNode> DynamicNodes
        {
            get { return _dynamic_nodes; }
        }

        #region methods

        /// <summary>
        /// Replaces any node with the same variant name, so unlike the dictionary's own Add it does
        /// not throw on a duplicate.
        /// </summary>
        public void Add(VariantNode node)
        {
            Remove(node);
            _static_nodes.Add(node.VariantName, node);
        }

        public void Remove(VariantNode node)
        {
            if (_static_nodes.ContainsKey(node.VariantName))
            {
                _static_nodes.Remove(node.VariantName);
            }
        }

        /// <summary>
        /// Clears only the static nodes; the dynamic tree is kept.
        /// </summary>
        public void Clear()
        {
            _static_nodes.Clear();
        }
        #endregion
        #endregion

        /// <summary>
        /// Overwrites the serialized value of the exact-name node or, failing that, of the
        /// command's wildcard node. A wildcard node is shared, so its new value applies to every
        /// command resolving to it. No node is created when neither exists, and exceptions are
        /// logged with the bare method name.
        /// </summary>
        public void UpdateSpecialDefaults(string variantName, string value)
        {
            try
            {
                String text = String.Empty;
                VariantNode VNode = null;
                String WildVariant = String.Empty;
                TeldaNix.Configuration.Data.Device.Command command = _device.GetCommand(variantName);
                if (command != null)
                {
                    WildVariant = GenerateWildVariantName(command);
                }

                if (_static_nodes.ContainsKey(variantName))
                {
                    VNode = _static_nodes[variantName];
                    VNode.SerializeValue = value;
                }
                else if (WildVariant != String.Empty && _static_nodes.ContainsKey(WildVariant))
                {
                    VNode = _static_nodes[WildVariant];
                    HandleWildCard(VNode.SerializeValue, command, ref text);
                    VNode.SerializeValue = value;
                }
            }
            catch (System.Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

    }
}
