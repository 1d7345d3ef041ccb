/*
 * Describes one device command (its text, value type, timeout, flags and error-handling entries)
 * and reads and writes it as a Command XML element. Defaults are set in the parameterless
 * constructor. The XML constructor and Inherent both call FromXML, which overwrites only fields
 * whose element is present, so calling Inherent layers a second element's values over the current
 * ones. ToXML writes every field back, converting values through SerializeTypeConvert. ParseValue
 * uses the same converter with ValueType to turn text into a value. Exceptions while reading or
 * writing are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;
using System.Xml;

namespace TeldaNix.Configuration.Data.Device
{
    public class Command : IXML
    {
        #region variables and constants
        /// <summary>
        /// Prefix used by FunctionName to build log labels such as Command.FromXML.
        /// </summary>
        private string ClassName = "Command";
        private const string node_HIERARCHY = "Hierarchy";
        private const string node_PASSWORD = "Password";
        private const string node_VERSION_VALIDATION = "CommandVersionValidation";
        private const string node_IGNORE_ERROR_ON_SEND = "ContinueSendOnError";
        private const string node_SEND_AS_TRANSACTION = "MandatorySendAsTransaction";
        private const string node_DESCRIPTION = "Description";
        private const string node_REGULAR_EXPRESSION = "RegularExpression";
        private const string node_VARIANT_NAME = "VariantName";
        private const string node_GROUP_DATE_TIME = "GroupDateTime";
        private const string node_GROUP_CRC = "CRCName";
        private const string node_OFFSET = "Offset";
        /// <summary>
        /// The group name is stored under the InherentFrom element, both when reading and when
        /// writing.
        /// </summary>
        private const string node_COMMAND_GROUP_NAME = "InherentFrom";
        private const string node_COMMAND_ERROR_HANDLING = "ErrorHandling";

        /// <summary>
        /// Each instance creates its own logger for the KernelLib.Data.Device category; it is used
        /// only from the catch blocks.
        /// </summary>
        private Lognet lognet = new Lognet("KernelLib.Data.Device");

        public string VariantName;
        /// <summary>
        /// Not set by the constructor, so it stays null until a Text element is read or a value is
        /// assigned.
        /// </summary>
        public string Text;
        public string CRCName;
        public RegularExpression RegularExpression;
        public TimeSpan Timeout;
        public Type ValueType;
        public tagTraffic Traffic;
        public CommandVersionValidation VersionValidation;
        public bool ContinueSendOnError;
        public tagCommandCategory Category;
        public tagCommandBankAccount BankAccount;
        public string Format;
        public int Offset;
        public bool Password;
        public bool Encrypted;
        public tagHierarchy Hierarchy;
        public bool NeedProgrammingMode;
        public string GroupName;
        public string AttribDescription;
        public List<CommandErrorHandling> Errors;
        #endregion

        #region CTOR
        /// <summary>
        /// These defaults remain for any field whose element is absent from the XML.
        /// </summary>
        public Command()
        {
            VariantName = string.Empty;
            CRCName = string.Empty;
            RegularExpression = new RegularExpression();
            // 500 milliseconds, since the days, hours, minutes and seconds are all zero.
            Timeout = new TimeSpan(0, 0, 0, 0, 500);
            ValueType = typeof(object);
            Traffic = tagTraffic.None;
            VersionValidation = new CommandVersionValidation();
            ContinueSendOnError = false;
            Category = tagCommandCategory.Normal;
            BankAccount = tagCommandBankAccount.Normal;
            #region Base64
            Format = string.Empty; 
            Offset = 0;
            #endregion
            Password = false;
            // Encrypted and NeedProgrammingMode default to true, while the other flags default to
            // false.
            Encrypted = true;
            Hierarchy = tagHierarchy.Normal;
            NeedProgrammingMode = true;
            GroupName = string.Empty;
            AttribDescription = string.Empty;
            Errors = new List<CommandErrorHandling>();
        }

        /// <summary>
        /// convert an existing Command.cs(copy)
        /// </summary>
        /// <param name="cmd"></param>
        public Command(Command cmd)
            : this()
        {
            VariantName = cmd.VariantName;
            CRCName = cmd.CRCName;
            RegularExpression = cmd.RegularExpression;
            Timeout = cmd.Timeout;
            ValueType = cmd.ValueType;
            Traffic = cmd.Traffic;
            VersionValidation = cmd.VersionValidation;
            ContinueSendOnError = cmd.ContinueSendOnError;
            Category = cmd.Category;
            BankAccount = cmd.BankAccount;
            #region Base64
            Format = cmd.Format;
            Offset = cmd.Offset;
            #endregion
            Password = cmd.Password;
            Encrypted = cmd.Encrypted;
            Hierarchy = cmd.Hierarchy;
            NeedProgrammingMode = cmd.NeedProgrammingMode;
            GroupName = cmd.GroupName;
            AttribDescription = cmd.AttribDescription;

            // The copy keeps its own Errors list, created by this(), so adding or removing entries
            // later does not affect the source's list.
            foreach (var item in cmd.Errors)
            {
                Errors.Add(item);
            }
        }

        public Command(XmlNode xmlnode)
            : this()
        {
            // Starts from the constructor defaults before reading, so absent elements keep those
            // defaults.
            FromXML(xmlnode);
        }

        /// <summary>
        /// Reads into an existing command without resetting it. Only elements present in this node
        /// overwrite current values, and Errors is replaced only when an ErrorHandling element is
        /// present.
        /// </summary>
        public void Inherent(XmlNode xmlnode)
        {
            FromXML(xmlnode);
        }
        #endregion

        #region IImportExportXML Members

        /// <summary>
        /// Each element is looked up by name, so element order in the XML does not matter, and each
        /// present value is converted into the field's type. If a step throws, fields assigned
        /// before it keep their new values and the rest keep their old ones. The exception is only
        /// logged.
        /// </summary>
        private void FromXML(XmlNode xmlnode)
        {
            try
            {
                #region initialize
                var stc = new SerializeTypeConvert();
                XmlNode node_variantname = xmlnode.SelectSingleNode(node_VARIANT_NAME);
                XmlNode node_text = xmlnode.SelectSingleNode("Text");
                XmlNode node_crc = xmlnode.SelectSingleNode(node_GROUP_CRC);
                XmlNode node_timeout = xmlnode.SelectSingleNode("Timeout");
                XmlNode node_valuetype = xmlnode.SelectSingleNode("ValueType");
                XmlNode node_traffic = xmlnode.SelectSingleNode("Traffic");
                XmlNode node_versionvalidation = xmlnode.SelectSingleNode(node_VERSION_VALIDATION);
                XmlNode node_ignorerroronsend = xmlnode.SelectSingleNode(node_IGNORE_ERROR_ON_SEND);
                XmlNode node_regularexpression = xmlnode.SelectSingleNode(node_REGULAR_EXPRESSION);
                XmlNode node_category = xmlnode.SelectSingleNode("Category");
                XmlNode node_bankaccount = xmlnode.SelectSingleNode("BankAccount");
                #region Base64
                XmlNode node_format = xmlnode.SelectSingleNode("Format");
                XmlNode node_offset = xmlnode.SelectSingleNode(node_OFFSET);
                #endregion
                XmlNode node_password = xmlnode.SelectSingleNode(node_PASSWORD);
                XmlNode node_encrypted = xmlnode.SelectSingleNode("Encrypted");
                XmlNode node_hierarchy = xmlnode.SelectSingleNode(node_HIERARCHY);
                XmlNode node_sendastransaction = xmlnode.SelectSingleNode(node_SEND_AS_TRANSACTION);
                XmlNode node_cmdgroupname = xmlnode.SelectSingleNode(node_COMMAND_GROUP_NAME);
                XmlNode node_errorHandling = xmlnode.SelectSingleNode(node_COMMAND_ERROR_HANDLING);
                if (node_variantname != null)
                {
                    VariantName = (string)stc.ToObject(node_variantname.InnerText, typeof(string));
                }

                if (node_text != null)
                {
                    // Text must be a CDATA section as the element's first child, which is how
                    // ToXML writes it. An empty element or any other first child throws here, and
                    // the fields after this point are then not read.
                    XmlCDataSection cdata_section = (XmlCDataSection)node_text.FirstChild;
                    Text = cdata_section.Data;
                }

                if (node_crc != null)
                {
                    CRCName = (string)stc.ToObject(node_crc.InnerText, typeof(string));
                }

                if (node_timeout != null)
                {
                    Timeout = (TimeSpan)stc.ToObject(node_timeout.InnerText, typeof(TimeSpan));
                }

                if (node_valuetype != null)
                {
                    // Resolves the FullName written by ToXML; Type.GetType returns null when it
                    // cannot resolve that name.
                    ValueType = Type.GetType(node_valuetype.InnerText);
                }
                
                if (node_traffic != null)
                {
                    Traffic = (tagTraffic)stc.ToObject(node_traffic.InnerText, typeof(tagTraffic));
                }

                if (node_versionvalidation != null)
                {
                    // Version validation and the regular expression are built from their own
                    // element rather than converted from text.
                    VersionValidation = new CommandVersionValidation(node_versionvalidation);
                }

                if (node_ignorerroronsend != null)
                {
                    ContinueSendOnError = (bool)stc.ToObject(node_ignorerroronsend.InnerText, typeof(bool));
                }

                if (node_regularexpression != null)
                {
                    RegularExpression = new RegularExpression(node_regularexpression);
                }

                if (node_category != null)
                {
                    Category = (tagCommandCategory)stc.ToObject(node_category.InnerText, typeof(tagCommandCategory));
                }

                if (node_bankaccount != null)
                {
                    BankAccount = (tagCommandBankAccount)stc.ToObject(node_bankaccount.InnerText, typeof(tagCommandBankAccount));
                }
                #region Base64
                if (node_format != null)
                {
                    Format = (string)stc.ToObject(node_format.InnerText, typeof(string));
                }
                if (node_offset != null)
                {
                    Offset = (int)stc.ToObject(node_offset.InnerText, typeof(int));
                }
                #endregion

                if (node_password != null)
                {
                    Password = (bool)stc.ToObject(node_password.InnerText, typeof(bool));
                }

                if (node_encrypted != null)
                {
                    Encrypted = (bool)stc.ToObject(node_encrypted.InnerText, typeof(bool));
                }

                if (node_hierarchy != null)
                {
                    Hierarchy = (tagHierarchy)stc.ToObject(node_hierarchy.InnerText, typeof(tagHierarchy));
                }

                if (node_sendastransaction != null)
                {
                    // The MandatorySendAsTransaction element is read into NeedProgrammingMode,
                    // matching how ToXML writes it.
                    NeedProgrammingMode = (bool)stc.ToObject(node_sendastransaction.InnerText, typeof(bool));
                }
                if (node_cmdgroupname != null)
                {
                    GroupName = (string)stc.ToObject(node_cmdgroupname.InnerText, typeof(string));
                }
                // Existing entries are dropped first, so the element's children replace the list
                // rather than extend it. Each child node becomes one CommandErrorHandling.
                if (node_errorHandling != null && (Errors != null))
                {
                    Errors.Clear();
                    foreach (XmlNode node in node_errorHandling)
                    {
                        CommandErrorHandling item = new CommandErrorHandling(node);
                        if (item != null)
                        {
                            Errors.Add(item);
                        }
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Logs the variant name with the label Command.FromXML when the name is set, then
                // logs the exception itself.
                if (VariantName != null)
                {
                    lognet.Error(VariantName, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                }
                lognet.Error(e);
            }

        }

        /// <summary>
        /// Builds a Command element with one child element per field. If anything throws, it logs
        /// the exception and returns null.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            try
            {
                var stc = new SerializeTypeConvert();
                #region initialize
                XmlNode node_command = xmldocument.CreateNode(XmlNodeType.Element, "Command", string.Empty);

                #region Variant Name
                XmlNode node_variantname = xmldocument.CreateNode(XmlNodeType.Element, node_VARIANT_NAME, string.Empty);
                node_variantname.InnerText = stc.ToString(VariantName);
                #endregion

                #region Text
                XmlNode node_text = xmldocument.CreateNode(XmlNodeType.Element, "Text", string.Empty);
                // Text goes into a CDATA section, which FromXML expects as the element's first
                // child.
                XmlCDataSection cdata_section = xmldocument.CreateCDataSection(Text);
                node_text.AppendChild(cdata_section);
                #endregion

                #region CRC Variant Name
                XmlNode node_crcname = xmldocument.CreateNode(XmlNodeType.Element, node_GROUP_CRC, string.Empty);
                node_crcname.InnerText = stc.ToString(CRCName);
                #endregion

                #region Timeout
                XmlNode node_timeout = xmldocument.CreateNode(XmlNodeType.Element, "Timeout", string.Empty);
                node_timeout.InnerText = stc.ToString(Timeout);
                #endregion

                #region Value Type
                XmlNode node_valuetype = xmldocument.CreateNode(XmlNodeType.Element, "ValueType", string.Empty);
                // Written as FullName and read back by FromXML through Type.GetType; for example,
                // the default typeof(object) is written as System.Object.
                node_valuetype.InnerText = ValueType.FullName;
                #endregion

                #region Traffic
                XmlNode node_traffic = xmldocument.CreateNode(XmlNodeType.Element, "Traffic", string.Empty);
                node_traffic.InnerText = stc.ToString(Traffic);
                #endregion

                #region Version Validation
                XmlNode node_versionvalidation = VersionValidation.ToXML(xmldocument);
                #endregion

                #region Ignore error on Send
                XmlNode node_ignorerroronsend = xmldocument.CreateNode(XmlNodeType.Element, node_IGNORE_ERROR_ON_SEND, string.Empty);
                node_ignorerroronsend.InnerText = stc.ToString(ContinueSendOnError);
                #endregion

                #region Category
                XmlNode node_category = xmldocument.CreateNode(XmlNodeType.Element, "Category", string.Empty);
                node_category.InnerText = stc.ToString(Category);
                #endregion
                #region Bank Account
                XmlNode node_bankaccount = xmldocument.CreateNode(XmlNodeType.Element, "BankAccount", string.Empty);
                node_bankaccount.InnerText = stc.ToString(BankAccount);
                #endregion
                #region Base64
                XmlNode node_format = xmldocument.CreateNode(XmlNodeType.Element, "Format", string.Empty);
                node_format.InnerText = stc.ToString(Format);
                XmlNode node_offset = xmldocument.CreateNode(XmlNodeType.Element, node_OFFSET, string.Empty);
                node_offset.InnerText = stc.ToString(Offset);
                #endregion
                #region Password
                XmlNode node_password = xmldocument.CreateNode(XmlNodeType.Element, node_PASSWORD, string.Empty);
                node_password.InnerText = stc.ToString(Password);
                #endregion
                #region Encrypted
                XmlNode node_encrypted = xmldocument.CreateNode(XmlNodeType.Element, "Encrypted", string.Empty);
                node_encrypted.InnerText = stc.ToString(Encrypted);
                #endregion

                #region Regular expression
                XmlNode node_regularexpression = RegularExpression.ToXML(xmldocument);
                #endregion

                #region hierarchy
                XmlNode node_hierarchy = xmldocument.CreateNode(XmlNodeType.Element, node_HIERARCHY, string.Empty);
                node_hierarchy.InnerText = stc.ToString(Hierarchy);
                #endregion

                #region Send as transaction
                XmlNode node_sendastransaction = xmldocument.CreateNode(XmlNodeType.Element, node_SEND_AS_TRANSACTION, string.Empty);
                node_sendastransaction.InnerText = stc.ToString(NeedProgrammingMode);
                #endregion
                #region GroupName
                XmlNode node_cmdgroupname = xmldocument.CreateNode(XmlNodeType.Element, node_COMMAND_GROUP_NAME, string.Empty);
                node_cmdgroupname.InnerText = stc.ToString(GroupName);
                #endregion
                #region Error Handling
                XmlNode node_errorHandling = null;
                // Written only when there is at least one entry; FromXML treats a missing element
                // as leaving Errors unchanged.
                if (Errors != null && Errors.Count > 0)
                {
                    node_errorHandling = xmldocument.CreateNode(XmlNodeType.Element, node_COMMAND_ERROR_HANDLING, string.Empty);
                    foreach (var item in Errors)
                    {
                        node_errorHandling.AppendChild(item.ToXML(xmldocument));
                    }
                }
                #endregion
                // This append order differs from FromXML's lookup order, which does not matter
                // because FromXML selects elements by name.
                node_command.AppendChild(node_variantname);
                node_command.AppendChild(node_text);
                node_command.AppendChild(node_crcname);
                node_command.AppendChild(node_format);
                node_command.AppendChild(node_offset);
                node_command.AppendChild(node_timeout);
                node_command.AppendChild(node_valuetype);
                node_command.AppendChild(node_traffic);
                node_command.AppendChild(node_versionvalidation);
                node_command.AppendChild(node_ignorerroronsend);
                node_command.AppendChild(node_category);
                node_command.AppendChild(node_bankaccount);
                node_command.AppendChild(node_password);
                node_command.AppendChild(node_encrypted);
                node_command.AppendChild(node_hierarchy);
                node_command.AppendChild(node_regularexpression);
                node_command.AppendChild(node_sendastransaction);
                node_command.AppendChild(node_cmdgroupname);
                if (node_errorHandling != null)
                {
                    node_command.AppendChild(node_errorHandling);
                }
                #endregion

                return node_command;
            }
            catch (Exception e)
            {
                if (VariantName != null)
                {
                    lognet.Error(VariantName, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                }
                lognet.Error(e);
            }
            return null;
        }
        /// <summary>
        /// Returns ClassName.funcNameIn (for example, Command.ToXML), or an empty string when
        /// either part is null.
        /// </summary>
        string FunctionName(string funcNameIn)
        {
            string funcNameout = string.Empty;
            if (ClassName != null && (funcNameIn != null))
            {
                funcNameout = string.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return funcNameout;
        }
        #endregion
        #region Parse Value
        /// <summary>
        /// Wandle den Text  um in die Value Type
        /// </summary>
        /// <param name="text"></param>
        public object ParseValue(string text)
        {
            // Uses the same converter as FromXML, with ValueType as the target, so the result's
            // type follows whatever ValueType the XML set.
            var stc = new SerializeTypeConvert();
            return stc.ToObject(text, ValueType);
        }
        #endregion

        public string GetBaseFormat()
        {
            // Removes every '#' from Format; for example, "##0.00" becomes "0.00".
            return Format.ToString().Replace("#", "");
        }
    }

}
