/*
 * Shows a dialog for choosing the partitions of one device setting, with an option to apply the
 * same choice to other devices of the same kind. The constructor stores the device, the setting
 * and the device counts, builds the controls, then calls Populate. Populate sets up the box grid
 * and the window title from substrings of the setting's variant name, and fills a checked list
 * with one row per device. When OK is pressed, the 1-based numbers of the checked rows are
 * gathered into a list, and callers read that list and PartitionValue. Several handlers keep the
 * row of the device being edited checked at all times.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using LightSysPlus.Properties;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public class SetPartitionWindow : FormEx
    {
        #region Variables

        Device          _device;
        private Assistant _assistant;
        private VariantItem _partitionItem;
        /// <summary>
        /// Filled only by the OK handler, so it stays empty when the dialog is cancelled.
        /// </summary>
        List<int>       _setPartitionToFollowingDevices;
        int _devicesCount = 0;
        /// <summary>
        /// 1-based number of the device being edited; its row in the checked list is _deviceId - 1.
        /// </summary>
        int _deviceId = 0;
        string _deviceName;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelOkCancelButton;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxSelectAllOrRestoreDefaults;
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionPartitions;
        private System.Windows.Forms.Panel panelSetPartitionToFollowingDeviceType;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxSetPatitionToFollowingDeviceType;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedListSetPatitionToFollowingDeviceType;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelSelectDevices;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labelSelectPartitions;
        private System.Windows.Forms.Panel panelEnableExtendPatition;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.CheckBox checkBoxEnableExtendPatition;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label labelAdvancedOptions;
        private System.Windows.Forms.Panel panelSpace1;
        private System.Windows.Forms.Panel panelSpace2;
        #endregion

        #region Constructors

        public SetPartitionWindow(Device device, VariantItem partitionItem, Assistant assistant, string deviceName, int devicesCount, int deviceId)
        {
            _device = device;
            _partitionItem = partitionItem;
            _setPartitionToFollowingDevices = new List<int>();
            _devicesCount = devicesCount;
            _deviceId = deviceId;
            _deviceName = deviceName;
            InitializeComponent();
            InitializeGui();
            // Populate reads _assistant.Bank, so this assignment must stay before the Populate
            // calls below.
            _assistant = assistant;
            
            // An empty stored value becomes eight zero characters, the same width that the
            // select-all handler pads to.
            if (partitionItem.Value.ToString().Trim() == string.Empty)
            {
                Populate("00000000");
            }
            else
            {
                Populate(partitionItem.Value.ToString().Trim());
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Passes straight to the base; sealing it keeps the Text assignments made during
        /// construction from reaching any further override.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        #endregion

        #region Private Methods
        private void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }
        /// <summary>
        /// The variant name decides the grid's behaviour: KPPART gives a single integer choice, and
        /// every other name gives a multiple hex selection. BoxCount comes from the panel's
        /// partition quantity and replaces the designer's 32.
        /// </summary>
        private void Populate(string partitionValue)
        {
            boxSelectionPartitions.BoxColor = TagSelectedBoxColor.Green;
            boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;
            
            if (_partitionItem.VariantName.Contains("KPPART"))
            {
                boxSelectionPartitions.NumberStyle = TagNumberStyle.Integer;
                boxSelectionPartitions.SelectionType = TagSelectionType.Single;
                checkBoxSelectAllOrRestoreDefaults.Text = Resources.SET_KEYPAD_PARTITION_RESTORE_DEFAULTS_TEXT;
            }
            else
            {
                boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber;
                boxSelectionPartitions.SelectionType = TagSelectionType.Multiple;
            }
            
            // Mask variants get a fixed mask title, while other variants append the device name in
            // brackets to the title already loaded from resources.
            if (_partitionItem.VariantName.Contains("KPMASK") || _partitionItem.VariantName.Contains("DRMASK"))
            {
                Text = string.Format("{0}  [{1}]", Resources.SELECT_KEYPAD_MASK_TEXT, _deviceName);
            }
            else
            {
                Text = Text + string.Format("  [{0}]", _deviceName);
            }

           

            boxSelectionPartitions.Selection = partitionValue;
            
           
            if (_partitionItem.VariantName.Contains("FMPART"))
            {
                // Follow-me settings allow zero, while the designer sets the minimum to 1.
                boxSelectionPartitions.Minimum = 0;
            }

            checkedListSetPatitionToFollowingDeviceType.Items.Clear();
            // Row i stands for device i + 1, and the text is the number, a tab, then the value of
            // that device's item. If no substring matches, vi stays a new empty VariantItem and
            // the row shows only the number.
            for (int i = 0; i < _devicesCount; i++)
            {
                VariantItem vi = new VariantItem();
                if (_partitionItem.VariantName.Contains("PSMASK"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("ZPART"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("KRMASK"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.ProximityReader.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("SPART"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("UPART"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("FMPART"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("KPPART") || _partitionItem.VariantName.Contains("KPMASK"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("DRMASK"))
                {
                    vi = _assistant.Bank.GetItem(VariantNames.DoorOpener.GetLabel(i + 1));
                }
                
                string cl = string.Format("{0}\t{1}", i + 1, vi.Value);
                checkedListSetPatitionToFollowingDeviceType.Items.Add(cl);
            }
            // _deviceId must lie between 1 and _devicesCount, or SetItemChecked throws
            // ArgumentOutOfRangeException.
            checkedListSetPatitionToFollowingDeviceType.SetItemChecked(_deviceId - 1, true);
            checkedListSetPatitionToFollowingDeviceType.SelectedIndex = _deviceId - 1;
        }
        #endregion



        /// <summary>
        /// The checked rows are read before closing, which puts the result in
        /// SetPartitionToFollowingDevices when ShowDialog returns OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            GetcheckedListSetPatitionToFollowingDeviceType();
            DialogResult = DialogResult.OK;
            Close();
        }


        #region Public Properties

        /// <summary>
        /// Read live from the box control on each call, not cached.
        /// </summary>
        public string PartitionValue
        {
            get { return boxSelectionPartitions.Selection.ToString(); }
        }

        /// <summary>
        /// Returns the same list instance that the OK handler fills.
        /// </summary>
        public List<int> SetPartitionToFollowingDevices
        {
            get { return _setPartitionToFollowingDevices; }
        }

        #endregion

      

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }



        /// <summary>
        /// Checking selects every partition, except for KPPART. Unchecking, and any change for
        /// KPPART, reloads the device's default for this variant. One "1" is built per partition,
        /// then the binary string is converted to hex and padded on the right to eight digits. For
        /// example, 4 partitions give "1111", which is 15, which is "F", which becomes "F0000000".
        /// With 32 partitions, the 32 ones parse as -1 and format as "FFFFFFFF".
        /// </summary>
        private void checkBoxSelectOrUnselectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAllOrRestoreDefaults.Checked && !_partitionItem.VariantName.Contains("KPPART"))
            {
                string sBinary = string.Empty;
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    sBinary += "1";
                }

                string sHex = Convert.ToInt32(sBinary, 2).ToString("X").PadRight(8, '0');

                boxSelectionPartitions.Selection = sHex;
            }
            else
            {
                string sHex = _device.GetDefaultValue(_partitionItem.VariantName).ToString().Trim();
                boxSelectionPartitions.Selection = sHex;
            }
        }

        /// <summary>
        /// Applies the box's state to every row, then re-checks the edited device's row so that
        /// clearing all never clears it.
        /// </summary>
        private void checkBoxSetPatitionToFollowingDeviceType_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListSetPatitionToFollowingDeviceType.Items.Count; i++)
            {
                checkedListSetPatitionToFollowingDeviceType.SetItemChecked(i, checkBoxSetPatitionToFollowingDeviceType.Checked);
            }
            checkedListSetPatitionToFollowingDeviceType.SetItemChecked(_deviceId - 1, true);
        }

        /// <summary>
        /// Appends the 1-based number of each checked row, so checking rows 0 and 2 gives [1, 3].
        /// It is only called once, from the OK handler, so the list holds no duplicates.
        /// </summary>
        private void GetcheckedListSetPatitionToFollowingDeviceType()
        {
            for (int i = 0; i < checkedListSetPatitionToFollowingDeviceType.Items.Count; i++)
            {
                if (checkedListSetPatitionToFollowingDeviceType.GetItemChecked(i))
                {
                    _setPartitionToFollowingDevices.Add(i + 1);
                }
            }
        }

        /// <summary>
        /// CheckOnClick toggles a row on each click, so if the click landed on the edited device's
        /// row, that row is checked again.
        /// </summary>
        private void checkedListSetPatitionToFollowingDeviceType_MouseUp(object sender, MouseEventArgs e)
        {
            int SelectedIndex = checkedListSetPatitionToFollowingDeviceType.SelectedIndex;
            if (_deviceId - 1 == SelectedIndex)
            {
                checkedListSetPatitionToFollowingDeviceType.SetItemChecked(_deviceId - 1, true);
            }
        }

        /// <summary>
        /// Enables or greys out only the device list panel. The OK handler still collects the
        /// checked rows, which always include the edited device.
        /// </summary>
        private void checkBoxEnableExtendPatition_CheckedChanged(object sender, EventArgs e)
        {
            panelSetPartitionToFollowingDeviceType.Enabled = checkBoxEnableExtendPatition.Checked;
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// Disposes the designer container, which holds the context menu, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most sizes, positions and texts come from the form's resource file. The designer's
        /// BoxCount, NumberStyle, SelectionType and Selection values are overwritten by Populate,
        /// and Minimum too for FMPART settings. Enter triggers buttonOK and Escape triggers
        /// buttonCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetPartitionWindow));
            this.panelOkCancelButton = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelSetPartitionToFollowingDeviceType = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxSetPatitionToFollowingDeviceType = new System.Windows.Forms.CheckBox();
            this.checkedListSetPatitionToFollowingDeviceType = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelSelectDevices = new System.Windows.Forms.Label();
            this.panelSpace2 = new System.Windows.Forms.Panel();
            this.panelEnableExtendPatition = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.checkBoxEnableExtendPatition = new System.Windows.Forms.CheckBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelAdvancedOptions = new System.Windows.Forms.Label();
            this.panelSpace1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.checkBoxSelectAllOrRestoreDefaults = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelSelectPartitions = new System.Windows.Forms.Label();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelOkCancelButton.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelSetPartitionToFollowingDeviceType.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelEnableExtendPatition.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOkCancelButton
            // 
            this.panelOkCancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202))))); 
            this.panelOkCancelButton.Controls.Add(this.buttonOK);
            this.panelOkCancelButton.Controls.Add(this.buttonCancel);
            this.panelOkCancelButton.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panelOkCancelButton, "panelOkCancelButton");
            this.panelOkCancelButton.Name = "panelOkCancelButton";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panelSetPartitionToFollowingDeviceType);
            this.panel1.Controls.Add(this.panelSpace2);
            this.panel1.Controls.Add(this.panelEnableExtendPatition);
            this.panel1.Controls.Add(this.panelSpace1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Name = "panel1";
            // 
            // panelSetPartitionToFollowingDeviceType
            // 
            this.panelSetPartitionToFollowingDeviceType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelSetPartitionToFollowingDeviceType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetPartitionToFollowingDeviceType.Controls.Add(this.panel2);
            this.panelSetPartitionToFollowingDeviceType.Controls.Add(this.panel5);
            resources.ApplyResources(this.panelSetPartitionToFollowingDeviceType, "panelSetPartitionToFollowingDeviceType");
            this.panelSetPartitionToFollowingDeviceType.Name = "panelSetPartitionToFollowingDeviceType";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBoxSetPatitionToFollowingDeviceType);
            this.panel2.Controls.Add(this.checkedListSetPatitionToFollowingDeviceType);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // checkBoxSetPatitionToFollowingDeviceType
            // 
            resources.ApplyResources(this.checkBoxSetPatitionToFollowingDeviceType, "checkBoxSetPatitionToFollowingDeviceType");
            this.checkBoxSetPatitionToFollowingDeviceType.Name = "checkBoxSetPatitionToFollowingDeviceType";
            this.checkBoxSetPatitionToFollowingDeviceType.UseVisualStyleBackColor = true;
            this.checkBoxSetPatitionToFollowingDeviceType.CheckedChanged += new System.EventHandler(this.checkBoxSetPatitionToFollowingDeviceType_CheckedChanged);
            // 
            // checkedListSetPatitionToFollowingDeviceType
            // 
            this.checkedListSetPatitionToFollowingDeviceType.CheckOnClick = true;
            resources.ApplyResources(this.checkedListSetPatitionToFollowingDeviceType, "checkedListSetPatitionToFollowingDeviceType");
            this.checkedListSetPatitionToFollowingDeviceType.FormattingEnabled = true;
            this.checkedListSetPatitionToFollowingDeviceType.Name = "checkedListSetPatitionToFollowingDeviceType";
            this.checkedListSetPatitionToFollowingDeviceType.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListSetPatitionToFollowingDeviceType_MouseUp);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel5.Controls.Add(this.labelSelectDevices);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelSelectDevices
            // 
            resources.ApplyResources(this.labelSelectDevices, "labelSelectDevices");
            this.labelSelectDevices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelSelectDevices.Name = "labelSelectDevices";
            // 
            // panelSpace2
            // 
            this.panelSpace2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this.panelSpace2, "panelSpace2");
            this.panelSpace2.Name = "panelSpace2";
            // 
            // panelEnableExtendPatition
            // 
            this.panelEnableExtendPatition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelEnableExtendPatition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEnableExtendPatition.Controls.Add(this.panel11);
            this.panelEnableExtendPatition.Controls.Add(this.panel12);
            resources.ApplyResources(this.panelEnableExtendPatition, "panelEnableExtendPatition");
            this.panelEnableExtendPatition.Name = "panelEnableExtendPatition";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.checkBoxEnableExtendPatition);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // checkBoxEnableExtendPatition
            // 
            resources.ApplyResources(this.checkBoxEnableExtendPatition, "checkBoxEnableExtendPatition");
            this.checkBoxEnableExtendPatition.Name = "checkBoxEnableExtendPatition";
            this.checkBoxEnableExtendPatition.UseVisualStyleBackColor = true;
            this.checkBoxEnableExtendPatition.CheckedChanged += new System.EventHandler(this.checkBoxEnableExtendPatition_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel12.Controls.Add(this.labelAdvancedOptions);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // labelAdvancedOptions
            // 
            resources.ApplyResources(this.labelAdvancedOptions, "labelAdvancedOptions");
            this.labelAdvancedOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelAdvancedOptions.Name = "labelAdvancedOptions";
            // 
            // panelSpace1
            // 
            this.panelSpace1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this.panelSpace1, "panelSpace1");
            this.panelSpace1.Name = "panelSpace1";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.boxSelectionPartitions);
            this.panel7.Controls.Add(this.checkBoxSelectAllOrRestoreDefaults);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // boxSelectionPartitions
            // 
            this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionPartitions.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionPartitions.BoxCount = 32;
            this.boxSelectionPartitions.convertSelection = ((long)(1));
            resources.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
            this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionPartitions.GridMode = false;
            this.boxSelectionPartitions.Minimum = 1;
            this.boxSelectionPartitions.Name = "boxSelectionPartitions";
            this.boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Bitwise;
            this.boxSelectionPartitions.ReadOnly = false;
            this.boxSelectionPartitions.Selection = ((long)(1));
            this.boxSelectionPartitions.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Multiple;
            this.boxSelectionPartitions.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionPartitions.ViewBoxSelectionRowCount = 4;
            // 
            // checkBoxSelectAllOrRestoreDefaults
            // 
            resources.ApplyResources(this.checkBoxSelectAllOrRestoreDefaults, "checkBoxSelectAllOrRestoreDefaults");
            this.checkBoxSelectAllOrRestoreDefaults.Name = "checkBoxSelectAllOrRestoreDefaults";
            this.checkBoxSelectAllOrRestoreDefaults.UseVisualStyleBackColor = true;
            this.checkBoxSelectAllOrRestoreDefaults.CheckedChanged += new System.EventHandler(this.checkBoxSelectOrUnselectAll_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel8.Controls.Add(this.labelSelectPartitions);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // labelSelectPartitions
            // 
            resources.ApplyResources(this.labelSelectPartitions, "labelSelectPartitions");
            this.labelSelectPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelSelectPartitions.Name = "labelSelectPartitions";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // gpanel1
            // 
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // SetPartitionWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelOkCancelButton);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPartitionWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelOkCancelButton.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelSetPartitionToFollowingDeviceType.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panelEnableExtendPatition.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
