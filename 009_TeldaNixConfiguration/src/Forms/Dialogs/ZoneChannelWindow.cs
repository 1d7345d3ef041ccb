/*
 * Shows a dialog that lists drop-down items as checkable rows and reports the rows left checked.
 * Callers pass all items and optionally the ones to pre-check, matched by Value rather than by
 * object identity. After the dialog closes, SelectedItems rebuilds the result from the check boxes
 * and returns the DropDownItem objects stored in each row's Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Glacial = GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Properties;

namespace TeldaNix.Configuration.Forms.Dialogs
{
    public partial class ZoneChannelWindow : Form
    {
        /// <summary>
        /// Each row has a single sub-item, which carries both the item text and its check box.
        /// </summary>
        private const Int32 ColumnIndexItem = 0;

        /// <summary>
        /// Recomputed on every read, in row order; empty if nothing is checked or the list was
        /// never populated.
        /// </summary>
        public List<DropDownItem> SelectedItems
        {
            get
            {
                List<DropDownItem> selectedItems = new List<DropDownItem>();

                foreach (Glacial.GLVItem item in glListViewExpander.Items)
                {
                    if (item.SubItems[ColumnIndexItem].Checked)
                    {
                        DropDownItem selectedItem = (DropDownItem)item.Tag;
                        selectedItems.Add(selectedItem);
                    }
                }

                return selectedItems;
            }
        }

        /// <summary>
        /// InitializeComponent must run first so the list view exists before InitializeGUI and
        /// Populate touch it.
        /// </summary>
        public ZoneChannelWindow(IEnumerable<DropDownItem> items, IEnumerable<DropDownItem> selectedItems)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            InitializeGUI();

            Populate(items, selectedItems);
        }

        public ZoneChannelWindow(IEnumerable<DropDownItem> items)
            :this(items, null)
        {
        }

        public ZoneChannelWindow()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            InitializeGUI();
        }

        #region Method

        private void InitializeGUI()
        {
            panelButtonRAlign.Width = Properties.Settings.Default.BottomRightAlignButtonWidth;
            // Overrides the designer setting, which turns alternating row colours on.
            glListViewExpander.AlternatingColors = false;
        }

        /// <summary>
        /// Returns true at the first item whose Value equals matched.Value; false for an empty
        /// sequence.
        /// </summary>
        private static Boolean SearchDdList(DropDownItem matched, IEnumerable<DropDownItem> items)
        {
            Boolean bSelected = false;

            foreach (var item in items)
            {
                bSelected = matched.Value.Equals(item.Value);
                if (bSelected) break;
            }

            return bSelected;
        }

        /// <summary>
        /// Clears the list first, so a repeat call replaces rows instead of adding them. Example:
        /// items A, B and C, with selectedItems holding one item equal in Value to B, give three
        /// rows with only B checked.
        /// </summary>
        private void Populate(IEnumerable<DropDownItem> items, IEnumerable<DropDownItem> selectedItems)
        {
            glListViewExpander.Items.Clear();

            foreach (DropDownItem item in items)
            {
                Glacial.GLVItem glvItem = new Glacial.GLVItem();
                glvItem.Tag = item;
                var subItemHead = new Glacial.GLVSubItem(item.Text);

                Boolean bSelected = false;

                if (selectedItems != null)
                    bSelected = SearchDdList(item, selectedItems);

                subItemHead.Checked = bSelected;

                glvItem.SubItems.Add(subItemHead);

                glListViewExpander.Items.Add(glvItem);
            }
        }

        #endregion Method

        #region Private

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion Private
    }
}
