/*
 * Lets the user start a remote upgrade of the main unit over IP or GPRS, guarded by a password
 * and, on newer devices, a battery check. Populate keeps only the panel version item in the
 * assistant's bank, which is later quoted in the audit entry. A button click either asks the host
 * for the main battery status or opens the password dialog directly. The host answers through
 * ExecuteComplied, which can lead to the password dialog or to a result message. SetDevice must
 * run before SetAutorization, because SetAutorization reads the device signature.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Dialogs;
using Agility.Properties;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using Resources = Agility.Properties.Resources;

namespace Agility
{
	public partial class MainUnitUpgradeWindow : FormEx, IScreen, IWindowIdentifier
	{
		#region Inner Types

		public delegate void DelegateShowAcceptedMessage();

		#endregion

		#region Consts

		/// <summary>
		/// Prefix for FunctionName, so FunctionName("Populate") returns
		/// "MainUnitUpgradeWindow.Populate".
		/// </summary>
		private const string ClassName = "MainUnitUpgradeWindow";

		#endregion

		#region Members

		/// <summary>
		/// Created once per instance in the constructor; every RequestExecuteArgs and the
		/// registration from Populate carry this id.
		/// </summary>
		private Guid _screen_id;
		/// <summary>
		/// Null until SetDevice is called; SetAutorization dereferences it.
		/// </summary>
		private TeldaNix.Configuration.Data.Device.Device _device;
		private Assistant _assistant;
		private AccessRights _access_rights;
		private bool _editable;
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
		/// <summary>
		/// Stays 0 until SetDeviceVersion is called, and 0 sends a click straight to the password
		/// dialog.
		/// </summary>
		private decimal _deviceVer;

		#endregion

		/// <summary>
		/// Fields are set before InitializeComponent, so the assistant exists before any control is
		/// created.
		/// </summary>
		public MainUnitUpgradeWindow()
		{
			_screen_id = Guid.NewGuid();
			_device = null;
			_assistant = new Assistant();
			_editable = true;
			_authorize_screen = null;

			InitializeComponent();
		}

		#region IScreen implementation

		#region Public Virtual Methods

		public bool IsScreenInFocus
		{
			get; set;
		}

		public string FunctionName(string funcName)
		{
			return String.Format("{0}.{1}", ClassName, funcName);
		}

		public Guid ScreenId
		{
			get { return _screen_id; }
		}

		public bool OnlineBinding
		{
			get { return true; }
		}
		public List<VariantItem> GetItems(tagOperationDirection Direction)
		{
			tagOperationResult result = new tagOperationResult();
			return GetItems(Direction, ref result);
		}

		/// <summary>
		/// For Send it returns null, so this screen never sends data; for any other direction it
		/// returns the assistant's normal-only items. Result is left unchanged.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
		{
			if (Direction == tagOperationDirection.Send)
			{
				return null;
			}
			return _assistant.GetItems(TagItemFilter.NormalOnly, false); ;
		}

		/// <summary>
		/// Only the panel version item is taken from the bank; need_save and dispatcher are
		/// ignored. The registration is built from ScreenId and Hidden, which is always false.
		/// </summary>
		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
			_assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}

		public Registration Populate(BankStorage Bank)
		{
			return Populate(Bank, false, tagPopulationDispatch.Unknown);
		}

		/// <summary>
		/// Both Bundle overloads do nothing.
		/// </summary>
		public void Populate(Bundle Bundle, bool need_save)
		{
			Populate(Bundle);
		}

		public void Populate(Bundle Bundle)
		{
		}

		/// <summary>
		/// Items posted by the host go into the same assistant bank that GetItems and the audit
		/// text read from.
		/// </summary>
		public void Post(VariantItem Item)
		{
			_assistant.Bank.Add(Item);
		}

		/// <summary>
		/// The device entry is looked up by device signature and the screen entry by this form's
		/// full type name. When no device entry exists, _authorize_screen keeps its previous value.
		/// </summary>
		public void SetAutorization(AccessRights AccessRights)
		{
			_access_rights = AccessRights;
			TeldaNix.Configuration.Data.Authorization.Device res = AccessRights.GetDevice(_device.Signature);
			if (res != null)
			{
				string signature = this.GetType().FullName;
				_authorize_screen = res.GetScreen(signature);
			}
		}

		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization 
		{
			get { return _authorize_screen; }
		}
		
		public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
		{
			_device = Device;
			_assistant.SetDevice(Device);
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}

		/// <summary>
		/// The ignore-save flag is on only while ValidateChildren runs and is switched off again,
		/// so later validations save as usual.
		/// </summary>
		public bool IsValidate(bool ForceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
			bool val = ValidateChildren();
			_assistant.ForceIgnoreSaveOnControlsValidating(false);
			return val;
		}

		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		public void NeedSave()
		{
			_assistant.NeedSave();
		}

		public void ResetSave()
		{
			_assistant.ResetSave();
		}

		public tagWindowStatus Status
		{
			get { return tagWindowStatus.Operational; }
		}

		/// <summary>
		/// Host replies to requests raised by this screen; Status is not used.
		/// </summary>
		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
		{
			switch (Operation)
			{
				case tagOperationType.RemoteUpgradeRequest:
					String str = String.Empty;
					if (Arguments.Count > 0)
					{
						// The result is shown only when the first argument is a
						// tagRemoteUpgradeResault. Any value other than Rejected or WrongPassword
						// leaves str empty, and the accept message then says the panel accepted.
						if (Arguments[0].GetType() == typeof(tagRemoteUpgradeResault))
						{
							// GeneralError maps to the rejected text and WrongPassword to the
							// wrong-password text.
							switch ((tagRemoteUpgradeResault)Arguments[0])
							{
								case tagRemoteUpgradeResault.GeneralError:
									str = Resources.REMOTE_UPGRADE_REJECTED;
									break;
								case tagRemoteUpgradeResault.WrongPassword:
									str = Resources.REMOTE_UPGRADE_WRONGPASSWORD;
									break;
							}
							ShowAcceptedMessage(str);
						}
					}

					break;
				// The first argument is cast to bool, and true means the battery is low. Only a
				// Yes answer then opens the password dialog; No ends the flow.
				case tagOperationType.MainBatteryStatusForMainUpgrade:
					if (Arguments.Count > 0)
					{
						if ((bool)Arguments[0])
						{
							DialogResult dia_res = ExMessageBox.Show(Resources.REMOTE_UPGRADE_LOW_BATTERY_TEXT,
													  Resources.APP_TITLE,
													  MessageBoxButtons.YesNo,
													  MessageBoxIcon.Question);
							if (dia_res == DialogResult.Yes)
							{
								ShowMainRemoteUpgradePasswordDialog();
							}
						}
						else
						{
							ShowMainRemoteUpgradePasswordDialog();
						}
					}
					break;
			}
		}

		/// <summary>
		/// The message window is shown modeless, so this method returns at once.
		/// </summary>
		private void ShowAcceptedMessage(string Message)
		{
			MainRemoteUpgradeAcceptMessage f = new MainRemoteUpgradeAcceptMessage(Message);
			f.Show();
		}

		public bool Editable
		{
			get { return _editable; }
			set { _editable = value; }
		}

		public string Signature
		{
			get { return this.GetType().FullName; }
		}

		public tagAutoReceive AutoReceive
		{
			get { return tagAutoReceive.Disabled; }
		}

		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
		{
			// Nothing to do here.
		}

		public bool Printable
		{
			get { return false; }
		}

		public bool Verified
		{
			get { return false; }
		}

		public bool Hidden
		{
			get { return false; }
		}

		public void Popup(ScreenPopupParameters Parameters)
		{
			// This is the contract for all IScreens, and it is safe to ignore if no need to be supported.
		}

		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
			// This is the contract for all IScreens, and it is safe to ignore if no need to be supported.
		}

		/// <summary>
		/// Returns a new ScreenTraffic on each read, with no traffic and save-as-copy turned off.
		/// </summary>
		public ScreenTraffic Traffic
		{
			get
			{
				ScreenTraffic traffic = new ScreenTraffic();
				traffic.None();
				traffic.SaveAsCopyClient = false;
				return traffic;
			}
		}

		public Specific Specific
		{
			get
			{
				Specific specific = new Specific();
				return specific;
			}
		}


		public bool CanCapture
		{
			get { return false; }
		}


		public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
		{
			// This is the contract for all IScreens, and it is safe to ignore if no need to be supported.
		}
			
		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			return null;
		}

		public void SetAudio(List<Glossary> audio_glossaries)
		{
			// This is the contract for all IScreens, and it is safe to ignore if no need to be supported.
		}

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
		{
			// This is the contract for all IScreens, and it is safe to ignore if no need to be supported.
		}

		/// <summary>
		/// Read by the upgrade button to decide whether the battery check comes first.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
		}
		public void SetOnline(bool Online)
		{
			// This is the contract for all IScreens, and it is safe to ignore if no need to be supported.
		}

		/// <summary>
		/// Always asks the host to receive, whatever the bank or online state.
		/// </summary>
		public bool NeedReceive(BankStorage Bank, bool Online)
		{
			// This is the contract for all IScreens, and it is safe to ignore if no need to be supported.
			return true;
		}

		public tagWindowIdentifier Identifier
		{
			get { return tagWindowIdentifier.DeviceDataWindow; }
		}

		#endregion

		#endregion

		#region UI Events

		#region Private Events

		/// <summary>
		/// At 4.50 or above, for example 5.00, the host is asked for the battery status with no
		/// arguments, and the flow continues in ExecuteComplied. At 4.49, or at the unset value 0,
		/// the password dialog opens directly.
		/// </summary>
		private void buttonMainUpgrade_Click(object sender, EventArgs e)
		{
			if (_deviceVer >= 4.50m)
			{
				FireRequestExecuteEvent(tagOperationType.MainBatteryStatusForMainUpgrade, null);
			}
			else
			{
				ShowMainRemoteUpgradePasswordDialog();
			}
		}

		#endregion

		#endregion

		#region Private Methods



		/// <summary>
		/// The execute arguments are ordered as [0] true for IP or false for GPRS, then [1] the
		/// password. The audit entry is raised only after the upgrade request, and only when the
		/// dialog returns OK.
		/// </summary>
		private void ShowMainRemoteUpgradePasswordDialog()
		{
			MainRemoteUpgradePassword f = new MainRemoteUpgradePassword();
			DialogResult dlgRes = f.ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				List<object> args = new List<object>();
				if (this.radioButtonUpgradeIP.Checked)
				{
					args.Add(true);
				}
				else
				{
					args.Add(false);
				}
				// The password is read before the dialog is disposed.
				args.Add(f.Password);
				f.Dispose();
				FireRequestExecuteEvent(tagOperationType.UpgradePanel, args);

				// The version comes from the item stored by Populate. With a value of 4.3, the
				// text is the WORD_BEFORE resource, a colon and 4.3; it stays empty when the item
				// or its value is missing.
				VariantItem panelVersion = _assistant.Bank.GetItem(VariantNames.Diagnostics.PanelVersion);
				string strVersion = string.Empty;
				if (panelVersion != null && panelVersion.Value != null)
				{
					strVersion = String.Format("{0}: {1}", Resources.WORD_BEFORE, panelVersion.Value.ToString());
				}
				
				FireRequestAuditEvent(TagAuditAction.PanelRemoteUpgrade, new PlaneExtraText(strVersion));
			}
			else if (dlgRes == DialogResult.Cancel)
			{
				f.Dispose();
			}

		}

		#endregion

		#region Events Fire

		/// <summary>
		/// With no subscriber the request is dropped, so a click at version 4.50 or above then has
		/// no visible effect.
		/// </summary>
		private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
		{
			if (RequestExecute != null)
				RequestExecute(this, new RequestExecuteArgs(this.ScreenId, opp, args));
		}

	
		#endregion

		#region Firing Events

		public event RequestExecuteEventHandler RequestExecute;
		public event RequestBankSaveEventHandler RequestBankSave;
		public event RequestTransferEventHandler RequestTransfer;
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		public event ScreenPostFinishedEventHandler PostFinished;
		public event RequestScreenPopupEventHandler RequestScreenPopup;
		public event RequestAuditEventHandler RequestAudit;
		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		#endregion

		#region Firing Events not IScreen events

		/// <summary>
		/// Public helper, outside the IScreen events, that lets callers raise a navigation change
		/// for another screen type.
		/// </summary>
		public void FireRequestScreenNavigationChange(string screen_type_name, tagScreenNavigationChangeOperation operation, object value)
		{
			if (RequestScreenNavigationChange != null)
				RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
		}

		#endregion	
		#region Firing Audit Events

		/// <summary>
		/// Wraps the action and its extra XML in a single audit Entry; with no subscriber nothing
		/// is recorded.
		/// </summary>
		private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
		{
			if (RequestAudit != null)
				RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
		}

		#endregion

		#region IScreen members

		/// <summary>
		/// Explicit interface property that forwards both get and set to the FormEx base.
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			get { return base.ExitProgrammingFlag; }
			set { base.ExitProgrammingFlag = value; }
		}

		#endregion

		#region GetMapping functions

		/// <summary>
		/// No control maps to a variant item on this screen, so any object gives null.
		/// </summary>
		public VariantItem GetItemByControl(object obj)
		{
			return null;
		}
		#endregion
	}
}
