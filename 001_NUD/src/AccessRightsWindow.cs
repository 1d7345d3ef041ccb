/*
 * Edits an authorization rights object through a tabbed dialog. One set of checkboxes covers the
 * operation, connect, data-transfer and user flags. A grid covers per-screen permissions for the
 * device picked in a combo box. The constructor stores or creates the rights object, builds the
 * controls, then calls Populate. Populate copies the flags into the checkboxes, makes sure each
 * listed device has a rights entry, and fills the combo box; selecting a device refills the grid.
 * Grid edits and context-menu bulk actions write into the rights object as they happen, while the
 * flag checkboxes are copied back only when OK is clicked.
 */
using System;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using NUD.Globals;
using NUD.Globals;

namespace NUD
{
	/// <summary>
	/// Summary description for AccessRightsWindow.
	/// </summary>
	public class AccessRightsWindow : TeldaNix.Configuration.Forms.Controls.FormEx
	{
		#region CONSTANTS

		/// <summary>
		/// Index into imageListAccessRights, whose only image slot set here is index 0; shown
		/// beside each screen name in the grid.
		/// </summary>
		private const int IMAGE_INDEX_SCREEN = 0;

		/// <summary>
		/// The column constants must match the order in which InitializeComponent adds the grid
		/// columns: name, no access, view only, send, receive, restore defaults. The check handlers
		/// and AllColumn switch on these values.
		/// </summary>
		private const int SCREEN_COLIMN_INDEX_NAME = 0;

		private const int SCREEN_COLIMN_INDEX_NO_ACCESS = 1;

		private const int SCREEN_COLIMN_INDEX_VIEW_ONLY = 2;

		private const int SCREEN_COLIMN_INDEX_SEND = 3;

		private const int SCREEN_COLIMN_INDEX_RECEIVE = 4;

		private const int SCREEN_COLIMN_INDEX_RESTORE_DEFAULTS = 5;
		
		#endregion
		
		#region MEMEBERS
		
		/// <summary>
		/// The rights object being edited and exposed through the AccessRights property; the
		/// constructor guarantees it is not null.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.AccessRights _access_rights;

		/// <summary>
		/// Supplies the device list for Populate and the display strings for screen names.
		/// </summary>
		private UI _parent_ui;
		
		/// <summary>
		/// Grid row under the last right-click, or null if that click missed every row; AllColumn
		/// and AddRow do nothing while it is null.
		/// </summary>
		private GLVItem glv_itemSelect;

		/// <summary>
		/// Column index from the last grid click, starting at 0 (the name column); AllColumn acts
		/// on this column, not on where the menu was opened.
		/// </summary>
		private int column;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel6;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
		private System.Windows.Forms.Panel panelButtonRAlign;
		private TeldaNix.Configuration.Forms.Controls.TabControl tabControlSettings;
		private System.Windows.Forms.TabPage tabPageOperation;
		private System.Windows.Forms.TabPage tabPageConnect;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tabPageDataTransfer;
		private System.Windows.Forms.TabPage tabPageUser;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.CheckBox checkBoxExportClient;
		private System.Windows.Forms.CheckBox checkBoxSearchClient;
		private System.Windows.Forms.CheckBox checkBoxNewClient;
		private System.Windows.Forms.CheckBox checkBoxImportClient;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.CheckBox checkBoxReceiveSelection;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.CheckBox checkBoxSendSelection;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.CheckBox checkBoxTamperBypass;
		private System.Windows.Forms.CheckBox checkBoxBypass;
		private System.Windows.Forms.CheckBox checkBoxDisarm;
		private System.Windows.Forms.CheckBox checkBoxSetClock;
		private System.Windows.Forms.CheckBox checkBoxUO;
		private System.Windows.Forms.CheckBox checkBoxDeleteClient;
		private System.Windows.Forms.TabPage tabPageScreens;
		private System.Windows.Forms.ComboBox comboBoxDevices;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Label label5;
		private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewScreens;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.CheckBox checkBoxArm;
		private System.Windows.Forms.ImageList imageListAccessRights;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.CheckBox checkBoxRestoreDefaultsSelection;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.CheckBox checkBoxConnectGSM;
		private System.Windows.Forms.CheckBox checkBoxConnectDirect;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.CheckBox checkBoxConnectIP;
		private System.Windows.Forms.CheckBox checkBoxConnectModem;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel28;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.CheckBox checkBoxReport;
		private System.Windows.Forms.CheckBox checkBoxSnapshot;
		private System.Windows.Forms.CheckBox checkBoxAudit;
		private System.Windows.Forms.CheckBox checkBoxAuthorization;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.CheckBox checkBoxConnectGPRS;
		private System.Windows.Forms.ContextMenuStrip toolStripMenuItemUnSelectAllColumn;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectAllColumn;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectAllRow;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUnSelectAll_Column;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUnSelectAllRow;
		private System.Windows.Forms.CheckBox checkBoxOverrideClient;
		private System.Windows.Forms.CheckBox checkBoxSirenMute;
		private System.Windows.Forms.CheckBox checkBoxServiceMode;
		private System.Windows.Forms.CheckBox checkBoxDoorLocks;

		#endregion
		
		#region INNER CLASSES
		
		#endregion
		
		#region CONSTRUCTORS

		/// <summary>
		/// A null access_rights is replaced with a fresh AccessRights, so every later method can
		/// use _access_rights without null checks.
		/// </summary>
		public AccessRightsWindow(UI parent_ui, TeldaNix.Configuration.Data.Authorization.AccessRights access_rights)
		{
			_parent_ui = parent_ui;

			if (access_rights == null)
			{
				_access_rights = new TeldaNix.Configuration.Data.Authorization.AccessRights();
			}
			else
			{
				_access_rights = access_rights;
			}
			glv_itemSelect = null;
			column = 0;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// InitializeGUI and Populate touch controls, so they must run after
			// InitializeComponent has created them.
			InitializeGUI();

			Populate(_access_rights);
		}

		/// <summary>
		/// Starts the dialog with a new, empty rights object.
		/// </summary>
		public AccessRightsWindow(UI parent_ui)
			: this(parent_ui, null)
		{
		}
		#endregion


		#region GUI
		/// <summary>
		/// Runs after the designer code and overrides some of its settings.
		/// </summary>
		private void InitializeGUI()
		{
			panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;

			// The designer sets WordWrap and AlternatingColors to true; these lines turn both off
			// again.
			this.glacialListViewScreens.SnapLastColumn = false;
			this.glacialListViewScreens.WordWrap = false;
			this.glacialListViewScreens.AlternatingColors = false;
			this.glacialListViewScreens.SetResourceExtension(GlacialExtension.ResourceManager);
		}

		/// <summary>
		/// Called from the constructor with the same object held in _access_rights. The flags are
		/// read through the parameter, while device entries are added to the field.
		/// </summary>
		private void Populate(TeldaNix.Configuration.Data.Authorization.AccessRights access_rights)
		{
			// Operation
			this.checkBoxNewClient.Checked = access_rights.Operation.NewClient;
			this.checkBoxSearchClient.Checked = access_rights.Operation.SearchClient;
			this.checkBoxDeleteClient.Checked = access_rights.Operation.DeleteClient;
			this.checkBoxExportClient.Checked = access_rights.Operation.Export;
			this.checkBoxImportClient.Checked = access_rights.Operation.Import;
			this.checkBoxAuthorization.Checked = access_rights.Operation.Authorization;
			this.checkBoxAudit.Checked = access_rights.Operation.Audit;
			this.checkBoxSnapshot.Checked = access_rights.Operation.SnapShot;
			this.checkBoxReport.Checked = access_rights.Operation.Report;
			this.checkBoxOverrideClient.Checked = access_rights.Operation.Override;

			// Connect
			this.checkBoxConnectDirect.Checked = access_rights.Connect.AllowDirect;
			this.checkBoxConnectGSM.Checked = access_rights.Connect.AllowGSM;
			this.checkBoxConnectModem.Checked = access_rights.Connect.AllowPSTN;
			this.checkBoxConnectIP.Checked = access_rights.Connect.AllowIP;
			this.checkBoxConnectGPRS.Checked = access_rights.Connect.AllowGPRS;

			// Data Transfer
			this.checkBoxReceiveSelection.Checked = access_rights.DataTransfer.ReceiveSelection;
			this.checkBoxSendSelection.Checked = access_rights.DataTransfer.SendSelection;
			this.checkBoxRestoreDefaultsSelection.Checked = access_rights.DataTransfer.RestoreDefaultsSelection;

			// User
			this.checkBoxArm.Checked = access_rights.User.Arm;
			this.checkBoxDisarm.Checked = access_rights.User.Disarm;
			this.checkBoxBypass.Checked = access_rights.User.Bypass;
			this.checkBoxTamperBypass.Checked = access_rights.User.TamperBypass;
			this.checkBoxUO.Checked = access_rights.User.UO;
			this.checkBoxSetClock.Checked = access_rights.User.SetClock;
			this.checkBoxSirenMute.Checked = access_rights.User.SirenMute;
			this.checkBoxServiceMode.Checked = access_rights.User.ServiceMode;
			this.checkBoxDoorLocks.Checked = access_rights.User.DoorLock;


			// For each device, a rights entry is created if missing. Only then is the application
			// point checked to decide whether the device is listed in the combo box.
			foreach (DeviceItem di in _parent_ui.GetDevices())
			{
				DropDownItem item = new DropDownItem(di, di.Device.Name);
				// Guarantees GetDevice returns an entry for this signature when
				// PopulateDeviceScreens and the check handlers later look it up.
				if (!_access_rights.DeviceExists(di.Device.Signature))
				{
					TeldaNix.Configuration.Data.Authorization.Device device_access_rights = new TeldaNix.Configuration.Data.Authorization.Device(di.Device.Signature);
					_access_rights.Add(device_access_rights);
				}


				//Add device to the list according to the application point
				AppPointTag app = (TeldaNix.Configuration.Common.AppPointTag)System.AppDomain.CurrentDomain.GetData("APPLICATION_POINT");
				if (app == AppPointTag.Ralnotix) //if panel Config- show all devices
					this.comboBoxDevices.Items.Add(item);
				else
				{
					if (app == AppPointTag.Dalvelor) //if panel Dalvelor- show only 'DALVELOR PANEL'
					{
						// Under Dalvelor only the device whose signature equals
						// TagSignature.NONE.ToString() is listed, renamed from resources. The
						// break ends the loop, so devices after it get no rights entry added.
						if (di.Device.Signature == TagSignature.NONE.ToString())
						{
							item.Text = NUD.Properties.Resources.DALVELOR_PANEL_NAME_TEXT;
							this.comboBoxDevices.Items.Add(item);
							break;
						}

					}
				}
			}
			// Setting SelectedIndex to 0 raises SelectedIndexChanged, which fills the screens grid
			// for the first device; with no devices the grid stays empty.
			if (this.comboBoxDevices.Items.Count > 0)
				this.comboBoxDevices.SelectedIndex = 0;


		}

		/// <summary>
		/// Rebuilds the grid for one device. Each row's Tag holds the live Screen rights object, so
		/// later checkbox edits change the rights data directly.
		/// </summary>
		private void PopulateDeviceScreens(DeviceItem device_item)
		{
			glacialListViewScreens.Items.Clear();
			TeldaNix.Configuration.Data.Device.Device device = device_item.Device;
			// Relies on Populate having added an entry for this signature.
			TeldaNix.Configuration.Data.Authorization.Device device_access_rights = _access_rights.GetDevice(device.Signature);
			foreach (TeldaNix.Configuration.Data.Device.Screen screen in device.Screens)
			{
				// Screens with a null or empty ResourceId, or that are not visible, get no row.
				if (screen.ResourceId != null && screen.ResourceId != "" && screen.Visible)
				{
					TeldaNix.Configuration.Data.Authorization.Screen screen_access_rights = device_access_rights.GetScreen(screen.ScreenTypeName);
					GLVItem item = new GLVItem();
					// The check handlers and bulk actions read this Tag back to know which Screen
					// to update.
					item.Tag = screen_access_rights;

					GLVSubItem screen_name_subitem = new GLVSubItem(_parent_ui.GetResourceString(screen, device.Signature));
					screen_name_subitem.ImageIndex = IMAGE_INDEX_SCREEN;
					GLVSubItem no_access_subitem = new GLVSubItem();
					no_access_subitem.Checked = screen_access_rights.NoAccess;
					GLVSubItem view_only_subitem = new GLVSubItem();
					view_only_subitem.Checked = screen_access_rights.ViewOnly;
					GLVSubItem send_subitem = new GLVSubItem();
					send_subitem.Checked = screen_access_rights.AllowSend;
					GLVSubItem receive_subitem = new GLVSubItem();
					receive_subitem.Checked = screen_access_rights.AllowReceive;
					GLVSubItem restore_defaults_subitem = new GLVSubItem();
					restore_defaults_subitem.Checked = screen_access_rights.AllowRestoreDefaults;

					// Subitems are added in the same order as the column constants, so SubItems[i]
					// lines up with column index i.
					item.SubItems.Add(screen_name_subitem);
					item.SubItems.Add(no_access_subitem);
					item.SubItems.Add(view_only_subitem);
					item.SubItems.Add(send_subitem);
					item.SubItems.Add(receive_subitem);
					item.SubItems.Add(restore_defaults_subitem);

					glacialListViewScreens.Items.Add(item);
				}
			}
		}
		#endregion
		
		#region ACTIONS
		/// <summary>
		/// Copies every flag checkbox back into _access_rights. Screen permissions need no copying
		/// here because the grid handlers already wrote them.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Operation
			_access_rights.Operation.NewClient = this.checkBoxNewClient.Checked;
			_access_rights.Operation.SearchClient = this.checkBoxSearchClient.Checked;
			_access_rights.Operation.DeleteClient = this.checkBoxDeleteClient.Checked;
			_access_rights.Operation.Export = this.checkBoxExportClient.Checked;
			_access_rights.Operation.Import = this.checkBoxImportClient.Checked;
			_access_rights.Operation.Authorization = this.checkBoxAuthorization.Checked;
			_access_rights.Operation.Audit = this.checkBoxAudit.Checked;
			_access_rights.Operation.SnapShot = this.checkBoxSnapshot.Checked;
			_access_rights.Operation.Report = this.checkBoxReport.Checked;
			_access_rights.Operation.Override = this.checkBoxOverrideClient.Checked;

			// Connect
			_access_rights.Connect.AllowDirect = this.checkBoxConnectDirect.Checked;
			_access_rights.Connect.AllowGSM = this.checkBoxConnectGSM.Checked;
			_access_rights.Connect.AllowPSTN = this.checkBoxConnectModem.Checked;
			_access_rights.Connect.AllowIP = this.checkBoxConnectIP.Checked;
			_access_rights.Connect.AllowGPRS = this.checkBoxConnectGPRS.Checked;

			// Data Transfer
			_access_rights.DataTransfer.ReceiveSelection = this.checkBoxReceiveSelection.Checked;
			_access_rights.DataTransfer.SendSelection = this.checkBoxSendSelection.Checked;
			_access_rights.DataTransfer.RestoreDefaultsSelection = this.checkBoxRestoreDefaultsSelection.Checked;


			// User
			_access_rights.User.Arm = this.checkBoxArm.Checked;
			_access_rights.User.Disarm = this.checkBoxDisarm.Checked;
			_access_rights.User.Bypass = this.checkBoxBypass.Checked;
			_access_rights.User.TamperBypass = this.checkBoxTamperBypass.Checked;
			_access_rights.User.UO = this.checkBoxUO.Checked;
			_access_rights.User.SetClock = this.checkBoxSetClock.Checked;
			_access_rights.User.SirenMute = this.checkBoxSirenMute.Checked;
			_access_rights.User.ServiceMode = this.checkBoxServiceMode.Checked;
			_access_rights.User.DoorLock = this.checkBoxDoorLocks.Checked;

			// Setting DialogResult lets a caller using ShowDialog tell OK from Cancel and then
			// read the AccessRights property.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Cancel only closes the dialog; the flag checkboxes are not copied back. Screen edits
		/// already made stay in the rights object.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();		
		}
		#endregion
		
		#region PROPERTIES
		/// <summary>
		/// Returns the same instance passed to the constructor, or the one created for a null
		/// argument.
		/// </summary>
		public TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights
		{
			get { return _access_rights; }
		}
		#endregion

		/// <summary>
		/// SelectedItem can be null, for example when the list is empty; the grid is only rebuilt
		/// for a real selection.
		/// </summary>
		private void comboBoxDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DropDownItem item = (DropDownItem)this.comboBoxDevices.SelectedItem;
			if (item != null)
			{
				PopulateDeviceScreens((DeviceItem)item.Value);
			}
		}

		/// <summary>
		/// Maps a grid checkbox change to the matching Screen flag. Checked becomes true and any
		/// other state becomes false. Clicks in a column without a case leave the Screen unchanged.
		/// </summary>
		private void glacialListViewScreens_ItemCheck(object source, GLVItemCheckEventArgs args)
		{
			// Assumes a device is selected, which holds whenever the grid has rows, since rows are
			// only added for the selected device.
			DeviceItem di = (DeviceItem)((DropDownItem)this.comboBoxDevices.SelectedItem).Value;
			TeldaNix.Configuration.Data.Authorization.Device dev = _access_rights.GetDevice(di.Device.Signature);
			TeldaNix.Configuration.Data.Authorization.Screen scr = (TeldaNix.Configuration.Data.Authorization.Screen)args.Item.Tag;
			switch(args.ColumnIndex)
			{
				case SCREEN_COLIMN_INDEX_NO_ACCESS:
					scr.NoAccess = args.NewCheckValue == CheckState.Checked;
					break;
				case SCREEN_COLIMN_INDEX_VIEW_ONLY:	
					scr.ViewOnly = args.NewCheckValue == CheckState.Checked;
					break;
				case SCREEN_COLIMN_INDEX_SEND:
					scr.AllowSend = args.NewCheckValue == CheckState.Checked;
					break;
				case SCREEN_COLIMN_INDEX_RECEIVE:
					scr.AllowReceive = args.NewCheckValue == CheckState.Checked;
					break;
				case SCREEN_COLIMN_INDEX_RESTORE_DEFAULTS:
					scr.AllowRestoreDefaults = args.NewCheckValue == CheckState.Checked;
					break;
			}	
			// Hands the updated Screen back to the device's rights entry after the flag change.
			dev.Add(scr);
		}

		/// <summary>
		/// Only a right-click over a row opens the context menu. A right-click on empty space sets
		/// glv_itemSelect to null, which makes the bulk actions do nothing.
		/// </summary>
		private void glacialListViewScreens_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				glv_itemSelect = glacialListViewScreens.GetItemAt(e.X, e.Y);
				if (glv_itemSelect != null)
				{
					// toolStripMenuItemUnSelectAllColumn is the context menu strip that holds all
					// four bulk-action items.
					toolStripMenuItemUnSelectAllColumn.Show(glacialListViewScreens, new System.Drawing.Point(e.X, e.Y));
				}

			}
	
		}
		
		private void toolStripMenuItemSelectAllColumn_Click(object sender, EventArgs e)
		{
			AllColumn(true);
		}

		/// <summary>
		/// Sets the checkbox in column `column` for every row, not just the clicked one, and
		/// updates each row's Screen to match. For example, with column 3 and Value true, every
		/// row's Send box is ticked and AllowSend becomes true. With column still 0, no Screen flag
		/// changes.
		/// </summary>
		private void AllColumn(bool Value)
		{

			DeviceItem di = (DeviceItem)((DropDownItem)this.comboBoxDevices.SelectedItem).Value;
			TeldaNix.Configuration.Data.Authorization.Device device = _access_rights.GetDevice(di.Device.Signature);


			// glv_itemSelect only acts as a gate here; its row gets no special treatment.
			if (glv_itemSelect != null)
			{
				foreach (GLVItem item in glacialListViewScreens.Items)
				{
					item.SubItems[column].Checked = Value;
					TeldaNix.Configuration.Data.Authorization.Screen scr = (TeldaNix.Configuration.Data.Authorization.Screen)item.Tag;
					switch (column)
					{
						case SCREEN_COLIMN_INDEX_NO_ACCESS:
							scr.NoAccess = Value;
							break;
						case SCREEN_COLIMN_INDEX_VIEW_ONLY:
							scr.ViewOnly = Value;
							break;
						case SCREEN_COLIMN_INDEX_SEND:
							scr.AllowSend = Value;
							break;
						case SCREEN_COLIMN_INDEX_RECEIVE:
							scr.AllowReceive = Value;
							break;
						case SCREEN_COLIMN_INDEX_RESTORE_DEFAULTS:
							scr.AllowRestoreDefaults = Value;
							break;
					}

					device.Add(scr);
						
				}
			}
	
		}

		/// <summary>
		/// Sets all five permission checkboxes and all five Screen flags of the right-clicked row
		/// to the same value.
		/// </summary>
		private void AddRow(bool Value)
		{
			DeviceItem di = (DeviceItem)((DropDownItem)this.comboBoxDevices.SelectedItem).Value;
			TeldaNix.Configuration.Data.Authorization.Device device = _access_rights.GetDevice(di.Device.Signature);
			if (glv_itemSelect != null)
			{
				// Indexes 1 to 5 cover the checkbox columns and skip the name column at 0.
				for (int i = 1; i < 6; i++)
				{
					glv_itemSelect.SubItems[i].Checked = Value;
				}
				TeldaNix.Configuration.Data.Authorization.Screen screen = (TeldaNix.Configuration.Data.Authorization.Screen)glv_itemSelect.Tag;
				screen.NoAccess = Value;
				screen.ViewOnly = Value;
				screen.AllowSend = Value;
				screen.AllowReceive = Value;
				screen.AllowRestoreDefaults = Value;
				device.Add(screen);
			}
		}
	
		private void toolStripMenuItemSelectAllRow_Click(object sender, EventArgs e)
		{
			AddRow(true);
		}

		/// <summary>
		/// Wired to the toolStripMenuItemUnSelectAll_Column item; it clears the whole column by
		/// calling AllColumn(false).
		/// </summary>
		private void toolStripMenuItemSelectAllColumnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AllColumn(false);
		}

		private void toolStripMenuItemUnSelectAllRow_Click(object sender, EventArgs e)
		{
			AddRow(false);
		}

		/// <summary>
		/// Records which column was clicked so a later bulk column action knows which column to
		/// change.
		/// </summary>
		private void glacialListViewScreens_ItemClicked(object source, GLVClickedEventArgs args)
		{
			column = args.Column;
		}

		/// <summary>
		/// Disposes the components container, which owns the image list and the context menu,
		/// before the base form cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightsWindow));
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnNoAccess = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnViewOnly = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnSend = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnReceive = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnRestoreDefaults = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabControlSettings = new TeldaNix.Configuration.Forms.Controls.TabControl();
			this.tabPageOperation = new System.Windows.Forms.TabPage();
			this.panel30 = new System.Windows.Forms.Panel();
			this.checkBoxReport = new System.Windows.Forms.CheckBox();
			this.checkBoxSnapshot = new System.Windows.Forms.CheckBox();
			this.checkBoxAudit = new System.Windows.Forms.CheckBox();
			this.checkBoxAuthorization = new System.Windows.Forms.CheckBox();
			this.panel31 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.panel32 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.checkBoxOverrideClient = new System.Windows.Forms.CheckBox();
			this.checkBoxDeleteClient = new System.Windows.Forms.CheckBox();
			this.checkBoxImportClient = new System.Windows.Forms.CheckBox();
			this.checkBoxExportClient = new System.Windows.Forms.CheckBox();
			this.checkBoxSearchClient = new System.Windows.Forms.CheckBox();
			this.checkBoxNewClient = new System.Windows.Forms.CheckBox();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.tabPageConnect = new System.Windows.Forms.TabPage();
			this.panel21 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.panel22 = new System.Windows.Forms.Panel();
			this.checkBoxConnectGPRS = new System.Windows.Forms.CheckBox();
			this.checkBoxConnectIP = new System.Windows.Forms.CheckBox();
			this.checkBoxConnectModem = new System.Windows.Forms.CheckBox();
			this.checkBoxConnectGSM = new System.Windows.Forms.CheckBox();
			this.checkBoxConnectDirect = new System.Windows.Forms.CheckBox();
			this.panel23 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.panel24 = new System.Windows.Forms.Panel();
			this.tabPageDataTransfer = new System.Windows.Forms.TabPage();
			this.panel18 = new System.Windows.Forms.Panel();
			this.checkBoxRestoreDefaultsSelection = new System.Windows.Forms.CheckBox();
			this.panel19 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.panel20 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.checkBoxSendSelection = new System.Windows.Forms.CheckBox();
			this.panel14 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.panel15 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.checkBoxReceiveSelection = new System.Windows.Forms.CheckBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.tabPageUser = new System.Windows.Forms.TabPage();
			this.panel29 = new System.Windows.Forms.Panel();
			this.panel25 = new System.Windows.Forms.Panel();
			this.panel26 = new System.Windows.Forms.Panel();
			this.checkBoxServiceMode = new System.Windows.Forms.CheckBox();
			this.panel27 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.panel28 = new System.Windows.Forms.Panel();
			this.checkBoxArm = new System.Windows.Forms.CheckBox();
			this.checkBoxSirenMute = new System.Windows.Forms.CheckBox();
			this.checkBoxSetClock = new System.Windows.Forms.CheckBox();
			this.checkBoxDisarm = new System.Windows.Forms.CheckBox();
			this.checkBoxUO = new System.Windows.Forms.CheckBox();
			this.checkBoxBypass = new System.Windows.Forms.CheckBox();
			this.checkBoxTamperBypass = new System.Windows.Forms.CheckBox();
			this.tabPageScreens = new System.Windows.Forms.TabPage();
			this.comboBoxDevices = new System.Windows.Forms.ComboBox();
			this.panel16 = new System.Windows.Forms.Panel();
			this.glacialListViewScreens = new TeldaNix.Configuration.Forms.Controls.GLListView();
			this.imageListAccessRights = new System.Windows.Forms.ImageList(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.toolStripMenuItemUnSelectAllColumn = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemSelectAllColumn = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSelectAllRow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemUnSelectAll_Column = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemUnSelectAllRow = new System.Windows.Forms.ToolStripMenuItem();
			this.checkBoxDoorLocks = new System.Windows.Forms.CheckBox();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabControlSettings.SuspendLayout();
			this.tabPageOperation.SuspendLayout();
			this.panel30.SuspendLayout();
			this.panel31.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.tabPageConnect.SuspendLayout();
			this.panel21.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel22.SuspendLayout();
			this.panel23.SuspendLayout();
			this.tabPageDataTransfer.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel19.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.tabPageUser.SuspendLayout();
			this.panel29.SuspendLayout();
			this.panel25.SuspendLayout();
			this.panel26.SuspendLayout();
			this.panel27.SuspendLayout();
			this.tabPageScreens.SuspendLayout();
			this.panel16.SuspendLayout();
			this.toolStripMenuItemUnSelectAllColumn.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.buttonCancel);
			this.panel6.Controls.Add(this.buttonOK);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonCancel.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
			this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
			this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonOK.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
			this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
			this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// panelButtonRAlign
			// 
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tabControlSettings);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// tabControlSettings
			// 
			this.tabControlSettings.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
			this.tabControlSettings.Controls.Add(this.tabPageOperation);
			this.tabControlSettings.Controls.Add(this.tabPageConnect);
			this.tabControlSettings.Controls.Add(this.tabPageDataTransfer);
			this.tabControlSettings.Controls.Add(this.tabPageUser);
			this.tabControlSettings.Controls.Add(this.tabPageScreens);
			this.tabControlSettings.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
			resources.ApplyResources(this.tabControlSettings, "tabControlSettings");
			this.tabControlSettings.HotTrack = true;
			this.tabControlSettings.Multiline = true;
			this.tabControlSettings.Name = "tabControlSettings";
			this.tabControlSettings.NormalTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabControlSettings.NormalTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.tabControlSettings.SelectedIndex = 0;
			this.tabControlSettings.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(170)))), ((int)(((byte)(210)))));
			this.tabControlSettings.SelectedTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(124)))), ((int)(((byte)(181)))));
			this.tabControlSettings.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
			// 
			// tabPageOperation
			// 
			this.tabPageOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabPageOperation.Controls.Add(this.panel30);
			this.tabPageOperation.Controls.Add(this.panel11);
			resources.ApplyResources(this.tabPageOperation, "tabPageOperation");
			this.tabPageOperation.Name = "tabPageOperation";
			this.tabPageOperation.ToolTipText = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			// 
			// panel30
			// 
			this.panel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel30.Controls.Add(this.checkBoxReport);
			this.panel30.Controls.Add(this.checkBoxSnapshot);
			this.panel30.Controls.Add(this.checkBoxAudit);
			this.panel30.Controls.Add(this.checkBoxAuthorization);
			this.panel30.Controls.Add(this.panel31);
			resources.ApplyResources(this.panel30, "panel30");
			this.panel30.Name = "panel30";
			// 
			// checkBoxReport
			// 
			resources.ApplyResources(this.checkBoxReport, "checkBoxReport");
			this.checkBoxReport.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxReport.Name = "checkBoxReport";
			this.checkBoxReport.UseVisualStyleBackColor = true;
			// 
			// checkBoxSnapshot
			// 
			resources.ApplyResources(this.checkBoxSnapshot, "checkBoxSnapshot");
			this.checkBoxSnapshot.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxSnapshot.Name = "checkBoxSnapshot";
			this.checkBoxSnapshot.UseVisualStyleBackColor = true;
			// 
			// checkBoxAudit
			// 
			resources.ApplyResources(this.checkBoxAudit, "checkBoxAudit");
			this.checkBoxAudit.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxAudit.Name = "checkBoxAudit";
			this.checkBoxAudit.UseVisualStyleBackColor = true;
			// 
			// checkBoxAuthorization
			// 
			resources.ApplyResources(this.checkBoxAuthorization, "checkBoxAuthorization");
			this.checkBoxAuthorization.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxAuthorization.Name = "checkBoxAuthorization";
			this.checkBoxAuthorization.UseVisualStyleBackColor = true;
			// 
			// panel31
			// 
			this.panel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel31.Controls.Add(this.label8);
			this.panel31.Controls.Add(this.panel32);
			resources.ApplyResources(this.panel31, "panel31");
			this.panel31.Name = "panel31";
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label8, "label8");
			this.label8.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label8.Name = "label8";
			// 
			// panel32
			// 
			resources.ApplyResources(this.panel32, "panel32");
			this.panel32.Name = "panel32";
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel11.Controls.Add(this.checkBoxOverrideClient);
			this.panel11.Controls.Add(this.checkBoxDeleteClient);
			this.panel11.Controls.Add(this.checkBoxImportClient);
			this.panel11.Controls.Add(this.checkBoxExportClient);
			this.panel11.Controls.Add(this.checkBoxSearchClient);
			this.panel11.Controls.Add(this.checkBoxNewClient);
			this.panel11.Controls.Add(this.panel12);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			// 
			// checkBoxOverrideClient
			// 
			resources.ApplyResources(this.checkBoxOverrideClient, "checkBoxOverrideClient");
			this.checkBoxOverrideClient.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxOverrideClient.Name = "checkBoxOverrideClient";
			this.checkBoxOverrideClient.UseVisualStyleBackColor = true;
			// 
			// checkBoxDeleteClient
			// 
			resources.ApplyResources(this.checkBoxDeleteClient, "checkBoxDeleteClient");
			this.checkBoxDeleteClient.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxDeleteClient.Name = "checkBoxDeleteClient";
			this.checkBoxDeleteClient.UseVisualStyleBackColor = true;
			// 
			// checkBoxImportClient
			// 
			resources.ApplyResources(this.checkBoxImportClient, "checkBoxImportClient");
			this.checkBoxImportClient.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxImportClient.Name = "checkBoxImportClient";
			this.checkBoxImportClient.UseVisualStyleBackColor = true;
			// 
			// checkBoxExportClient
			// 
			resources.ApplyResources(this.checkBoxExportClient, "checkBoxExportClient");
			this.checkBoxExportClient.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxExportClient.Name = "checkBoxExportClient";
			this.checkBoxExportClient.UseVisualStyleBackColor = true;
			// 
			// checkBoxSearchClient
			// 
			resources.ApplyResources(this.checkBoxSearchClient, "checkBoxSearchClient");
			this.checkBoxSearchClient.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxSearchClient.Name = "checkBoxSearchClient";
			this.checkBoxSearchClient.UseVisualStyleBackColor = true;
			// 
			// checkBoxNewClient
			// 
			resources.ApplyResources(this.checkBoxNewClient, "checkBoxNewClient");
			this.checkBoxNewClient.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxNewClient.Name = "checkBoxNewClient";
			this.checkBoxNewClient.UseVisualStyleBackColor = true;
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel12.Controls.Add(this.label10);
			this.panel12.Controls.Add(this.panel13);
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label10, "label10");
			this.label10.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label10.Name = "label10";
			// 
			// panel13
			// 
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			// 
			// tabPageConnect
			// 
			this.tabPageConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabPageConnect.Controls.Add(this.panel21);
			resources.ApplyResources(this.tabPageConnect, "tabPageConnect");
			this.tabPageConnect.Name = "tabPageConnect";
			this.tabPageConnect.ToolTipText = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.panel17);
			resources.ApplyResources(this.panel21, "panel21");
			this.panel21.Name = "panel21";
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.panel22);
			resources.ApplyResources(this.panel17, "panel17");
			this.panel17.Name = "panel17";
			// 
			// panel22
			// 
			this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel22.Controls.Add(this.checkBoxConnectGPRS);
			this.panel22.Controls.Add(this.checkBoxConnectIP);
			this.panel22.Controls.Add(this.checkBoxConnectModem);
			this.panel22.Controls.Add(this.checkBoxConnectGSM);
			this.panel22.Controls.Add(this.checkBoxConnectDirect);
			this.panel22.Controls.Add(this.panel23);
			resources.ApplyResources(this.panel22, "panel22");
			this.panel22.Name = "panel22";
			// 
			// checkBoxConnectGPRS
			// 
			resources.ApplyResources(this.checkBoxConnectGPRS, "checkBoxConnectGPRS");
			this.checkBoxConnectGPRS.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxConnectGPRS.Name = "checkBoxConnectGPRS";
			this.checkBoxConnectGPRS.UseVisualStyleBackColor = true;
			// 
			// checkBoxConnectIP
			// 
			resources.ApplyResources(this.checkBoxConnectIP, "checkBoxConnectIP");
			this.checkBoxConnectIP.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxConnectIP.Name = "checkBoxConnectIP";
			this.checkBoxConnectIP.UseVisualStyleBackColor = true;
			// 
			// checkBoxConnectModem
			// 
			resources.ApplyResources(this.checkBoxConnectModem, "checkBoxConnectModem");
			this.checkBoxConnectModem.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxConnectModem.Name = "checkBoxConnectModem";
			this.checkBoxConnectModem.UseVisualStyleBackColor = true;
			// 
			// checkBoxConnectGSM
			// 
			resources.ApplyResources(this.checkBoxConnectGSM, "checkBoxConnectGSM");
			this.checkBoxConnectGSM.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxConnectGSM.Name = "checkBoxConnectGSM";
			this.checkBoxConnectGSM.UseVisualStyleBackColor = true;
			// 
			// checkBoxConnectDirect
			// 
			resources.ApplyResources(this.checkBoxConnectDirect, "checkBoxConnectDirect");
			this.checkBoxConnectDirect.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxConnectDirect.Name = "checkBoxConnectDirect";
			this.checkBoxConnectDirect.UseVisualStyleBackColor = true;
			// 
			// panel23
			// 
			this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel23.Controls.Add(this.label2);
			this.panel23.Controls.Add(this.panel24);
			resources.ApplyResources(this.panel23, "panel23");
			this.panel23.Name = "panel23";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label2, "label2");
			this.label2.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label2.Name = "label2";
			// 
			// panel24
			// 
			resources.ApplyResources(this.panel24, "panel24");
			this.panel24.Name = "panel24";
			// 
			// tabPageDataTransfer
			// 
			this.tabPageDataTransfer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabPageDataTransfer.Controls.Add(this.panel18);
			this.tabPageDataTransfer.Controls.Add(this.panel10);
			this.tabPageDataTransfer.Controls.Add(this.panel7);
			resources.ApplyResources(this.tabPageDataTransfer, "tabPageDataTransfer");
			this.tabPageDataTransfer.Name = "tabPageDataTransfer";
			this.tabPageDataTransfer.ToolTipText = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			// 
			// panel18
			// 
			this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel18.Controls.Add(this.checkBoxRestoreDefaultsSelection);
			this.panel18.Controls.Add(this.panel19);
			resources.ApplyResources(this.panel18, "panel18");
			this.panel18.Name = "panel18";
			// 
			// checkBoxRestoreDefaultsSelection
			// 
			resources.ApplyResources(this.checkBoxRestoreDefaultsSelection, "checkBoxRestoreDefaultsSelection");
			this.checkBoxRestoreDefaultsSelection.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxRestoreDefaultsSelection.Name = "checkBoxRestoreDefaultsSelection";
			this.checkBoxRestoreDefaultsSelection.UseVisualStyleBackColor = true;
			// 
			// panel19
			// 
			this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel19.Controls.Add(this.label6);
			this.panel19.Controls.Add(this.panel20);
			resources.ApplyResources(this.panel19, "panel19");
			this.panel19.Name = "panel19";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label6, "label6");
			this.label6.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label6.Name = "label6";
			// 
			// panel20
			// 
			resources.ApplyResources(this.panel20, "panel20");
			this.panel20.Name = "panel20";
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.checkBoxSendSelection);
			this.panel10.Controls.Add(this.panel14);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// checkBoxSendSelection
			// 
			resources.ApplyResources(this.checkBoxSendSelection, "checkBoxSendSelection");
			this.checkBoxSendSelection.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxSendSelection.Name = "checkBoxSendSelection";
			this.checkBoxSendSelection.UseVisualStyleBackColor = true;
			// 
			// panel14
			// 
			this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel14.Controls.Add(this.label4);
			this.panel14.Controls.Add(this.panel15);
			resources.ApplyResources(this.panel14, "panel14");
			this.panel14.Name = "panel14";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label4, "label4");
			this.label4.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label4.Name = "label4";
			// 
			// panel15
			// 
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Name = "panel15";
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.checkBoxReceiveSelection);
			this.panel7.Controls.Add(this.panel8);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// checkBoxReceiveSelection
			// 
			resources.ApplyResources(this.checkBoxReceiveSelection, "checkBoxReceiveSelection");
			this.checkBoxReceiveSelection.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxReceiveSelection.Name = "checkBoxReceiveSelection";
			this.checkBoxReceiveSelection.UseVisualStyleBackColor = true;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel8.Controls.Add(this.label3);
			this.panel8.Controls.Add(this.panel9);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label3, "label3");
			this.label3.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label3.Name = "label3";
			// 
			// panel9
			// 
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// tabPageUser
			// 
			this.tabPageUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabPageUser.Controls.Add(this.panel29);
			resources.ApplyResources(this.tabPageUser, "tabPageUser");
			this.tabPageUser.Name = "tabPageUser";
			this.tabPageUser.ToolTipText = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			// 
			// panel29
			// 
			this.panel29.Controls.Add(this.panel25);
			resources.ApplyResources(this.panel29, "panel29");
			this.panel29.Name = "panel29";
			// 
			// panel25
			// 
			this.panel25.Controls.Add(this.panel26);
			resources.ApplyResources(this.panel25, "panel25");
			this.panel25.Name = "panel25";
			// 
			// panel26
			// 
			this.panel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel26.Controls.Add(this.checkBoxDoorLocks);
			this.panel26.Controls.Add(this.checkBoxServiceMode);
			this.panel26.Controls.Add(this.panel27);
			this.panel26.Controls.Add(this.checkBoxArm);
			this.panel26.Controls.Add(this.checkBoxSirenMute);
			this.panel26.Controls.Add(this.checkBoxSetClock);
			this.panel26.Controls.Add(this.checkBoxDisarm);
			this.panel26.Controls.Add(this.checkBoxUO);
			this.panel26.Controls.Add(this.checkBoxBypass);
			this.panel26.Controls.Add(this.checkBoxTamperBypass);
			resources.ApplyResources(this.panel26, "panel26");
			this.panel26.Name = "panel26";
			// 
			// checkBoxServiceMode
			// 
			resources.ApplyResources(this.checkBoxServiceMode, "checkBoxServiceMode");
			this.checkBoxServiceMode.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxServiceMode.Name = "checkBoxServiceMode";
			this.checkBoxServiceMode.UseVisualStyleBackColor = true;
			// 
			// panel27
			// 
			this.panel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel27.Controls.Add(this.label7);
			this.panel27.Controls.Add(this.panel28);
			resources.ApplyResources(this.panel27, "panel27");
			this.panel27.Name = "panel27";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label7, "label7");
			this.label7.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label7.Name = "label7";
			// 
			// panel28
			// 
			resources.ApplyResources(this.panel28, "panel28");
			this.panel28.Name = "panel28";
			// 
			// checkBoxArm
			// 
			resources.ApplyResources(this.checkBoxArm, "checkBoxArm");
			this.checkBoxArm.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxArm.Name = "checkBoxArm";
			this.checkBoxArm.UseVisualStyleBackColor = true;
			// 
			// checkBoxSirenMute
			// 
			resources.ApplyResources(this.checkBoxSirenMute, "checkBoxSirenMute");
			this.checkBoxSirenMute.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxSirenMute.Name = "checkBoxSirenMute";
			this.checkBoxSirenMute.UseVisualStyleBackColor = true;
			// 
			// checkBoxSetClock
			// 
			resources.ApplyResources(this.checkBoxSetClock, "checkBoxSetClock");
			this.checkBoxSetClock.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxSetClock.Name = "checkBoxSetClock";
			this.checkBoxSetClock.UseVisualStyleBackColor = true;
			// 
			// checkBoxDisarm
			// 
			resources.ApplyResources(this.checkBoxDisarm, "checkBoxDisarm");
			this.checkBoxDisarm.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxDisarm.Name = "checkBoxDisarm";
			this.checkBoxDisarm.UseVisualStyleBackColor = true;
			// 
			// checkBoxUO
			// 
			resources.ApplyResources(this.checkBoxUO, "checkBoxUO");
			this.checkBoxUO.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxUO.Name = "checkBoxUO";
			this.checkBoxUO.UseVisualStyleBackColor = true;
			// 
			// checkBoxBypass
			// 
			resources.ApplyResources(this.checkBoxBypass, "checkBoxBypass");
			this.checkBoxBypass.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxBypass.Name = "checkBoxBypass";
			this.checkBoxBypass.UseVisualStyleBackColor = true;
			// 
			// checkBoxTamperBypass
			// 
			resources.ApplyResources(this.checkBoxTamperBypass, "checkBoxTamperBypass");
			this.checkBoxTamperBypass.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxTamperBypass.Name = "checkBoxTamperBypass";
			this.checkBoxTamperBypass.UseVisualStyleBackColor = true;
			// 
			// tabPageScreens
			// 
			this.tabPageScreens.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabPageScreens.Controls.Add(this.comboBoxDevices);
			this.tabPageScreens.Controls.Add(this.panel16);
			this.tabPageScreens.Controls.Add(this.label5);
			resources.ApplyResources(this.tabPageScreens, "tabPageScreens");
			this.tabPageScreens.Name = "tabPageScreens";
			this.tabPageScreens.ToolTipText = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			// 
			// comboBoxDevices
			// 
			this.comboBoxDevices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDevices.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxDevices.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxDevices, "comboBoxDevices");
			this.comboBoxDevices.Name = "comboBoxDevices";
			this.comboBoxDevices.SelectedIndexChanged += new System.EventHandler(this.comboBoxDevices_SelectedIndexChanged);
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.glacialListViewScreens);
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.Name = "panel16";
			// 
			// glacialListViewScreens
			// 
			this.glacialListViewScreens.ActivateRowHeader = false;
			this.glacialListViewScreens.ActiveCellSelection = false;
			this.glacialListViewScreens.AllowColumnResizing = false;
			this.glacialListViewScreens.AllowReadonlyColumnSelection = true;
			this.glacialListViewScreens.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
			this.glacialListViewScreens.AlternatingColors = true;
			this.glacialListViewScreens.AutoHeight = true;
			this.glacialListViewScreens.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewScreens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.glacialListViewScreens.CheckBoxImageList = null;
			glvColumnName.ImageIndex = -1;
			glvColumnName.Name = "ColumnName";
			glvColumnName.Width = 160;
			glvColumnNoAccess.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
			glvColumnNoAccess.CheckBoxes = true;
			glvColumnNoAccess.ImageIndex = -1;
			glvColumnNoAccess.Name = "ColumnNoAccess";
			glvColumnNoAccess.Width = 120;
			glvColumnViewOnly.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
			glvColumnViewOnly.CheckBoxes = true;
			glvColumnViewOnly.ImageIndex = -1;
			glvColumnViewOnly.Name = "ColumnViewOnly";
			glvColumnSend.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
			glvColumnSend.CheckBoxes = true;
			glvColumnSend.ImageIndex = -1;
			glvColumnSend.Name = "ColumnSend";
			glvColumnSend.Width = 50;
			glvColumnReceive.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
			glvColumnReceive.CheckBoxes = true;
			glvColumnReceive.ImageIndex = -1;
			glvColumnReceive.Name = "ColumnReceive";
			glvColumnReceive.Width = 110;
			glvColumnRestoreDefaults.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
			glvColumnRestoreDefaults.CheckBoxes = true;
			glvColumnRestoreDefaults.ImageIndex = -1;
			glvColumnRestoreDefaults.Name = "ColumnRestoreDefaults";
			glvColumnRestoreDefaults.Width = 144;
			this.glacialListViewScreens.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnName,
            glvColumnNoAccess,
            glvColumnViewOnly,
            glvColumnSend,
            glvColumnReceive,
            glvColumnRestoreDefaults});
			this.glacialListViewScreens.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
			resources.ApplyResources(this.glacialListViewScreens, "glacialListViewScreens");
			this.glacialListViewScreens.DrawSortArrows = false;
			this.glacialListViewScreens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewScreens.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
			this.glacialListViewScreens.HeaderHeight = 21;
			this.glacialListViewScreens.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewScreens.ImageList = this.imageListAccessRights;
			this.glacialListViewScreens.Name = "glacialListViewScreens";
			this.glacialListViewScreens.ReadOnly = false;
			this.glacialListViewScreens.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
			this.glacialListViewScreens.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewScreens.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewScreens.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
			this.glacialListViewScreens.ShowFocusRect = false;
			this.glacialListViewScreens.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewScreens.WordWrap = true;
			this.glacialListViewScreens.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.glacialListViewScreens_ItemCheck);
			this.glacialListViewScreens.ItemClicked += new GlacialComponents.Controls.GlacialListView.GLVClickedEventHandler(this.glacialListViewScreens_ItemClicked);
			this.glacialListViewScreens.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewScreens_MouseDown);
			// 
			// imageListAccessRights
			// 
			this.imageListAccessRights.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAccessRights.ImageStream")));
			this.imageListAccessRights.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListAccessRights.Images.SetKeyName(0, "");
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.label5.Name = "label5";
			// 
			// toolStripMenuItemUnSelectAllColumn
			// 
			this.toolStripMenuItemUnSelectAllColumn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSelectAllColumn,
            this.toolStripMenuItemSelectAllRow,
            this.toolStripMenuItemUnSelectAll_Column,
            this.toolStripMenuItemUnSelectAllRow});
			this.toolStripMenuItemUnSelectAllColumn.Name = "contextMenuStripSelectALL";
			resources.ApplyResources(this.toolStripMenuItemUnSelectAllColumn, "toolStripMenuItemUnSelectAllColumn");
			// 
			// toolStripMenuItemSelectAllColumn
			// 
			this.toolStripMenuItemSelectAllColumn.Name = "toolStripMenuItemSelectAllColumn";
			resources.ApplyResources(this.toolStripMenuItemSelectAllColumn, "toolStripMenuItemSelectAllColumn");
			this.toolStripMenuItemSelectAllColumn.Click += new System.EventHandler(this.toolStripMenuItemSelectAllColumn_Click);
			// 
			// toolStripMenuItemSelectAllRow
			// 
			this.toolStripMenuItemSelectAllRow.Name = "toolStripMenuItemSelectAllRow";
			resources.ApplyResources(this.toolStripMenuItemSelectAllRow, "toolStripMenuItemSelectAllRow");
			this.toolStripMenuItemSelectAllRow.Click += new System.EventHandler(this.toolStripMenuItemSelectAllRow_Click);
			// 
			// toolStripMenuItemUnSelectAll_Column
			// 
			this.toolStripMenuItemUnSelectAll_Column.Name = "toolStripMenuItemUnSelectAll_Column";
			resources.ApplyResources(this.toolStripMenuItemUnSelectAll_Column, "toolStripMenuItemUnSelectAll_Column");
			this.toolStripMenuItemUnSelectAll_Column.Click += new System.EventHandler(this.toolStripMenuItemSelectAllColumnToolStripMenuItem_Click);
			// 
			// toolStripMenuItemUnSelectAllRow
			// 
			this.toolStripMenuItemUnSelectAllRow.Name = "toolStripMenuItemUnSelectAllRow";
			resources.ApplyResources(this.toolStripMenuItemUnSelectAllRow, "toolStripMenuItemUnSelectAllRow");
			this.toolStripMenuItemUnSelectAllRow.Click += new System.EventHandler(this.toolStripMenuItemUnSelectAllRow_Click);
			// 
			// checkBoxDoorLocks
			// 
			resources.ApplyResources(this.checkBoxDoorLocks, "checkBoxDoorLocks");
			this.checkBoxDoorLocks.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
			this.checkBoxDoorLocks.Name = "checkBoxDoorLocks";
			this.checkBoxDoorLocks.UseVisualStyleBackColor = true;
			// 
			// AccessRightsWindow
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.CancelButton = this.buttonCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AccessRightsWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabControlSettings.ResumeLayout(false);
			this.tabPageOperation.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.panel30.PerformLayout();
			this.panel31.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel12.ResumeLayout(false);
			this.tabPageConnect.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.panel22.ResumeLayout(false);
			this.panel22.PerformLayout();
			this.panel23.ResumeLayout(false);
			this.tabPageDataTransfer.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.panel18.PerformLayout();
			this.panel19.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel8.ResumeLayout(false);
			this.tabPageUser.ResumeLayout(false);
			this.panel29.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			this.panel26.PerformLayout();
			this.panel27.ResumeLayout(false);
			this.tabPageScreens.ResumeLayout(false);
			this.tabPageScreens.PerformLayout();
			this.panel16.ResumeLayout(false);
			this.toolStripMenuItemUnSelectAllColumn.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
