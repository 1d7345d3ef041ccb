/*
 * Shows a device's IP, email, keep-alive polling and Wi-Fi settings as a configuration screen. It
 * binds each control to a VariantItem from a BankStorage and raises events that ask the host to
 * transfer values or run Wi-Fi operations. Call SetDevice before SetAutorization, and call
 * SetDeviceVersion, SetOnline and SetConnectivity before Populate, because Populate and the Wi-Fi
 * buttons read the version, the online flag and the stored bank. Populate sends every control
 * through Linkage, which sets range, value, colour and the shared Validating handler. Wi-Fi
 * buttons raise RequestExecute and wait in a modal dialog. ExecuteComplied then takes the result,
 * raises Finished and, for scans, fills the network list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using WiCommPro.Properties;
using Header = TeldaNix.Configuration.Forms.Controls.Header;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
	public class IPWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
	{

        /// <summary>
        /// The constructor reads as low word 530 with scale 2, so this is 5.30.
        /// InstalledWifiOnPanel reports Wi-Fi only when DeviceVer is at or above it.
        /// </summary>
        private decimal _supportWifiInstalledVersion = new decimal(530, 0, 0, false, 2);
		/// <summary>
		/// A new Guid per instance. ScreenId returns it, and it is passed in every
		/// RequestExecuteArgs and in the registration built by Populate.
		/// </summary>
		private Guid _screen_id = Guid.NewGuid();
		private TeldaNix.Configuration.Data.Device.Device _device = null;
		private Assistant _assistant = new Assistant();
		/// <summary>
		/// Set only by SetOnline. Send and Receive in the context menu are enabled only while it is
		/// true, and so are all Wi-Fi buttons.
		/// </summary>
		private bool Online = false;
		private bool _editable = true;
		/// <summary>
		/// Stays 0 until SetDeviceVersion is called. At 0, InstalledWifiOnPanel returns false, and
		/// VersionEnable checks each command's version rule against 0.
		/// </summary>
		private decimal DeviceVer = 0m;
		/// <summary>
		/// Null until SetAutorization finds this screen for the current device. While it is null,
		/// every context menu item is disabled.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
		private ResourceManager _resource_provider;
		private string ModuleName = null;
		private string ClassName = null;
		/// <summary>
		/// Static, so all instances share one logger. It is fetched from AppDomain data only when
		/// the first instance is constructed.
		/// </summary>
		private static RalnotixLoggingClass _RalnotixLoggingClass;

        #region ------Wifi------------
        /// <summary>
        /// Index of the fifth list column, named ColumnPassword in InitializeComponent. Its cells
        /// use an embedded GTextBox editor and show only asterisks.
        /// </summary>
        private const int ColumnIndexWifiPassword = 4;
        /// <summary>
        /// Maps a row position in the scan list to the password typed into that row. It is cleared
        /// together with the list on every scan, so positions and keys stay aligned.
        /// </summary>
        private Dictionary<int, string> _passwordDictionary = new Dictionary<int, string>();
        /// <summary>
        /// Written by SetOnline. It is false while the screen is in focus and otherwise follows the
        /// online flag.
        /// </summary>
        private bool isFirstPopulateEntetance = true;
        /// <summary>
        /// Prefixes that InstalledWifiOnPanel compares against the trimmed IPVersion diagnostic
        /// value. The match uses StartsWith, so trailing text after a prefix is accepted.
        /// </summary>
        private const string IpcWifiOnly = "RP51200W";
        private const string IpcWifiAndEthernet = "RP512IPW";
        /// <summary>
        /// Set by SetConnectivity. IsCsConnectedByTcpIpOrCloud returns false until this field,
        /// _communicationManager and _bank are all non-null.
        /// </summary>
        private ClientItem _clientItem = null;
        /// <summary>
        /// Stored by Populate. The list click handler reads it later, so a click before any
        /// Populate throws inside that handler and is logged.
        /// </summary>
        private BankStorage _bank = null;
        #endregion
        /// <summary>
        /// Balloon tooltip on the scan list. ParsingWifiScanForNetworks activates it only when the
        /// first row it adds is flagged as connected.
        /// </summary>
        System.Windows.Forms.ToolTip _toolTipWifiNetworkConnected = null;

        private TeldaNix.Configuration.Data.Connectivity.Manager _communicationManager = null;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panelDHCP;
        private RangedTextBox TextBoxDNSSecondaryIPAddress;
        private System.Windows.Forms.Label label16;
        private RangedTextBox TextBoxDNSPrimaryIPAddress;
        private System.Windows.Forms.Label label15;
        private RangedTextBox TextBoxSubnetIPMask;
        private RangedTextBox TextBoxGatewayIPAddress;
        private RangedTextBox TextBoxAgilityIPAdrress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private RangedTextBox TextBoxSMTPPassword;
        private RangedTextBox TextBoxSMTPUserName;
        private RangedTextBox TextBoxMailHost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private RangedTextBox TextBoxEmailAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBoxDHCP;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label1;
        private Header header1;
        private Header header2;
        private System.Windows.Forms.Label label2;
        private RangedNumericUpDown NumericUpDownSMTPPort;
        private RangedTextBox rangedTextBoxNetworkName;
        private System.Windows.Forms.Label label4;
        private RangedKeepAliveUpDown keepAliveUpDownBackup;
        private RangedKeepAliveUpDown keepAliveUpDownPrimary;
        private RangedKeepAliveUpDown keepAliveUpDownSecondary;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.CheckBox checkBoxDisableIP;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label labelIPPort;
        private RangedNumericUpDown NumericUpDownIPPort;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panelWpsParameters;
        private ButtonOrange buttonWpsPushButtonConnect;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label labelWpsParameters;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panelWifiParameters;
        private ButtonOrange buttonNetworkConnect;
        private System.Windows.Forms.ComboBox comboBoxSecurityType;
        private RangedTextBox textBoxPassword;
        private RangedTextBox textBoxSsid;
        private System.Windows.Forms.Label labelSecurityType;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelSsid;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label labelWifiParameters;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Panel panel21;
        private ButtonOrange buttonConnectToSelectedScanNetwork;
        private ButtonOrange buttonScanForNetwork;
        private System.Windows.Forms.Panel panel13;
        private GLListView glacialListViewWifiNetwork;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel39;

        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Setup runs in this order: the logger is fetched, designer controls are created,
        /// InitializeGUI overrides some list settings, and the context menu handlers are attached.
        /// The connected-network tooltip is added to components, so Dispose releases it.
        /// </summary>
        public IPWindow()
		{
			ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
			ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;
			// The host must have stored a RalnotixLoggingClass under "LOG4NET" before the first
			// instance is built, because its ApplLog is used right after the cast.
			if (_RalnotixLoggingClass == null)
			{
				_RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}
			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();
            _toolTipWifiNetworkConnected = new System.Windows.Forms.ToolTip(this.components);
            _toolTipWifiNetworkConnected.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            _toolTipWifiNetworkConnected.IsBalloon = true;
            _toolTipWifiNetworkConnected.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;
            _toolTipWifiNetworkConnected.Active = false;            
        }
		public bool IsScreenInFocus { get; set; }
		/// <summary>
		/// Builds "ClassName.method" strings. Many catch blocks pass these as the log source.
		/// </summary>
		public string FunctionName(string funcName)
		{
			return ClassName + "." + funcName;

		}
		/// <summary>
		/// Returns false only when the Assistant finds a Command for the item and its
		/// VersionValidation rejects DeviceVer. A null item, a missing command or any exception
		/// leaves the result true, so the control stays enabled.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			bool result = true;
			try
			{
				Command cmd = this._assistant.GetCommand(vi);
				if (null != cmd)
				{
					if (!cmd.VersionValidation.IsValid(DeviceVer))
						result = false;
				}
			}
			catch (Exception exc)
			{
				// The exception is logged and swallowed, so the method still returns true.
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
			return result;
		}
        #region ------------- Windows Forms Designer generated code --------------
        /// <summary>
        /// Disposing components also disposes the two tooltips and the context menu strip, because
        /// they were created with this container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nested panels for the IP/DHCP, email, network/polling, controls, Wi-Fi
        /// parameter, WPS and scan-list groups. The WPS and manual connect buttons share
        /// buttonNetworkConnect_Click and are told apart by Tag values "WPS" and "Network". The
        /// SSID box is tagged "SSID" and the security combo "SecurityType";
        /// IsRequiredDefaultToSsidOrSecurityType reads both tags. The five list columns are index,
        /// SSID, security type, RSSI and password, and only the password column opens an embedded
        /// editor, on double click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPWindow));
            GLVColumn glvColumn6 = new GLVColumn();
            GLVColumn glvColumn7 = new GLVColumn();
            GLVColumn glvColumn8 = new GLVColumn();
            GLVColumn glvColumn9 = new GLVColumn();
            GLVColumn glvColumn10 = new GLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.checkBoxDisableIP = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.keepAliveUpDownBackup = new RangedKeepAliveUpDown();
            this.keepAliveUpDownPrimary = new RangedKeepAliveUpDown();
            this.keepAliveUpDownSecondary = new RangedKeepAliveUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.rangedTextBoxNetworkName = new RangedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.header2 = new Header();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panelWpsParameters = new System.Windows.Forms.Panel();
            this.buttonWpsPushButtonConnect = new ButtonOrange();
            this.panel29 = new System.Windows.Forms.Panel();
            this.labelWpsParameters = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panelWifiParameters = new System.Windows.Forms.Panel();
            this.buttonNetworkConnect = new ButtonOrange();
            this.comboBoxSecurityType = new System.Windows.Forms.ComboBox();
            this.textBoxPassword = new RangedTextBox();
            this.textBoxSsid = new RangedTextBox();
            this.labelSecurityType = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelSsid = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.labelWifiParameters = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.NumericUpDownSMTPPort = new RangedNumericUpDown();
            this.header1 = new Header();
            this.TextBoxSMTPPassword = new RangedTextBox();
            this.TextBoxSMTPUserName = new RangedTextBox();
            this.TextBoxMailHost = new RangedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TextBoxEmailAddress = new RangedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.buttonConnectToSelectedScanNetwork = new ButtonOrange();
            this.buttonScanForNetwork = new ButtonOrange();
            this.panel13 = new System.Windows.Forms.Panel();
            this.glacialListViewWifiNetwork = new GLListView();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panelDHCP = new System.Windows.Forms.Panel();
            this.NumericUpDownIPPort = new RangedNumericUpDown();
            this.TextBoxDNSSecondaryIPAddress = new RangedTextBox();
            this.labelIPPort = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.TextBoxDNSPrimaryIPAddress = new RangedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TextBoxSubnetIPMask = new RangedTextBox();
            this.TextBoxGatewayIPAddress = new RangedTextBox();
            this.TextBoxAgilityIPAdrress = new RangedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.checkBoxDHCP = new System.Windows.Forms.CheckBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panelWpsParameters.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panelWifiParameters.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panelDHCP.SuspendLayout();
            this.panel24.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Name = "panel1";
            this.toolTipHelpText.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.panel17);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Name = "panel9";
            this.toolTipHelpText.SetToolTip(this.panel9, resources.GetString("panel9.ToolTip"));
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel19);
            this.panel17.Name = "panel17";
            this.toolTipHelpText.SetToolTip(this.panel17, resources.GetString("panel17.ToolTip"));
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Controls.Add(this.checkBoxDisableIP);
            this.panel18.Name = "panel18";
            this.toolTipHelpText.SetToolTip(this.panel18, resources.GetString("panel18.ToolTip"));
            // 
            // checkBoxDisableIP
            // 
            resources.ApplyResources(this.checkBoxDisableIP, "checkBoxDisableIP");
            this.checkBoxDisableIP.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisableIP.Name = "checkBoxDisableIP";
            this.toolTipHelpText.SetToolTip(this.checkBoxDisableIP, resources.GetString("checkBoxDisableIP.ToolTip"));
            this.checkBoxDisableIP.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            this.toolTipHelpText.SetToolTip(this.contextMenuStripControlBased, resources.GetString("contextMenuStripControlBased.ToolTip"));
            // 
            // sendControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel19.Controls.Add(this.labelControls);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Name = "panel19";
            this.toolTipHelpText.SetToolTip(this.panel19, resources.GetString("panel19.ToolTip"));
            // 
            // labelControls
            // 
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelControls.Name = "labelControls";
            this.toolTipHelpText.SetToolTip(this.labelControls, resources.GetString("labelControls.ToolTip"));
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            this.toolTipHelpText.SetToolTip(this.panel20, resources.GetString("panel20.ToolTip"));
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Name = "panel10";
            this.toolTipHelpText.SetToolTip(this.panel10, resources.GetString("panel10.ToolTip"));
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.label14);
            this.panel11.Controls.Add(this.keepAliveUpDownBackup);
            this.panel11.Controls.Add(this.keepAliveUpDownPrimary);
            this.panel11.Controls.Add(this.keepAliveUpDownSecondary);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Controls.Add(this.rangedTextBoxNetworkName);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.header2);
            this.panel11.Controls.Add(this.panel32);
            this.panel11.Controls.Add(this.label17);
            this.panel11.Controls.Add(this.label1);
            this.panel11.Name = "panel11";
            this.toolTipHelpText.SetToolTip(this.panel11, resources.GetString("panel11.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.toolTipHelpText.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // keepAliveUpDownBackup
            // 
            resources.ApplyResources(this.keepAliveUpDownBackup, "keepAliveUpDownBackup");
            this.keepAliveUpDownBackup.AutoSizeHeight = true;
            this.keepAliveUpDownBackup.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.keepAliveUpDownBackup.ContextMenuStrip = this.contextMenuStripControlBased;
            this.keepAliveUpDownBackup.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.keepAliveUpDownBackup.Interval = 100;
            this.keepAliveUpDownBackup.Name = "keepAliveUpDownBackup";
            this.keepAliveUpDownBackup.Offset = 10;
            this.keepAliveUpDownBackup.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.keepAliveUpDownBackup, resources.GetString("keepAliveUpDownBackup.ToolTip"));
            this.keepAliveUpDownBackup.Value = 0;
            // 
            // keepAliveUpDownPrimary
            // 
            resources.ApplyResources(this.keepAliveUpDownPrimary, "keepAliveUpDownPrimary");
            this.keepAliveUpDownPrimary.AutoSizeHeight = true;
            this.keepAliveUpDownPrimary.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.keepAliveUpDownPrimary.ContextMenuStrip = this.contextMenuStripControlBased;
            this.keepAliveUpDownPrimary.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.keepAliveUpDownPrimary.Interval = 100;
            this.keepAliveUpDownPrimary.Name = "keepAliveUpDownPrimary";
            this.keepAliveUpDownPrimary.Offset = 10;
            this.keepAliveUpDownPrimary.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.keepAliveUpDownPrimary, resources.GetString("keepAliveUpDownPrimary.ToolTip"));
            this.keepAliveUpDownPrimary.Value = 0;
            // 
            // keepAliveUpDownSecondary
            // 
            resources.ApplyResources(this.keepAliveUpDownSecondary, "keepAliveUpDownSecondary");
            this.keepAliveUpDownSecondary.AutoSizeHeight = true;
            this.keepAliveUpDownSecondary.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.keepAliveUpDownSecondary.ContextMenuStrip = this.contextMenuStripControlBased;
            this.keepAliveUpDownSecondary.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.keepAliveUpDownSecondary.Interval = 100;
            this.keepAliveUpDownSecondary.Name = "keepAliveUpDownSecondary";
            this.keepAliveUpDownSecondary.Offset = 10;
            this.keepAliveUpDownSecondary.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.keepAliveUpDownSecondary, resources.GetString("keepAliveUpDownSecondary.ToolTip"));
            this.keepAliveUpDownSecondary.Value = 0;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTipHelpText.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // rangedTextBoxNetworkName
            // 
            resources.ApplyResources(this.rangedTextBoxNetworkName, "rangedTextBoxNetworkName");
            this.rangedTextBoxNetworkName.AutoSizeHeight = true;
            this.rangedTextBoxNetworkName.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.rangedTextBoxNetworkName.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedTextBoxNetworkName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxNetworkName.MaxLength = 16;
            this.rangedTextBoxNetworkName.Name = "rangedTextBoxNetworkName";
            this.rangedTextBoxNetworkName.PasswordChar = '\0';
            this.rangedTextBoxNetworkName.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.rangedTextBoxNetworkName.ReadOnly = false;
            this.rangedTextBoxNetworkName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.rangedTextBoxNetworkName, resources.GetString("rangedTextBoxNetworkName.ToolTip"));
            this.rangedTextBoxNetworkName.UseSystemPasswordChar = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTipHelpText.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // header2
            // 
            resources.ApplyResources(this.header2, "header2");
            this.header2.BackColor = System.Drawing.Color.Transparent;
            this.header2.Name = "header2";
            this.toolTipHelpText.SetToolTip(this.header2, resources.GetString("header2.ToolTip"));
            // 
            // panel32
            // 
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel32.Controls.Add(this.label9);
            this.panel32.Controls.Add(this.panel33);
            this.panel32.Name = "panel32";
            this.toolTipHelpText.SetToolTip(this.panel32, resources.GetString("panel32.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label9.Name = "label9";
            this.toolTipHelpText.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // panel33
            // 
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            this.toolTipHelpText.SetToolTip(this.panel33, resources.GetString("panel33.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.toolTipHelpText.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTipHelpText.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.panel27);
            this.panel8.Controls.Add(this.panel16);
            this.panel8.Controls.Add(this.panel12);
            this.panel8.Name = "panel8";
            this.toolTipHelpText.SetToolTip(this.panel8, resources.GetString("panel8.ToolTip"));
            // 
            // panel27
            // 
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.panelWpsParameters);
            this.panel27.Controls.Add(this.panel29);
            this.panel27.Name = "panel27";
            this.toolTipHelpText.SetToolTip(this.panel27, resources.GetString("panel27.ToolTip"));
            // 
            // panelWpsParameters
            // 
            resources.ApplyResources(this.panelWpsParameters, "panelWpsParameters");
            this.panelWpsParameters.Controls.Add(this.buttonWpsPushButtonConnect);
            this.panelWpsParameters.Name = "panelWpsParameters";
            this.toolTipHelpText.SetToolTip(this.panelWpsParameters, resources.GetString("panelWpsParameters.ToolTip"));
            // 
            // buttonWpsPushButtonConnect
            // 
            resources.ApplyResources(this.buttonWpsPushButtonConnect, "buttonWpsPushButtonConnect");
            this.buttonWpsPushButtonConnect.ForeColor = System.Drawing.Color.Black;
            this.buttonWpsPushButtonConnect.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonWpsPushButtonConnect.ImageLeft")));
            this.buttonWpsPushButtonConnect.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonWpsPushButtonConnect.ImageMiddle")));
            this.buttonWpsPushButtonConnect.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonWpsPushButtonConnect.ImageRight")));
            this.buttonWpsPushButtonConnect.Name = "buttonWpsPushButtonConnect";
            this.buttonWpsPushButtonConnect.Tag = "WPS";
            this.toolTipHelpText.SetToolTip(this.buttonWpsPushButtonConnect, resources.GetString("buttonWpsPushButtonConnect.ToolTip"));
            this.buttonWpsPushButtonConnect.Click += new System.EventHandler(this.buttonNetworkConnect_Click);
            // 
            // panel29
            // 
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel29.Controls.Add(this.labelWpsParameters);
            this.panel29.Controls.Add(this.panel30);
            this.panel29.Name = "panel29";
            this.toolTipHelpText.SetToolTip(this.panel29, resources.GetString("panel29.ToolTip"));
            // 
            // labelWpsParameters
            // 
            resources.ApplyResources(this.labelWpsParameters, "labelWpsParameters");
            this.labelWpsParameters.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelWpsParameters.Name = "labelWpsParameters";
            this.toolTipHelpText.SetToolTip(this.labelWpsParameters, resources.GetString("labelWpsParameters.ToolTip"));
            // 
            // panel30
            // 
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            this.toolTipHelpText.SetToolTip(this.panel30, resources.GetString("panel30.ToolTip"));
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panelWifiParameters);
            this.panel16.Controls.Add(this.panel23);
            this.panel16.Name = "panel16";
            this.toolTipHelpText.SetToolTip(this.panel16, resources.GetString("panel16.ToolTip"));
            // 
            // panelWifiParameters
            // 
            resources.ApplyResources(this.panelWifiParameters, "panelWifiParameters");
            this.panelWifiParameters.Controls.Add(this.buttonNetworkConnect);
            this.panelWifiParameters.Controls.Add(this.comboBoxSecurityType);
            this.panelWifiParameters.Controls.Add(this.textBoxPassword);
            this.panelWifiParameters.Controls.Add(this.textBoxSsid);
            this.panelWifiParameters.Controls.Add(this.labelSecurityType);
            this.panelWifiParameters.Controls.Add(this.labelPassword);
            this.panelWifiParameters.Controls.Add(this.labelSsid);
            this.panelWifiParameters.Name = "panelWifiParameters";
            this.toolTipHelpText.SetToolTip(this.panelWifiParameters, resources.GetString("panelWifiParameters.ToolTip"));
            // 
            // buttonNetworkConnect
            // 
            resources.ApplyResources(this.buttonNetworkConnect, "buttonNetworkConnect");
            this.buttonNetworkConnect.ForeColor = System.Drawing.Color.Black;
            this.buttonNetworkConnect.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonNetworkConnect.ImageLeft")));
            this.buttonNetworkConnect.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonNetworkConnect.ImageMiddle")));
            this.buttonNetworkConnect.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonNetworkConnect.ImageRight")));
            this.buttonNetworkConnect.Name = "buttonNetworkConnect";
            this.buttonNetworkConnect.Tag = "Network";
            this.toolTipHelpText.SetToolTip(this.buttonNetworkConnect, resources.GetString("buttonNetworkConnect.ToolTip"));
            this.buttonNetworkConnect.Click += new System.EventHandler(this.buttonNetworkConnect_Click);
            // 
            // comboBoxSecurityType
            // 
            resources.ApplyResources(this.comboBoxSecurityType, "comboBoxSecurityType");
            this.comboBoxSecurityType.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxSecurityType.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxSecurityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSecurityType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxSecurityType.FormattingEnabled = true;
            this.comboBoxSecurityType.Name = "comboBoxSecurityType";
            this.comboBoxSecurityType.Tag = "SecurityType";
            this.toolTipHelpText.SetToolTip(this.comboBoxSecurityType, resources.GetString("comboBoxSecurityType.ToolTip"));
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.AutoSizeHeight = true;
            this.textBoxPassword.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxPassword.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxPassword.MaxLength = 32;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '●';
            this.textBoxPassword.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxPassword.ReadOnly = false;
            this.textBoxPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxPassword, resources.GetString("textBoxPassword.ToolTip"));
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // textBoxSsid
            // 
            resources.ApplyResources(this.textBoxSsid, "textBoxSsid");
            this.textBoxSsid.AutoSizeHeight = true;
            this.textBoxSsid.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxSsid.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxSsid.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxSsid.MaxLength = 32;
            this.textBoxSsid.Name = "textBoxSsid";
            this.textBoxSsid.PasswordChar = '\0';
            this.textBoxSsid.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxSsid.ReadOnly = false;
            this.textBoxSsid.Tag = "SSID";
            this.textBoxSsid.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.textBoxSsid, resources.GetString("textBoxSsid.ToolTip"));
            this.textBoxSsid.UseSystemPasswordChar = false;
            // 
            // labelSecurityType
            // 
            resources.ApplyResources(this.labelSecurityType, "labelSecurityType");
            this.labelSecurityType.Name = "labelSecurityType";
            this.toolTipHelpText.SetToolTip(this.labelSecurityType, resources.GetString("labelSecurityType.ToolTip"));
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            this.toolTipHelpText.SetToolTip(this.labelPassword, resources.GetString("labelPassword.ToolTip"));
            // 
            // labelSsid
            // 
            resources.ApplyResources(this.labelSsid, "labelSsid");
            this.labelSsid.Name = "labelSsid";
            this.toolTipHelpText.SetToolTip(this.labelSsid, resources.GetString("labelSsid.ToolTip"));
            // 
            // panel23
            // 
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel23.Controls.Add(this.labelWifiParameters);
            this.panel23.Controls.Add(this.panel26);
            this.panel23.Name = "panel23";
            this.toolTipHelpText.SetToolTip(this.panel23, resources.GetString("panel23.ToolTip"));
            // 
            // labelWifiParameters
            // 
            resources.ApplyResources(this.labelWifiParameters, "labelWifiParameters");
            this.labelWifiParameters.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelWifiParameters.Name = "labelWifiParameters";
            this.toolTipHelpText.SetToolTip(this.labelWifiParameters, resources.GetString("labelWifiParameters.ToolTip"));
            // 
            // panel26
            // 
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            this.toolTipHelpText.SetToolTip(this.panel26, resources.GetString("panel26.ToolTip"));
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.panel2);
            this.panel12.Name = "panel12";
            this.toolTipHelpText.SetToolTip(this.panel12, resources.GetString("panel12.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Name = "panel2";
            this.toolTipHelpText.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel4.Controls.Add(this.NumericUpDownSMTPPort);
            this.panel4.Controls.Add(this.header1);
            this.panel4.Controls.Add(this.TextBoxSMTPPassword);
            this.panel4.Controls.Add(this.TextBoxSMTPUserName);
            this.panel4.Controls.Add(this.TextBoxMailHost);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.TextBoxEmailAddress);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Name = "panel4";
            this.toolTipHelpText.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            // 
            // NumericUpDownSMTPPort
            // 
            resources.ApplyResources(this.NumericUpDownSMTPPort, "NumericUpDownSMTPPort");
            this.NumericUpDownSMTPPort.AutoSizeHeight = true;
            this.NumericUpDownSMTPPort.ContextMenuStrip = this.contextMenuStripControlBased;
            this.NumericUpDownSMTPPort.DecimalPlaces = 0;
            this.NumericUpDownSMTPPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.NumericUpDownSMTPPort.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumericUpDownSMTPPort.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NumericUpDownSMTPPort.Name = "NumericUpDownSMTPPort";
            this.NumericUpDownSMTPPort.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.NumericUpDownSMTPPort, resources.GetString("NumericUpDownSMTPPort.ToolTip"));
            this.NumericUpDownSMTPPort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // header1
            // 
            resources.ApplyResources(this.header1, "header1");
            this.header1.BackColor = System.Drawing.Color.Transparent;
            this.header1.Name = "header1";
            this.toolTipHelpText.SetToolTip(this.header1, resources.GetString("header1.ToolTip"));
            // 
            // TextBoxSMTPPassword
            // 
            resources.ApplyResources(this.TextBoxSMTPPassword, "TextBoxSMTPPassword");
            this.TextBoxSMTPPassword.AutoSizeHeight = true;
            this.TextBoxSMTPPassword.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSMTPPassword.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxSMTPPassword.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxSMTPPassword.MaxLength = 16;
            this.TextBoxSMTPPassword.Name = "TextBoxSMTPPassword";
            this.TextBoxSMTPPassword.PasswordChar = '\0';
            this.TextBoxSMTPPassword.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxSMTPPassword.ReadOnly = false;
            this.TextBoxSMTPPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxSMTPPassword, resources.GetString("TextBoxSMTPPassword.ToolTip"));
            this.TextBoxSMTPPassword.UseSystemPasswordChar = false;
            // 
            // TextBoxSMTPUserName
            // 
            resources.ApplyResources(this.TextBoxSMTPUserName, "TextBoxSMTPUserName");
            this.TextBoxSMTPUserName.AutoSizeHeight = true;
            this.TextBoxSMTPUserName.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSMTPUserName.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxSMTPUserName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxSMTPUserName.MaxLength = 16;
            this.TextBoxSMTPUserName.Name = "TextBoxSMTPUserName";
            this.TextBoxSMTPUserName.PasswordChar = '\0';
            this.TextBoxSMTPUserName.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxSMTPUserName.ReadOnly = false;
            this.TextBoxSMTPUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxSMTPUserName, resources.GetString("TextBoxSMTPUserName.ToolTip"));
            this.TextBoxSMTPUserName.UseSystemPasswordChar = false;
            // 
            // TextBoxMailHost
            // 
            resources.ApplyResources(this.TextBoxMailHost, "TextBoxMailHost");
            this.TextBoxMailHost.AutoSizeHeight = true;
            this.TextBoxMailHost.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxMailHost.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxMailHost.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxMailHost.MaxLength = 16;
            this.TextBoxMailHost.Name = "TextBoxMailHost";
            this.TextBoxMailHost.PasswordChar = '\0';
            this.TextBoxMailHost.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxMailHost.ReadOnly = false;
            this.TextBoxMailHost.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxMailHost, resources.GetString("TextBoxMailHost.ToolTip"));
            this.TextBoxMailHost.UseSystemPasswordChar = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTipHelpText.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.toolTipHelpText.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTipHelpText.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // TextBoxEmailAddress
            // 
            resources.ApplyResources(this.TextBoxEmailAddress, "TextBoxEmailAddress");
            this.TextBoxEmailAddress.AutoSizeHeight = true;
            this.TextBoxEmailAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxEmailAddress.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxEmailAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxEmailAddress.MaxLength = 16;
            this.TextBoxEmailAddress.Name = "TextBoxEmailAddress";
            this.TextBoxEmailAddress.PasswordChar = '\0';
            this.TextBoxEmailAddress.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxEmailAddress.ReadOnly = false;
            this.TextBoxEmailAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxEmailAddress, resources.GetString("TextBoxEmailAddress.ToolTip"));
            this.TextBoxEmailAddress.UseSystemPasswordChar = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTipHelpText.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTipHelpText.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Name = "panel5";
            this.toolTipHelpText.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label5.Name = "label5";
            this.toolTipHelpText.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.toolTipHelpText.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel36);
            this.panel3.Controls.Add(this.panel22);
            this.panel3.Name = "panel3";
            this.toolTipHelpText.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // panel36
            // 
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.panel37);
            this.panel36.Controls.Add(this.panel38);
            this.panel36.Name = "panel36";
            this.toolTipHelpText.SetToolTip(this.panel36, resources.GetString("panel36.ToolTip"));
            // 
            // panel37
            // 
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Controls.Add(this.panel21);
            this.panel37.Name = "panel37";
            this.toolTipHelpText.SetToolTip(this.panel37, resources.GetString("panel37.ToolTip"));
            // 
            // panel21
            // 
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Controls.Add(this.buttonConnectToSelectedScanNetwork);
            this.panel21.Controls.Add(this.buttonScanForNetwork);
            this.panel21.Controls.Add(this.panel13);
            this.panel21.Name = "panel21";
            this.toolTipHelpText.SetToolTip(this.panel21, resources.GetString("panel21.ToolTip"));
            // 
            // buttonConnectToSelectedScanNetwork
            // 
            resources.ApplyResources(this.buttonConnectToSelectedScanNetwork, "buttonConnectToSelectedScanNetwork");
            this.buttonConnectToSelectedScanNetwork.ForeColor = System.Drawing.Color.Black;
            this.buttonConnectToSelectedScanNetwork.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonConnectToSelectedScanNetwork.ImageLeft")));
            this.buttonConnectToSelectedScanNetwork.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonConnectToSelectedScanNetwork.ImageMiddle")));
            this.buttonConnectToSelectedScanNetwork.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonConnectToSelectedScanNetwork.ImageRight")));
            this.buttonConnectToSelectedScanNetwork.Name = "buttonConnectToSelectedScanNetwork";
            this.buttonConnectToSelectedScanNetwork.Tag = "";
            this.toolTipHelpText.SetToolTip(this.buttonConnectToSelectedScanNetwork, resources.GetString("buttonConnectToSelectedScanNetwork.ToolTip"));
            this.buttonConnectToSelectedScanNetwork.Click += new System.EventHandler(this.buttonConnectToSelectedScanNetwork_Click);
            // 
            // buttonScanForNetwork
            // 
            resources.ApplyResources(this.buttonScanForNetwork, "buttonScanForNetwork");
            this.buttonScanForNetwork.ForeColor = System.Drawing.Color.Black;
            this.buttonScanForNetwork.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonScanForNetwork.ImageLeft")));
            this.buttonScanForNetwork.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonScanForNetwork.ImageMiddle")));
            this.buttonScanForNetwork.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonScanForNetwork.ImageRight")));
            this.buttonScanForNetwork.Name = "buttonScanForNetwork";
            this.buttonScanForNetwork.Tag = "";
            this.toolTipHelpText.SetToolTip(this.buttonScanForNetwork, resources.GetString("buttonScanForNetwork.ToolTip"));
            this.buttonScanForNetwork.Click += new System.EventHandler(this.buttonScanForNetwork_Click);
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Controls.Add(this.glacialListViewWifiNetwork);
            this.panel13.Name = "panel13";
            this.toolTipHelpText.SetToolTip(this.panel13, resources.GetString("panel13.ToolTip"));
            // 
            // glacialListViewWifiNetwork
            // 
            resources.ApplyResources(this.glacialListViewWifiNetwork, "glacialListViewWifiNetwork");
            this.glacialListViewWifiNetwork.ActivateRowHeader = false;
            this.glacialListViewWifiNetwork.ActiveCellSelection = true;
            this.glacialListViewWifiNetwork.AllowReadonlyColumnSelection = true;
            this.glacialListViewWifiNetwork.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewWifiNetwork.AlternatingColors = true;
            this.glacialListViewWifiNetwork.AutoHeight = true;
            this.glacialListViewWifiNetwork.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewWifiNetwork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnIndex";
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn6.Width = 40;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnSsid";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn7.Width = 150;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnSecurityType";
            resources.ApplyResources(glvColumn8, "glvColumn8");
            glvColumn8.Width = 110;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnRssi";
            resources.ApplyResources(glvColumn9, "glvColumn9");
            glvColumn9.Width = 75;
            glvColumn10.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumn10.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnPassword";
            resources.ApplyResources(glvColumn10, "glvColumn10");
            glvColumn10.Width = 173;
            this.glacialListViewWifiNetwork.Columns.AddRange(new GLVColumn[] {
            glvColumn6,
            glvColumn7,
            glvColumn8,
            glvColumn9,
            glvColumn10});
            this.glacialListViewWifiNetwork.ControlStyle = GLVControlStyles.SuperFlat;
            this.glacialListViewWifiNetwork.DrawSortArrows = false;
            this.glacialListViewWifiNetwork.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewWifiNetwork.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewWifiNetwork.HeaderHeight = 21;
            this.glacialListViewWifiNetwork.HotItemTracking = true;
            this.glacialListViewWifiNetwork.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewWifiNetwork.Name = "glacialListViewWifiNetwork";
            this.glacialListViewWifiNetwork.ReadOnly = false;
            this.glacialListViewWifiNetwork.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewWifiNetwork.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewWifiNetwork.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewWifiNetwork.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewWifiNetwork.ShowFocusRect = false;
            this.glacialListViewWifiNetwork.SnapLastColumn = true;
            this.toolTipHelpText.SetToolTip(this.glacialListViewWifiNetwork, resources.GetString("glacialListViewWifiNetwork.ToolTip"));
            this.glacialListViewWifiNetwork.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewWifiNetwork.WordWrap = true;
            this.glacialListViewWifiNetwork.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.glacialListViewWifiNetwork_AfterCellEdit);
            this.glacialListViewWifiNetwork.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.glacialListViewWifiNetwork_BeforeCellEdit);
            this.glacialListViewWifiNetwork.Click += new System.EventHandler(this.glacialListViewWifiNetwork_Click);
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel38.Controls.Add(this.label18);
            this.panel38.Controls.Add(this.panel39);
            this.panel38.Name = "panel38";
            this.toolTipHelpText.SetToolTip(this.panel38, resources.GetString("panel38.ToolTip"));
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label18.Name = "label18";
            this.toolTipHelpText.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // panel39
            // 
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            this.toolTipHelpText.SetToolTip(this.panel39, resources.GetString("panel39.ToolTip"));
            // 
            // panel22
            // 
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.panelDHCP);
            this.panel22.Controls.Add(this.panel24);
            this.panel22.Name = "panel22";
            this.toolTipHelpText.SetToolTip(this.panel22, resources.GetString("panel22.ToolTip"));
            // 
            // panelDHCP
            // 
            resources.ApplyResources(this.panelDHCP, "panelDHCP");
            this.panelDHCP.Controls.Add(this.NumericUpDownIPPort);
            this.panelDHCP.Controls.Add(this.TextBoxDNSSecondaryIPAddress);
            this.panelDHCP.Controls.Add(this.labelIPPort);
            this.panelDHCP.Controls.Add(this.label16);
            this.panelDHCP.Controls.Add(this.TextBoxDNSPrimaryIPAddress);
            this.panelDHCP.Controls.Add(this.label15);
            this.panelDHCP.Controls.Add(this.TextBoxSubnetIPMask);
            this.panelDHCP.Controls.Add(this.TextBoxGatewayIPAddress);
            this.panelDHCP.Controls.Add(this.TextBoxAgilityIPAdrress);
            this.panelDHCP.Controls.Add(this.label11);
            this.panelDHCP.Controls.Add(this.label12);
            this.panelDHCP.Controls.Add(this.label13);
            this.panelDHCP.Name = "panelDHCP";
            this.toolTipHelpText.SetToolTip(this.panelDHCP, resources.GetString("panelDHCP.ToolTip"));
            // 
            // NumericUpDownIPPort
            // 
            resources.ApplyResources(this.NumericUpDownIPPort, "NumericUpDownIPPort");
            this.NumericUpDownIPPort.AutoSizeHeight = true;
            this.NumericUpDownIPPort.ContextMenuStrip = this.contextMenuStripControlBased;
            this.NumericUpDownIPPort.DecimalPlaces = 0;
            this.NumericUpDownIPPort.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.NumericUpDownIPPort.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumericUpDownIPPort.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NumericUpDownIPPort.Name = "NumericUpDownIPPort";
            this.NumericUpDownIPPort.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.toolTipHelpText.SetToolTip(this.NumericUpDownIPPort, resources.GetString("NumericUpDownIPPort.ToolTip"));
            this.NumericUpDownIPPort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // TextBoxDNSSecondaryIPAddress
            // 
            resources.ApplyResources(this.TextBoxDNSSecondaryIPAddress, "TextBoxDNSSecondaryIPAddress");
            this.TextBoxDNSSecondaryIPAddress.AutoSizeHeight = true;
            this.TextBoxDNSSecondaryIPAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxDNSSecondaryIPAddress.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxDNSSecondaryIPAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxDNSSecondaryIPAddress.MaxLength = 16;
            this.TextBoxDNSSecondaryIPAddress.Name = "TextBoxDNSSecondaryIPAddress";
            this.TextBoxDNSSecondaryIPAddress.PasswordChar = '\0';
            this.TextBoxDNSSecondaryIPAddress.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxDNSSecondaryIPAddress.ReadOnly = false;
            this.TextBoxDNSSecondaryIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxDNSSecondaryIPAddress, resources.GetString("TextBoxDNSSecondaryIPAddress.ToolTip"));
            this.TextBoxDNSSecondaryIPAddress.UseSystemPasswordChar = false;
            // 
            // labelIPPort
            // 
            resources.ApplyResources(this.labelIPPort, "labelIPPort");
            this.labelIPPort.Name = "labelIPPort";
            this.toolTipHelpText.SetToolTip(this.labelIPPort, resources.GetString("labelIPPort.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.toolTipHelpText.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // TextBoxDNSPrimaryIPAddress
            // 
            resources.ApplyResources(this.TextBoxDNSPrimaryIPAddress, "TextBoxDNSPrimaryIPAddress");
            this.TextBoxDNSPrimaryIPAddress.AutoSizeHeight = true;
            this.TextBoxDNSPrimaryIPAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxDNSPrimaryIPAddress.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxDNSPrimaryIPAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxDNSPrimaryIPAddress.MaxLength = 16;
            this.TextBoxDNSPrimaryIPAddress.Name = "TextBoxDNSPrimaryIPAddress";
            this.TextBoxDNSPrimaryIPAddress.PasswordChar = '\0';
            this.TextBoxDNSPrimaryIPAddress.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxDNSPrimaryIPAddress.ReadOnly = false;
            this.TextBoxDNSPrimaryIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxDNSPrimaryIPAddress, resources.GetString("TextBoxDNSPrimaryIPAddress.ToolTip"));
            this.TextBoxDNSPrimaryIPAddress.UseSystemPasswordChar = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.toolTipHelpText.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // TextBoxSubnetIPMask
            // 
            resources.ApplyResources(this.TextBoxSubnetIPMask, "TextBoxSubnetIPMask");
            this.TextBoxSubnetIPMask.AutoSizeHeight = true;
            this.TextBoxSubnetIPMask.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSubnetIPMask.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxSubnetIPMask.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxSubnetIPMask.MaxLength = 16;
            this.TextBoxSubnetIPMask.Name = "TextBoxSubnetIPMask";
            this.TextBoxSubnetIPMask.PasswordChar = '\0';
            this.TextBoxSubnetIPMask.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxSubnetIPMask.ReadOnly = false;
            this.TextBoxSubnetIPMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxSubnetIPMask, resources.GetString("TextBoxSubnetIPMask.ToolTip"));
            this.TextBoxSubnetIPMask.UseSystemPasswordChar = false;
            // 
            // TextBoxGatewayIPAddress
            // 
            resources.ApplyResources(this.TextBoxGatewayIPAddress, "TextBoxGatewayIPAddress");
            this.TextBoxGatewayIPAddress.AutoSizeHeight = true;
            this.TextBoxGatewayIPAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxGatewayIPAddress.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxGatewayIPAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxGatewayIPAddress.MaxLength = 16;
            this.TextBoxGatewayIPAddress.Name = "TextBoxGatewayIPAddress";
            this.TextBoxGatewayIPAddress.PasswordChar = '\0';
            this.TextBoxGatewayIPAddress.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxGatewayIPAddress.ReadOnly = false;
            this.TextBoxGatewayIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxGatewayIPAddress, resources.GetString("TextBoxGatewayIPAddress.ToolTip"));
            this.TextBoxGatewayIPAddress.UseSystemPasswordChar = false;
            // 
            // TextBoxAgilityIPAdrress
            // 
            resources.ApplyResources(this.TextBoxAgilityIPAdrress, "TextBoxAgilityIPAdrress");
            this.TextBoxAgilityIPAdrress.AutoSizeHeight = true;
            this.TextBoxAgilityIPAdrress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxAgilityIPAdrress.ContextMenuStrip = this.contextMenuStripControlBased;
            this.TextBoxAgilityIPAdrress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxAgilityIPAdrress.MaxLength = 16;
            this.TextBoxAgilityIPAdrress.Name = "TextBoxAgilityIPAdrress";
            this.TextBoxAgilityIPAdrress.PasswordChar = '\0';
            this.TextBoxAgilityIPAdrress.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.TextBoxAgilityIPAdrress.ReadOnly = false;
            this.TextBoxAgilityIPAdrress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTipHelpText.SetToolTip(this.TextBoxAgilityIPAdrress, resources.GetString("TextBoxAgilityIPAdrress.ToolTip"));
            this.TextBoxAgilityIPAdrress.UseSystemPasswordChar = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTipHelpText.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTipHelpText.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.toolTipHelpText.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // panel24
            // 
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel24.Controls.Add(this.checkBoxDHCP);
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Name = "panel24";
            this.toolTipHelpText.SetToolTip(this.panel24, resources.GetString("panel24.ToolTip"));
            // 
            // checkBoxDHCP
            // 
            resources.ApplyResources(this.checkBoxDHCP, "checkBoxDHCP");
            this.checkBoxDHCP.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDHCP.Name = "checkBoxDHCP";
            this.toolTipHelpText.SetToolTip(this.checkBoxDHCP, resources.GetString("checkBoxDHCP.ToolTip"));
            this.checkBoxDHCP.UseVisualStyleBackColor = true;
            this.checkBoxDHCP.CheckedChanged += new System.EventHandler(this.checkBoxDHCP_CheckedChanged);
            // 
            // panel25
            // 
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            this.toolTipHelpText.SetToolTip(this.panel25, resources.GetString("panel25.ToolTip"));
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // IPWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "IPWindow";
            this.ShowInTaskbar = false;
            this.toolTipHelpText.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panelWpsParameters.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panelWifiParameters.ResumeLayout(false);
            this.panelWifiParameters.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panelDHCP.ResumeLayout(false);
            this.panelDHCP.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion ------------------
        /// <summary>
        /// Runs after InitializeComponent, so these list settings override the designer values set
        /// there.
        /// </summary>
        private void InitializeGUI()
        {
            this.toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;
            this.glacialListViewWifiNetwork.SnapLastColumn = false;
            this.glacialListViewWifiNetwork.WordWrap = false;
            this.glacialListViewWifiNetwork.AutoHeight = false;
            this.glacialListViewWifiNetwork.AlternatingColors = false;
            this.glacialListViewWifiNetwork.ActivateRowHeader = true;
            this.glacialListViewWifiNetwork.ActivateTransparentSelection();
            this.glacialListViewWifiNetwork.AutoHeight = false;
            // Supplies the resource manager that the list uses for its own localized text.
            this.glacialListViewWifiNetwork.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            // Enabled protect network password
            this.glacialListViewWifiNetwork.Columns[ColumnIndexWifiPassword].EmbeddedControlTemplateType = typeof(GTextBox);

            // Starts the password map empty, matching the empty list.
            _passwordDictionary.Clear();
        }
        /// <summary>
        /// One strip is shared by every bound control. Each handler works out which control was
        /// right-clicked through SourceControl, via GetControlBased.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new System.EventHandler(this.sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new System.EventHandler(this.receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new System.EventHandler(this.copyTextControlBasedToolStripMenuItem_Click);
        }

        /// <summary>
        /// A null bundle raises nothing. Otherwise the host receives the bundle through
        /// RequestTransfer.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
		{
			if (bundle == null)
			{
				return;
			}
			if (RequestTransfer != null)
			{
				RequestTransfer(this, new RequestTransferArgs(bundle));
			}
		}
		/// <summary>
		/// SourceControl can be the inner NumericUpDown or TextBox of a composite ranged control,
		/// so the method walks up to the Ranged wrapper that Linkage bound. The checks use exact
		/// type equality, so subclasses of NumericUpDown or TextBox are returned unchanged, and any
		/// other control, such as a CheckBox, is returned as is.
		/// </summary>
		private Control GetControlBased()
		{
			Control control_based = this.contextMenuStripControlBased.SourceControl;
			if (control_based == null)
				return control_based;
			if (control_based.GetType() == typeof(NumericUpDown))
			{
				// Tries RangedNumericUpDown first.
				control_based = _assistant.GetRecursiveControl(control_based, typeof(RangedNumericUpDown));
                // If that search returns a control with no parent, the spinner is treated as part
                // of a RangedKeepAliveUpDown and the search is repeated from the original source.
                if (control_based.Parent == null)
                {
                    control_based = this.contextMenuStripControlBased.SourceControl;
                    control_based = _assistant.GetRecursiveControl(control_based, typeof(RangedKeepAliveUpDown));                
                }
			}
			else if (control_based.GetType() == typeof(TextBox))
			{
				control_based = _assistant.GetRecursiveControl(control_based, typeof(RangedTextBox));
			}
			return control_based;
		}
		/// <summary>
		/// Asks the host to restore defaults for just the right-clicked control's item.
		/// </summary>
		private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Control control_based = GetControlBased();
			if (control_based != null)
			{
				// GenerateBandle receives this screen and the control and builds the bundle for
				// the requested direction.
				Bundle bundle = _assistant.GenerateBandle(this, control_based, tagOperationDirection.RestoreDefaults);
				FireRequestTransferEvent(bundle);
			}
		}
		/// <summary>
		/// Asks the host to read the right-clicked control's value from the device.
		/// </summary>
		private void receiveControlBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Control control_based = GetControlBased();
			if (control_based != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, control_based, tagOperationDirection.Receive);
				FireRequestTransferEvent(bundle);
			}

		}
		/// <summary>
		/// Copies the text the Assistant produces for the right-clicked control.
		/// </summary>
		private void copyTextControlBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			Control control_based = GetControlBased();
			if (control_based != null)
			{
				string clip_text = _assistant.ClipText(control_based);
				// An empty string is skipped because Clipboard.SetText throws on empty text.
				if (clip_text.Length > 0)
					Clipboard.SetText(clip_text);
			}
		}

		/// <summary>
		/// Sends only after the Assistant validates the control and its children. On failure a
		/// warning box is shown and nothing is raised.
		/// </summary>
		private void sendControlBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Control control_based = GetControlBased();
			if (control_based != null)
			{
				if (_assistant.ValidateChildren(control_based))
				{
					Bundle bundle = _assistant.GenerateBandle(this, control_based, tagOperationDirection.Send);
					FireRequestTransferEvent(bundle);
				}
				else
				{
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Runs just before the shared menu opens, so each item's state reflects the right-clicked
		/// control and the current authorization.
		/// </summary>
		private void contextMenuStripControlBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // False when the source is the SSID box or the security combo, which disables Restore
            // Defaults for those two.
            bool isRequiredDefaultToSsidOrSecurityType = IsRequiredDefaultToSsidOrSecurityType();

			// _authorize_screen is set by SetAutorization. If it is still null, the items are
			// disabled.
			sendControlBasedToolStripMenuItem.Enabled = (this.Online && null != _authorize_screen) ? _authorize_screen.AllowSend : false;
			receiveControlBasedToolStripMenuItem.Enabled = (this.Online && null != _authorize_screen) ? _authorize_screen.AllowReceive : false;
            // The bitwise & evaluates both operands. Restore Defaults needs authorization but not
            // an online connection, unlike Send and Receive.
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = null != this._authorize_screen && (this._authorize_screen.AllowRestoreDefaults & isRequiredDefaultToSsidOrSecurityType);
		}
		/// <summary>
		/// Binds one control to one bank item. It enables or disables the control by version rule,
		/// applies the command range before the value so the value is checked against the right
		/// limits, and colours the control by outcome. A null item only marks the control invalid
		/// and returns early, so that control gets no validation handler and no tooltip.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			if (!this.VersionEnable(item))
			{
				control.Enabled = false;
			}
			else
			{
				control.Enabled = true;
			}
			if (null == item)
			{
				Validator.SetColor(control, false);
				return;
			}
			Command cmd = _assistant.GetCommand(item);
			Collector.SetControlRange(control, cmd);
			// When the collector cannot place the item's value, the control is coloured invalid
			// instead of taking the Assistant's colour.
			if (Collector.SetControlValue(control, item))
			{
				_assistant.SetColor(control, item);
			}
			else
			{
				Validator.SetColor(control, false);
			}
			control.CausesValidation = true;
			// The handler is detached before it is attached, so Post and repeated Populate keep a
			// single Validating handler on the control.
			control.Validating -= new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
			control.Validating += new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
			_assistant.Linkage(control, item);
            // Tooltip text comes from the device dictionary entry for this item's variant name.
            SetHelperTextTootTip(control, item);
		}

        /// <summary>
        /// Reads the control's current value, validates it and writes it back through the Assistant
        /// only when it is valid. An invalid value cancels validation; with the AutoValidate mode
        /// set on the ranged boxes, that keeps focus on the control. The valid or invalid colour is
        /// applied either way.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
		{
			Control control = (Control)sender;

			object value = Collector.GetControlValue(control);
			bool valid = _assistant.ValidateValue(control, value);
			if (valid)
			{
				_assistant.SetValue(control, value);
			}
			else
			{
				e.Cancel = true;
			}
			Validator.SetColor(control, valid);
		}

		#region IScreen member
		/// <summary>
		/// The same Guid is used for registration and for every execute request from this screen.
		/// </summary>
		public Guid ScreenId
		{
			get { return _screen_id; }
		}
		/// <summary>
		/// This screen does not bind to online updates.
		/// </summary>
		public bool OnlineBinding
		{
			get { return false; }
		}
		/// <summary>
		/// Items
		/// </summary>
		/// <param name="Direction"></param>
		/// <returns></returns>
		public List<VariantItem> GetItems(tagOperationDirection Direction)
		{
			tagOperationResult result = 0;
			return this.GetItems(Direction, ref result);
		}
		/// <summary>
		/// Direction matters only for ScreenLocalItems, which yields null. Every other direction
		/// returns the Assistant's normal items. Result is never changed.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
		{
			if (Direction == tagOperationDirection.ScreenLocalItems)
				return null;
            return this._assistant.GetItems(TagItemFilter.NormalOnly, false);
		}
		public Registration Populate(BankStorage Bank)
		{
			return this.Populate(Bank, false, 0);
		}
		/// <summary>
		/// Stores the bank for later Wi-Fi checks and enables Wi-Fi controls from the online flag
		/// and the installed hardware. It then binds every field inside a suspended layout.
		/// need_save marks the screen dirty, and PopulateFinished fires before the registration is
		/// returned. dispatcher is not read.
		/// </summary>
		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
            _bank = Bank;

            _assistant.SuspendLayout(this);

            // Reads the system configuration item through _device, so SetDevice must come first;
            // otherwise this returns false after logging.
            bool isIpCardInstall = this.IsInstalledIpCardOnPanel(Bank);
            SetEnDisWifiControls(Bank, isIpCardInstall);

			this.Linkage(this.TextBoxAgilityIPAdrress, Bank.GetItem(WiCommPro.VariantNames.IP.IPAddress));
			this.Linkage(this.TextBoxSubnetIPMask, Bank.GetItem(WiCommPro.VariantNames.IP.SubnetMask));
			this.Linkage(this.TextBoxGatewayIPAddress, Bank.GetItem(WiCommPro.VariantNames.IP.GatewayAddress));
			this.Linkage(this.TextBoxDNSPrimaryIPAddress, Bank.GetItem(WiCommPro.VariantNames.IP.DNSPrimary));
			this.Linkage(this.TextBoxDNSSecondaryIPAddress, Bank.GetItem(WiCommPro.VariantNames.IP.DNSSecondary));
			this.Linkage(this.NumericUpDownIPPort, Bank.GetItem(WiCommPro.VariantNames.IP.IPPort));
			this.Linkage(this.TextBoxMailHost, Bank.GetItem(WiCommPro.VariantNames.IP.MailHost));
			this.Linkage(this.TextBoxEmailAddress, Bank.GetItem(WiCommPro.VariantNames.IP.EmailAddress));
			this.Linkage(this.NumericUpDownSMTPPort, Bank.GetItem(WiCommPro.VariantNames.IP.SMTPPort));
			this.Linkage(this.TextBoxSMTPUserName, Bank.GetItem(WiCommPro.VariantNames.IP.SMTPUserName));
			this.Linkage(this.TextBoxSMTPPassword, Bank.GetItem(WiCommPro.VariantNames.IP.SMTPPassword));
			this.Linkage(this.rangedTextBoxNetworkName, Bank.GetItem(WiCommPro.VariantNames.IP.NetworkName));
			this.Linkage(this.keepAliveUpDownPrimary, Bank.GetItem(WiCommPro.VariantNames.IP.PollingPrimary));
			this.Linkage(this.keepAliveUpDownSecondary, Bank.GetItem(WiCommPro.VariantNames.IP.PollingSecondary));
			this.Linkage(this.keepAliveUpDownBackup, Bank.GetItem(WiCommPro.VariantNames.IP.PollingBackup));
			this.Linkage(this.checkBoxDisableIP, Bank.GetItem(WiCommPro.VariantNames.IP.DisableIP));
			this.Linkage(this.checkBoxDHCP, Bank.GetItem(WiCommPro.VariantNames.IP.DHCPEnabled));

			// CheckedChanged fires only when Checked actually changes. This direct call syncs the
			// static-address boxes even when the bound value equals the previous state.
			checkBoxDHCP_CheckedChanged(this.checkBoxDHCP, System.EventArgs.Empty);

    		//Wifi
		    this.Linkage(textBoxSsid, Bank.GetItem(VariantNames.IP.WifiSsidAddManually));
			// The combo is filled before its Linkage so the item's value has an entry to select.
			Collector.Populate(comboBoxSecurityType, DropDownResourceManager.GetWifiSecurityType(), true);
            this.Linkage(comboBoxSecurityType, Bank.GetItem(VariantNames.IP.WifiSecurityTypeAddManually));
            this.Linkage(this.textBoxPassword, Bank.GetItem(VariantNames.IP.WifiPasswordAddManually));

			// Pairs with the SuspendLayout call at the start.
			this._assistant.ResumeLayout(this);

			if (need_save)
			{
				this._assistant.NeedSave();
			}
            if (PopulateFinished != null)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }
			// Hidden is always false here, so the screen is registered as visible.
			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}
		/// <summary>
		/// need_save is not used. The call forwards to the bundle overload, which does nothing.
		/// </summary>
		public void Populate(Bundle Bundle, bool need_save)
		{
			this.Populate(Bundle);
		}
		public void Populate(Bundle Bundle)
		{
		}
		/// <summary>
		/// Re-binds only the control found for this item and marks the screen as needing save.
		/// PostFinished is raised even when no control matches, so listeners always get a reply.
		/// </summary>
		public void Post(VariantItem Item)
		{
			Control control = null;
			if (_assistant.SearchElement(Item, ref control))
			{
				this.Linkage(control, Item);
				this._assistant.NeedSave();
			}
            if (this.PostFinished != null)
            {
                this.PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
		}
		/// <summary>
		/// Reads _device.Signature, so SetDevice must run first. The screen entry is looked up by
		/// this class's full type name. When the device has no entry, any earlier authorization is
		/// kept.
		/// </summary>
		public void SetAutorization(AccessRights AccessRights)
		{
			TeldaNix.Configuration.Data.Authorization.Device Dev = AccessRights.GetDevice(this._device.Signature);
			if (null != Dev)
			{
				string name = this.GetType().FullName;
				this._authorize_screen = Dev.GetScreen(name);
			}
		}
		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
		{
			get { return _authorize_screen; }
		}
		/// <summary>
		/// The Assistant gets the same device, which its command lookups and Linkage depend on.
		/// </summary>
		public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
		{
			this._device = Device;
			this._assistant.SetDevice(this._device);
		}
		public bool IsValidate()
		{
			return this.IsValidate(false);
		}
		/// <summary>
		/// The ignore-save mode is switched on only for this ValidateChildren pass and is then set
		/// back to false, whatever was passed in.
		/// </summary>
		public bool IsValidate(bool ForceIgnoreSave)
		{
			this._assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
			bool ret = this.ValidateChildren();
			this._assistant.ForceIgnoreSaveOnControlsValidating(false);
			return ret;
		}
        /// <summary>
        /// Save state is owned by the Assistant; this and the next two members only forward to it.
        /// </summary>
        public bool IsSaved()
        {
            return this._assistant.Saved;
        }
		public void NeedSave()
		{
            this._assistant.NeedSave();
		}
        public void ResetSave()
		{
            this._assistant.ResetSave();
		}
		/// <summary>
		/// Always reported as operational.
		/// </summary>
		public tagWindowStatus Status
		{
            get { return tagWindowStatus.Operational; }
		}
        /// <summary>
        /// Raised through FireRequestExecuteEvent for Wi-Fi scan and connect requests.
        /// ExecuteComplied receives the outcome.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
		/// <summary>
		/// Arguments[0] carries the result as a string. For either connect type, "1" raises
		/// Finished and then shows a success box. "0" and "2" raise Finished and show failure or
		/// wrong-password boxes. A value containing "Disconnect" skips the first raise and raises
		/// Finished after the checks, so Finished fires once on every path. A scan raises Finished
		/// and then parses the list unless the value is "N32". An empty Arguments list throws and
		/// is logged.
		/// </summary>
		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
		{
			try
			{
				switch (Operation)
				{
					case tagOperationType.ConnectWifiNetwork:
                    case tagOperationType.ConnectWifiWps:
                        if (Arguments[0].ToString().Contains("Disconnect") == false)
                            FireFinishedEvent();

                        if (Arguments[0].ToString() == "1")//Success!
                        {
                            ExMessageBox.Show(Resources.SUCCESSFULLY_CONNECTED_WIFI_NETWORK_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (Arguments[0].ToString() == "0")//Failed
                            {
                                ExMessageBox.Show(Resources.FAILED_CONNECTED_WIFI_NETWORK_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else if (Arguments[0].ToString() == "2")//Failed on error password
                            {
                                ExMessageBox.Show(Resources.WRONG_WIFI_PASSWORD_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            if (Arguments[0].ToString().Contains("Disconnect"))
                                FireFinishedEvent();
                        }
                    break;

                    case tagOperationType.WifiScanForNetworks:
                        FireFinishedEvent();
                        if (Arguments[0].ToString() != "N32")
                            ParsingWifiScanForNetworks(Arguments[0].ToString());
                        break;
                    default:
						_RalnotixLoggingClass.ApplLog.Warning(string.Format("unhandled case {0}", Operation), FunctionName(MethodInfo.GetCurrentMethod().Name));
						break;
				}
			}
			catch (Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
		}
		/// <summary>
		/// Finished and Canceled are this screen's completion signals. Only Finished is raised in
		/// the code here.
		/// </summary>
		private void FireFinishedEvent()
		{
            if (this.Finished != null)
            {
                this.Finished(this, System.EventArgs.Empty);
            }
		}
        private void FireCanceledEvent()
        {
            if (this.Canceled != null)
            {
                this.Canceled(this, System.EventArgs.Empty);
            }
        }
        public event EventHandler Finished;

        public event EventHandler Canceled;
		
		/// <summary>
		/// Locks or unlocks every control by passing the form itself as the root to the Assistant.
		/// </summary>
		public bool Editable
        {
			get { return _editable; }
			set
			{
				this._editable = value;
				Control[] controls = new Control[] { this };
				this._assistant.LockControls(!this._editable, controls);
			}
		}
		/// <summary>
		/// The same full type name is used as the key in SetAutorization.
		/// </summary>
		public string Signature 
		{
			get { return this.GetType().FullName; }
		}
		/// <summary>
		/// This screen asks to be auto-received once.
		/// </summary>
		public tagAutoReceive AutoReceive 
		{
			get { return tagAutoReceive.OnlyOnce; }
		}
		/// <summary>
		/// Both values are needed, together with _bank, before the connect buttons can detect an
		/// IP-based link and ask for confirmation.
		/// </summary>
		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
		{
            _clientItem = clientItem;
            _communicationManager = communication_manager;
        }
        /// <summary>
        /// Printable, Verified and Hidden are fixed values for this screen; Hidden feeds the
        /// registration built by Populate.
        /// </summary>
        public bool Printable 
		{
			get { return true; }
		}
		public bool Verified
		{
			get { return true; }
		}
		public bool Hidden 
		{
			get { return false; }
		}
		public void Popup(ScreenPopupParameters Parameters)
		{
		}
		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
		}
		/// <summary>
		/// Traffic and Specific each return a new empty object on every read.
		/// </summary>
		public ScreenTraffic Traffic
		{
			get 
			{
				return (new ScreenTraffic());
			}
		}

		public Specific Specific 
		{
			get 
			{
				return (new Specific());
			}
		}
		public bool CanCapture
		{
			get { return true; }
		}
		public void SetResourceProvider(ResourceManager resource_provider)
		{
			this._resource_provider = resource_provider;
		}
		/// <summary>
		/// Builds the printable layout. Groups are numbered 1 to 5 through group++, and field
		/// numbers restart at 1 in each group. In each Add call the key is read before Filed runs
		/// index++, so key and field number match: the first DHCP field gets key 1 and Filed 1,
		/// after which index becomes 2.
		/// </summary>
		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			// This separate Assistant is used only for TrimLabelText.
			Assistant tools_tip = new Assistant();
			TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, tools_tip.TrimLabelText(this.Text));
			int group = 1;
			int index = 1;
			Group grp = null;

			grp = new Group(group++, tools_tip.TrimLabelText(this.checkBoxDHCP.Text));
			grp.Add(index, new Filed(index++, this.checkBoxDHCP, VariantNames.IP.DHCPEnabled));
			grp.Add(index, new Filed(index++, this.label13, VariantNames.IP.IPAddress));
			grp.Add(index, new Filed(index++, this.label11, VariantNames.IP.SubnetMask));
			grp.Add(index, new Filed(index++, this.label12, VariantNames.IP.GatewayAddress));
			grp.Add(index, new Filed(index++, this.label15, VariantNames.IP.DNSPrimary));
			grp.Add(index, new Filed(index++, this.label16, VariantNames.IP.DNSSecondary));
			grp.Add(index, new Filed(index++, this.labelIPPort, VariantNames.IP.IPPort));

			index = 1;
			Group emailRow = new Group(group++, tools_tip.TrimLabelText(this.label5.Text));
			emailRow.Add(index, new Filed(index++, this.label6, VariantNames.IP.MailHost));
			emailRow.Add(index, new Filed(index++, this.label7, VariantNames.IP.SMTPPort));
			emailRow.Add(index, new Filed(index++, this.label3, VariantNames.IP.EmailAddress));
			emailRow.Add(index, new Filed(index++, this.label8, VariantNames.IP.SMTPUserName));
			emailRow.Add(index, new Filed(index++, this.label10, VariantNames.IP.SMTPPassword));

			index = 1;
			Group netRow = new Group(group++, tools_tip.TrimLabelText(this.label9.Text));
			netRow.Add(index, new Filed(index++, this.label1, VariantNames.IP.NetworkName));
			netRow.Add(index, new Filed(index++, this.label17, VariantNames.IP.PollingPrimary));
			netRow.Add(index, new Filed(index++, this.label2, VariantNames.IP.PollingSecondary));
			netRow.Add(index, new Filed(index++, this.label4, VariantNames.IP.PollingBackup));

			index = 1;
			Group check_group = new Group(group++, tools_tip.TrimLabelText(this.labelControls.Text));
			check_group.Add(index, new Filed(index++, this.checkBoxDisableIP, VariantNames.IP.DisableIP));
			//Wifi
			index = 1;
			Group wifi_group = new Group(group++, tools_tip.TrimLabelText(this.labelWifiParameters.Text));
			wifi_group.Add(index, new Filed(index++, this.labelSsid, VariantNames.IP.WifiSsidAddManually));
			wifi_group.Add(index, new Filed(index++, this.labelSecurityType, VariantNames.IP.WifiSecurityTypeAddManually));
			wifi_group.Add(index, new Filed(index++, this.labelPassword, VariantNames.IP.WifiPasswordAddManually));			

			// Groups are added by their Index, so the printed order is IP, email, network,
			// controls, Wi-Fi.
			screen.Add(grp.Index, grp);
			screen.Add(emailRow.Index, emailRow);
			screen.Add(netRow.Index, netRow);
			screen.Add(check_group.Index, check_group);
			screen.Add(wifi_group.Index, wifi_group);

			// Drop-down texts are registered under WifiSecurityType, while the Wi-Fi group fields
			// use WifiSecurityTypeAddManually.
			screen.AddDropDownItems(VariantNames.IP.WifiSecurityType, DropDownResourceManager.GetWifiSecurityType());
			return screen;
		}
		public void SetAudio(List<Glossary> audio_glossaries)
		{
		}
		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
		{
		}
		/// <summary>
		/// Call before Populate; InstalledWifiOnPanel and VersionEnable read this value.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{
			DeviceVer = deviceVersion;
		}
		/// <summary>
		/// Call before Populate, since SetEnDisWifiControls reads Online at that time and is not
		/// called again here.
		/// </summary>
		public void SetOnline(bool online)
		{
			this.Online = online;
            if (IsScreenInFocus)
                isFirstPopulateEntetance = false;
            else
                isFirstPopulateEntetance = online;
		}
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
		}
		#endregion
		#region CheckBox events
		/// <summary>
		/// With DHCP checked, the address, mask, gateway and both DNS boxes are disabled and
		/// greyed. With it unchecked they are enabled with the normal back colour. The IP port box
		/// is not changed.
		/// </summary>
		private void checkBoxDHCP_CheckedChanged(Object sender, System.EventArgs e)
		{
			bool newConfig = !checkBoxDHCP.Checked;

			this.TextBoxAgilityIPAdrress.Enabled = newConfig;
			this.TextBoxAgilityIPAdrress.BackColor = newConfig ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;
			this.TextBoxSubnetIPMask.Enabled = newConfig;
			this.TextBoxSubnetIPMask.BackColor = newConfig ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;
			this.TextBoxGatewayIPAddress.Enabled = newConfig;
			this.TextBoxGatewayIPAddress.BackColor = newConfig ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;
			this.TextBoxDNSPrimaryIPAddress.Enabled = newConfig;
			this.TextBoxDNSPrimaryIPAddress.BackColor = newConfig ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;
			this.TextBoxDNSSecondaryIPAddress.Enabled = newConfig;
			this.TextBoxDNSSecondaryIPAddress.BackColor = newConfig ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;

            GUI.WaitProcess();
		}
		#endregion
		#region NumericUpDown events
        /// <summary>
        /// Catching events when KeyUp of port keys SMTP
        /// </summary>
        /// <param name="sender">rangedNumericUpDown</param>
        /// <param name="e">arguments of key symbols</param>
		private void numericUpDownSMTPPort_KeyUp(object sender, KeyEventArgs e)
		{
		}
        #endregion

        #region IConnectReceive Members

        /// <summary>
        /// Always asks for a receive, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        #endregion
        #region ITransferEventFireProvider Members


        /// <summary>
        /// This screen does not map controls back to items here.
        /// </summary>
        public VariantItem GetItemByControl(Object obj)
        {
            return null;
        }

        #endregion
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            SetHelperTextTootTip(control, item, null);
        }
        /// <summary>
        /// Does nothing unless both the device and the resource provider are set. Explicit text is
        /// used when given; otherwise the text comes from the device dictionary entry for the
        /// item's variant name, and an item with no entry gets no tooltip.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item, string toolTipText)
        {
            if (null != _device && null != _resource_provider)
            {
                if (toolTipText == null)
                {
                    DictionaryItem dictionary_item = _device.Additionally.GetDictionaryItem(item.VariantName);
                    if (null != dictionary_item)
                    {
                        string tips = _resource_provider.GetString(dictionary_item.ResourceId);
                        Assistant.SetTextTootTip(this.toolTipHelpText, control, tips);
                    }
                }
                else
                {
                    Assistant.SetTextTootTip(this.toolTipHelpText, control, toolTipText);
                }
            }
        }
        /// <summary>
        /// Shared by the WPS and manual connect buttons, which are told apart by Tag. If the panel
        /// currently reaches the software over an IP path, the user must confirm first, and
        /// declining stops the request. The argument lists are {"", WPS} and {password, SSID, combo
        /// SelectedIndex as text, Manually}. The modal dialog appears only after a request was
        /// raised, and an unknown tag only logs.
        /// </summary>
        private void buttonNetworkConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsCsConnectedByTcpIpOrCloud())
                    if (DialogResult.Yes != ExMessageBox.Show(Resources.CONFIRM_DISCONNECT_FROM_WIFI_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning))
                        return;
                Control s = (Control)sender;
                if (s.Tag.ToString() == "WPS")
                {
                    if (ExMessageBox.Show(Resources.PRESS_WPS_BUTTON_ON_ROUTER_THEN_PRESS_OK_TEXT, Resources.APP_TITLE, MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) != DialogResult.OK)
                        return;
                    List<object> args = new List<object>() { "", tagWifiConnection.WPS };
                    FireRequestExecuteEvent(tagOperationType.ConnectWifiWps, args);
                }
                else if (s.Tag.ToString() == "Network")
                {
                    // The manual path passes the combo's position, while the scan path passes the
                    // drop-down item's Value.
                    List<object> args = new List<object>() { textBoxPassword.Text, textBoxSsid.Text, comboBoxSecurityType.SelectedIndex.ToString(), tagWifiConnection.Manually };
                    FireRequestExecuteEvent(tagOperationType.ConnectWifiNetwork, args);
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error(string.Format("incorrect wifi tag operation -> Tag = {0}", s.Tag).ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    return;
                }
                // The dialog has no Cancel button and is disposed once ShowDialog returns.
                ExecutingOperationsWindow dlg = new ExecutingOperationsWindow(this, "");
                dlg.setCancelButtonVisible(false);
                dlg.ShowDialog();
                dlg.Dispose();
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Returns true when the link to the panel runs over IP. That is a direct TCP/IP client, a
        /// cloud client whose channel item parses to 0, 1 or 2, or an SMS client whose SMS
        /// connection flags outbound IP. A missing bank, client item or manager, or any exception,
        /// gives false.
        /// </summary>
        private bool IsCsConnectedByTcpIpOrCloud()
        {
            bool isCsConnectedByTcpIpOrCloud = false;
            try
            {
                if (null != _bank && null != _clientItem && null != _communicationManager)
                {
                    if (_clientItem.Connectivity == tagConnectionType.TCPIP)
                    {
                        isCsConnectedByTcpIpOrCloud = true;
                    }
                    else if (_clientItem.Connectivity == tagConnectionType.CloudTCPIP)
                    {                        
                        VariantItem vi = _bank.GetItem(VariantNames.Cloud.GetElasConnChannel);
                        if (null != vi && null != vi.Value)
                        {
                            int val = 0;
                            // A value that fails to parse leaves val at 0, so for example "abc"
                            // counts as an IP channel.
                            int.TryParse(vi.Value.ToString(), out val);
                            if ((val == 0) || (val == 1) || (val == 2))
                                isCsConnectedByTcpIpOrCloud = true;
                        }
                    }
                    else if (_clientItem.Connectivity == tagConnectionType.SMS)
                    {
                        if (((SMS)_communicationManager.GetConnection(tagConnectionType.SMS)).bPanelOutboundConnByIP)
                        {
                            isCsConnectedByTcpIpOrCloud = true;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
            return isCsConnectedByTcpIpOrCloud;
        }
        /// <summary>
        /// Empties both the list and the password map before requesting, so new rows and their
        /// password keys start again from row 0.
        /// </summary>
        private void buttonScanForNetwork_Click(object sender, EventArgs e)
        {
            try
            {
                this.glacialListViewWifiNetwork.Items.Clear();
                _passwordDictionary.Clear();
                FireRequestExecuteEvent(tagOperationType.WifiScanForNetworks, null);
                ExecutingOperationsWindow dlg = new ExecutingOperationsWindow(this, "");
                dlg.setCancelButtonVisible(false);
                dlg.ShowDialog();
                dlg.Dispose();
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Packs this screen's Id with the operation so the host can route the result back to
        /// ExecuteComplied.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(this.ScreenId, opp, args));
            }
        }
        /// <summary>
        /// The input is a flat comma list read in groups of four: SSID, RSSI level, security type
        /// value, connected flag. For example, "NetA,3,v,1,NetB,9,v,0" adds NetA with the perfect
        /// label and sets it as the connected tooltip, then skips NetB because 9 is not a level
        /// from 0 to 3. A row is also skipped when its security value matches no drop-down Value. A
        /// trailing partial group throws IndexOutOfRangeException, which is caught, and rows
        /// already added stay.
        /// </summary>
        private void ParsingWifiScanForNetworks(string wifiScanNetworks)
        {
            try
            {
                _RalnotixLoggingClass.ApplLog.Information(string.Format("wifi Scan Networks = {0}", wifiScanNetworks), MethodInfo.GetCurrentMethod().Name);
                List<DropDownItem> wifi_security_types = DropDownResourceManager.GetWifiSecurityType();
                // Cleared here; the list click and edit handlers enable it again once a usable row
                // is selected.
                this.buttonConnectToSelectedScanNetwork.Enabled = false;
                string[] alScanNetwork = wifiScanNetworks.Split(',');
                // Fewer than four fields means nothing is added.
                if (alScanNetwork.Count() >= 4)
                {                    
                    for (int iParseRow = 0; iParseRow < alScanNetwork.Count(); iParseRow += 4)
                    {
                        GLVItem glvItem = new GLVItem();

                        // Numbering uses the current row count, so kept rows are numbered 1, 2, 3
                        // even when groups are skipped.
                        GLVSubItem glvSubItemIndex = new GLVSubItem((this.glacialListViewWifiNetwork.Items.Count + 1).ToString());//Index SubItem
                        GLVSubItem glvSubItemSsid = new GLVSubItem();//Ssid SubItem

                        // The else below belongs to the inner if, so the tooltip is toggled only
                        // while the list is still empty, which means only for the first row kept.
                        if(this.glacialListViewWifiNetwork.Items.Count==0)
                        if (alScanNetwork[iParseRow + 3].Trim() == "1")
                        {
                            this._toolTipWifiNetworkConnected.SetToolTip(this.glacialListViewWifiNetwork, string.Format("{0} {1}", Resources.PANEL_CONNECTED_TO_WIFI_NETWORK_TOOL_TIP_TEXT, alScanNetwork[iParseRow]));
                            glvSubItemSsid.Image = Resources.WifiConnection;
                            _toolTipWifiNetworkConnected.Active = true;
                        }
                        else
                        {
                            _toolTipWifiNetworkConnected.Active = false;
                        }


                        glvSubItemSsid.Text = alScanNetwork[iParseRow];

                        GLVSubItem glvSubItemWifiRssi = null;//WifiRssi SubItem
                        int iWifiRssi = 0;
                        // Levels 0 to 3 map to poor, fair, good and perfect texts. Any other
                        // number, or text that does not parse, skips the whole group.
                        if (int.TryParse(alScanNetwork[iParseRow + 1].Trim(), out iWifiRssi))
                        {
                            if (iWifiRssi == 0)
                            {
                                glvSubItemWifiRssi = new GLVSubItem(Resources.DIAGNISTICS_WIFI_RSSI_POOR_TEXT);
                            }
                            else if (iWifiRssi == 1)
                            {
                                glvSubItemWifiRssi = new GLVSubItem(Resources.DIAGNISTICS_WIFI_RSSI_FAIR_TEXT);
                            }
                            else if (iWifiRssi == 2)
                            {
                                glvSubItemWifiRssi = new GLVSubItem(Resources.DIAGNISTICS_WIFI_RSSI_GOOD_TEXT);
                            }
                            else if (iWifiRssi == 3)
                            {
                                glvSubItemWifiRssi = new GLVSubItem(Resources.DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT);
                            }
                            else
                            {
                                _RalnotixLoggingClass.ApplLog.Error(string.Format("Inccorect WIFI RSSI value --> {0}", iWifiRssi), MethodInfo.GetCurrentMethod().Name);
                                continue;
                            }
                        }
                        else
                        {
                            _RalnotixLoggingClass.ApplLog.Error(string.Format("Error to parse WIFI RSSI to Int --> {0}", alScanNetwork[iParseRow + 1]), MethodInfo.GetCurrentMethod().Name);
                            continue;
                        }
                        
                        string securityType = alScanNetwork[iParseRow + 2];
                        // The received value is compared with each drop-down item's Value as a
                        // string, and the row shows that item's Text.
                        DropDownItem dropDownItem = wifi_security_types.Find(delegate (DropDownItem s) { return s.Value.ToString() == securityType; });                        
                        if (null == dropDownItem)
                        {
                            _RalnotixLoggingClass.ApplLog.Error(string.Format("Inccorect WIFI security type value --> {0}", securityType), MethodInfo.GetCurrentMethod().Name);
                            continue;                            
                        }
                        GLVSubItem glvSubItemWifiSecurityType = new GLVSubItem(dropDownItem.Text);//SecurityType SubItem
                        GLVSubItem glvSubItemPassword = new GLVSubItem("");

                        // Sub-items must follow the column order. Connect and enable logic read
                        // SSID at 1, security text at 2 and the password at
                        // ColumnIndexWifiPassword.
                        glvItem.SubItems.Add(glvSubItemIndex);
                        glvItem.SubItems.Add(glvSubItemSsid);
                        glvItem.SubItems.Add(glvSubItemWifiSecurityType);
                        glvItem.SubItems.Add(glvSubItemWifiRssi);
                        glvItem.SubItems.Add(glvSubItemPassword);

                        this.glacialListViewWifiNetwork.Items.Add(glvItem);
                    }
                }               
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Connects to the selected scan row after the same IP-link confirmation as the manual
        /// button. The security column text is mapped back to its drop-down Value, and the password
        /// is taken from the map by row position. A row with no stored password sends an empty one
        /// and logs a warning. Arguments are {password, SSID, security value, Scan}.
        /// </summary>
        private void buttonConnectToSelectedScanNetwork_Click(object sender, EventArgs e)
        {
            if (null != glacialListViewWifiNetwork)
            {
                if (glacialListViewWifiNetwork.SelectedItems.Count > 0)
                {
                    try
                    {
                        if (IsCsConnectedByTcpIpOrCloud())
                            if (DialogResult.Yes != ExMessageBox.Show(Resources.CONFIRM_DISCONNECT_FROM_WIFI_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning))
                                return;
                        GLVItem item = glacialListViewWifiNetwork.SelectedItems[0];
                        string wifiSsid = item.SubItems[1].Text;//Ssid

                        string securityTypeSubItem = item.SubItems[2].Text;//SecurityType
                        List<DropDownItem> dropDownItems = DropDownResourceManager.GetWifiSecurityType();
                        // Text that matches no drop-down item makes Find return null, so the Value
                        // access throws; the catch logs it and nothing is sent.
                        string wifiSecurityType = dropDownItems.Find(delegate (DropDownItem s) { return s.Text == securityTypeSubItem; }).Value.ToString();

                        int indexOfRowInTable = glacialListViewWifiNetwork.Items.IndexOf(item);
                        string wifiPasswordBase64 = string.Empty;
                        if (!_passwordDictionary.TryGetValue(indexOfRowInTable, out wifiPasswordBase64))
                        {
                            _RalnotixLoggingClass.ApplLog.Warning(string.Format("Password (row in table) = {0} is not found.", indexOfRowInTable), MethodInfo.GetCurrentMethod().Name);
                            wifiPasswordBase64 = string.Empty;
                        }

                        List<object> args = new List<object>() { wifiPasswordBase64, wifiSsid, wifiSecurityType, tagWifiConnection.Scan };
                        FireRequestExecuteEvent(tagOperationType.ConnectWifiNetwork, args);

                        ExecutingOperationsWindow dlg = new ExecutingOperationsWindow(this, "");
                        dlg.setCancelButtonVisible(false);
                        dlg.ShowDialog();
                        dlg.Dispose();
                    }
                    catch (Exception exc)
                    {
                        _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
                    }                    
                }
            }
        }
        /// <summary>
        /// Handles only the password column. The typed text is stored in the map under the row's
        /// position, and the cell shows the same number of asterisks. When the row already has an
        /// entry and the edited text equals an all-asterisk string of its own length, such as an
        /// unchanged mask, the stored password is kept. The connect button is then re-evaluated.
        /// </summary>
        private void glacialListViewWifiNetwork_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            try
            {
                GlacialListView glacialListView = ((GlacialListView)source);
                int indexRow = glacialListView.Items.IndexOf(args.Item);
                int columnIndex = args.Column;
                Control ctrl = args.Control;

                if (columnIndex == ColumnIndexWifiPassword)
                {
                    GLVSubItem glvSubItem = args.Item.SubItems[columnIndex];
                    if (ctrl.GetType() == typeof(GTextBox))
                    {
                        object val = ((GTextBox)ctrl).Text;

                        string password = string.Empty;
                        // Builds one asterisk per typed character, so "abc" displays as "***".
                        for (int passLenght = 0; passLenght < val.ToString().Length; passLenght++)
                        {
                            password = password + "*";
                        }

                        if (_passwordDictionary.ContainsKey(indexRow))
                        {
                            if (password != val.ToString())
                                _passwordDictionary[indexRow] = val.ToString();
                        }
                        else
                        {
                            _passwordDictionary.Add(indexRow, val.ToString());
                        }

                        glvSubItem.Text = password;

                        // IsVisableWiFiConnectButton reads the password cell of the first selected
                        // row, not necessarily the edited row.
                        this.buttonConnectToSelectedScanNetwork.Enabled = IsVisableWiFiConnectButton(args.Item.SubItems[2]);
                    }
                }
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// The connect button is enabled only when the list has rows, the screen is online, Wi-Fi
        /// hardware and an IP card are reported, and the selected row qualifies. Any other
        /// combination disables it. A click before Populate has no bank, and the exception is
        /// logged.
        /// </summary>
        private void glacialListViewWifiNetwork_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsVisableButtonConnect = false;
                GLListView glacialListView = (GLListView)sender;
                if (glacialListView.Items.Count > 0 && glacialListView.SelectedItems.Count > 0)
                {
                    GLVItem item = glacialListView.SelectedItems[0];
                    IsVisableButtonConnect = IsVisableWiFiConnectButton(item.SubItems[2]);
                }

                bool isVisableWifiInstalled = InstalledWifiOnPanel(_bank.GetItem(VariantNames.Diagnostics.IPVersion));
                bool isVisableIPInstalled = IsInstalledIpCardOnPanel(_bank);

                if (this.glacialListViewWifiNetwork.Items.Count > 0 && Online && isVisableWifiInstalled && isVisableIPInstalled && IsVisableButtonConnect)
                    this.buttonConnectToSelectedScanNetwork.Enabled = true;
                else
                    this.buttonConnectToSelectedScanNetwork.Enabled = false;
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Builds a silent Receive bundle with one VariantItem per command name and raises it
        /// through RequestTransfer.
        /// </summary>
        private void FireSilentBundle(IEnumerable<String> commands)
        {
            try
            {
                Bundle bundle = new Bundle()
                {
                    Direction = tagOperationDirection.Receive,
                    SilentBundle = true
                };
                foreach (String command in commands)
                {
                    bundle.Add(new VariantItem(command));
                }
                FireRequestBundleEvent(bundle);
            }
            catch (System.Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

        }
        /// <summary>
        /// Unlike FireRequestTransferEvent, this does not check the bundle for null.
        /// </summary>
        private void FireRequestBundleEvent(Bundle bundle)
        {
            if (RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }
        /// <summary>
        /// The WPS, manual connect and scan buttons need all three: online, Wi-Fi hardware and an
        /// IP card. The connect-to-selected button needs these and also a selected row that is
        /// still in the list. Otherwise it is disabled.
        /// </summary>
        private void SetEnDisWifiControls(BankStorage bank, bool isIpCardInstall)
        {
            try
            {
                bool isVisableWifiInstalled = InstalledWifiOnPanel(bank.GetItem(VariantNames.Diagnostics.IPVersion));
                this.buttonWpsPushButtonConnect.Enabled =  Online && isVisableWifiInstalled && isIpCardInstall;
                this.buttonNetworkConnect.Enabled = Online && isVisableWifiInstalled && isIpCardInstall;
                this.buttonScanForNetwork.Enabled = Online && isVisableWifiInstalled && isIpCardInstall;                

                if (Online == false || isVisableWifiInstalled == false || isIpCardInstall==false)
                {
                    this.buttonConnectToSelectedScanNetwork.Enabled = false;
                    return;
                }                
                
                if (this.glacialListViewWifiNetwork.Items.Count > 0)
                {
                    if (this.glacialListViewWifiNetwork.SelectedItems.Count > 0)
                    {
                        GLVItem item = glacialListViewWifiNetwork.SelectedItems[0];
                        int indexRow = glacialListViewWifiNetwork.Items.IndexOf(item);

                        // IndexOf returns -1 when the selected item is no longer in Items; only
                        // then does this disable the button.
                        this.buttonConnectToSelectedScanNetwork.Enabled =Online && (indexRow == -1) == false;
                    }
                    else
                    {
                        this.buttonConnectToSelectedScanNetwork.Enabled = false;
                    }
                }
                else
                {
                    this.buttonConnectToSelectedScanNetwork.Enabled = false;
                }                
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// True only when the item's trimmed value starts with one of the two Wi-Fi prefixes and
        /// DeviceVer is at least 5.30. For example, a matching prefix with DeviceVer 5.29, or the
        /// default 0, gives false. A null item or value gives false.
        /// </summary>
        private bool InstalledWifiOnPanel(VariantItem wifiInstalledItem)
        {
            bool insernalde = false;
            try
            {
                if (null != wifiInstalledItem)
                {
                    if (null != wifiInstalledItem.Value)
                    {
                        if (wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiOnly) || wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet))
                        {
                            if (DeviceVer >= _supportWifiInstalledVersion) insernalde = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return insernalde;
        }
        /// <summary>
        /// Parses the system configuration item, named by the device's predefined variant, and
        /// returns its IP flag. A null device, a missing item or a non-string value throws inside
        /// the try and gives false.
        /// </summary>
        private bool IsInstalledIpCardOnPanel(BankStorage bank)
        {
            bool isExternalCard = false;
            try
            {
                StatusSystemConfigurationArgs systemConfiguration = new StatusSystemConfigurationArgs((string)bank.GetItem(this._device.Predefine.SystemConfiguration.VariantName).Value);
                isExternalCard = systemConfiguration.IP;
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return isExternalCard;
        }
        /// <summary>
        /// Returns false only when the menu source is the SSID box or the security combo, found by
        /// their Tags. Any other source, or none, returns true.
        /// </summary>
        private bool IsRequiredDefaultToSsidOrSecurityType()
        {
            bool isOtherControl = true;
            Control control = this.contextMenuStripControlBased.SourceControl;
            if (null != control)
            {
                if (control is TextBox)
                {
                    control = this._assistant.GetRecursiveControl(control, typeof(RangedTextBox));
                    // A TextBox with no RangedTextBox ancestor would make control null here, and
                    // the Tag read would throw.
                    if ((string)control.Tag == "SSID")
                    {
                        isOtherControl = false;
                    }
                }
                else if (control is ComboBox)
                {
                    control = this._assistant.GetRecursiveControl(control, typeof(ComboBox));
                    if ((string)control.Tag == "SecurityType")
                    {
                        isOtherControl = false;
                    }
                }
            }
            return isOtherControl;
        }
        /// <summary>
        /// A selected row qualifies when its security type is key "0", which the code marks as
        /// without security, or when its password cell shows a non-blank mask. An empty list, no
        /// selection, or security text with no drop-down match gives false, the last through the
        /// caught exception.
        /// </summary>
        private bool IsVisableWiFiConnectButton(GLVSubItem glvItemSelectedWifiSecurityType)
        {
            bool isVisableButtonConnect = false;
            try
            {
                if (this.glacialListViewWifiNetwork.Items.Count > 0 && this.glacialListViewWifiNetwork.SelectedItems.Count > 0)
                {
                    string key = DropDownResourceManager.GetWifiSecurityType().Find(delegate (DropDownItem s) { return s.Text == glvItemSelectedWifiSecurityType.Text; }).Value.ToString();

                    if (key == "0")//Without security
                    {
                        isVisableButtonConnect = true;
                    }
                    // Checking of entered password length
                    else if (this.glacialListViewWifiNetwork.SelectedItems[0].SubItems[ColumnIndexWifiPassword].Text.Trim() != string.Empty)
                    {
                        isVisableButtonConnect = true;
                    }                    
                }
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
            return isVisableButtonConnect;
        }
        /// <summary>
        /// Disables connect while a cell is edited, since AfterCellEdit decides again afterwards.
        /// For the password column it applies the device's WifiPassword command range to the
        /// embedded editor. The lookup uses _device directly, so without SetDevice the exception is
        /// logged and no range is applied.
        /// </summary>
        private void glacialListViewWifiNetwork_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            try
            {
                this.buttonConnectToSelectedScanNetwork.Enabled = false;

                if (args.Column == ColumnIndexWifiPassword)
                {
                    TextBox ctrl = (TextBox)args.Control;
                    Command command = this._device.GetCommand(VariantNames.IP.WifiPassword);
                    Collector.SetControlRange(ctrl, command);
                }
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, MethodInfo.GetCurrentMethod().Name);
            }
        }

        #region IScreen Members


        /// <summary>
        /// Explicit interface member that passes the flag straight through to the FormEx base.
        /// </summary>
        bool TeldaNix.Configuration.Common.IScreen.ExitProgrammingFlag
        {
            get
            {
                return base.ExitProgrammingFlag;
            }
            set
            {
                base.ExitProgrammingFlag = value;
            }
        }

        #endregion
    }
}
