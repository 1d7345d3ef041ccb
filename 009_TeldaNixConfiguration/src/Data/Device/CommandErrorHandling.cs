/*
 * Represents one rule for handling a device command error. The rule holds an error id, an ignore
 * flag, a text, a replacement id named ConvertToError in XML, and an action. A rule can be read
 * from an <Error> element whose child elements carry those values, and written back into the same
 * shape by ToXML. IsIgnore(errID) reports the ignore flag only when the numeric part of Id equals
 * the given error code. All instances share one static logger, taken from the AppDomain "LOG4NET"
 * slot on first construction.
 */
using System;
using System.Xml;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Data.Device
{
    public class CommandErrorHandling : Configuration.Common.IXML
    {
        // XML  constants
        private const string ClassName = "CommandErrorHandling";
        /// <summary>
        /// ToXML writes the child elements in the order below. Reading selects them by name, so the
        /// order does not matter when parsing.
        /// </summary>
        private const string node_NAME = "Error";       // main parent node - name
        private const string node_ID = "Id";            // main parent node - element
        private const string node_IGNORE = "Ignore";    // main parent node - element
        private const string node_TEXT = "Text";        // main parent node - element
        private const string node_REPLACE_ID = "ConvertToError";        // main parent node - element
        private const string node_ACTION = "Action";    // main parent node - element

        public string Id;
        public bool Ignore;
        public string Text;
        public string ReplaceId;
        public enum tagAction { None, Stop, CloseConnection };
        public tagAction Action; // None/Stop/CloseConnection

        /// <summary>
        /// Shared by every instance. The first constructor call sets it, along with the log class
        /// name.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass = null;
         
        //******************************************************************************************
        //
        public CommandErrorHandling(string id, bool ignore, string text, string repaceWith, tagAction action)
        {
            this.Id         = id;
            this.Ignore     = ignore;
            this.Text       = text;
            this.ReplaceId  = repaceWith;
            this.Action     = action;
            // The first construction needs the "LOG4NET" slot to hold a RalnotixLoggingClass. If
            // the slot is empty, the next line throws NullReferenceException. If it holds another
            // type, the cast throws.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
        }

        //******************************************************************************************
        //
        public CommandErrorHandling():this(string.Empty, true, string.Empty, string.Empty, tagAction.None)
        {
        }

        //******************************************************************************************
        //
        public CommandErrorHandling(XmlNode xmlnode):this()
        {
            // The object starts from the parameterless defaults. Any child element that is absent
            // keeps its default. Example: an <Error> holding only <Id> yields Ignore = true and
            // Action = None.
            Services.SerializeTypeConvert serialize = new Services.SerializeTypeConvert();

            // SelectSingleNode with a bare name matches only direct children of xmlnode.
            XmlNode node_id     = xmlnode.SelectSingleNode(node_ID);
            XmlNode node_ignore = xmlnode.SelectSingleNode(node_IGNORE);
            XmlNode node_text   = xmlnode.SelectSingleNode(node_TEXT);
            XmlNode node_rid    = xmlnode.SelectSingleNode(node_REPLACE_ID);
            XmlNode node_action = xmlnode.SelectSingleNode(node_ACTION);

            if (node_id != null)
            {
                this.Id = (string)serialize.ToObject(node_id.InnerText, typeof(string));
            }
            if (node_ignore != null)
            {
                this.Ignore = (bool)serialize.ToObject(node_ignore.InnerText, typeof(bool));
            }
            if (node_text != null)
            {
                this.Text = (string)serialize.ToObject(node_text.InnerText, typeof(string));
            }
            if (node_rid != null)
            {
                this.ReplaceId = (string)serialize.ToObject(node_rid.InnerText, typeof(string));
            }
            if (node_action != null)
            {
                this.Action = (tagAction)serialize.ToObject(node_action.InnerText, typeof(tagAction));
            }
        }

        //******************************************************************************************
        //
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            Services.SerializeTypeConvert serialize = new Services.SerializeTypeConvert();

            // Created with an empty namespace URI, so every element is unqualified.
            XmlNode node = xmldocument.CreateNode(XmlNodeType.Element, node_NAME, string.Empty);

            XmlNode node_id = xmldocument.CreateNode(XmlNodeType.Element, node_ID, string.Empty);
            node_id.InnerText = serialize.ToString(this.Id);

            XmlNode node_ignore = xmldocument.CreateNode(XmlNodeType.Element, node_IGNORE, string.Empty);
            // Ignore and Action are boxed so that the object overload of
            // SerializeTypeConvert.ToString is used for them.
            node_ignore.InnerText = serialize.ToString((object)this.Ignore);

            XmlNode node_text = xmldocument.CreateNode(XmlNodeType.Element, node_TEXT, string.Empty);
            node_text.InnerText = serialize.ToString(this.Text);

            XmlNode node_rid = xmldocument.CreateNode(XmlNodeType.Element, node_REPLACE_ID, string.Empty);
            node_rid.InnerText = serialize.ToString(this.ReplaceId);

            XmlNode node_action = xmldocument.CreateNode(XmlNodeType.Element, node_ACTION, string.Empty);
            node_action.InnerText = serialize.ToString((object)this.Action);

            node.AppendChild(node_id);
            node.AppendChild(node_ignore);
            node.AppendChild(node_text);
            node.AppendChild(node_rid);
            node.AppendChild(node_action);

            return (node);
        }

        //******************************************************************************************
        //
        public bool IsIgnore(Engine.Error.Errors.GeneralErrorObj.tagAgilityError errID)
        {
            bool bRet = false;
            try
            {
                // For a non-matching error the method returns false, whatever Ignore holds.
                if (IsTheSame(errID))
                {
                    bRet = IsIgnore();
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return bRet;
        }

        //******************************************************************************************
        //
        public bool IsIgnore()
        {
            return Ignore;
        }

        //******************************************************************************************
        //
        public bool IsTheSame(Engine.Error.Errors.GeneralErrorObj.tagAgilityError errID)
        {
            bool bRet = false;
            try
            {
                // Drops the first character and parses the rest as a decimal integer. Example: Id
                // "E12" gives 12, which matches an errID whose value is 12. An empty or
                // non-numeric Id throws. The throw is logged and the method returns false.
                int intId = Convert.ToInt32(Id.Remove(0, 1));

                if ((int)errID == intId)
                {
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return bRet;
        }

        //******************************************************************************************
        //
        private string FunctionName(string funcNameIn)
        {
            // A null name yields an empty string.
            string sRet = string.Empty;
            if (funcNameIn != null)
            {
                sRet = string.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return sRet;
        }
    }
}
