/*
 * Shows, for each screen, how its values differ between what is on screen, what the device holds
 * and the defaults, and lets the user resolve or export those differences. The constructor builds
 * the allocation command list, sets up the tree and calls Populate. Populate turns the compare
 * manager's items into a four-column tree of root, screen, group and variant nodes, reformatting
 * bus device and serial number values for three device signatures and masking password commands. A
 * right-click menu collects the variant nodes under the selected node, writes the device or
 * default value back through the parent UI, removes those nodes and closes the form once none are
 * left. The export button flattens the tree into a DataTable and writes it as HTML, tab-separated
 * text or CSV.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Reports;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Reports.Data;
using TeldaNix.Configuration.Services;
using System.Reflection;
using TeldaNix.Configuration.Data;
using log4net;
using NUD.Globals;
using NUD.Properties;
using TeldaNix.Configuration.Services.Parsers;
using NUD.Globals;
using Screen = TeldaNix.Configuration.Forms.Article.Screen;
using DateTime = System.DateTime;
using Resources = NUD.Properties.Resources;
#endregion

namespace NUD
{
    public partial class CompareVerifyViewer : FormEx
    {
        #region Private Members
        /// <summary>
        /// Prefix that FunctionName puts in front of method names in log entries, as in
        /// "CompareVerifyViewer.Populate".
        /// </summary>
        private const String ClassName = "CompareVerifyViewer";

        /// <summary>
        /// Column positions follow the designer's column order (ColumnId, ColumnScreen,
        /// ColumnDevice, ColumnDefault), and Populate adds sub items in this same order.
        /// </summary>
        private const int COLUMN_INDEX_ID = 0;
        private const int COLUMN_INDEX_SCREEN = 1;
        private const int COLUMN_INDEX_DEVICE = 2;
        private const int COLUMN_INDEX_DEFAULT = 3;
        /// <summary>
        /// Image positions follow the key order set on imageListMain in the designer: 0 for the
        /// root, 1 for group nodes, 2 for screen sub items.
        /// </summary>
        private const int IMAGE_INDEX_DEVICE = 0;
        private const int IMAGE_INDEX_GROUP = 1;
        private const int IMAGE_INDEX_SCREEN = 2;
        private UI _parent_ui;
        /// <summary>
        /// Source of the screen and variant items that Populate shows and AreAllIgnored checks.
        /// </summary>
        private CompareVerifyManager _compare_verify_manager;
        private RegisterPopulation _reg_populate_manager;
        /// <summary>
        /// Maps a compare item's Id to its screen article. Populate uses the indexer, so an Id with
        /// no entry throws KeyNotFoundException.
        /// </summary>
        private Dictionary<Guid, Screen> _screens_article_table;
        /// <summary>
        /// Set only by ApplyChanges for the Device and Default choices, and exposed through
        /// ChangesApplied.
        /// </summary>
        private bool _changes_applied;
        /// <summary>
        /// Static, so every instance shares one logger, and each new viewer's constructor replaces
        /// it.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        private BankStorage _bank;
        /// <summary>
        /// Device taken from the parent UI in the constructor. It is used for the hex serial number
        /// setting and by IsAlocCommand. Populate looks up commands on the device of the client
        /// copy instead.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Command formats, with '#' removed, that IsAlocCommand treats as allocation commands.
        /// Filled once by AlocCommandList.
        /// </summary>
        private List<String> _alocCommand;
        #endregion

        // Constructor
        public CompareVerifyViewer(UI parent_ui, CompareVerifyManager compare_verify_manager, RegisterPopulation reg_populate_manager, Dictionary<Guid, Screen> screens_article_table, RalnotixLoggingClass RLC, BankStorage bank)
        {
            _parent_ui = parent_ui;
            _compare_verify_manager = compare_verify_manager;
            _reg_populate_manager = reg_populate_manager;
            _screens_article_table = screens_article_table;
            _changes_applied = false;
            // A null logger argument falls back to the object stored under "LOG4NET" in the
            // current AppDomain's data.
            _RalnotixLoggingClass = RLC;
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            _bank = bank;
            _alocCommand = new List<String>();
            _device = parent_ui.GetDevice().Device;
            // The list must be filled before Populate, which calls IsAlocCommand on the DTYP rows.
            AlocCommandList();
            // Controls must exist before InitializeGUI changes the tree and before Populate adds
            // nodes to it.
            InitializeComponent();
            InitializeGUI();
            Populate();
        }

        #region Private Methods
        private void InitializeGUI()
        {
            // Overrides the designer, which sets the header height to 0 and hides the header, so
            // the column titles become visible.
            glTreeViewVerify.HeaderHeight = 21;
            glTreeViewVerify.HeaderVisible = true;
            glTreeViewVerify.SetResourceExtension(GlacialExtension.ResourceManager);
            // Sizes the right-hand spacer in the bottom panel to the shared width that GUI defines
            // for right-aligned buttons.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// Finds, under a screen node, the group node whose ID-column text equals the group's text.
        /// Returns null when there is none, so the caller creates one. Matching is by text, so two
        /// groups with the same text share one node.
        /// </summary>
        private GTLTreeNode GetGroupTreeNode(GTLTreeNode screen_tree_node, Group article_group)
        {
            GTLTreeNode return_tree_node = null;
            foreach (GTLTreeNode return_tree_node_test in screen_tree_node.Nodes)
            {
                if (return_tree_node_test.SubItems[COLUMN_INDEX_ID].Text == article_group.Text)
                {
                    return_tree_node = return_tree_node_test;
                    break;
                }
            }
            return return_tree_node;
        }

        /// <summary>
        /// Returns an empty string for any date, so the screen column shows only the formatted
        /// value.
        /// </summary>
        private String GetUpdateDateFromVariatItem(DateTime DT)
        {
            return String.Empty;
        }

        /// <summary>
        /// Turns a stored value into display text. Null gives an empty string and a warning. With
        /// no drop-down list, a bool becomes the resource true or false text and anything else goes
        /// through SerializeTypeConvert. With a list, the text of the first item whose Value equals
        /// the value is used. Equals compares types too, so a boxed int 7 does not match a long 7.
        /// </summary>
        private String GetTextFromVariantValue(Object value, List<DropDownItem> dd_items)
        {
            String text = String.Empty;
            if (value != null)
            {
                if (dd_items == null)
                {
                    if (value.GetType() == typeof(bool))
                    {
                        text = (bool)value ? Resources.BOOL_TRUE_TEXT : Resources.BOOL_FALSE_TEXT;
                    }
                    else
                    {
                        text = new SerializeTypeConvert().ToString(value);
                    }
                }
                else
                {
                    // Starting text when no drop-down item matches: a value of 7 shows as "[7]?".
                    text = String.Format("[{0}]?", value);
                    bool found = false;
                    foreach (DropDownItem dd_item in dd_items)
                    {
                        if (dd_item.Value.Equals(value))
                        {
                            text = dd_item.Text;
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        _RalnotixLoggingClass.ApplLog.Debug(String.Format("GetTextFromVariantValue:Item text not found for value = {0}",value));
                    }
                }
            }
            else
            {
                _RalnotixLoggingClass.ApplLog.Warning(String.Format("Variant is null"));
            }
            return text;
        }

        /// <summary>
        /// Builds the whole tree in one pass: the root shows the client copy's name; under it sits
        /// one screen node per compare manager item. Variants that the screen ignores, or that have
        /// no command on the device, get no node. Each remaining variant goes under a group node,
        /// which is created the first time its group is seen. The result is added as the tree's
        /// only root node.
        /// </summary>
        private void Populate()
        {
            // The returned name is not used here.
            FunctionName(MethodBase.GetCurrentMethod().Name);
            // Commands are resolved on the device matching the client copy's signature, which may
            // differ from the _device field.
            var gw_client_item = _parent_ui.GetClientCopy();
            var device = _parent_ui.GetDevice(gw_client_item.DeviceSignature).Device;

            var root_tree_node = new GTLTreeNode();
            // The root's name goes in Text, not in a sub item. GetDataTable starts below the root,
            // so the root is never exported.
            root_tree_node.Text = gw_client_item.Name;
            root_tree_node.ImageIndex = IMAGE_INDEX_DEVICE;
            root_tree_node.Font = new Font(glTreeViewVerify.Font, FontStyle.Bold);
            foreach (var item in _compare_verify_manager.Items)
            {
                var article_screen = _screens_article_table[item.Id];
                var screen_tree_node = new GTLTreeNode();
                var screen_tree_sub_item = new GTLSubItem(article_screen.Text);
                screen_tree_sub_item.ImageIndex = IMAGE_INDEX_SCREEN;
                // Screen titles use the tree font, 3 points larger and bold.
                screen_tree_sub_item.Font = new Font(glTreeViewVerify.Font.FontFamily, glTreeViewVerify.Font.Size + 3.0f, FontStyle.Bold);
                // The Screen is tagged on the sub item, not on the node, so the screen node's own
                // Tag stays null.
                screen_tree_sub_item.Tag = article_screen;
                screen_tree_node.SubItems.Add(screen_tree_sub_item);
                foreach (CompareVerifyVariantItem compare_item in item.Items)
                {
                    var variant_item_name = compare_item.VariantName;
                    if (!article_screen.IgnoredVariantItem(variant_item_name))
                    {
                        Command command = device.GetCommand(variant_item_name);
                        if (command != null)
                        {
                            var variant_tree_node = new GTLTreeNode();
                            // The node Tag holds the compare item. CollectTreeNodes, GetNodeRow,
                            // AfterSelect and ApplyChanges all recognise variant rows by it.
                            variant_tree_node.Tag = compare_item;
                            String id_sub_item_text = article_screen.GetLabelText(variant_item_name, 0, 0);
                            Group article_group = article_screen.GetGroup(variant_item_name);
                            // A variant with no group on the screen goes under an "unknown" group,
                            // and its label becomes "[name]?" so it still appears.
                            if (article_group == null)
                            {
                                article_group = new Group(0, Resources.UNKNOWN_TEXT);
                                id_sub_item_text = String.Format("[{0}]?", variant_item_name);
                            }
                            else if (article_group.Text.Length == 0)
                            {
                                // A group with empty text takes the screen's title. This assigns
                                // Text on the Group object that the screen returned.
                                article_group.Text = article_screen.Text;
                            }

                            List<DropDownItem> dd_items = null;
                            List<DropDownItem> dd_articles = article_screen.GetDropDownItems(variant_item_name);

                            #region Estimate
                            // Only variants that have drop-down items get a list. Without one,
                            // GetTextFromVariantValue formats the raw value.
                            if (dd_articles != null)
                            {
                                int counter = 0;

                                // Works on a copy so that removing entries leaves the screen's own
                                // list unchanged.
                                dd_items = new List<DropDownItem>(dd_articles);
                                // When MultiOptionDropDownList returns true, counter comes back as
                                // 4, and the first four entries are dropped before the values are
                                // matched to text.
                                if (MultiOptionDropDownList(_bank, device, variant_item_name, ref counter))
                                {
                                    if (dd_items.Count > 0)
                                    {
                                        dd_items.RemoveRange(0, counter);
                                    }
                                }
                            }
                            #endregion Estimate

                            String id_screen_text = String.Empty;
                            String id_device_text = String.Empty;
                            String id_default_text = String.Empty;
                            // The date part is always empty, so the screen text is the value's
                            // text alone.
                            id_screen_text = GetUpdateDateFromVariatItem(compare_item.ScreenItemUpdateDate);
                            id_screen_text += GetTextFromVariantValue(compare_item.ScreenItemValue, dd_items);
                            id_device_text = GetTextFromVariantValue(compare_item.DeviceItemValue, dd_items);
                            id_default_text = GetTextFromVariantValue(compare_item.DefaultValue, dd_items);

                            // The serial number and bus device formatting below applies only to
                            // these three device signatures. All other devices keep the drop-down
                            // or plain text.
                            if ((device.Signature == TagSignature.RW132.ToString())
                                || (device.Signature == TagSignature.RW332.ToString())
                                || (device.Signature == TagSignature.RW232.ToString()))
                            {
                                #region Serial Number
                                // Trailing '#' characters are cut so the format can be compared
                                // with "DTYPZ" and "DTYPO".
                                String commandformat = command.Format.TrimEnd('#');
                                if (variant_item_name.Contains("DTYP"))
                                {
                                    // Allocation commands format each non-null value as
                                    // "channel:part:part type" through GetBusDeviceTypeAndChannel.
                                    // A null value keeps the text already computed.
                                    if (IsAlocCommand(variant_item_name))
                                    {
                                        id_screen_text = compare_item.ScreenItemValue == null ? id_screen_text : GetBusDeviceTypeAndChannel(compare_item.ScreenItemValue.ToString());
                                        id_device_text = compare_item.DeviceItemValue == null ? id_device_text : GetBusDeviceTypeAndChannel(compare_item.DeviceItemValue.ToString());
                                        id_default_text = compare_item.DefaultValue == null ? id_default_text : GetBusDeviceTypeAndChannel(compare_item.DefaultValue.ToString());
                                    }
                                    else if (commandformat == "DTYPZ")
                                    {
                                        // Convert.ToString turns null into an empty string, so a
                                        // null value never counts as containing "N". A row is
                                        // skipped only when both the screen and device values
                                        // contain "N".
                                        if ((Convert.ToString(compare_item.ScreenItemValue).Contains("N")) && (Convert.ToString(compare_item.DeviceItemValue).Contains("N")))
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            id_screen_text = GetBusDeviceChannel(Convert.ToString(compare_item.ScreenItemValue));
                                            id_device_text = GetBusDeviceChannel(Convert.ToString(compare_item.DeviceItemValue));
                                            id_default_text = GetBusDeviceChannel(Convert.ToString(compare_item.DefaultValue));
                                        }
                                    }
                                    else if (commandformat == "DTYPO")
                                    {
                                        // Same rule as the DTYPZ branch, except the marker is
                                        // "128"; when both sides contain it, the variant gets no
                                        // row.
                                        if ((Convert.ToString(compare_item.ScreenItemValue).Contains("128")) && (Convert.ToString(compare_item.DeviceItemValue).Contains("128")))
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            id_screen_text = GetBusDeviceChannel(Convert.ToString(compare_item.ScreenItemValue));
                                            id_device_text = GetBusDeviceChannel(Convert.ToString(compare_item.DeviceItemValue));
                                            id_default_text = GetBusDeviceChannel(Convert.ToString(compare_item.DefaultValue));
                                        }
                                    }
                                }
                                // Serial number variants replace the text with the value parsed by
                                // SerialCodeBusDevices. The _device setting picks hex or decimal
                                // output. An invalid code shows as a zero string: 12 zeros for
                                // hex, 15 for decimal.
                                if ((variant_item_name.Contains("GETSND"))
                                    || (variant_item_name.Contains("GETSNP"))
                                    || (variant_item_name.Contains("GETSNU")))
                                {
                                    var screenSerialCode = new SerialCodeBusDevices(Convert.ToString(compare_item.ScreenItemValue).Trim());
                                    var deviceSerialCode = new SerialCodeBusDevices(Convert.ToString(compare_item.DeviceItemValue).Trim());
                                    var defaultSerialCode = new SerialCodeBusDevices(Convert.ToString(compare_item.DefaultValue).Trim());

                                    if (_device.IsBusDevicesSnHexPresentation)
                                    {
                                        id_screen_text = screenSerialCode.ValidSerialCode ? screenSerialCode.SerialCodeHex : "000000000000";
                                        id_device_text = deviceSerialCode.ValidSerialCode ? deviceSerialCode.SerialCodeHex : "000000000000";
                                        id_default_text = defaultSerialCode.ValidSerialCode ? defaultSerialCode.SerialCodeHex : "000000000000";
                                    }
                                    else
                                    {
                                        id_screen_text = screenSerialCode.ValidSerialCode ? screenSerialCode.SerialCodeDecimal : "000000000000000";
                                        id_device_text = deviceSerialCode.ValidSerialCode ? deviceSerialCode.SerialCodeDecimal : "000000000000000";
                                        id_default_text = defaultSerialCode.ValidSerialCode ? defaultSerialCode.SerialCodeDecimal : "000000000000000";
                                    }
                                }
                                #endregion
                            }

                            // Masking runs last, so every earlier format is hidden. Each column
                            // keeps its length, so "1234" shows as "****".
                            if (command.Password == true)
                            {
                                id_screen_text = String.Empty.PadRight(id_screen_text.Length, '*');
                                id_device_text = String.Empty.PadRight(id_device_text.Length, '*');
                                id_default_text = String.Empty.PadRight(id_default_text.Length, '*');
                            }

                            // Sub items must be added in column order, because exports and
                            // AfterSelect read them by column index.
                            variant_tree_node.SubItems.Add(id_sub_item_text);
                            variant_tree_node.SubItems.Add(id_screen_text);
                            variant_tree_node.SubItems.Add(id_device_text);
                            variant_tree_node.SubItems.Add(id_default_text);
                            var group_tree_node = GetGroupTreeNode(screen_tree_node, article_group);
                            if (group_tree_node == null)
                            {
                                group_tree_node = new GTLTreeNode();
                                group_tree_node.Tag = article_group;
                                var group_tree_node_sub_item = new GTLSubItem(article_group.Text);
                                group_tree_node_sub_item.ImageIndex = IMAGE_INDEX_GROUP;
                                group_tree_node_sub_item.Font = new Font(glTreeViewVerify.Font, FontStyle.Bold);
                                group_tree_node.SubItems.Add(group_tree_node_sub_item);
                                group_tree_node.Nodes.Add(variant_tree_node);
                                screen_tree_node.Nodes.Add(group_tree_node);
                            }
                            else
                            {
                                group_tree_node.Nodes.Add(variant_tree_node);
                            }
                        }
                    }
                }
                root_tree_node.Nodes.Add(screen_tree_node);
            }
            glTreeViewVerify.Nodes.Add(root_tree_node);
        }

        /// <summary>
        /// Formats a comma-separated channel value. With five fields, "2,5,3,0,A" becomes "A
        /// 3:03:05": field 0 plus one, then field 2 and field 1 padded to two digits, with field 4
        /// in front. Field 3 is not shown. With four fields, "1,7,2,9" becomes "2:02:07". Any other
        /// field count returns an empty string. A non-numeric field 0 makes Convert.ToInt16 throw.
        /// </summary>
        public string GetBusDeviceChannel(string busDeviceChannel)
        {
            var novalue = string.Empty;
            char[] splitArray = {','};
            string[] arrayBusDeviceChannel = busDeviceChannel.Trim().Split(splitArray);
            if ((busDeviceChannel.ToString().Trim().Contains(","))&&(arrayBusDeviceChannel.Length == 5))
            {
                // A fifth field of "N" gives the fixed text "N 0:00:00" and skips the numeric
                // conversion.
                if (arrayBusDeviceChannel[4].Trim() == "N")
                {
                    novalue = "N 0:00:00";
                }
                else
                {
                    novalue = string.Format("{3} {0}:{1}:{2}",
                    Convert.ToInt16(arrayBusDeviceChannel[0]) + 1,
                    arrayBusDeviceChannel[2].PadLeft(2, '0'),
                    arrayBusDeviceChannel[1].PadLeft(2, '0'),
                    arrayBusDeviceChannel[4]);
                }
            }
            if(arrayBusDeviceChannel.Length == 4)
            {
                // A first field of "255" gives "0:00:00" and skips the numeric conversion.
                if (arrayBusDeviceChannel[0].Trim() == "255")
                {
                    novalue = "0:00:00";
                }
                else
                {
                    novalue = string.Format("{0}:{1}:{2}", 
                    Convert.ToInt16(arrayBusDeviceChannel[0]) + 1,
                    arrayBusDeviceChannel[2].PadLeft(2, '0'),
                    arrayBusDeviceChannel[1].PadLeft(2, '0'));
                }
            }
            return novalue;
        }

        /// <summary>
        /// Formats an allocation value of type plus three numbers, so "KP,0,4,2" becomes "1:02:04
        /// KP": field 1 plus one, field 3 and field 2 padded to two digits, then field 0. A value
        /// containing "NONE" is not split; the untrimmed input is shown after "0:00:00".
        /// </summary>
        public string GetBusDeviceTypeAndChannel(string busDeviceType)
        {
            var novalue = string.Empty;
            if (!busDeviceType.Trim().Contains("NONE"))
            {
                char[] splitArray = { ',' };
                string[] arrayBusDeviceType = busDeviceType.Trim().Split(splitArray);
                novalue = string.Format("{0}:{1}:{2} {3}",
                    Convert.ToInt16(arrayBusDeviceType[1]) + 1,
                    arrayBusDeviceType[3].PadLeft(2, '0'),
                    arrayBusDeviceType[2].PadLeft(2, '0'),
                    arrayBusDeviceType[0]);
            }
            else
            {
                novalue = string.Format("0:00:00 {0}",busDeviceType);
            }
            return novalue;
        }
        /// <summary>
        /// True when the command's format, with every '#' removed, is in the allocation list. A
        /// name the device does not know leaves command null, and reading Format then throws.
        /// </summary>
        public bool IsAlocCommand(string commandName)
        {
            var check = false;
            var command = _device.GetCommand(commandName);
            if (_alocCommand.Contains(command.Format.Replace("#", string.Empty)))
            {
                check = true;
            }
            return check;
        }

        /// <summary>
        /// Each call appends the allocation formats again. The constructor calls it once, and
        /// Contains gives the same answer however often a format appears.
        /// </summary>
        public void AlocCommandList()
        {
            _alocCommand.Add(CommandsText.ZoneExpanderAllocation);
            _alocCommand.Add(CommandsText.SirenAllocation);
            _alocCommand.Add(CommandsText.KeypadAllocation);
            _alocCommand.Add(CommandsText.OutputExpanderAllocation);
            _alocCommand.Add(CommandsText.PowerSupplyAllocation);
            _alocCommand.Add(CommandsText.VoiceModuleAllocation);
            _alocCommand.Add(CommandsText.KeyReaderAllocation);
            _alocCommand.Add(CommandsText.BusExpanderAllocation);
            _alocCommand.Add(CommandsText.BusExpanderAllocation);
            _alocCommand.Add(CommandsText.BusDetectorAllocationProsysPlus);
            _alocCommand.Add(CommandsText.DoorOpenerAllocation);
            
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboButtonExport_ComboClick(object sender, EventArgs e)
        {
            // Adds the button's offset and size to its parent's position in the form, so the menu
            // opens at the button's lower-right corner in form coordinates. This works because
            // panel1, the button's parent, is placed directly on the form.
            Point pt = comboButtonExport.Parent.Location;
            pt.X += (comboButtonExport.Left + comboButtonExport.Width);
            pt.Y += (comboButtonExport.Top + comboButtonExport.Height);
            contextMenuStripExport.Show(this, pt);
        }

        /// <summary>
        /// Exports in whichever format is checked. The three menu handlers keep exactly one
        /// checked, and HTML starts checked in the designer.
        /// </summary>
        private void comboButtonExport_ButtonClick(object sender, EventArgs e)
        {
            if (saveAsHTMLToolStripMenuItem.Checked)
            {
                ExportToHTMLFile();
            }
            else if (saveAsTextFileToolStripMenuItem.Checked)
            {
                ExportToTextFile();
            }
            else if (saveAsCSVFileToolStripMenuItem.Checked)
            {
                ExportToCSVFile();
            }
        }

        /// <summary>
        /// The three format items act as a radio group: each click checks its own item and clears
        /// the other two.
        /// </summary>
        private void saveAsHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = true;
            saveAsTextFileToolStripMenuItem.Checked = false;
            saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        private void saveAsTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = false;
            saveAsTextFileToolStripMenuItem.Checked = true;
            saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        private void saveAsCSVFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = false;
            saveAsTextFileToolStripMenuItem.Checked = false;
            saveAsCSVFileToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Describes each tree column for the exporters by name, header text and width, all
        /// left-aligned with black-on-white headers. The text and CSV exports look up header text
        /// by column name through it.
        /// </summary>
        private UITable GetUITable()
        {
            UITable ui_table = new UITable();
            foreach (GTLColumn gtl_column in glTreeViewVerify.Columns)
            {
                int index = glTreeViewVerify.Columns.IndexOf(gtl_column);
                var ui_column = new UITableColumn(gtl_column.Name, gtl_column.Text, (int)gtl_column.Width, tagUITableColumnAlignment.Left);
                ui_column.Style.Header.ForeColor = Color.Black;
                ui_column.Style.Header.BackColor = Color.White;
                ui_table.AddColumn(ui_column);
            }
            return ui_table;
        }

        /// <summary>
        /// Builds one export row with one cell per tree column. When use_nbsp is set, only the ID
        /// cell is indented: 0 "&amp;nbsp;" for a screen tag, 4 for a group and 8 for a variant.
        /// Screen nodes carry no node Tag, so they fall through with 0. A null sub item leaves its
        /// cell empty.
        /// </summary>
        private DataRow GetNodeRow(DataTable dt, GTLTreeNode gtl_node, bool use_nbsp)
        {
            var row = dt.NewRow();
            foreach (GTLColumn gtl_column in glTreeViewVerify.Columns)
            {
                int index = glTreeViewVerify.Columns.IndexOf(gtl_column);
                GTLSubItem gtl_sub_item = gtl_node.SubItems[index];
                string value = String.Empty;
                if (gtl_sub_item != null)
                {
                    // Columns are visited in order, so after the ID column the flag is cleared and
                    // stays cleared for the rest of the row.
                    if (index != 0)
                    {
                        use_nbsp = false;
                    }
                    if (use_nbsp)
                    {
                        int count = 0;
                        string text = String.Empty;
                        Object tag = gtl_node.Tag;
                        if (tag != null)
                        {
                            if (tag.GetType() == typeof(Screen))
                            {
                                count = 0;
                            }
                            else if (tag.GetType() == typeof(Group))
                            {
                                count = 4;
                            }
                            else if (tag.GetType() == typeof(CompareVerifyVariantItem))
                            {
                                count = 8;
                            }
                        }
                        value = GetnbspString(count) + gtl_sub_item.Text;
                    }
                    else
                    {
                        value = gtl_sub_item.Text;
                    }
                }
                row[gtl_column.Name] = value;
            }
            return row;
        }

        /// <summary>
        /// Repeats "&amp;nbsp;" count times, so 4 gives "&amp;nbsp;&amp;nbsp;&amp;nbsp;&amp;nbsp;".
        /// Zero or less gives an empty string.
        /// </summary>
        private String GetnbspString(int count)
        {
            String nbsp_return = String.Empty;
            for (int i = 0; i < count; i++)
            {
                nbsp_return += "&nbsp;";
            }
            return nbsp_return;
        }

        /// <summary>
        /// Plain-text form for the text and CSV exports, with no HTML indentation.
        /// </summary>
        private DataTable GetDataTable()
        {
            return GetDataTable(false);
        }
        /// <summary>
        /// One string column per tree column, named after it. Rows follow a depth-first walk
        /// starting below the root node: screen, then its groups, then their variants, then one
        /// further level. Nodes deeper than four levels from the top are left out.
        /// </summary>
        private DataTable GetDataTable(bool use_nbsp)
        {
            DataTable dt = new DataTable();
            DataRow row = null;
            foreach (GTLColumn gtl_column in glTreeViewVerify.Columns)
            {
                int index = glTreeViewVerify.Columns.IndexOf(gtl_column);
                dt.Columns.Add(gtl_column.Name, typeof(String));
            }
            foreach (GTLTreeNode gtl_node1 in glTreeViewVerify.Nodes)
            {
                foreach (GTLTreeNode gtl_node2 in gtl_node1.Nodes)
                {
                    row = GetNodeRow(dt, gtl_node2, use_nbsp);
                    dt.Rows.Add(row);
                    foreach (GTLTreeNode gtl_node3 in gtl_node2.Nodes)
                    {
                        row = GetNodeRow(dt, gtl_node3, use_nbsp);
                        dt.Rows.Add(row);
                        foreach (GTLTreeNode gtl_node4 in gtl_node3.Nodes)
                        {
                            row = GetNodeRow(dt, gtl_node4, use_nbsp);
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Asks for a file name and writes an HTML report in UTF-16 with row numbers, titled with
        /// the report name and the root's name and carrying the current user's full name. A failure
        /// is logged only. Cancelling the dialog writes nothing.
        /// </summary>
        private void ExportToHTMLFile()
        {
            SaveFileDialog save_file_dlg = new SaveFileDialog();
            save_file_dlg.DefaultExt = "htm";
            save_file_dlg.Filter = "Web Page, complete (*.htm; *.html)|*.htm; *.html";
            if (save_file_dlg.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = null;
                try
                {
                    // Nodes[0] is the root added by Populate. If every node has been removed,
                    // indexing it throws, and the catch logs the error.
                    GTLTreeNode root_tree_node = glTreeViewVerify.Nodes[0];
                    String report_name = String.Format("{0} '{1}'", Resources.REPORT_VERIFY_NAME_TEXT, root_tree_node.Text);
                    HTMLTable HTMLTable = new HTMLTable(_parent_ui.GetUser().FullName, Resources.APP_TITLE, report_name);
                    HTMLTable.TableStyle = tagTableStyle.Gray;
                    DataTable dt = GetDataTable(true);
                    UITable UITable = GetUITable();
                    sw = new StreamWriter(save_file_dlg.FileName, false, Encoding.Unicode);
                    HTMLTable.DisplayRowNumber = true;
                    String html_text = HTMLTable.GenerateHTMLTableScript(UITable, dt);
                    sw.Write(html_text);
                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
                finally
                {
                    // Closes the writer when the try block failed before reaching its own Close.
                    // Closing a StreamWriter twice is harmless.
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the headers separated by tabs, then a blank line, then one tab-separated line per
        /// row. DBNull cells are written as empty fields.
        /// </summary>
        private void ExportToTextFile()
        {
            SaveFileDialog save_file_dlg = new SaveFileDialog();
            save_file_dlg.DefaultExt = "txt";
            save_file_dlg.Filter = "Text Document (*.txt)|*.txt";
            if (save_file_dlg.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = null;
                try
                {
                    DataTable dt = GetDataTable();
                    UITable UITable = GetUITable();
                    sw = new StreamWriter(save_file_dlg.FileName, false, Encoding.Unicode);
                    int Column_Count = dt.Columns.Count;
                    for (int i = 0; i < Column_Count; ++i)
                    {
                        String column_name = dt.Columns[i].ColumnName;
                        // The DataTable column names come from the tree columns, so each lookup
                        // finds the matching UITable column and its header text.
                        UITableColumn UITable_column = UITable.GetColumnByName(column_name);
                        sw.Write(UITable_column.Text);
                        if (i < (Column_Count - 1))
                        {
                            sw.Write("\t");
                        }
                    }
                    // Two newlines end the header line and leave one blank line before the data.
                    sw.Write(sw.NewLine);
                    sw.Write(sw.NewLine);
                    foreach (DataRow row in dt.Rows)
                    {
                        for (int i = 0; i < Column_Count; ++i)
                        {
                            if (!Convert.IsDBNull(row[i]))
                            {
                                sw.Write(row[i].ToString());
                            }
                            if (i < (Column_Count - 1))
                            {
                                sw.Write("\t");
                            }
                        }
                        sw.Write(sw.NewLine);
                    }
                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the same table as the text export but comma-separated, with a single newline
        /// after the header line.
        /// </summary>
        private void ExportToCSVFile()
        {
            SaveFileDialog save_file_dlg = new SaveFileDialog();
            save_file_dlg.DefaultExt = "csv";
            save_file_dlg.Filter = "Excel Page, complete (*.csv)|*.csv";
            if (save_file_dlg.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = null;
                try
                {
                    DataTable dt = GetDataTable();
                    UITable UITable = GetUITable();
                    sw = new StreamWriter(save_file_dlg.FileName, false, Encoding.Unicode);
                    int Column_Count = dt.Columns.Count;
                    for (int i = 0; i < Column_Count; ++i)
                    {
                        String column_name = dt.Columns[i].ColumnName;
                        UITableColumn UITable_column = UITable.GetColumnByName(column_name);
                        sw.Write(UITable_column.Text);
                        if (i < (Column_Count - 1))
                        {
                            // Header fields are written as they are, separated by commas. Data
                            // fields holding a comma, quote or line break are written in quotes.
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                    foreach (DataRow row in dt.Rows)
                    {
                        for (int i = 0; i < Column_Count; ++i)
                        {
                            if (!Convert.IsDBNull(row[i]))
                            {
                                String field = row[i].ToString();
                                // For example, the value 1,5 is written as "1,5", and the value
                                // say "hi" is written as "say ""hi""" (the whole field quoted,
                                // inner quotes doubled).
                                sw.Write(field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + field.Replace("\"", "\"\"") + "\"" : field);
                            }
                            if (i < (Column_Count - 1))
                            {
                                sw.Write(",");
                            }
                        }
                        sw.Write(sw.NewLine);
                    }
                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
        }

        #region Handle Changes
        /// <summary>
        /// The three right-click menu choices, one for each value column a variant row can be
        /// resolved to.
        /// </summary>
        enum tagApplyChanges
        {
            Screen, Device, Default
        }
        #endregion
        #endregion

        #region Public Members
        /// <summary>
        /// Lets the caller know whether any device or default value was written back while the form
        /// was open. A Screen choice alone leaves it false.
        /// </summary>
        public bool ChangesApplied
        {
            get
            {
                return _changes_applied;
            }
        }

        /// <summary>
        /// Fills the header label with the selected row's place in the tree: a group shows its
        /// screen, and a variant shows its screen and group. The root and screen nodes have no
        /// matching node Tag, so the label stays empty for them.
        /// </summary>
        private void glTreeViewVerify_AfterSelect(object source, GTSelectionChangedEventArgs e)
        {
            Object tag = e.TreeNode.Tag;
            labelHeader.Text = String.Empty;
            if (tag != null)
            {
                if (tag.GetType() == typeof(Screen))
                {
                }
                else if (tag.GetType() == typeof(Group))
                {
                    String screen_text = e.TreeNode.ParentNode.SubItems[COLUMN_INDEX_ID].Text;
                    labelHeader.Text = String.Format("{0}:  {1}", Resources.SCREEN_ITEM_TEXT, screen_text);
                }
                else if (tag.GetType() == typeof(CompareVerifyVariantItem))
                {
                    GTLTreeNode gtl_node = e.TreeNode.ParentNode;
                    String screen_text = gtl_node.ParentNode.SubItems[COLUMN_INDEX_ID].Text;
                    String group_text = gtl_node.SubItems[COLUMN_INDEX_ID].Text;
                    labelHeader.Text = String.Format("{0}:  {1}       {2}:  {3}", Resources.SCREEN_ITEM_TEXT, screen_text, Resources.GROUP_ITEM_TEXT, group_text);
                }
            }
        }

        /// <summary>
        /// A right click only opens the apply menu at the cursor and does not change the selection.
        /// The menu then acts on whatever node is already selected.
        /// </summary>
        private void glTreeViewVerify_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStripApplyChanges.Show((Control)sender, new Point(e.X, e.Y));
            }
        }
        #endregion

        /// <summary>
        /// Recursively gathers the selected node and all of its descendants whose Tag is a compare
        /// item, in depth-first order. Selecting a group yields its variants, and selecting the
        /// root yields every variant.
        /// </summary>
        private void CollectTreeNodes(GTLTreeNode gtl_tree_node, ref List<GTLTreeNode> nodes)
        {
            Object tag = gtl_tree_node.Tag;
            if (tag != null)
            {
                if (tag.GetType() == typeof(CompareVerifyVariantItem))
                {
                    nodes.Add(gtl_tree_node);
                }
            }
            foreach (GTLTreeNode next_gtl_tree_node in gtl_tree_node.Nodes)
            {
                CollectTreeNodes(next_gtl_tree_node, ref nodes);
            }
        }

        /// <summary>
        /// True once no variant nodes remain under the root, or when the tree has no nodes at all.
        /// RemoveNode drops the emptied root too, so resolving the last variant leaves an empty
        /// tree.
        /// </summary>
        private bool AllowWindowClosing()
        {
            bool retval = false;
            if (glTreeViewVerify.Nodes.Count > 0)
            {
                List<GTLTreeNode> nodes = new List<GTLTreeNode>();
                GTLTreeNode gtl_tree_node = glTreeViewVerify.Nodes[0];
                CollectTreeNodes(gtl_tree_node, ref nodes);
                retval = nodes.Count == 0;
            }
            else
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Acts only on the first selected node and does nothing when nothing is selected. The form
        /// closes by itself once the last difference has been resolved.
        /// </summary>
        private void HandleChanges(tagApplyChanges choose)
        {
            if (glTreeViewVerify.SelectedNodes.Count > 0)
            {
                GTLTreeNode gtl_tree_node_selected = glTreeViewVerify.SelectedNodes[0];
                List<GTLTreeNode> nodes = new List<GTLTreeNode>();
                labelHeader.Text = String.Empty;
                CollectTreeNodes(gtl_tree_node_selected, ref nodes);
                ApplyChanges(choose, nodes);
                if (AllowWindowClosing())
                {
                    GUI.WaitProcess();
                    Close();
                }
            }
        }

        private void toolStripMenuItemScreen_Click(object sender, EventArgs e)
        {
            HandleChanges(tagApplyChanges.Screen);
        }

        private void toolStripMenuItemDevice_Click(object sender, EventArgs e)
        {
            HandleChanges(tagApplyChanges.Device);
        }

        private void toolStripMenuItemDefault_Click(object sender, EventArgs e)
        {
            HandleChanges(tagApplyChanges.Default);
        }

        /// <summary>
        /// Removes the node, then walks up and removes each ancestor that has no children left.
        /// Resolving the only variant of the only group removes the group, then the screen, then
        /// the root. The parent is read before the node is detached.
        /// </summary>
        private void RemoveNode(GTLTreeNode gtl_tree_node)
        {
            GTLTreeNode gtl_parent_tree_node = gtl_tree_node.ParentNode;
            gtl_tree_node.Remove();
            if (gtl_parent_tree_node != null)
            {
                if (gtl_parent_tree_node.Nodes.Count == 0)
                {
                    RemoveNode(gtl_parent_tree_node);
                }
            }
        }

        /// <summary>
        /// Shows a progress bar with one step per node. For each variant it writes the chosen value
        /// back to the bank through the parent UI, removes the row and advances the bar.
        /// </summary>
        private void ApplyChanges(tagApplyChanges choose, List<GTLTreeNode> nodes)
        {
            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            progressBar1.Maximum = nodes.Count;
            progressBar1.Visible = true;
            GUI.WaitProcess();
            foreach (GTLTreeNode gtl_tree_node in nodes)
            {
                CompareVerifyVariantItem compare_verify_variant_item = (CompareVerifyVariantItem)gtl_tree_node.Tag;
                String variant_name = compare_verify_variant_item.VariantName;
                Object value = null;
                switch (choose)
                {
                    case tagApplyChanges.Device: value = compare_verify_variant_item.DeviceItemValue;
                        _changes_applied = true;
                        break;
                    case tagApplyChanges.Default: value = compare_verify_variant_item.DefaultValue;
                        _changes_applied = true;
                        break;
                    // The Screen choice keeps the on-screen value, so nothing is written. The rows
                    // are still removed and _changes_applied is not set.
                    case tagApplyChanges.Screen:
                        break;
                }
                // A null device or default value is not written, but the row is still removed.
                // _changes_applied was already set by the switch.
                if (value != null)
                {
                    VariantItem variant_item = new VariantItem(variant_name, value, false);
                    _parent_ui.AddVariantItemToBank(variant_item);
                }
                RemoveNode(gtl_tree_node);
                ++progressBar1.Value;
                GUI.WaitProcess();
            }
            progressBar1.Value = (int)progressBar1.Maximum;
            GUI.WaitProcess();
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Builds the "Class.Method" label used in log entries. A null name gives an empty string.
        /// </summary>
        private String FunctionName(String funcNameIn)
        {
            string retval = String.Empty;
            if (funcNameIn != null)
            {
                retval = String.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return retval;
        }

        /// <summary>
        /// True when every variant of every compare screen is ignored by its screen, and also when
        /// there are no items. The loop returns false at the first variant that is not ignored. Any
        /// exception, such as an Id missing from the screen table, is logged and also gives true.
        /// </summary>
        public bool AreAllIgnored()
        {
            try
            {
                foreach (CompareVerifyScreenItem csi in _compare_verify_manager.Items)
                {
                    Screen screen = _screens_article_table[csi.Id];
                    if (null != screen)
                    {
                        foreach (CompareVerifyVariantItem compare_item in csi.Items)
                        {
                            var variant_item_name = compare_item.VariantName;
                            if (!screen.IgnoredVariantItem(variant_item_name))
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                _RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return true;
        }

        /// <summary>
        /// Reports whether a drop-down list needs its first entries removed. Only commands whose
        /// format, with '#' removed, is "Z2WPRSNS" are checked. Their "ZSN" bank item, named with
        /// the command offset (offset 3 reads "ZSN3"), is parsed as an accessories serial code.
        /// Category 11 returns true and sets index to 4.
        /// </summary>
        private bool MultiOptionDropDownList(BankStorage bs, Device device, String variantName, ref int index)
        {
            bool retval = false;
            try
            {
                // index is reset first, so every path that returns false leaves it at 0, except an
                // exception thrown before this line.
                index = 0;
                if (null != device)
                {
                    Command command = device.GetCommand(variantName);
                    if (null != command)
                    {
                        if (command.Format.Replace("#","") == "Z2WPRSNS")
                        {
                            var serializeConvert = new SerializeTypeConvert();
                            VariantItem variantItemZSN = _bank.GetItem("ZSN" + command.Offset.ToString());
                            if (null != variantItemZSN)
                            {
                                SerialCode serial = new SerialCode(serializeConvert.ToString(variantItemZSN.Value), tagSerialLogic.Accessories);
                                if (serial.Category == 11)
                                {
                                    retval = true;
                                    index = 4;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                _RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return retval;
        }
    }
}
