/*
 * Edits the description text of one indexed zone expander entry and keeps it tied to the parent
 * screen's data. The parent raises populate and post events; the window binds textBoxDescription
 * to the matching bank item through an Assistant and, after a post, relinks the affected control
 * and flags unsaved changes. A context menu on the text box turns send, receive and
 * restore-defaults into bundles that the parent carries out as transfer requests. SetDevice must
 * run before the parent events do any work, because it creates the Assistant, and SetAutorization
 * must run before the menu opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace LightSysPlus
{
    public partial class AdvancedZoneExpanderWindow : FormEx, IPopup
    {
        #region Definitions

        /// <summary>
        /// Created in SetDevice; stays null until then, which is why both parent event handlers
        /// return early while it is missing.
        /// </summary>
        private Assistant _assistant;
        private Device _device;
        private readonly IScreen _parentUi;
        private readonly int _index;
        private bool _online;
        private bool _editable;
        private Screen _authorizeScreen;
        private readonly string _className;
        /// <summary>
        /// Static, so every window of this type shares one logger; it is read from the AppDomain
        /// slot "LOG4NET" by the first instance only.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private decimal _deviceVer = 0;
        private BankStorage _bank;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent has to run before InitializeGUI and InitializeContextMenus, because
        /// both of them use controls that it creates.
        /// </summary>
        public AdvancedZoneExpanderWindow(IScreen parentUi, int index)
        {
            _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            _parentUi = parentUi;
            // Stored one-based. For example, a caller passing 0 makes Populate look up the
            // description item for index 1.
            _index = index + 1;
            _editable = true;

            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            // These subscriptions keep the window reachable from the parent; Dispose removes them.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        #endregion

        #region GUI initialization

        private void InitializeGUI()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
        }

        #endregion

        #region Private Context Menu Handlers

        #region Control Based

        /// <summary>
        /// Returns the control the menu was opened on. A control whose exact type is NumericUpDown
        /// is swapped for the RangedNumericUpDown the assistant finds for it, so a derived type is
        /// not swapped.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;
            if (control == null) return control;

            if (control.GetType() == typeof(NumericUpDown))
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));

            return control;
        }

        /// <summary>
        /// Unlike send, restore-defaults and receive build their bundle without validating the
        /// control first.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = GetControlBased();
                if (control != null)
                {
                    string clipboardString = _assistant.ClipText(control);
                    // Clipboard.SetText throws on an empty string, so an empty clip leaves the
                    // clipboard as it was; any other failure is logged by the catch.
                    if (clipboardString.Length > 0) Clipboard.SetText(clipboardString);
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                // The bundle is built only when the assistant validates the control's children;
                // otherwise the user gets a warning and nothing is sent.
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                }
                else ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Sets which menu items are enabled each time the menu opens. Send and receive depend on
        /// being online, on the screen's permissions and on the command's traffic direction;
        /// restore-defaults ignores the online state.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            bool canSend = false;
            bool canReceive = false;
            // Starts as true, so restore-defaults is limited only by authorization unless the
            // serial number field turns it off.
            bool canDefault = true;

            Control control = GetControlBased();
            if (control != null)
            {
                VariantItem item = _assistant.GetItem(control);
                Command content = _assistant.GetCommand(item);
                // Example: online, with AllowSend and AllowReceive both true and a command whose
                // Traffic is Receive, gives canSend false and canReceive true, so only receive is
                // enabled.
                canSend = (content.Traffic == tagTraffic.All || content.Traffic == tagTraffic.Send);
                canReceive = (content.Traffic == tagTraffic.All || content.Traffic == tagTraffic.Receive);
            }

            if (control.Name == "SerialNumberTextBox")
            {
                sendControlBasedToolStripMenuItem.Enabled = false;
                canDefault = false;
            }
            else sendControlBasedToolStripMenuItem.Enabled = (_online) ? _authorizeScreen.AllowSend && canSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online) ? _authorizeScreen.AllowReceive && canReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = (_authorizeScreen.AllowRestoreDefaults && canDefault);

        }

        #endregion

        #endregion

        #region Interface IDeviceGroup Support

        public List<Group> GetGroupsArticle()
        {
            int index = 1;
            return GetGroupsArticle(ref index);
        }
        /// <summary>
        /// Builds a single group containing one field that ties label25 to the description at
        /// NoneIndex. The post-increment moves the caller's counter forward by one, so a start of 5
        /// yields group 5 and leaves the counter at 6.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            List<Group> groupList = new List<Group>();
            int startFiledIndex = 1;
            Group gp = new Group(startGroupIndex++, string.Empty);
            gp.Add(startFiledIndex, new Filed(startFiledIndex, label25, VariantNames.ZoneExpander.GetDescription(VariantNames.Common.NoneIndex)));
            groupList.Add(gp);
            return groupList;
        }

        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }
        /// <summary>
        /// This window reports itself as valid in every case.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }
        public bool IsSaved()
        {
            return _assistant.Saved;
        }
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                // panel5 is exempt, so the area holding the description stays usable while the
                // other controls are locked; the OK button is hidden when the window is read-only.
                Control[] exceptionControls = new Control[] { panel5 };
                _assistant.LockControls(!_editable, exceptionControls);
                buttonOK.Visible = (_editable);
            }
        }
        #endregion

        #region Interface IRalnotixScreen
        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }
        public void SetDevice(Device device)
        {
            _device = device;
            // A new Assistant is created for each device, which discards any saved state held by
            // the previous one.
            _assistant = new Assistant(device);
        }
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }
        public void SetOnline(bool online)
        {
            _online = online;
        }
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem) { }
        #endregion

        #region Event Parent handlers

        /// <summary>
        /// Only a posted item that the assistant can map to a control on this window is relinked
        /// and marked as needing save; other items are ignored.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null) return;

            Control control = null;
            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);
                _assistant.NeedSave();
            }
        }

        #region Support logging

        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", _className, funcName);
        }

        #endregion

        /// <summary>
        /// Forwards the parent's bank to Populate once a device has been set.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null) return;

            Populate(e.Bank);
        }
        /// <summary>
        /// Failures while linking are logged and swallowed, so one bad item does not stop the
        /// caller.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            try
            {
                _assistant.PopulateLinkage(control, item, _deviceVer);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Private Populate routines
        /// <summary>
        /// Binds the description box to the bank item for this window's index, only when a device
        /// is set. Layout is resumed on both the normal and the error path, so a failure does not
        /// leave the window suspended.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            try
            {
                _assistant.SuspendLayout(this);

                if (_device != null)
                {
                    _bank = bank;
                    Linkage(textBoxDescription, bank.GetItem(VariantNames.ZoneExpander.GetDescription(_index)));
                }

                _assistant.ResumeLayout(this);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
                _assistant.ResumeLayout(this);
            }
        }
        #endregion

        #region WinForms events handlers

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Runs Validating on all child controls so the focused field is processed before
            // closing. While a value is refused the dialog stays open.
            if (!ValidateChildren())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Sets the result explicitly before closing, which gives the same outcome as the
            // designer's Cancel setting on the button.
            DialogResult = DialogResult.Cancel;
            Close();
        }


        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Detaches the handlers added in the constructor so the parent no longer calls into,
            // or holds on to, a disposed window.
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;

            base.Dispose(disposing);
        }

        #endregion
    }
}
