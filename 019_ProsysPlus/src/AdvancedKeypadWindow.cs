/*
 * Edits the advanced settings of one keypad, chosen by a zero-based index, by binding the form's
 * controls to items of a bank through an Assistant. The constructor subscribes to the parent
 * screen's populate and post events; their handlers do nothing until SetDevice has created the
 * Assistant. On populate, Populate fills the output drop-downs, picks which panels show from the
 * keypad's bus device type and links each control to its keypad item. A context menu shared by the
 * controls builds a Bundle for send, receive or restore defaults and fires it through the parent
 * screen, or copies a control's text. The menu reads both the authorization screen and the
 * Assistant, so SetAutorization and SetDevice are expected before it opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Control=System.Windows.Forms.Control;

namespace ProsysPlus
{
    public partial class AdvancedKeyPadWindow : FormEx, IPopup
    {
        #region members
        /// <summary>
        /// Created by SetDevice and null until then; every handler that runs from the parent's
        /// events checks it first.
        /// </summary>
        private Assistant _assistant;
        private Device _device;
        /// <summary>
        /// Source of the populate and post events and the target of transfer requests; the Dispose
        /// method in the designer partial removes the two handlers added in the constructor.
        /// </summary>
        private readonly IScreen _parentUi;
        /// <summary>
        /// Zero-based keypad position; each keypad variant name getter receives _index + 1, so
        /// index 0 addresses keypad 1.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Set by SetOnline; send and receive in the context menu are enabled only while this is
        /// true.
        /// </summary>
        private bool _online;
        private bool _editable;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// Device firmware version, 0 until SetDeviceVersion; passed to every linkage and to
        /// version validation.
        /// </summary>
        decimal DeviceVer;
        #endregion

        #region constructors
        /// <summary>
        /// InitializeComponent must run before InitializeGUI and InitializeContextMenus, because
        /// both touch designer-created controls.
        /// </summary>
        public AdvancedKeyPadWindow(IScreen parentUi, int index)
        {
            _parentUi = parentUi;
            _index = index;
            _editable = true;
            DeviceVer = 0;
            InitializeComponent();
            InitializeGUI();

            InitializeContextMenus();
            _parentUi.PopulateFinished += OnParentPopulateFinished; 
            _parentUi.PostFinished += OnParentPostFinished;
        }
        #endregion

        #region support methods

        /// <summary>
        /// Sizes the spacer panel in the button strip from a shared GUI constant.
        /// </summary>
        private void InitializeGUI()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// One menu serves the combo boxes, check boxes and serial code box, so the handlers below
        /// find their target through SourceControl.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;

            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;

        }

        #endregion

        #region IUI implementation

        /// <summary>
        /// When the parent posts an item, the Assistant fills control with the control bound to
        /// that item, if any; it is relinked so it shows the new value, and the Assistant is marked
        /// as needing a save.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant is null) return;
            Control control = null;
            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Rebuilds the whole form from the bank the parent just populated.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant is null) return;
            Populate(e.Bank);
        }

        #endregion

        #region Control Based
        /// <summary>
        /// Returns the control the menu was opened on, or null when it has no source. A plain
        /// NumericUpDown is replaced by the RangedNumericUpDown that GetRecursiveControl finds from
        /// it; every other type is returned as is.
        /// </summary>
        private Control GetControlBased()
        {
            Control current = contextMenuStripControlBased.SourceControl;
            if (current is null)
                return current;
            
            if (current.GetType() == typeof(NumericUpDown))
            {
                current = _assistant.GetRecursiveControl(current, typeof(RangedNumericUpDown));
            }
            else if (current.GetType() == typeof(TextBox))
            {
            }
            else if (current.GetType() == typeof(RangedNumericUpDown))
            {
            }
            else if (current.GetType() == typeof(RangedTextBox))
            {
            }
            else if (current.GetType() == typeof(CheckBox))
            {
            }
            else if (current.GetType() == typeof(ComboBox))
            {
            }
            return current;
        }

        /// <summary>
        /// The cast to ITransferEventFireProvider throws InvalidCastException if the parent screen
        /// does not implement it; the same holds for receive and send.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control is not null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control is not null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Clipboard.SetText throws on an empty string, so only non-empty text from the Assistant
        /// is copied.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control is not null)
            {
                string source = _assistant.ClipText(control);
                if (source.Length > 0)
                {
                    Clipboard.SetText(source);
                }
            }
        }

        /// <summary>
        /// The control's children are validated first; on failure a warning is shown and no bundle
        /// is sent.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control is not null)
            {
                bool validateFlag = _assistant.ValidateChildren(control);
                if (validateFlag)
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider) _parentUi).FireRequestTransferEvent(bundle);
                }
                else ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// wirelessFlag becomes false only when the menu opens on a text box bound to this keypad's
        /// wireless serial code, which disables send and restore defaults there while leaving
        /// receive available. Send needs online, a non-serial control and AllowSend; receive needs
        /// online and AllowReceive; restore defaults ignores online.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            bool wirelessFlag = true;
            ContextMenuStrip cm = (ContextMenuStrip) sender;
            if (cm.SourceControl is TextBox textBox)
            {
                // Example: with _index 0 the item's name is compared with the serial code name of
                // keypad 1; the remark box is also a TextBox and is checked the same way.
                VariantItem item = _assistant.GetItem(textBox);
                string serialCodeName = VariantNames.Keypad.GetSerialCodeWireless(_index + 1);
                if (item.VariantName == serialCodeName)
                {
                    wirelessFlag = false;
                }
            }

            sendControlBasedToolStripMenuItem.Enabled = (_online && wirelessFlag && _authorizeScreen.AllowSend);
            receiveControlBasedToolStripMenuItem.Enabled = (_online && _authorizeScreen.AllowReceive);
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = (_authorizeScreen.AllowRestoreDefaults && wirelessFlag);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Passing DeviceVer lets the Assistant account for the device version when binding.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// Does nothing while no device is set. One drop-down entry is built per panel output, with
        /// a zero-based value and the stored label of the one-based output: for 3 outputs the
        /// entries are (0, label 1), (1, label 2), (2, label 3). The same list feeds all three key
        /// assignment combos.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            if (_device != null)
            {
                List<DropDownItem> lists = new List<DropDownItem>();

                for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                {
                    VariantItem item = bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1), TagItemBehavior.Stored);
                    DropDownItem d = new DropDownItem(i, (string)item.Value);
                    lists.Add(d);
                }

                Collector.Populate(comboBoxUO1, lists,true);
                Collector.Populate(comboBoxUO2, lists,true);
                Collector.Populate(comboBoxUO3,lists,true);
                Collector.Populate(comboBoxFunctionKey,DropDownResourceManager.GetKeypadFunctionKey(),true);

                // The bus device type chosen from the keypad's type item decides which panels show
                // and which items are linked.
                VariantItem type = bank.GetItem(VariantNames.Keypad.GetType(_index + 1));
                string deviceType = _assistant.GetBusDeviceType(type);

                switch (deviceType)
                {
                    // Of the optional panels only the serial code shows, and only the serial code
                    // is linked in this branch.
                    case "WLKP":
                    {
                        panelMultiView.Visible = false;
                        panelExitBeepsAtStay.Visible = false;
                        panelSerialCode.Visible = true;
                        panelFunctionKey.Visible = false;
                        panelAssignUoToKey.Visible = false;
                        panelSupervision.Visible = false;

                        Linkage(textBoxSerialCode, bank.GetItem(VariantNames.Keypad.GetSerialCodeWireless(_index + 1)));
                        break;
                    }
                    // Panels not set here, such as function key, key assignment and serial code,
                    // keep whatever visibility they already have.
                    case "W2KL":
                    case "W2KLP":
                    {
                        panelMultiView.Visible = false;
                        panelExitBeepsAtStay.Visible = true;
                        panelDoorChime.Visible = false;
                        panelSupervision.Visible = true;
                        Linkage(comboBoxUO1, bank.GetItem(VariantNames.Keypad.GetAssignKey1(_index + 1)));
                        Linkage(comboBoxUO2, bank.GetItem(VariantNames.Keypad.GetAssignKey2(_index + 1)));
                        Linkage(comboBoxUO3, bank.GetItem(VariantNames.Keypad.GetAssignKey3(_index + 1)));
                        Linkage(comboBoxFunctionKey, bank.GetItem(VariantNames.Keypad.GeFunctionKey(_index + 1)));
                        Linkage(textBoxSerialCode, bank.GetItem(VariantNames.Keypad.GetSerialCodeWireless(_index + 1)));
                        Linkage(checkBoxExitBeepsAtStay, bank.GetItem(VariantNames.Keypad.GetExitBeepsAtStay(_index + 1)));
                        Linkage(checkBoxSupervision, bank.GetItem(VariantNames.Keypad.GetSupervision(_index + 1)));
                        break;
                    }
                    // Any other type shows only the multiview option among the type-specific
                    // panels.
                    default:
                    {
                        panelSerialCode.Visible = false;
                        panelMultiView.Visible = true;
                        panelExitBeepsAtStay.Visible = false;
                        panelFunctionKey.Visible = false;
                        panelAssignUoToKey.Visible = false;
                        panelSupervision.Visible = false;
                        Linkage(checkBoxMuiltView, bank.GetItem(VariantNames.Keypad.GetMultiview(_index + 1)));
                        break;
                    }
                }

                // Chime, emergency keys and remark are linked for every device type, including
                // W2KL and W2KLP where the chime panel is hidden.
                Linkage(checkBoxDoorChime, bank.GetItem(VariantNames.Keypad.GetChime(_index + 1)));
                Linkage(checkBoxBoxEmergencyKey, bank.GetItem(VariantNames.Keypad.GetEmergencyKeys(_index + 1)));
                // The remark is stored under the keypad names, using the same one-based index.
                Linkage(textBoxRemark, bank.GetItem(VariantNames.Keypad.GetRemark(_index + 1)));

            }
        }

        /// <summary>
        /// Numbering of groups starts at 1 when no caller supplies a start.
        /// </summary>
        public List<Group> GetGroupsArticle() 
        {
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Builds one article group pairing nine labels with keypad item names at NoneIndex rather
        /// than a specific keypad. startGroupIndex is advanced once per group added, so a caller
        /// can chain several forms and continue the numbering; items inside the group are numbered
        /// from 1.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            Assistant local = new Assistant();
            List<Group> groups = new List<Group>();
            int itemIndex = 1;

            var group = new Group(startGroupIndex++, string.Empty);

            group.Add(itemIndex, new Filed(itemIndex++, labelEmergencyKey, VariantNames.Keypad.GetEmergencyKeys(VariantNames.Common.NoneIndex)));

            group.Add(itemIndex, new Filed(itemIndex++, labelMuiltView, VariantNames.Keypad.GetMultiview(VariantNames.Common.NoneIndex)));
            group.Add(itemIndex, new Filed(itemIndex++, labelExitBeepsAtStay, VariantNames.Keypad.GetExitBeepsAtStay(VariantNames.Common.NoneIndex)));
            group.Add(itemIndex, new Filed(itemIndex++, labelDoorChime, VariantNames.Keypad.GetChime(VariantNames.Common.NoneIndex)));
            group.Add(itemIndex, new Filed(itemIndex++, labelAssignUoToKey1, VariantNames.Keypad.GetAssignKey1(VariantNames.Common.NoneIndex)));
            group.Add(itemIndex, new Filed(itemIndex++, labelAssignUoToKey2, VariantNames.Keypad.GetAssignKey2(VariantNames.Common.NoneIndex)));
            group.Add(itemIndex, new Filed(itemIndex++, labelAssignUoToKey3, VariantNames.Keypad.GetAssignKey3(VariantNames.Common.NoneIndex)));

            group.Add(itemIndex, new Filed(itemIndex++, labelFunctionKey, VariantNames.Keypad.GeFunctionKey(VariantNames.Common.NoneIndex)));
            group.Add(itemIndex, new Filed(itemIndex++, labelSupervision, VariantNames.Keypad.GetSupervision(VariantNames.Common.NoneIndex)));

            groups.Add(group);
            return groups;
        }

        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        /// <summary>
        /// Always reports valid; field validation happens through ValidateChildren on OK and before
        /// a send.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// The setter locks or unlocks every control inside panel2Way and hides OK when not
        /// editable, leaving Cancel; it calls the Assistant, so SetDevice must come first.
        /// </summary>
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, new Control[] { panel2Way, });
                buttonOK.Visible = _editable;
            }
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorizeScreen = AuthorizeScreen;
        }

        /// <summary>
        /// Replaces the Assistant with a fresh one bound to this device.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }

        /// <summary>
        /// Affects only linkages made after this call, so it should precede Populate.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
            
        }

        #endregion

        /// <summary>
        /// AutoValidate lets focus leave an invalid field, so the form validates all children here
        /// and stays open if any fails.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void labelSubCaption_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enabled unless the Assistant finds a command for the item whose version validation
        /// rejects DeviceVer; an item without a command counts as enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool versionEnable = true;
            Command cmdVerEnable = _assistant.GetCommand(vi);
            if (cmdVerEnable != null)
            {
                if (!cmdVerEnable.VersionValidation.IsValid(DeviceVer))
                    versionEnable = false;
            }
            return versionEnable;
        }

    }
}
