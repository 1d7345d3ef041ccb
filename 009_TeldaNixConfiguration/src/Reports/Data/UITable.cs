/*
 * Models a report table layout: a row style, a border style and a set of named columns, plus a
 * per-column pair of header and body cell styles. Each class builds itself from an XmlNode and
 * writes itself back with ToXML, delegating nested parts to their own XML methods. Columns sit in
 * a Hashtable keyed by trimmed name, so a later column with the same name replaces an earlier one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Reports.Data
{
    public class UITableColumnStyle : IXML
    {
        private UITableStyleCell _header;
        private UITableStyleCell _column;

        public UITableColumnStyle()
        {
            _header = new UITableStyleCell();
            _column = new UITableStyleCell();
        }

        /// <summary>
        /// Passes the header and column child nodes straight to UITableStyleCell, even when a child
        /// is missing and the lookup returned null.
        /// </summary>
        public UITableColumnStyle(XmlNode xmlnode)
        {
            XmlNode xmlNodeheader = xmlnode.SelectSingleNode("header");
            XmlNode xmlNodecolumn = xmlnode.SelectSingleNode("column");

            _header = new UITableStyleCell(xmlNodeheader);
            _column = new UITableStyleCell(xmlNodecolumn);
        }

        public UITableStyleCell Header
        {
            get { return _header; }
        }

        public UITableStyleCell Column
        {
            get { return _column; }
        }

        #region IXML Members

        /// <summary>
        /// Writes a style element with header first and column second, using the same child names
        /// the XML constructor reads.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            // style
            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "style", string.Empty);

            // header
            XmlNode xmlnodeHeader = Header.ToXML(xmldocument, "header");
            
            // column
            XmlNode xmlnodeColumn = Column.ToXML(xmldocument, "column");

            // Append to node
            xmlnode.AppendChild(xmlnodeHeader);
            xmlnode.AppendChild(xmlnodeColumn);

            return xmlnode;
        }

        #endregion Serialize
    }

    public class UITable : IXML
    {
        private UITableRow _row;
        private Hashtable _columns;
        private UITableStyleBorder _border;

        public UITable()
        {
            _row = new UITableRow();
            _columns = new Hashtable();
            _border = new UITableStyleBorder();
        }

        /// <summary>
        /// Requires a columns child, because its ChildNodes are read without a null check. Each
        /// child becomes a column through AddColumn, so among duplicates by trimmed name the last
        /// one wins.
        /// </summary>
        public UITable(XmlNode xmlnode)
            :this()
        {
            XmlNode xmlNodeRow = xmlnode.SelectSingleNode("row");
            XmlNode xmlNodeColumns = xmlnode.SelectSingleNode("columns");
            XmlNode xmlNodeBorder = xmlnode.SelectSingleNode("border");
            
            _row = new UITableRow(xmlNodeRow);
            _border = new UITableStyleBorder(xmlNodeBorder);

            foreach (XmlNode xmlNodeHoleConfiguration in xmlNodeColumns.ChildNodes)
            {
                UITableColumn column = new UITableColumn(xmlNodeHoleConfiguration);
                AddColumn(column);
            }
        }

        #region IXML Members

        /// <summary>
        /// Child order is border, row, columns. Columns come out in Hashtable enumeration order,
        /// which need not match the order they were added or read.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            // table_ui
            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "table_ui", string.Empty);

            // row
            XmlNode xmlnodeRow = Row.ToXML(xmldocument);

            // columns
            XmlNode xmlnodeColumns = xmldocument.CreateNode(XmlNodeType.Element, "columns", string.Empty);

            // border
            XmlNode xmlnodeBorder = Border.ToXML(xmldocument);

            // add
            foreach (object obj_column in _columns.Values)
            {
                UITableColumn column = (UITableColumn)obj_column;
                xmlnodeColumns.AppendChild(column.ToXML(xmldocument));
            }

            // Append to node
            xmlnode.AppendChild(xmlnodeBorder);
            xmlnode.AppendChild(xmlnodeRow);
            xmlnode.AppendChild(xmlnodeColumns);

            return xmlnode;
        }

        #endregion

        public UITableRow Row
        {
            get { return _row; }
        }

        public UITableStyleBorder Border
        {
            get { return _border; }
        }

        /// <summary>
        /// Returns a new list holding the stored column objects themselves. Their order follows the
        /// Hashtable, not insertion.
        /// </summary>
        public List<UITableColumn> GetColumnsList()
        {
            List<UITableColumn> uiTableColumns = new List<UITableColumn>();

            foreach (Object columnObj in _columns.Values)
            {
                UITableColumn column = (UITableColumn)columnObj;
                uiTableColumns.Add(column);
            }

            return uiTableColumns;
        }

        /// <summary>
        /// Example: adding a column named " Price " stores it under "Price", replacing any column
        /// already stored there.
        /// </summary>
        public void AddColumn(UITableColumn column)
        {
            String column_name = column.Name.Trim();

            // Remove existing one
            if (_columns.ContainsKey(column_name)) _columns.Remove(column_name);

            _columns.Add(column_name, column);
        }
         
        /// <summary>
        /// Exposes the live table, so changes made through it bypass the name trimming in
        /// AddColumn.
        /// </summary>
        public Hashtable Columns
        {
            get { return _columns; }
        }

        public void ClearColumns()
        {
            _columns.Clear();
        }

        /// <summary>
        /// Looks the name up exactly as given, without trimming. Returns null when no column has
        /// that key.
        /// </summary>
        public UITableColumn GetColumnByName(String column_name)
        {
            UITableColumn result = null;

            if (_columns.ContainsKey(column_name))
            {
                result = (UITableColumn)_columns[column_name];
            }

            return result;
        }
    }
}
