/*
 * Shows and edits one client's communication settings (phone numbers for SMS, GSM data and modem,
 * TCP/IP host and port, and the cloud host, port, CPID, access URL and credentials). The
 * constructor fills the controls through Populate, which also decides from the device's supported
 * connections, signature and firmware version which connection panels are visible. Each edit
 * notifies the parent UI through OnDeviceEditedValueChangedWithoutCurrentScreen. Leaving the page
 * copies every field into the parent's client and sets NeedSave when they differ. Save checks the
 * one field the current connection needs, then writes a new Parameters object to the client and to
 * the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;


namespace NUD 
{
    public partial class ClientCommunicationWindow : FormEx, ISave, IWindowIdentifier
    {
        /// <summary>
        /// Supplies the firmware version, the client used when focus leaves the page, the NeedSave
        /// flag and the change notifications that every edit handler sends.
        /// </summary>
        private UI _parent_ui;
        /// <summary>
        /// The client being edited; ClientInformation returns it, and Save reads its Connectivity
        /// and replaces its Parameters.
        /// </summary>
        private ClientItem _client_item;
        private string _logger;
        /// <summary>
        /// Static, so it is shared by all instances, and each construction replaces it with the RLC
        /// argument or the fallback.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;

        /// <summary>
        /// Raised by Save only after the database update reports success.
        /// </summary>
        public event EventHandler SaveSucceed;

        #region Live Time Manipulation

        public ClientCommunicationWindow(UI parent_ui, ClientItem client_item, DeviceItem device_item, BankStorage bank, RalnotixLoggingClass RLC, string logger)
        {
            _parent_ui = parent_ui;
            _client_item = client_item;
            _logger = logger;
            _RalnotixLoggingClass = RLC;
            // Without a logger from the caller, the one stored in the application domain under the
            // "LOG4NET" key is used.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // The controls must exist before Populate writes into them.
            InitializeComponent();
            this.Populate(client_item, device_item, bank);
        }

        ~ClientCommunicationWindow()
        {
        }

        /// <summary>
        /// Copies the client's stored parameters into the controls and sets panel visibility; the
        /// order matters because the cloud host drives the derived access URL and the version check
        /// overrides earlier visibility.
        /// </summary>
        private void Populate(ClientItem client_item, DeviceItem device_item, BankStorage bank)
        {
            this.textBoxModemPhone.Text = client_item.Parameters.ModemPhone;
            this.txtSMSPhone.Text = client_item.Parameters.SMSPhoneNumber;
            this.textBoxGSMPhone.Text = client_item.Parameters.GSMDataPhoneNumber;
            this.textBoxIPAddress.Text = client_item.Parameters.TCPIPHost;

            this.numericUpDownTCPPort.Value = client_item.Parameters.TCPIPPort;
            this.checkBoxAnswerMachine.Checked = client_item.Parameters.AnswerMachineEnabled;

            // An empty stored cloud host is shown as a fixed default host, which the derived
            // access URL below then uses.
            this.cloudIPAddress.Text = client_item.Parameters.CloudTCPIPHost == string.Empty ? "www.panelservice.example" : client_item.Parameters.CloudTCPIPHost;
            this.numericUpDownCloudTCPPort.Value = client_item.Parameters.CloudTCPIPPort;
            this.cloudCPID.Text = client_item.Parameters.CPID;
            this.cloudCPID.MaxLength = 11;

            cloudIPAddress_Validating(null, null);

            // With no stored URL, the derived URL is written back into the client's parameters; a
            // stored URL instead replaces the derived text in the box.
            if (string.IsNullOrEmpty(client_item.Parameters.CloudAccessServiceURL))
            {
                client_item.Parameters.CloudAccessServiceURL = rangedTextBoxCloudAccessServiceURL.Text;
            }
            else
            {
                rangedTextBoxCloudAccessServiceURL.Text = client_item.Parameters.CloudAccessServiceURL;
            }

            this.rangedTextBoxCloudUser.Text = client_item.Parameters.CloudUser;
            this.rangedTextBoxCloudPass.Text = client_item.Parameters.CloudPass;
            this.checkBoxAdvancedAuthentication.Checked = client_item.Parameters.CloudAdvancedAuthentication;

            // The taller height leaves room for the user and password fields used with advanced
            // authentication; CheckedChanged applies the same rule later.
            panelCloud.Height = checkBoxAdvancedAuthentication.Checked ? 280 : 170;

            // A stored pause outside the control's 1 to 60 range would make setting Value throw,
            // so values such as 0 or 90 are reset to 1 in the client's parameters before use.
            if ((decimal)client_item.Parameters.PauseDialling < this.numericUpDownPauseDailling.Minimum ||
                 (decimal)client_item.Parameters.PauseDialling > this.numericUpDownPauseDailling.Maximum)
            {
                client_item.Parameters.PauseDialling = (int)this.numericUpDownPauseDailling.Minimum;
            }

            this.numericUpDownPauseDailling.Value = client_item.Parameters.PauseDialling;

            // Each panel is visible only when the device lists that connection type; the cloud and
            // modem panels are changed again below.
            List<tagConnectionType> connectivities = device_item.Device.SupportedConnections;
            this.panelGSM.Visible = connectivities.Contains(tagConnectionType.GSM);
            this.panelModem.Visible = connectivities.Contains(tagConnectionType.Modem);
            this.panelIP.Visible = connectivities.Contains(tagConnectionType.TCPIP);
            this.panelCloud.Visible = connectivities.Contains(tagConnectionType.CloudTCPIP);

            var version = _parent_ui.GetDevVersion();
            var matchedVersion = false;
            // Enum.Parse throws when the device signature is not a TagSignature name. RP512 and
            // RP432 need version 3.51 or later, RW332 needs 2.4 or later (2.3 fails, 2.4 passes),
            // RW232, LightSysAir, RP432MP and RW132 always match, and any other signature leaves
            // matchedVersion false.
            switch (((TagSignature)Enum.Parse(typeof(TagSignature), device_item.Device.Signature)))
            {
                case TagSignature.RP512:
                case TagSignature.RP432:
                    if (version >= 3.51m)
                    {
                        matchedVersion = true;
                    }

                    break;
                case TagSignature.RW232:
                    matchedVersion = true;
                    break;
                case TagSignature.RW332:
                    if (version >= 2.4m)
                    {
                        matchedVersion = true;
                    }

                    break;
                case TagSignature.LightSysAir:
                case TagSignature.RP432MP:
                case TagSignature.RW132:
                    matchedVersion = true;
                    break;
            }

            // The version match alone decides the cloud panel's visibility, replacing the value
            // set from the supported connections.
            this.panelCloud.Visible = matchedVersion;

            // For RP432 and RW232 the modem panel is hidden even when the device lists Modem.
            if ((TagSignature)Enum.Parse(typeof(TagSignature), device_item.Device.Signature) == TagSignature.RP432 ||
                (TagSignature)Enum.Parse(typeof(TagSignature), device_item.Device.Signature) == TagSignature.RW232)
            {
                this.panelModem.Visible = false;
            }

            DataTable connectivitiesTable = new DataTable();

            connectivitiesTable.Columns.Add("TEXT", typeof(string));
            connectivitiesTable.Columns.Add("VALUE", typeof(tagConnectionType));

            // Builds one TEXT/VALUE row per supported connection, with the text from Translation.
            foreach (tagConnectionType connectivity in connectivities)
            {
                string text = Translation.GetConnectivityText(connectivity);
                DataRow connectivityRow = connectivitiesTable.NewRow();
                connectivityRow["TEXT"] = text;
                connectivityRow["VALUE"] = connectivity;
                connectivitiesTable.Rows.Add(connectivityRow);
            }

            string defaultText = Translation.GetConnectivityText(tagConnectionType.Direct);
            string currentText = ClientInformation == null ? defaultText : Translation.GetConnectivityText(this.ClientInformation.Connectivity);
        }

        public ClientItem ClientInformation
        {
            // Returns the same ClientItem passed to the constructor.
            get { return _client_item; }
        }

        /// <summary>
        /// Save both validates and stores this value, so the connection type is taken from the
        /// client, not from any control on this page.
        /// </summary>
        private tagConnectionType GetCurrentConnection()
        {
            return this.ClientInformation.Connectivity;
        }

        private tagConnectionType GetDefaultConnection()
        {
            return tagConnectionType.Direct;
        }

        /// <summary>
        /// Validates only the field needed by the current connection: a value that is empty after
        /// trimming turns that control red and returns Failed before anything is written. Direct
        /// and any type without a case skip the check.
        /// </summary>
        public tagSaveStatus Save()
        {
            switch (this.GetCurrentConnection())
            {
                case tagConnectionType.SMS:
                    if (txtSMSPhone.Text.Trim().Length <= 0)
                    {
                        Validator.SetColor(this.txtSMSPhone, false);
                        return tagSaveStatus.Failed;
                    }
                    else
                    {
                        Validator.SetColor(this.txtSMSPhone, true);
                    }
                    break;
                case tagConnectionType.GSM:
                    if (this.textBoxGSMPhone.Text.Trim().Length <= 0)
                    {
                        Validator.SetColor(this.textBoxGSMPhone, false);
                        return tagSaveStatus.Failed;
                    }
                    else
                    {
                        Validator.SetColor(this.textBoxGSMPhone, true);
                    }
                    break;
                case tagConnectionType.Modem:
                    if (this.textBoxModemPhone.Text.Trim().Length <= 0)
                    {
                        Validator.SetColor(this.textBoxModemPhone, false);
                        return tagSaveStatus.Failed;
                    }
                    else
                    {
                        Validator.SetColor(this.textBoxModemPhone, true);
                    }
                    break;
                case tagConnectionType.TCPIP:
                    if (this.textBoxIPAddress.Text.Trim().Length <= 0)
                    {
                        /// Didn't fill IP information.
                        Validator.SetColor(this.textBoxIPAddress, false);
                        return tagSaveStatus.Failed;
                    }
                    else
                    {
                        Validator.SetColor(this.textBoxIPAddress, true);
                    }
                    break;
                case tagConnectionType.CloudTCPIP:
                    if (this.cloudIPAddress.Text.Trim().Length <= 0)
                    {
                        /// Didn't fill IP information.
                        Validator.SetColor(this.cloudIPAddress, false);
                        return tagSaveStatus.Failed;
                    }
                    else
                    {
                        Validator.SetColor(this.cloudIPAddress, true);
                    }
                    break;
                case tagConnectionType.Direct:
                    break;
            }

            this.ClientInformation.Connectivity = this.GetCurrentConnection();

            // All fields are stored whatever the connection type, each text trimmed, so settings
            // for other connections are kept.
            Parameters parameters = new Parameters()
            {
                SMSPhoneNumber = this.txtSMSPhone.Text.Trim(),
                GSMDataPhoneNumber = this.textBoxGSMPhone.Text.Trim(),
                ModemPhone = this.textBoxModemPhone.Text.Trim(),
                AnswerMachineEnabled = this.checkBoxAnswerMachine.Checked,
                PauseDialling = (int)this.numericUpDownPauseDailling.Value,
                TCPIPHost = this.textBoxIPAddress.Text.Trim(),
                TCPIPPort = (int)this.numericUpDownTCPPort.Value,
                CloudTCPIPHost = this.cloudIPAddress.Text.Trim(),
                CloudTCPIPPort = (int)this.numericUpDownCloudTCPPort.Value,
                CPID = this.cloudCPID.Text.Trim(),
                CloudAccessServiceURL = rangedTextBoxCloudAccessServiceURL.Text.Trim(),
                CloudUser = rangedTextBoxCloudUser.Text.Trim(),
                CloudPass = rangedTextBoxCloudPass.Text.Trim(),
                CloudAdvancedAuthentication = checkBoxAdvancedAuthentication.Checked
            };
            // The client's parameters are replaced before the database call, so they hold the new
            // values even when the update fails.
            this.ClientInformation.Parameters = parameters;

            bool result = DatabaseEngineProvider.ClientInstance.UpdateCommunicationInformation(ClientInformation.Id, ClientInformation.Connectivity, this.ClientInformation.Parameters);

            // Subscribers hear about the save only on success; a failed update returns Failed
            // without raising the event.
            if (result && this.SaveSucceed != null) this.SaveSucceed(this, EventArgs.Empty);

            if (!result)
                return tagSaveStatus.Failed;

            return tagSaveStatus.success;
        }

        public tagWindowIdentifier Identifier
        {
            // Always reports FrameOwnerWindow for this page.
            get { return tagWindowIdentifier.FrameOwnerWindow; }
        }

        #endregion Live Time Manipulation

        #region Events
        /// <summary>
        /// Trims typing that goes out of range: with a maximum of 65535, typing "65536" leaves
        /// "6553", and a "0" typed first falls below the minimum of 1 and is removed. Empty text is
        /// skipped.
        /// </summary>
        private void numericUpDownTCPPort_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (numericUpDownTCPPort.Text.Length > 0)
                {
                    if ((decimal)(int.Parse(numericUpDownTCPPort.Text)) > this.numericUpDownTCPPort.Maximum ||
                         (decimal)(int.Parse(numericUpDownTCPPort.Text)) < this.numericUpDownTCPPort.Minimum)
                    {
                        numericUpDownTCPPort.Text = numericUpDownTCPPort.Text.Substring(0, numericUpDownTCPPort.Text.Length - 1);
                    }
                }
            }
            catch (Exception)
            {
                numericUpDownTCPPort.Text = numericUpDownTCPPort.Maximum.ToString();
            }
        }

        /// <summary>
        /// Same trimming for the 1 to 60 pause: typing "61" leaves "6", and a lone "0" becomes
        /// empty; unparsable text is set to 60.
        /// </summary>
        private void numericUpDownPauseDailling_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (numericUpDownPauseDailling.Text.Length > 0)
                {
                    if ((decimal)(int.Parse(numericUpDownPauseDailling.Text)) > this.numericUpDownPauseDailling.Maximum ||
                         (decimal)(int.Parse(numericUpDownPauseDailling.Text)) < numericUpDownPauseDailling.Minimum)
                    {
                        numericUpDownPauseDailling.Text = numericUpDownPauseDailling.Text.Substring(0, numericUpDownPauseDailling.Text.Length - 1);
                    }
                }
            }
            catch (Exception)
            {
                numericUpDownPauseDailling.Text = numericUpDownPauseDailling.Maximum.ToString();
            }
        }

        private void ClientCommunicationWindow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When focus leaves the page, the edits are pushed into the parent's client without
        /// validation. NeedSave is set only when Compare finds that the parameters changed.
        /// </summary>
        private void ClientCommunicationWindow_Leave(object sender, EventArgs e)
        {
            // Builds Parameters from every control the same way Save does, but without checking
            // any field.
            Parameters parameters = new Parameters();

            parameters.SMSPhoneNumber = this.txtSMSPhone.Text.Trim();
            parameters.GSMDataPhoneNumber = this.textBoxGSMPhone.Text.Trim();
            parameters.ModemPhone = this.textBoxModemPhone.Text.Trim();
            parameters.AnswerMachineEnabled = this.checkBoxAnswerMachine.Checked;
            parameters.PauseDialling = (int)this.numericUpDownPauseDailling.Value;
            parameters.TCPIPHost = this.textBoxIPAddress.Text.Trim();
            parameters.TCPIPPort = (int)this.numericUpDownTCPPort.Value;
            parameters.CloudTCPIPHost = this.cloudIPAddress.Text.Trim();
            parameters.CloudTCPIPPort = (int)this.numericUpDownCloudTCPPort.Value;
            parameters.CPID = this.cloudCPID.Text.Trim();
            parameters.CloudAccessServiceURL = this.rangedTextBoxCloudAccessServiceURL.Text.Trim();
            parameters.CloudUser = this.rangedTextBoxCloudUser.Text.Trim();
            parameters.CloudPass = this.rangedTextBoxCloudPass.Text.Trim();
            parameters.CloudAdvancedAuthentication = checkBoxAdvancedAuthentication.Checked;

            // Reads the client from the parent UI, not the _client_item field, and updates that
            // object.
            ClientItem clientInformation = this._parent_ui.GetClient();

            // Compare returning false marks the page dirty.
            if (!clientInformation.Parameters.Compare(parameters))
            {
                this._parent_ui.NeedSave = true;
            }
            // The parent's client takes the new parameters whether or not anything changed.
            clientInformation.Parameters = parameters;
        }

        #endregion

        private void cloudCPID_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same range trimming as the other port box: typing "70000" stops at "7000", and
        /// unparsable text becomes 65535.
        /// </summary>
        private void numericUpDownCloudTCPPort_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (numericUpDownCloudTCPPort.Text.Length > 0)
                {
                    if ((decimal)(int.Parse(numericUpDownCloudTCPPort.Text)) > this.numericUpDownCloudTCPPort.Maximum ||
                         (decimal)(int.Parse(numericUpDownCloudTCPPort.Text)) < this.numericUpDownCloudTCPPort.Minimum)
                    {
                        numericUpDownCloudTCPPort.Text = numericUpDownCloudTCPPort.Text.Substring(0, numericUpDownCloudTCPPort.Text.Length - 1);
                    }
                }
            }
            catch (Exception)
            {
                numericUpDownCloudTCPPort.Text = numericUpDownCloudTCPPort.Maximum.ToString();
            }
        }

        /// <summary>
        /// Like most handlers below, this only tells the parent UI that a value was edited, passing
        /// true; it never cancels validation.
        /// </summary>
        private void textBoxGSMPhone_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void txtSMSPhone_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void textBoxIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void numericUpDownTCPPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void textBoxModemPhone_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void numericUpDownPauseDailling_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void checkBoxAnswerMachine_CheckStateChanged(object sender, EventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void cloudIPAddress_Validating(object sender, CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
            // Populate calls this method with null sender and args, so it must not read either
            // argument.
            rangedTextBoxCloudAccessServiceURL.Text = $"https://{cloudIPAddress.Text}:449/elas/rpws/api/cs/";
        }

        private void numericUpDownCloudTCPPort_Validating(object sender, CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void cloudCPID_Validating(object sender, CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        /// <summary>
        /// Cancelling keeps focus in the URL box and shows the error icon until the text passes
        /// IsUrlHttps.
        /// </summary>
        private void rangedTextBoxCloudAccessServiceURL_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);

            if (!rangedTextBoxCloudAccessServiceURL.Text.IsUrlHttps())
            {
                e.Cancel = true;
                errorProvider1.SetError(rangedTextBoxCloudAccessServiceURL, "Not valid https url");
            }
        }

        private void rangedTextBoxCloudAccessServiceURL_Validated(object sender, EventArgs e)
        {
            // Validated fires only after Validating did not cancel, so the error icon is cleared
            // once the URL is accepted.
            errorProvider1.SetError(rangedTextBoxCloudAccessServiceURL, "");
        }

        private void rangedTextBoxCloudUser_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        private void rangedTextBoxCloudPass_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
        }

        /// <summary>
        /// The panel height follows the checkbox, matching the rule Populate applies when loading.
        /// </summary>
        private void checkBoxAdvancedAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            _parent_ui.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
            panelCloud.Height = checkBoxAdvancedAuthentication.Checked ? 280 : 170;
        }
    }
}
