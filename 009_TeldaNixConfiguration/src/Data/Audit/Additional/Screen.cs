/*
 * Records a screen as its full type name plus its caption text, and converts that pair to and from
 * a Screen element with ScreenTypeName and Text children. It can be filled from a live IScreen,
 * from values or from XML, and ToString returns only the caption.
 */
using System.Windows.Forms;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
    public class Screen : IXML
    {
        public string ScreenTypeName;
        public string Text;

        public Screen(string ScreenTypeName, string Text)
        {
            this.ScreenTypeName = ScreenTypeName;
            this.Text = Text;
        }

        public Screen()
            : this(string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The IScreen is cast to Form to read its caption, so an implementation that is not a Form
        /// throws InvalidCastException here.
        /// </summary>
        public Screen(IScreen Screen)
        {
            // FullName includes the namespace, which keeps screens with the same class name in
            // different namespaces apart.
            ScreenTypeName = Screen.GetType().FullName;
            Text = ((Form) Screen).Text;
        }

        /// <summary>
        /// Missing children leave the empty strings set by the parameterless constructor.
        /// </summary>
        public Screen(XmlNode xmlnode): this()
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            XmlNode ScreenTypeNameNode = xmlnode.SelectSingleNode("ScreenTypeName");
            XmlNode TextNode = xmlnode.SelectSingleNode("Text");
            if (ScreenTypeNameNode != null)
                ScreenTypeName = (string)serialize_convert.ToObject(ScreenTypeNameNode.InnerText, typeof(string));
            if (TextNode != null)
                Text = (string)serialize_convert.ToObject(TextNode.InnerText, typeof(string));
        }

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();
            XmlNode ScreenNode = xmldocument.CreateNode(XmlNodeType.Element, "Screen", string.Empty);
            XmlNode ScreenTypeNameNode = xmldocument.CreateNode(XmlNodeType.Element, "ScreenTypeName", string.Empty);
            ScreenTypeNameNode.InnerText = serialize_convert.ToString(ScreenTypeName);
            XmlNode TextNode = xmldocument.CreateNode(XmlNodeType.Element, "Text", string.Empty);
            TextNode.InnerText = serialize_convert.ToString(Text);


            ScreenNode.AppendChild(ScreenTypeNameNode);
            ScreenNode.AppendChild(TextNode);
            return ScreenNode;
        }

        #endregion

        public override string ToString()
        {
            return Text;
        }
    }
}
