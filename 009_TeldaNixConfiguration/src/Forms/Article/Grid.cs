using System;
using System.Collections.Generic;
using System.Collections;
using GlacialComponents.Controls;
using TeldaNix.Configuration.Forms.Controls;

namespace TeldaNix.Configuration.Forms.Article
{
    /// <summary>
    /// This class represents "Grid" or "Table" or "Matrix" in terms of Widonwds forms designer, list view etc.
    /// A defined amount of variants bound into this object, the intent is to genericly support variants collections under a specified header.
    /// 
    /// We distingwish two types that may appear:
    ///     1. With numberic or variable valued Rows & Columns
    ///     2. Only Columns. As for one Row, could be bundled into one variant only instead of many and still same column index, row index are used...
    /// 
    /// For both cases, constants may be put on the name of comumn or row headers, or both.
    /// 
    /// Header text usualy defined from bottom to top and read from left to right...
    /// For the second case (i.e. only columns) the healer is to be thought how it fits the structure with two dimensions: top and bottom always one or no headers at all.
    /// 
    /// </summary>

    public class Grid
    {
        public int Index;
        /// <summary>
        /// Keys are list view column indexes, or Count + 1 for columns added later by
        /// AddColumnHeader.
        /// </summary>
        private SortedList<int, string> _header_column_text_list;
        /// <summary>
        /// Keys are 1-based row numbers: list view item 0 is stored under key 1.
        /// </summary>
        private SortedList<int, string> _header_row_text_list;
        /// <summary>
        /// Maps "R{row}C{col}" to a variant name, with a 0-based row. For example, "R1C2" is the
        /// second row under column key 2.
        /// </summary>
        private SortedDictionary<string, string> _variant_names_table;
        /// <summary>
        /// This is the caller's list itself, not a copy, and AddColumnHeader appends new names to
        /// it.
        /// </summary>
        public List<string> _variant_names_grid_list;

        public Grid(int index, GLListView listview, List<string> variant_colums_names)
        {
            _header_column_text_list = new SortedList<int, string>();
            _header_row_text_list = new SortedList<int, string>();
            _variant_names_table = new SortedDictionary<string, string>();
            _variant_names_grid_list = variant_colums_names;
            Index = index;  // Instance Index in Parent Grid Container

            if (listview != null)
            {
                // GO trough ALL COLUMNS of listview
                int SubItemIndex = 0;
                Assistant assistant = new Assistant();
                // Column 0 is skipped when it is the row header column. Every other column is
                // added under its own index.
                foreach (GlacialComponents.Controls.GlacialListView.GLVColumn col in listview.Columns)
                {
                    int Index = listview.Columns.IndexOf(col);
                    if (Index == SubItemIndex)
                    {
                        if (listview.IsRowHeaderColumn(Index) == false)
                            _header_column_text_list.Add(Index, assistant.TrimLabelText(col.Text));
                    }
                    else
                    {
                        _header_column_text_list.Add(Index, assistant.TrimLabelText(col.Text));
                    }
                }

                // Scan Top Collumn (Has-To-Be 0 Based Index Subitem) Text For For Each Row (Has-To-Be 0 Based Indexed listview Item)
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in listview.Items)
                {
                    int ColumnIndex = listview.Items.IndexOf(item);
                    // Each row's header text is taken from its first sub item.
                    _header_row_text_list.Add(ColumnIndex + 1, assistant.TrimLabelText(item.SubItems[SubItemIndex].Text));
                }

                // Make a flat list of variant names of all exists cells & specified corresponding variant names...
                int index_variant_names = 0;
                // Needs one name per cell, including the row header column. For example, 3 rows by
                // 4 columns need 12 names, or this throws.
                if (listview.Items.Count * listview.Columns.Count != variant_colums_names.Count)
                    throw new Exception("ListView Rows\\Columns (both) count mismatch variant items count!");

                // Names are assigned row by row. With 4 columns, the name at index 5 goes to R1C1.
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in listview.Items)
                {
                    // Com over columns...
                    foreach (GlacialComponents.Controls.GlacialListView.GLVColumn col in listview.Columns)
                    {
                        int Row = listview.Items.IndexOf(item);
                        int Col = listview.Columns.IndexOf(col);
                        string rc = string.Format("R{0}C{1}", Row, Col);
                        string next_variant_name = variant_colums_names[index_variant_names++];
                        // Add throws on a duplicate key, as SortedList.Add does above on a
                        // duplicate index.
                        this._variant_names_table.Add(rc, next_variant_name);
                    }
                }
            }
        }

        // For empty Grids Columns and initiate every row header with following constant part, and last varying digit...
        public void AddColumnHeader(string text, string base_variant_name)
        {
            AddColumnHeader(text, base_variant_name, 1);
        }

        public void AddColumnHeader(string text, string base_variant_name, int base_offset)
        {
            // Check are there already defined Rows ?! YES: Extend corresponding variable names for every indext from known value else int...
            int next_offset = base_offset;
            // Hous header...
            int newColumnIndex = _header_column_text_list.Count + 1;
            _header_column_text_list.Add(newColumnIndex, text);

            // Add variant-name for every new added colum

            for (int RowIndex = 0; RowIndex < _header_row_text_list.Count; RowIndex++)
            {
                // The counter advances even when a name is skipped, so row n always gets
                // base_offset + n. Names already in the table are skipped, which leaves that cell
                // without a name.
                string VariantName = base_variant_name.Replace("(@INX@)", (next_offset++).ToString());
                // Add variant name if not existing already
                if (_variant_names_table.ContainsValue(VariantName) == false)
                {
                    string rc = string.Format("R{0}C{1}", RowIndex, newColumnIndex);
                    _variant_names_table.Add(rc, VariantName);

                    if (_variant_names_grid_list.Contains(VariantName) == false)
                        _variant_names_grid_list.Add(VariantName);
                }
            }
        }

        /// <summary>
        /// Returns "(row header) column header" for the first cell named variant_name, or an empty
        /// string if none matches. A non-zero commandOffset first searches that 1-based row and
        /// puts the offset in place of the row header, so offset 2 gives "(2) ...". If nothing
        /// matches there, all rows are searched.
        /// </summary>
        public string GetText(string variant_name, int index = 0, int commandOffset = 0)
        {
            string s = string.Empty;

            if (commandOffset == 0)
            {
                foreach (KeyValuePair<int, string> row in _header_row_text_list)
                {
                    foreach (KeyValuePair<int, string> col in _header_column_text_list)
                    {
                        int i = row.Key;
                        int j = col.Key;

                        string next_variant_name = GetVariantName(j, i);
                        if (next_variant_name.Length > 0 && next_variant_name == variant_name)
                        {
                            // A non-zero index takes the column text from the header entry
                            // stored under key j.
                            if (index != 0)
                            {
                                s = "(" + row.Value + ") " + this._header_column_text_list[j];
                                break;
                            }
                            else
                            {

                                s = "(" + row.Value + ") " + col.Value;
                                break;
                            }
                        }
                    }
                    if (s.Length > 0)
                        break; // get out of both loops
                }
            }
            else
            {
                foreach (KeyValuePair<int, string> col in _header_column_text_list)
                {
                    int j = col.Key;

                    string next_variant_name = GetVariantName(j, commandOffset);
                    if (next_variant_name.Length > 0 && next_variant_name == variant_name)
                    {
                        if (index != 0)
                        {
                            s = "(" + commandOffset.ToString() + ") " + this._header_column_text_list[j];
                            break;
                        }
                        else
                        {
                            s = "(" + commandOffset.ToString() + ") " + col.Value;
                            break;
                        }

                    }
                }

                if (s.Equals(string.Empty))
                {
                    foreach (KeyValuePair<int, string> row in _header_row_text_list)
                    {
                        foreach (KeyValuePair<int, string> col in _header_column_text_list)
                        {
                            int i = row.Key;
                            int j = col.Key;

                            string next_variant_name = GetVariantName(j, i);
                            if (next_variant_name.Length > 0 && next_variant_name == variant_name)
                            {
                                if (index != 0)
                                {
                                    s = "(" + row.Value + ") " + this._header_column_text_list[j];
                                    break;
                                }
                                else
                                {

                                    s = "(" + row.Value + ") " + col.Value;
                                    break;
                                }
                            }
                        }
                        if (s.Length > 0)
                            break; // get out of both loops
                    }
                }

            }
            return s;
        }


        /// <summary>
        /// row is 1-based, as in the row header keys, but the table stores it 0-based, so row 1
        /// reads "R0C{column}". Returns an empty string when the cell has no name.
        /// </summary>
        public string GetVariantName(int column, int row)
        {
            // Find Table Entry 
            string s = string.Empty;

            string rc = string.Format("R{0}C{1}", row - 1, column);
            if (_variant_names_table.ContainsKey(rc))
                s = _variant_names_table[rc];
            return s;
        }


        /// <summary>
        /// Goes row by row in header key order, leaving out cells without a name.
        /// </summary>
        public List<string> GetVariantNames()
        {
            List<string> list = new List<string>();

            foreach (KeyValuePair<int, string> row in _header_row_text_list)
            {
                foreach (KeyValuePair<int, string> col in _header_column_text_list)
                {
                    int i = row.Key;
                    int j = col.Key;

                    string next_variant_name = GetVariantName(j, i);
                    if (next_variant_name.Length > 0)
                        list.Add(next_variant_name);
                }
            }
            return list;
        }
    }
}
