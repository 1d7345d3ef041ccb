/*
 * A dialog for editing one partition-related variant value of a device. It can also copy that
 * value to other devices of the same kind. The constructor stores its inputs, builds the controls
 * and calls Populate. Populate shapes the partition boxes and the title from the variant name and
 * lists every device of that kind. On OK, the 1-based numbers of the checked devices are gathered
 * into a list and the form closes with DialogResult.OK. The caller then reads PartitionValue and
 * SetPartitionToFollowingDevices. Several handlers re-check the current device's row, so that row
 * normally stays checked.
 */
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProsysPlus
{
    public class SetPartitionWindow : FormEx
    {
        private Device _device;
        private VariantItem _partitionItem;
        private Assistant _assistant;
        /// <summary>
        /// Receives the 1-based numbers of the checked devices; it is only appended to, in the OK
        /// handler.
        /// </summary>
        private List<int> _setPartitionToFollowingDevices;
        private int _devicesCount;
        /// <summary>
        /// 1-based number of the device being edited; the row at index _deviceId - 1 must exist, so
        /// it has to lie between 1 and devicesCount.
        /// </summary>
        private int _deviceId;
        private string _deviceName;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelOkCancelButton;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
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


        /// <summary>
        /// InitializeComponent must run first because it creates the controls that InitializeGui
        /// and Populate use. _assistant is set before Populate because Populate reads
        /// _assistant.Bank for the device labels.
        /// </summary>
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
            _assistant = assistant; 
            Populate(partitionItem.Value.ToString().Trim());
        }
        
        /// <summary>
        /// Set window title
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Initialize form gui
        /// </summary>
        private void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// Fills the partition selection and the devices list
        /// </summary>
        /// <param name="partitionValue"></param>
        private void Populate(string partitionValue)
        {
            // The box count comes from the panel's partition quantity and replaces the designer's
            // 32.
            boxSelectionPartitions.BoxColor = TagSelectedBoxColor.Green;
            boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;

            // KPPART values pick a single partition shown as an integer, while all other variants
            // edit a multi-select hex mask. For KPPART the checkbox is relabelled because its
            // handler then always restores defaults.
            if (_partitionItem.VariantName.Contains("KPPART"))
            {
                boxSelectionPartitions.NumberStyle = TagNumberStyle.Integer;
                boxSelectionPartitions.SelectionType = TagSelectionType.Single;
                checkBoxSelectAllOrRestoreDefaults.Text = Properties.Resources.SET_KEYPAD_PARTITION_RESTORE_DEFAULTS_TEXT;
            }
            else
            {
                boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber;
                boxSelectionPartitions.SelectionType = TagSelectionType.Multiple;
            }
            // KPMASK replaces the title entirely; every other variant appends the device name in
            // brackets to the designer title.
            if (_partitionItem.VariantName.Contains("KPMASK"))
            {
                Text = string.Format("{0}  [{1}]", Properties.Resources.SELECT_KEYPAD_MASK_TEXT, _deviceName);
            }
            else
            {
                Text = Text + string.Format("  [{0}]", _deviceName);
            }

          
            boxSelectionPartitions.Selection = partitionValue;

            // Only FMPART lowers the minimum from the designer's 1 to 0, and this happens after
            // the selection has already been assigned.
            if (_partitionItem.VariantName.Contains("FMPART"))
            {
                boxSelectionPartitions.Minimum = 0;
            }

            // set devices 
            checkedListSetPatitionToFollowingDeviceType.Items.Clear();
            // Adds one row per device, numbered from 1, with the label fetched from the
            // assistant's bank. The first variant-name test that matches decides the label family.
            // If none matches, the empty VariantItem's Value is shown.
            for (int i = 0; i < _devicesCount; i++)
            {
                VariantItem deviceName = new VariantItem();
                if (_partitionItem.VariantName.Contains("PSMASK"))
                {
                    deviceName = _assistant.Bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("ZPART"))
                {
                    deviceName = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("KRMASK"))
                {
                    deviceName = _assistant.Bank.GetItem(VariantNames.ProximityReader.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("SPART"))
                {
                    deviceName = _assistant.Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("UPART"))
                {
                    deviceName = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("FMPART"))
                {
                    deviceName = _assistant.Bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1));
                }
                else if (_partitionItem.VariantName.Contains("KPPART") || _partitionItem.VariantName.Contains("KPMASK"))
                {
                    deviceName = _assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1));
                }

                // A row reads as the number, a tab, then the label, for example "3\tHall" for the
                // third device.
                string nameFormat = string.Format("{0}\t{1}", i + 1, deviceName.Value);
                checkedListSetPatitionToFollowingDeviceType.Items.Add(nameFormat);
            }

            // Starts with the device being edited checked and selected.
            checkedListSetPatitionToFollowingDeviceType.SetItemChecked(_deviceId - 1, true);
            checkedListSetPatitionToFollowingDeviceType.SelectedIndex = _deviceId - 1;
        }

        /// <summary>
        /// Collects the checked rows before setting the result, so the list is ready when the
        /// caller reads it after the dialog closes.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.GetcheckedListSetPatitionToFollowingDeviceType();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Partition value
        /// </summary>
        public string PartitionValue 
        {
            // The text format follows the NumberStyle chosen in Populate: hex mask or plain
            // integer.
            get { return boxSelectionPartitions.Selection.ToString(); }
        }

        /// <summary>
        /// Gets devices indexes list where to copy partition list 
        /// </summary>
        public List<int> SetPartitionToFollowingDevices
        {
            get { return _setPartitionToFollowingDevices; }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void checkBoxSelectOrUnselectAll_CheckedChanged(object sender, EventArgs e)
        {
            
            // Checking the box outside KPPART selects every partition. It builds one '1' per
            // partition, parses that as binary, formats it as hex and right-pads it with zeros to
            // 8 characters. For 8 partitions this gives "11111111", which becomes 255, then "FF",
            // then "FF000000". Unchecking the box, or any KPPART case, loads the device's default
            // for this variant.
            if (checkBoxSelectAllOrRestoreDefaults.Checked && _partitionItem.VariantName.Contains("KPPART") == false)
            {
                string strBinaryFullBinary = "";
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    strBinaryFullBinary += "1";
                }
                string strHexMask = Convert.ToInt32(strBinaryFullBinary, 2).ToString("X");
                strHexMask = strHexMask.PadRight(8, '0');

                boxSelectionPartitions.Selection = strHexMask;
            }
            else
            {
                string strDefault = _device.GetDefaultValue(_partitionItem.VariantName).ToString().Trim();
                boxSelectionPartitions.Selection = strDefault;
            }
        }

        /// <summary>
        /// Checks or unchecks every row to match the checkbox, then re-checks the current device so
        /// this action never clears it.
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
        /// Gets the list of selecte options: 
        /// </summary>
        private void GetcheckedListSetPatitionToFollowingDeviceType()
        {
            // Walks the rows in order and records each checked one as index + 1, so the numbers
            // match the row labels.
            for (int i = 0; i < checkedListSetPatitionToFollowingDeviceType.Items.Count; i++)
            {
                if (checkedListSetPatitionToFollowingDeviceType.GetItemChecked(i))
                {
                    _setPartitionToFollowingDevices.Add(i + 1);
                }
            }
        }

        /// <summary>
        /// After a mouse release, if the selected row is the current device, that row is checked
        /// again. This keeps it from being cleared by clicking it.
        /// </summary>
        private void checkedListSetPatitionToFollowingDeviceType_MouseUp(object sender, MouseEventArgs e)
        {
            int index = checkedListSetPatitionToFollowingDeviceType.SelectedIndex;
            if (_deviceId - 1 == index)
            {
                checkedListSetPatitionToFollowingDeviceType.SetItemChecked(_deviceId - 1, true);
            }
        }

        /// <summary>
        /// The device-copy panel is usable only while the extended-partition checkbox is checked.
        /// </summary>
        private void checkBoxEnableExtendPatition_CheckedChanged(object sender, EventArgs e)
        {
            panelSetPartitionToFollowingDeviceType.Enabled = checkBoxEnableExtendPatition.Checked;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components, such as the context menu, before the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProsysPlus.SetPartitionWindow));
            this.panelOkCancelButton = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEnableExtendPatition = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.checkBoxEnableExtendPatition = new System.Windows.Forms.CheckBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelAdvancedOptions = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.checkBoxSelectAllOrRestoreDefaults = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelSelectPartitions = new System.Windows.Forms.Label();
            this.panelSetPartitionToFollowingDeviceType = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxSetPatitionToFollowingDeviceType = new System.Windows.Forms.CheckBox();
            this.checkedListSetPatitionToFollowingDeviceType = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelSelectDevices = new System.Windows.Forms.Label();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelOkCancelButton.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelEnableExtendPatition.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelSetPartitionToFollowingDeviceType.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.panel1.Controls.Add(this.panelEnableExtendPatition);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panelSetPartitionToFollowingDeviceType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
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
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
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
            this.panelSetPartitionToFollowingDeviceType.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
