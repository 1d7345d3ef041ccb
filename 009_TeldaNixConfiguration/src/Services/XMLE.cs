/*
 * Converts objects that implement IXML to XML text or files, and reads XML text or files back as
 * the root element node. Each writer builds a fresh XmlDocument with a declaration node ahead of
 * the content. The readers take the node after the first one, so they expect that declaration.
 * Errors are logged and turned into an empty string, null or false. The logger is a static field
 * filled from the "LOG4NET" AppDomain slot only when an XMLE instance is constructed, and the
 * static methods' error paths use it.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;

using System.Xml;
using System.IO;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Services {
    public class XMLE{

        #region private
        /// <summary>
        /// Shared by all instances and by the static methods; set once by the first constructor
        /// call.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;
        string _className;
       #endregion

        #region Constructors
        public XMLE(){
            _className = "XMLE";

            if (_ralnotixLoggingClass == null){
                // Expects a logging object stored under this key before the first XMLE is created;
                // the cast fails for any other type.
                _ralnotixLoggingClass =(RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
        }
      #endregion
        #region static members
        /// <summary>
        /// converts an object to xml string
        /// </summary>
        /// <param name="xml_object">xml_object</param>
        public static string ToXMLS(IXML xml_object){
            XmlDocument xmldoc = new XmlDocument();

            string   xml_string = string.Empty;

            try{
                // A declaration node created with empty arguments gets version 1.0, so the text
                // starts with <?xml version="1.0"?>.
                XmlNode  xdeclaration = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
                // The object builds its node in this document, so the node can be appended without
                // importing it.
                XmlNode xpage_node = xml_object.ToXML(xmldoc);

                xmldoc.AppendChild(xdeclaration);
                xmldoc.AppendChild(xpage_node);

                xml_string = xmldoc.OuterXml;
            }

            catch (Exception ex){
                xml_string = string.Empty;
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
            return xml_string;
        }
        /// <summary>
        /// converts a xml string to XmlNode
        /// </summary>
        ///<param name="xml_string">xml string as a input</param>
        /// <returns>XmlNode</returns>
        public static XmlNode FromXMLS(string xml_string ){
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, references to external DTDs or entities are not fetched while
            // loading.
            xmldoc.XmlResolver = null;
            XmlNode result_node = null;

            try{

                xmldoc.LoadXml(xml_string);
                // Takes the second top-level node: for <?xml version="1.0"?><page/> that is page;
                // text without a declaration yields the node after the root, usually null.
                result_node = xmldoc.FirstChild.NextSibling;
                                                                                                             
            }

            catch (Exception ex){
                result_node = null;
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }


            return result_node;


        }
        /// <summary>
        /// converts an object to xml and write it in a file
        /// </summary>
        /// <param name="xml_object">xml_object</param>
        /// <param name="file_name">file_name</param>
        public static bool WriteToFile(IXML xml_object, string file_name ){
            XmlDocument xmldoc     = new XmlDocument();
            // The node is built before the file is opened, so a null result returns false without
            // touching the file.
            XmlNode xpage_node     = xml_object.ToXML(xmldoc);
            

            if(xpage_node == null){
                return false;
            }

            // Creates or overwrites the file at once, as UTF-16 with a byte order mark, before the
            // try, so exceptions here reach the caller.
            XmlTextWriter xmlWriter = new XmlTextWriter(file_name, Encoding.Unicode);

            bool result = false;
            try{

                xmlWriter.Formatting    = Formatting.Indented;
                XmlNode xdeclaration    = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);

                xmldoc.AppendChild(xdeclaration);
                xmldoc.AppendChild(xpage_node);
                




                // Writes the whole document, declaration included, with indentation.
                xmldoc.WriteTo(xmlWriter);
                xmlWriter.Flush();

                result = true;
            }

            catch (Exception ex){
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            finally{
                if(xmlWriter != null){
                    // Closing in finally releases the file even when writing failed.
                    xmlWriter.Close();
                }
            }
            return result;


        }
        /// <summary>
        /// converts an xml to file
        /// </summary>
        ///<param name="xmlnode">xmlnode as input</param>
        ///<param name="file_name">file name as input</param>
        public static bool WriteToFile(XmlNode xmlnode, string file_name ){
            
            // Unlike the other overload, this opens the file first, so the file is created or
            // truncated even when the node later fails to import.
            XmlTextWriter xmlWriter = new XmlTextWriter(file_name, Encoding.Unicode);

            bool result = false;
            try{
                
                XmlDocument xmldoc = new XmlDocument();

                xmlWriter.Formatting    = Formatting.Indented;
                XmlNode xdeclaration    = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);

                xmldoc.AppendChild(xdeclaration);
                // ImportNode makes a deep copy owned by this document; appending a node from
                // another document directly would throw.
                xmldoc.AppendChild(xmldoc.ImportNode(xmlnode, true));
                xmldoc.WriteTo(xmlWriter);
                xmlWriter.Flush();

                result = true;
            }

            catch (Exception ex){
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            finally{
                if(xmlWriter != null){
                    xmlWriter.Close();
                }
            }
            return result;


        }

        /// <summary>
        /// reads from a file and converts xml to XmlNode
        /// </summary>
        /// <param name="file_name">file name</param>
        public static XmlNode ReadFromFile(string file_name){

            XmlNode result_node = null;
            
            // A missing file gives null without logging.
            if(File.Exists(file_name)){

                XmlDocument reader = new XmlDocument();          
                XmlTextReader xmlReader = new XmlTextReader(file_name);
                // External resources are not resolved while reading.
                xmlReader.XmlResolver = null;
               

                try{
                    reader.Load(xmlReader);

                    // Same second-node rule as FromXMLS: the file must start with an XML
                    // declaration for the root to be returned.
                    result_node = reader.FirstChild.NextSibling;


                    


                }
                catch (Exception ex){
                    _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                }
                finally{
                    if (xmlReader != null){
                        // Closed in finally so the file is released when loading fails.
                        xmlReader.Close();
                    }
                }
            }
            return result_node;
        }
        #endregion
    }

}
