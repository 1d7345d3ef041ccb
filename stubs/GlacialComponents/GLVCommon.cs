// Stand-in for the GlacialComponents common list types (GLVCommon): the embedded-editor
// contract, the editor kinds and display conditions, the stock text and combo editors, and the
// sort settings. Written from what the callers use; only those members are here.
using System;
using System.Collections;
using System.Windows.Forms;

namespace GlacialComponents.Controls.GLVCommon
{
    /// <summary>A control hosted in a cell: Load takes the cell text in, Unload hands the edited text back.</summary>
    public interface IGEmbeddedControl
    {
        bool Load(string text, object userData, object owner);
        string Unload();
    }

    /// <summary>A comparer a caller supplies for sorting on one column.</summary>
    public interface IComparerHelper
    {
        int ColumnIndex { get; set; }
        GSortDirectionTypes SortDirection { get; set; }
        IComparer Comparer { get; }
    }

    /// <summary>Which editor a column's cells open: a stock one, or (Custom, Template) the column's EmbeddedControlTemplateType.
    /// The shipped designers also give the kinds by number, as their screens' edit code reads them: 1 on the
    /// columns that set a template, 3 the text columns, 4 the drop-downs.</summary>
    public enum GEmbeddedControlTypes
    {
        None,
        Custom,
        NumericUpDown,
        TextBox,
        ComboBox,
        Label,
        Template,
    }

    /// <summary>When a cell's editor shows: never, on a double click, on a click in a selected row, or always (one control per cell).</summary>
    public enum GEmbeddedDisplayConditions
    {
        None,
        DoubleClick,
        WhenSelected,
        AlwaysVisible,
        Always,
    }

    /// <summary>Whether a click on the column header sorts the rows.</summary>
    public enum SortTypes
    {
        None,
        InsertionSort,
        MergeSort,
    }

    public enum GSortDirectionTypes
    {
        None,
        Ascending,
        Descending,
    }

    /// <summary>How a column's cell texts compare when sorting.</summary>
    public enum ItemComparerTypes
    {
        String,
        Numeric,
        DateTime,
    }

    /// <summary>Text box editor for a cell.</summary>
    public class GTextBox : TextBox, IGEmbeddedControl
    {
        public bool Load(string text, object userData, object owner)
        {
            Text = text;
            return true;
        }

        public string Unload()
        {
            return Text;
        }
    }

    /// <summary>Combo box editor for a cell; the callers fill its Items (in BeforeCellEdit).</summary>
    public class GComboBox : ComboBox, IGEmbeddedControl
    {
        public bool Load(string text, object userData, object owner)
        {
            Text = text;
            int index = FindStringExact(text);
            if (index >= 0)
                SelectedIndex = index;
            return true;
        }

        public string Unload()
        {
            return SelectedItem != null ? GetItemText(SelectedItem) : Text;
        }
    }
}
