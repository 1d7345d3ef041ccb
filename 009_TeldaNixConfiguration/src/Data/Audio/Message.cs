/*
 * Holds an indexed text message and converts it to and from an XML element named Message with
 * Index and Text children, each passed through SerializeTypeConvert. It can also be built from a
 * drop-down item or from plain values, and ToString renders it for display.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Audio
{
    public class Message : IXML
    {
        public int Index;
        public string Text;

        /// <summary>
        /// Item.Value is unboxed to int, so it must hold a boxed int or the cast throws.
        /// </summary>
        public Message(DropDownItem Item)
        {
            Index = (int) Item.Value;
            Text = Item.Text;
        }

        public Message(int Index, string Text)
        {
            this.Index = Index;
            this.Text = Text;
        }

        public Message()
            : this(0, string.Empty)
        {
        }

        /// <summary>
        /// Chaining to the parameterless constructor gives 0 and an empty string, which stay in
        /// place when a child element is absent.
        /// </summary>
        public Message(XmlNode xmlnode): this()
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            XmlNode IndexNode = xmlnode.SelectSingleNode("Index");
            XmlNode TextNode = xmlnode.SelectSingleNode("Text");
            if (IndexNode != null)
                Index = (int)serialize_convert.ToObject(IndexNode.InnerText, typeof(int));
            if (TextNode != null)
                Text = (string)serialize_convert.ToObject(TextNode.InnerText, typeof(string));

            // Trimming happens only on load and ToXML writes Text untouched, so surrounding spaces
            // are lost on a round trip.
            Text = Text.Trim();
        }
        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();
            XmlNode MessageNode = xmldocument.CreateNode(XmlNodeType.Element, "Message", string.Empty);
            XmlNode IndexNode = xmldocument.CreateNode(XmlNodeType.Element, "Index", string.Empty);
            IndexNode.InnerText = serialize_convert.ToString(Index);
            XmlNode TextNode = xmldocument.CreateNode(XmlNodeType.Element, "Text", string.Empty);
            TextNode.InnerText = serialize_convert.ToString(Text);


            MessageNode.AppendChild(IndexNode);
            MessageNode.AppendChild(TextNode);

            return MessageNode;
        }

        #endregion

        public override string ToString()
        {
            // Index 3 with text Alarm gives "[3] Alarm".
            return string.Format("[{0}] {1}", Index, Text);
        }
    }
}
