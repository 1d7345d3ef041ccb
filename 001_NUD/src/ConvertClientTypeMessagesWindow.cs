/*
 * A dialog used while converting a client to another device type, working in one of two modes
 * chosen by the constructor flag. In bus-selection mode it shows Convert and Cancel, a
 * new-client-name box and bus combo boxes whose layout depends on whether the parent UI's current
 * client is an RP432 or RP512 device. In message mode it shows a numbered list of conversion
 * messages, an Ok button and, optionally, the receive-all checkbox. Convert checks the name,
 * writes the chosen bus into the first message entry and closes with OK. The caller then reads the
 * chosen entry, the new name and the checkbox state through the read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using TeldaNix.Configuration.Data.Device;
using System.Drawing;
using TeldaNix.Configuration.Common;
using static NUD.ConvertClientType;

namespace NUD
{
    public partial class ConvertClientTypeMessagesWindow : TeldaNix.Configuration.Forms.Controls.FormEx
    {
        private TagSignature _panelDeviceSignature;
        /// <summary>
        /// One logger shared by every instance of this form. The first constructor call takes it
        /// from the AppDomain data slot "LOG4NET" and tags it with this class name.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;

        private List<ConvertPanelError> _convertPanelError;
        /// <summary>
        /// Filled only by a successful Convert in bus-selection mode, holding the first incoming
        /// entry. It is an empty list in every other case.
        /// </summary>
        private List<ConvertPanelError> _convertPanelErrorUserActionSelected;

        private bool _smallSizeForm;
        /// <summary>
        /// Stays null unless Convert succeeds while the first entry asks for bus selection.
        /// </summary>
        private string _newClientName;
        private UI _parentUi;

        public List<ConvertPanelError> convertPanelErrorUserActionSelected
        {
            get { return _convertPanelErrorUserActionSelected; }
        }

        public String newClientName
        {
            get { return this._newClientName; }
        }

        /// <summary>
        /// Reads the checkbox live, so it reflects the state when the caller queries it after the
        /// dialog closes.
        /// </summary>
        public Boolean receiveAllSelection
        {
            get { return checkBoxReceiveAll.Checked; }
        }

        private bool _selectBusIdGui;
        private ConvertClientType _convertClientType;
        private ClientItem _currentClient;

        public ConvertClientTypeMessagesWindow(TagSignature panelDeviceSignature, List<ConvertPanelError> convertPanelError, bool selectBusIdGui, bool smallSizeForm, Boolean showRecAll, UI parentUi = null, ConvertClientType convertClientType = null)
        {
            // Must run before InitializeGUI, which sets visibility and items on the
            // designer-created controls.
            InitializeComponent();

            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(MethodBase.GetCurrentMethod().DeclaringType.Name);
            }

            _panelDeviceSignature = panelDeviceSignature;
            _convertPanelError = convertPanelError;
            _convertPanelErrorUserActionSelected = new List<ConvertPanelError>();
            _smallSizeForm = smallSizeForm;

            _parentUi = parentUi;
            _selectBusIdGui = selectBusIdGui;

            _convertClientType = convertClientType;

            InitializeGUI(selectBusIdGui, showRecAll);
        }

        private void InitializeGUI(bool selectBusIdGui, Boolean showRecAll)
        {
            try
            {
                Boolean shouldUpdate = false;
                Boolean shouldUpgrade = false;
                // The device signature is a string, so each branch compares it against the enum
                // member's ToString name.
                ClientItem currentClient = _parentUi.GetClient();

                if (selectBusIdGui)
                {
                    panelUpdate.Visible = false;
                    panelOk.Visible = false;
                    panelUpgrade.Visible = false;
                    panelLsToLspSelectBusIP.Visible = false;

                    // RP432 uses the single bus combo with choices 1 to 3, preselecting the first.
                    if (currentClient.DeviceSignature == TagSignature.RP432.ToString())
                    {
                        panelLsToLspSelectBusIP.Visible = true;
                        panelPspToLspSelectBusId.Visible = false;

                        comboBoxSelectBusId.Items.Add(1.ToString());
                        comboBoxSelectBusId.Items.Add(2.ToString());
                        comboBoxSelectBusId.Items.Add(3.ToString());
                        comboBoxSelectBusId.SelectedIndex = 0;
                    }
                    else if (currentClient.DeviceSignature == TagSignature.RP512.ToString())
                    {
                        panelLsToLspSelectBusIP.Visible = false;
                        // RP512 uses three combos. The first two each hold one fixed value, and
                        // only the third offers a choice, 3 or 4.
                        panelPspToLspSelectBusId.Visible = true;

                        comboBoxProsysPlusBus1.Items.Add(1.ToString());
                        comboBoxProsysPlusBus1.SelectedIndex = 0;
                        comboBoxProsysPlusBus2.Items.Add(2.ToString());
                        comboBoxProsysPlusBus2.SelectedIndex = 0;
                        comboBoxProsysPlusBus3.Items.Add(3.ToString());
                        comboBoxProsysPlusBus3.Items.Add(4.ToString());
                        comboBoxProsysPlusBus3.SelectedIndex = 0;
                    }
                }
                else
                {
                    panelConvert.Visible = false;
                    panelCancel.Visible = false;
                    panelSelectBusIdAndClientName.Visible = false;
                    // The receive-all option is offered only in message mode, and only when the
                    // caller asks for it.
                    panelReceiveAll.Visible = showRecAll;

                    if (currentClient.DeviceSignature == TagSignature.RP432.ToString())
                    {
                        panelLsToLspSelectBusIP.Visible = false;

                        PspToLspListBox.Items.Add(Properties.Resources.PLEASE_NOTE_THE_FOLLOWING_TEXT);
                        // A header line comes first, then each message is numbered from 1. For
                        // example, two messages show as "1. text" and "2. text".
                        for (int i = 0; i < _convertPanelError.Count; i++)
                        {
                            PspToLspListBox.Items.Add(string.Format("{0}. {1}", i + 1, _convertPanelError[i].ErrorMessageText));
                        }
                    }
                    else if (currentClient.DeviceSignature == TagSignature.RP512.ToString())
                    {
                        panelLsToLspSelectBusIP.Visible = true;

                        PspToLspListBox.Items.Add(Properties.Resources.PLEASE_NOTE_THE_FOLLOWING_TEXT);
                        for (int i = 0; i < _convertPanelError.Count; i++)
                        {
                            PspToLspListBox.Items.Add(string.Format("{0}. {1}", i + 1, _convertPanelError[i].ErrorMessageText));
                        }
                    }

                    // Both flags are still false at this point, so Update and Upgrade stay hidden
                    // in message mode.
                    panelUpdate.Visible = shouldUpdate;
                    panelUpgrade.Visible = shouldUpgrade;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes without setting DialogResult explicitly.
                Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel leaves the user-action list empty and the new name null.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name, or one already used by an existing client, shows a warning and
                // returns. The dialog stays open so the user can edit the name.
                if (_parentUi.ClientExist(textBoxClientName.Text) || string.IsNullOrEmpty(textBoxClientName.Text))
                {
                    TeldaNix.Configuration.Forms.Dialogs.ExMessageBox.Show(Properties.Resources.CONTAINS_CLIENT_NAMED + "  '" + textBoxClientName.Text + "'.",
                                       Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reads index 0, so an empty message list throws here. The catch below logs it,
                // and the dialog stays open.
                if (_convertPanelError[0].TagMessagesOrErrors == tagConvertPanelMessagesOrErrors.SelectBusId)
                {
                    ClientItem currentClient = _parentUi.GetClient();
                    // The combo shows 1-based bus numbers but BusId stores them 0-based. Choosing
                    // "2" stores 1.
                    if (currentClient.DeviceSignature == TagSignature.RP432.ToString())
                        _convertPanelError[0].BusId = Convert.ToInt32(comboBoxSelectBusId.Text) - 1;
                    else if (currentClient.DeviceSignature == TagSignature.RP512.ToString())
                    {
                        // For RP512 only the third combo's value is stored. Choosing "4" gives
                        // BusId 3, and the first two combos are not read.
                        if (comboBoxProsysPlusBus3.Items.Count > 0)
                        {
                            _convertPanelError[0].BusId = Convert.ToInt32(comboBoxProsysPlusBus3.Text) - 1;
                        }
                    }

                    _convertPanelErrorUserActionSelected.Add(_convertPanelError[0]);
                    this._newClientName = textBoxClientName.Text;
                }

                // OK is returned even when the first entry is not a bus selection. In that case
                // nothing is added to the user-action list.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void ConvertClientTypeMessagesWindow_Load(object sender, EventArgs e)
        {
            try
            {
                ClientItem currentClient = _parentUi.GetClient();

                // The small size is applied only for the two known signatures. Any other device
                // keeps the designer size.
                if (_smallSizeForm == true)
                {
                    if (currentClient.DeviceSignature == TagSignature.RP432.ToString())
                        this.Size = new Size(690, 160);
                }

                if (_smallSizeForm == true)
                {
                    if (currentClient.DeviceSignature == TagSignature.RP512.ToString())
                        this.Size = new Size(690, 250);
                }

                // In bus-selection mode the name box is prefilled from the current client's name,
                // so a client "Main" suggests "Main_Copy".
                if (_parentUi != null)
                    if (_selectBusIdGui)
                    {
                        if (_parentUi != null)
                            textBoxClientName.Text = string.Format("{0}_{1}", currentClient.Name, "Copy");

                    }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Asks the parent's navigation tree to open the screen popup "MainUnitUpgradeWindow" with
        /// a single service label, then closes this dialog without setting DialogResult.
        /// </summary>
        private void buttonUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> servicesLabels = new List<string>();
                servicesLabels.Add("demoCommand");

                RequestScreenPopupArgs args = new RequestScreenPopupArgs("MainUnitUpgradeWindow", servicesLabels, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellForeColor);
                _parentUi._tree_nav.OnscreenRequestScreenPopup(null, args);
                Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
