/*
 * Edits the key fob settings of a panel device: a five-column grid with one row per fob, up to the
 * device's fob quantity, and three global checkboxes. Populate copies items from a BankStorage
 * into grid cells, linked checkboxes and an Assistant bank. Cell edits, checkbox validation and
 * the partition selectors write validated values back through that Assistant, and GetItems hands
 * the items out for transfers. The grid and checkbox context menus build Bundles for send, receive
 * or restore defaults and raise RequestTransfer. Delete raises RequestExecute for an RF operation
 * and blocks on a modal wait window until ExecuteComplied fires Finished or Canceled. SetDevice
 * must precede Populate, because row counts and quantities come from the device.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.Dialogs;
using WiCommPro.Globals;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

namespace WiCommPro
{
    public class KeyFOBWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
    {
        /// <summary>
        /// A new Guid is created for each instance. It identifies this screen in RequestExecute
        /// arguments and in the registration and article built from it.
        /// </summary>
        private Guid _screen_id;
        /// <summary>
        /// Null until SetDevice is called. Populate, DuplicateSerialCode and the partition
        /// selection handler skip their work while it is null, but many other members read its
        /// panel quantities directly.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Holds the linked bank, the control and cell links, default values and validation for
        /// this screen. Nearly every read or write of a value passes through it.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Set by SetOnline. It gates the send, receive and delete menu items and is passed on to
        /// the advanced fob window.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Backs Editable. It is also handed to the advanced window so that window locks the same
        /// way.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Stored by SetDeviceVersion only to be passed on to the advanced fob window.
        /// </summary>
        private decimal DeviceVer = 0;
        /// <summary>
        /// Filled by SetAutorization with this screen's access rights. Both menu Opening handlers
        /// read its Allow flags, so it must be set before either menu can open.
        /// </summary>
        private Screen _authorize_screen;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Shared by all instances and taken from the AppDomain on first construction. Every catch
        /// block in this class logs through it.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Set by SetResourceProvider and used only to look up help text for tooltips.
        /// </summary>
        private ResourceManager _resource_provider;
        /// <summary>
        /// One KeyStroke instance is given to the grid and to every embedded partition selector, so
        /// they share keyboard state.
        /// </summary>
        private KeyStroke _key_stroke;
        /// <summary>
        /// The bank passed to the last Populate that had a device. It supplies serial codes for
        /// SendTransactionWithSN and receives the edits accepted in the advanced window.
        /// </summary>
        private BankStorage _bank;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private GLListView glListViewKeyFOBs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem additionalToolStripMenuItem;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox checkBoxDisarmUsingCode;
        private System.Windows.Forms.CheckBox checkBoxInstantStay;
        private System.Windows.Forms.CheckBox checkBoxInstantArm;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem deleteGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTipHelpText;

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Qualifies a method name with the class name for log entries.
        /// </summary>
        public string FunctionName( string funcName )
        {
            // ClassName is the declaring type's name, so for example "Post" becomes
            // "KeyFOBWindow.Post".
            return String.Format( "{0}.{1}", ClassName, funcName );
        }


        /// <summary>
        /// These indexes follow the order of the five GLVColumns added in InitializeComponent and
        /// the five subitems added per row in Populate. Changing one requires changing all three.
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;
        private const int COLUMN_INDEX_LABEL = 1;
        private const int COLUMN_INDEX_SERIAL_CODE = 2;
        private const int COLUMN_INDEX_PARTITION = 3;
        private const int COLUMN_INDEX_PARENT_CONTROL = 4;

        /// <summary>
        /// Each Fire helper below raises its event only when there is a subscriber. Finished and
        /// Canceled carry no data beyond EventArgs.Empty.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        public event EventHandler Finished;
        public event EventHandler Canceled;

        public KeyFOBWindow()
		{
			// The window starts offline, editable and without a device. SetDevice, SetOnline and
			// SetAutorization are expected before Populate and before any menu is opened.
			_screen_id = Guid.NewGuid();
			_device = null;
			_assistant = new Assistant();
			_online = false;
			_editable = true;
			_authorize_screen = null;
			_key_stroke = new KeyStroke();

			// ClassName evaluates to "KeyFOBWindow" and prefixes every log entry through
			// FunctionName.
			ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
			ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;

			// The logger is static and fetched from the AppDomain only once. A null entry would
			// throw here.
			if ( _RalnotixLoggingClass == null )
			{
				_RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData( "LOG4NET" );
				// Only the first instance to create the logger sets its class name.
				_RalnotixLoggingClass.ApplLog.SetClassName( ClassName );
			}

			// InitializeGUI runs after the designer code so its grid settings override the
			// designer's ones. The embedded template needs the designer's columns to exist.
			InitializeComponent();
			InitializeGUI();
			// Menu handlers are attached in code rather than in InitializeComponent. Calling this
			// again would add a second handler to each item.
			InitializeContextMenus();
			// Registers the partition choices with the Assistant for the partition column before
			// any population.
			PopulateDropDownResources();
            PopulateGlacialListViewEmbeddedControlTemplate();
		}

		private void InitializeGUI()
		{
            // These values reverse the InitializeComponent settings for SnapLastColumn, WordWrap,
            // AlternatingColors and ActivateRowHeader.
            glListViewKeyFOBs.SnapLastColumn = false;
            glListViewKeyFOBs.WordWrap = false;
			glListViewKeyFOBs.AlternatingColors = false;
            glListViewKeyFOBs.ActivateRowHeader = true;
            // The serial code is shown but never edited in the grid; it only changes through RF
            // operations, defaults or a receive.
            glListViewKeyFOBs.AddReadOnlyColumn( COLUMN_INDEX_SERIAL_CODE );
            glListViewKeyFOBs.ActivateTransparentSelection();

            // The resource extension and the key stroke object are handed to the grid so its
            // embedded editors use the same resources and keyboard handling.
            glListViewKeyFOBs.SetResourceExtension( GlacialExtension.ResourceManager );
            glListViewKeyFOBs.SetKeyStroke( _key_stroke );
        }

        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            // AutoHeight is turned off so rows keep a fixed height while the always-visible
            // partition template is drawn. OnGlacialListViewEmbeddedControlShow configures each
            // template instance when it appears.
            glListViewKeyFOBs.AutoHeight = false;
            glListViewKeyFOBs.Columns[ COLUMN_INDEX_PARTITION ].EmbeddedControlTemplateType = typeof( GlacialTemplateBoxSelection );
        }

		private void InitializeContextMenus()
		{
			// The control-based menu belongs to the three checkboxes and the grid-based menu to
			// the grid. Each Opening handler sets item enablement just before the menu is shown.
			contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler( contextMenuStripControlBased_Opening );
			sendControlBasedToolStripMenuItem.Click += new EventHandler( sendControlBasedToolStripMenuItem_Click );
			receiveControlBasedToolStripMenuItem.Click += new EventHandler( receiveControlBasedToolStripMenuItem_Click );
			restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler( restoreDefaultsControlBasedToolStripMenuItem_Click );
			copyTextControlBasedToolStripMenuItem.Click += new EventHandler( copyTextControlBasedToolStripMenuItem_Click );
			contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler( contextMenuStripGridBased_Opening );
			sendGridBasedtoolStripMenuItem.Click += new EventHandler( sendGridBasedtoolStripMenuItem_Click );
			receiveGridBasedtoolStripMenuItem.Click += new EventHandler( receiveGridBasedtoolStripMenuItem_Click );
			restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler( restoreDefaultsGridBasedtoolStripMenuItem_Click );
            additionalToolStripMenuItem.Click += new EventHandler( additionalToolStripMenuItem_Click );
            copyTextGridBasedToolStripMenuItem.Click += new EventHandler( copyTextGridBasedtoolStripMenuItem_Click );
            deleteGridBasedtoolStripMenuItem.Click += new EventHandler( deleteGridBasedtoolStripMenuItem_Click );
		}

        private void PopulateDropDownResources()
        {
            // The partition column uses the partition mask resources for its choices.
            _assistant.AddDropDownResources( COLUMN_INDEX_PARTITION, DropDownResourceManager.GetPartitionsMask() );
        }

        /// <summary>
        /// Every panel status ends the wait. Input or argument failures fire Canceled, and anything
        /// else counts as success through Finished.
        /// </summary>
        private void RFDeleteAccessoryHandler( tagPanelStatus Status, List<object> Arguments )
        {
            // Arguments is not read. Only Error and Cancel are treated as failure; every other
            // status, including unlisted ones, fires Finished.
            GUI.WaitProcess();
            switch ( Status )
            {
                case tagPanelStatus.Error:
                    this.FireCanceledEvent();
                    GUI.WaitProcess();
                    break;
                case tagPanelStatus.Cancel:
                    this.FireCanceledEvent();
                    GUI.WaitProcess();
                    break;
                default:
                    this.FireFinishedEvent();
                    GUI.WaitProcess();
                    break;
            }
        }

        // IScreen Members
        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public bool OnlineBinding
        {
            // Always false, so the host does not bind this screen to live panel data.
            get { return false; }
        }

		// IScreen Members
		public List<VariantItem> GetItems( tagOperationDirection Direction )
		{
			// The ref overload never assigns Result, so this placeholder value is discarded.
			tagOperationResult result = tagOperationResult.Cancel;
			return GetItems( Direction, ref result );
		}

		// IScreen Members
		public List<VariantItem> GetItems( tagOperationDirection Direction, ref tagOperationResult Result )
		{
			// RF auto-solicit asks only for serial codes: one per fob, in fob order 1..KeyFOBs,
			// taken from the populated bank rather than from the assistant.
			if ( Direction == tagOperationDirection.SendTransactionWithSN )
			{
				List<VariantItem> all = new List<VariantItem>();
				for ( int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++ )
				{
					VariantItem item = _bank.GetItem( VariantNames.KeyFOB.GetSerialCode( i + 1 ) );
					all.Add( item );
				}

				return all;
			}

			// The false argument is passed to the Assistant unchanged. The resulting list is a
			// working copy, and the RemoveAll below filters only this list.
			List<VariantItem> items = _assistant.GetItems( TagItemFilter.NormalOnly, false );
			if ( Direction == tagOperationDirection.Send )
			{
				// Items whose variant name starts with "FBSN" are dropped only on SEND, so a send
				// from this screen never writes them; RECEIVE and other directions keep them.
				items.RemoveAll( item => item.VariantName.StartsWith( "FBSN" ) );
			}

			return items;
		}

		// IScreen Members
		public Registration Populate( BankStorage Bank )
		{
			return Populate( Bank, false, tagPopulationDispatch.Unknown );
		}

		// IScreen Members
		public Registration Populate( BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher )
		{
			// Layout is suspended around the whole fill, because each row adds several subitems
			// and bank entries.
			_assistant.SuspendLayout( this );
			// Used to turn the zero-based loop counter into the displayed fob number text.
			SerializeTypeConvert convert = new SerializeTypeConvert();
			if ( _device != null )
			{
				// The stored bank is replaced and the rows are cleared only when a device is set.
				// Without a device the grid keeps its previous rows.
				_bank = Bank;
				glListViewKeyFOBs.Items.Clear();
				// Grid row i holds fob i+1: variant names are 1-based, rows are 0-based.
				for ( int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++ )
				{
					GLVItem item = new GLVItem();
					// For example, row 0 shows "1" and row 7 shows "8".
					GLVSubItem numberSubItem = new GLVSubItem( convert.ToString( i + 1 ) );
					// Each Linkage call returns a subitem even for a missing bank item, so the row
					// always ends up with five subitems in column order.
					GLVSubItem labelSubItem = Linkage( i, COLUMN_INDEX_LABEL, Bank.GetItem( VariantNames.KeyFOB.GetLabel( i + 1 ) ) );
					GLVSubItem serialCodeSubItem = Linkage( i, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem( VariantNames.KeyFOB.GetSerialCode( i + 1 ) ) );
					GLVSubItem partitionSubItem = Linkage( i, COLUMN_INDEX_PARTITION, Bank.GetItem( VariantNames.KeyFOB.GetPartitionRelation( i + 1 ) ) );
					GLVSubItem parentControlSubItem = Linkage( i, COLUMN_INDEX_PARENT_CONTROL, Bank.GetItem( VariantNames.KeyFOB.GetParentControl( i + 1 ) ) );
					item.SubItems.Add( numberSubItem );
					item.SubItems.Add( labelSubItem );
					item.SubItems.Add( serialCodeSubItem );
					item.SubItems.Add( partitionSubItem );
					item.SubItems.Add( parentControlSubItem );
					glListViewKeyFOBs.Items.Add( item );
					// Advanced button, output, PIN and assign-key values have no grid cell. They
					// go only into the assistant bank so the advanced window, row-wide transfers
					// and defaults can reach them.
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetButton1( i + 1 ) ) );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetButton2( i + 1 ) ) );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetButton3( i + 1 ) ) );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetButton4( i + 1 ) ) );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetOutput3( i + 1 ) ) );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetOutput4( i + 1 ) ) );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetPanic( i + 1 ) ) );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetPinCode( i + 1 ) ) );
                    _assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetAssignKey1( i + 1 ) ) );
                    _assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetAssignKey2( i + 1 ) ) );
                    _assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.GetAssignKey3( i + 1 ) ) );
					// Report codes are tracked for this fob but excluded from this screen's
					// validation.
					_assistant.Bank.Add( Bank.GetItem( VariantNames.ReportCodes.Get_KeyFOB_Arm( i + 1 ) ), TagItemBehavior.Stored );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.ReportCodes.Get_KeyFOB_LowBattery( i + 1 ) ), TagItemBehavior.Stored );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore( i + 1 ) ), TagItemBehavior.Stored );
					_assistant.Bank.Add( Bank.GetItem( VariantNames.ReportCodes.Get_KeyFOB_Disarm( i + 1 ) ), TagItemBehavior.Stored );
				}

				// The customer item is added once for the screen, outside the per-fob loop.
				_assistant.Bank.Add( Bank.GetItem( VariantNames.KeyFOB.Customer ) );
				// Linking the three checkboxes attaches OnControlValidating to each one and
				// registers it with the Assistant, so Post can later find it by item.
				Linkage( this.checkBoxInstantArm, Bank.GetItem( VariantNames.KeyFOB.InstantArm ) );
				Linkage( this.checkBoxInstantStay, Bank.GetItem( VariantNames.KeyFOB.InstantStay ) );
				Linkage( this.checkBoxDisarmUsingCode, Bank.GetItem( VariantNames.KeyFOB.DisarmUsingCode ) );
				// Output labels cover wired and X10 outputs together. Example: 4 wired plus 8 X10
				// loads labels 1..12. They are kept unvalidated and used by the advanced window
				// through the shared bank.
				for ( int j = 0; j < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; j++ )
				{
					_assistant.Bank.Add( Bank.GetItem( VariantNames.IOExpander.GetOutputLabel( j + 1 ) ), TagItemBehavior.Stored );
				}
			}

			// ResumeLayout is paired with the SuspendLayout above and runs even when no device was
			// set.
			_assistant.ResumeLayout( this );
			// need_save marks the screen dirty after the load, for callers that populate from data
			// not yet saved.
			if ( need_save ) _assistant.NeedSave();
			// PopulateFinished is raised whether or not a device was set. It carries the bank that
			// was passed in.
			if ( PopulateFinished != null )
			{
				ScreenPopulasteFinishedArgs args = new ScreenPopulasteFinishedArgs( Bank );
				PopulateFinished( this, args );
			}

			// The registration is produced by the Assistant from what was linked above, together
			// with this screen's id and Hidden, which is false.
			return _assistant.GenerateRegistration( ScreenId, Hidden );
		}

		// IScreen Members
		public void Populate( Bundle Bundle, bool need_save )
		{
			// need_save is ignored, and the Bundle overload it calls does nothing, so bundles
			// never change this screen.
			Populate( Bundle );
		}

		// IScreen Members
		public void Populate( Bundle Bundle )
		{
		}

		// IScreen Members
		public void Post( VariantItem Item )
		{
			// These are filled by the ref searches below. A match picks the update path, and the
			// first search that matches wins.
			Control control = null;
			int row_index = 0, col_index = 0;

			// An incoming value first goes to a linked control, then to a grid cell. Otherwise it
			// only updates the assistant bank, as for the advanced-only items, and the screen is
			// not marked as needing a save.
			if ( _assistant.SearchElement( Item, ref control ) )
			{
				// Re-linking also re-applies the range, value and colour to the checkbox.
				Linkage( control, Item );
				_assistant.NeedSave();
			}
			else if ( _assistant.SearchElement( Item, ref row_index, ref col_index ) )
			{
				// The grid path builds a fresh subitem for the cell and has the Assistant replace
				// the old one in the grid.
				GLVSubItem gLVSubItem = Linkage( row_index, col_index, Item );
				GLListView control_and_owner = glListViewKeyFOBs;
				_assistant.UpdateGLVSubItem( control_and_owner, row_index, col_index, gLVSubItem );
				_assistant.NeedSave();
			}
			else
			{
				// Used for items linked to neither a control nor a cell, such as button, output,
				// PIN and report code entries.
				_assistant.Bank.SetValue( Item.VariantName, Item.Value );
			}

			// PostFinished is raised on all three paths, including the bank-only one.
			if ( PostFinished != null )
			{
				ScreenPostFinishedArgs args = new ScreenPostFinishedArgs( Item );
				PostFinished( this, args );
			}

		}

		// IScreen Members
		public void SetAutorization( AccessRights AccessRights )
		{
			// _device must be set. If the rights hold no entry for the device's signature, the
			// screen's rights stay as they were.
			TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice( _device.Signature );
			if ( device != null )
			{
				String name = this.GetType().FullName;
				// The lookup key is the full type name, the same string that Signature returns.
				_authorize_screen = device.GetScreen( name );
			}
		}

		public Screen ScreenAutorization
		{
			get { return _authorize_screen; }
		}

		// IScreen Members
		public void SetDevice( Device Device )
		{
			// The Assistant keeps its own reference to the device.
			_device = Device;
			_assistant.SetDevice( Device );
		}

		// IScreen Members
		public bool IsValidate()
		{
			return IsValidate( false );
		}

		// IScreen Members
		public bool IsValidate( bool ForceIgnoreSave )
		{
			// The ignore-save flag only applies to this one validation pass and is always reset,
			// so later focus changes save normally.
			_assistant.ForceIgnoreSaveOnControlsValidating( ForceIgnoreSave );
			// ValidateChildren raises Validating on the checkboxes, which runs
			// OnControlValidating, and on the grid, which runs OnGlacialListViewValidating. The
			// result is false if any of them cancels.
			bool result = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating( false );
            return result;
		}

		// IScreen Members
		public bool IsSaved()
		{
			// Reports the Assistant's flag, which NeedSave sets and ResetSave clears.
			return _assistant.Saved;
		}

		// IScreen Members
		public void NeedSave()
		{
			_assistant.NeedSave();
		}

		// IScreen Members
		public void ResetSave()
		{
			_assistant.ResetSave();
		}

		public tagWindowStatus Status
		{
			// Always Operational; this screen has no other window state.
			get { return tagWindowStatus.Operational; }
		}

		/// <summary>
		/// Called with the panel's result for an executed operation.
		/// </summary>
		public void ExecuteComplied( tagOperationType Operation, tagPanelStatus Status, List<object> Arguments )
		{
			// Operations other than these two are ignored.
			switch ( Operation )
			{
				case tagOperationType.RFDeleteAccessory:
					{
						RFDeleteAccessoryHandler( Status, Arguments );
					}
					break;

				// A replace reply only matters when its first argument is the RF error
				// STO_DEV_UNKNOWN_CODE. That is handled as a failed delete, which cancels the wait
				// window. Any other replace reply is ignored here.
				case tagOperationType.RFSerialNumberLearn:
					{
						if ( Arguments != null )
						{
							if ( Arguments.Count > 0 )
							{
								// The exact type check protects the unboxing cast below. A first
								// argument of any other type is skipped silently.
								if ( Arguments[ 0 ].GetType() == typeof( tagRFErrorCode ) )
								{
									if ( (tagRFErrorCode)Arguments[ 0 ] == tagRFErrorCode.RF_Error )
									{
										// Cancel maps to FireCanceledEvent in the handler. The
										// original arguments are passed along but are not read
										// there.
										RFDeleteAccessoryHandler( tagPanelStatus.Cancel, Arguments );
									}
								}
							}
						}
					}
					break;
			}
		}

		public bool Editable
		{
			get { return _editable; }
			set
			{
				_editable = value;
				// Locking covers the grid and the panel holding the three global checkboxes;
				// panel1 itself stays usable.
				Control[] controls = new Control[] { glListViewKeyFOBs, panel3 };
				_assistant.LockControls( !_editable, controls );
			}
		}

		public string Signature
		{
			// The full type name is also the key that SetAutorization uses to find this screen's
			// rights.
			get { return this.GetType().FullName; }
		}

		public tagAutoReceive AutoReceive
		{
			// Disabled, so the host does not receive this screen automatically.
			get { return tagAutoReceive.Disabled; }
		}

		/// <summary>
		/// Connectivity is not used by this screen; the call has no effect.
		/// </summary>
		public void SetConnectivity( TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem )
		{
		}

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

		public void Popup( ScreenPopupParameters Parameters )
		{
			// When PopupOnly is set, only the popup itself is wanted and no cells are highlighted.
			if ( Parameters.PopupOnly ) return;

			int element_index = 0, row_index = 0, col_index = 0;
			GLListView view = glListViewKeyFOBs;
			foreach ( string name in Parameters.VariantNames )
			{
				// Names the Assistant cannot place in the grid are skipped. Each name it finds
				// highlights either the full row or the single cell, using the given colours.
				if ( _assistant.SearchElement( name, ref element_index, ref row_index, ref col_index ) )
				{
					GLVItem item = glListViewKeyFOBs.Items[ row_index ];
					if ( item != null )
					{
						if ( Parameters.SelectFullRow )
						{
							view.AddRowSelection( item, Parameters.BackColor, Parameters.ForeColor );
						}
						else
						{
							GLVSubItem subItem = item.SubItems[ col_index ];
							if ( subItem != null )
							{
								view.AddCellSelection( subItem, Parameters.BackColor, Parameters.ForeColor, col_index );
							}
						}
					}
				}
			}
		}

		public void SetSecurityOverride( tagSecurityOverride SecurityMode )
		{
		}

		/// <summary>
		/// A new, empty ScreenTraffic is returned on every read.
		/// </summary>
		public ScreenTraffic Traffic
		{
			get { return new ScreenTraffic(); }
		}

		public Specific Specific
		{
			// Marks the fob allocation entry as specific to this screen.
			get { return new Specific() { AllocatedNames = { VariantNames.KeyFOB.Allocated } }; }
		}

		public bool CanCapture
		{
			get { return true; }
		}

		// IScreen Members
		bool IScreen.ExitProgrammingFlag
		{
			// Forwards to the ExitProgrammingFlag member that this class inherits.
			get { return ExitProgrammingFlag; }
			set { ExitProgrammingFlag = value; }
		}

		public void FireRequestTransferEvent( Bundle bundle )
		{
			// A null bundle is dropped quietly, as can happen when the Assistant builds nothing
			// for a selection.
			if ( bundle != null )
			{
				if ( RequestTransfer != null )
				{
					RequestTransfer( this, new RequestTransferArgs( bundle ) );
				}
			}
		}

		private void FireRequestExecuteEvent( tagOperationType opp, List<object> args )
		{
			if ( RequestExecute != null )
			{
				// The arguments carry ScreenId, which lets the host link the result back to this
				// screen.
				RequestExecuteArgs execute_args = new RequestExecuteArgs( ScreenId, opp, args );
				RequestExecute( this, execute_args );
			}
		}

		private void FireFinishedEvent()
		{
			if ( Finished != null )
				Finished( this, EventArgs.Empty );
		}

		private void FireCanceledEvent()
		{
			if ( Canceled != null )
				Canceled( this, EventArgs.Empty );
		}

		/// <summary>
		/// Index is the 1-based fob number. The defaults bundle also resets the fob's diagnostics
		/// entries (RSSI and version) and report codes, not just the grid and advanced items. It is
		/// routed to FILE, so only local data changes.
		/// </summary>
		private void LoadAccessoryDefaults( int index )
		{
			// The bundle starts with no items and is then filled entry by entry. For example,
			// index 3 resets fob 3, which is shown in row 2.
			Bundle bundle = Bundle.Generate( _device, this, null, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetLabel( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetSerialCode( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetPartitionRelation( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetParentControl( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetButton1( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetButton2( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetButton3( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetButton4( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetOutput3( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetOutput4( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetPanic( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetPinCode( index ) ) );
            bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetAssignKey1( index ) ) );
            bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetAssignKey2( index ) ) );
            bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.KeyFOB.GetAssignKey3( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.Diagnostics.GetKeyFOBRSSI( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.Diagnostics.GetKeyFobVersion( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.ReportCodes.Get_KeyFOB_Arm( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.ReportCodes.Get_KeyFOB_LowBattery( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore( index ) ) );
			bundle.Add( _assistant.GetDefaultVariantItem( VariantNames.ReportCodes.Get_KeyFOB_Disarm( index ) ) );
			FireRequestTransferEvent( bundle );
		}

		/// <summary>
		/// Inner NumericUpDown and TextBox parts are mapped to their ranged wrapper controls, since
		/// only those are linked to bank items. Other control types are returned unchanged.
		/// </summary>
		private Control GetControlBased()
		{
			// SourceControl is the control the menu was opened on; it can be an inner part of a
			// composite control.
			Control control = contextMenuStripControlBased.SourceControl;
			if ( control == null )
				return control;

			// The comparisons use exact types. A RangedNumericUpDown therefore does not match the
			// NumericUpDown branch; it reaches its own empty branch and is returned as is.
			if ( control.GetType() == typeof( NumericUpDown ) )
			{
				control = _assistant.GetRecursiveControl( control, typeof( RangedNumericUpDown ) );
			}
			else if ( control.GetType() == typeof( TextBox ) )
			{
				control = _assistant.GetRecursiveControl( control, typeof( RangedTextBox ) );
			}
			else if ( control.GetType() == typeof( RangedNumericUpDown ) )
			{
			}
			else if ( control.GetType() == typeof( RangedTextBox ) )
			{
			}
			else if ( control.GetType() == typeof( CheckBox ) )
			{
			}
			else if ( control.GetType() == typeof( ComboBox ) )
			{
			}

			return control;
		}

		/// <summary>
		/// Returns the grid the menu opened on, or null after logging if that cannot be read.
		/// </summary>
		private Control GetGridBased()
		{
			Control control = null;
			try
			{
				// Reading SourceControl is wrapped so that a failure logs and yields null, and
				// callers then do nothing.
				control = contextMenuStripGridBased.SourceControl;
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}

			return control;
		}

		private void restoreDefaultsGridBasedtoolStripMenuItem_Click( object sender, EventArgs e )
		{
			Control control = GetGridBased();
			if ( control != null )
			{
				// Restore defaults uses only the Assistant's bundle for the grid selection. Unlike
				// send and receive, it never expands to a whole row with its advanced items.
				Bundle bundle = _assistant.GenerateBandle( this, control, tagOperationDirection.RestoreDefaults );
				FireRequestTransferEvent( bundle );
				( (GLListView)control ).ClearCellSelection();
			}
		}

		private void receiveGridBasedtoolStripMenuItem_Click( object sender, EventArgs e )
		{
			Control control = GetGridBased();
			if ( control != null )
			{
				// Receive follows the same whole-row rule as send, including the advanced items
				// that depend on the fob's family.
				Bundle bundle = GenerateBundleAll( control, tagOperationDirection.Receive );
				FireRequestTransferEvent( bundle );
				( (GLListView)control ).ClearCellSelection();
			}
		}

		private Bundle GenerateBundleAll( Control control, tagOperationDirection direction )
		{
			GLListView glListViewKeyFOB = glListViewKeyFOBs;
			Bundle bundle;
			// A right-click on the number column acts on the whole row. The bundle then carries
			// every linked cell plus the advanced items that only exist in the assistant bank.
			// Which ones are added depends on the serial code's family.
			if ( glListViewKeyFOB.GetCurrentMouseCellColumn() == COLUMN_INDEX_NUMBER )
			{
				// This builds the row-wide bundle from the Assistant's linked cells. The
				// family-specific items are then appended to it.
				bundle = _assistant.GenerateBandleAll( this, control, direction );
				// SelectedItem is null when no row is selected, and the check below skips the
				// per-row extras in that case.
				GLVItem item = glListViewKeyFOB.SelectedItem;
				if ( item != null )
				{
					int index = glListViewKeyFOB.Items.IndexOf( item );
					if ( index > -1 )
					{
						SerializeTypeConvert convert = new SerializeTypeConvert();
						// The serial value is read from the Assistant, so the family comes from
						// the current edited code and not from the bank loaded at populate time.
						VariantItem serial = _assistant.GetItem( VariantNames.KeyFOB.GetSerialCode( index + 1 ) );
						SerialCode serial_code = new SerialCode( convert.ToString( serial.Value ), tagSerialLogic.Accessories );
						// One-way fobs carry buttons 1-4 and outputs 3 and 4. Two-way fobs carry
						// panic, PIN code and assign keys 1-3. Any other family gets only the grid
						// cells. The default label sits between the cases, which C# allows.
						switch ( serial_code.Bdirectional )
						{
							case tagGroupBdirectional.OneWay:
								bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetButton1( index + 1 ) ) );
								bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetButton2( index + 1 ) ) );
								bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetButton3( index + 1 ) ) );
								bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetButton4( index + 1 ) ) );
								bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetOutput3( index + 1 ) ) );
								bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetOutput4( index + 1 ) ) );
								break;
							default:
								break;
							case tagGroupBdirectional.TwoWay:
							case tagGroupBdirectional.TwoWayWithSupEnamble:
							case tagGroupBdirectional.TwoWayWithSupDisable:
								bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetPanic( index + 1 ) ) );
                                bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetPinCode( index + 1 ) ) );
                                bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetAssignKey1( index + 1 ) ) );
                                bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetAssignKey2( index + 1 ) ) );
                                bundle.Add( _assistant.Bank.GetItem( VariantNames.KeyFOB.GetAssignKey3( index + 1 ) ) );
								break;
						}
					}
				}
			}
			else
			{
				// Any other column sends only what the Assistant picks for the current grid
				// selection.
				bundle = _assistant.GenerateBandle( this, control, direction );
			}

			return bundle;
		}

		private void copyTextGridBasedtoolStripMenuItem_Click( object sender, EventArgs e )
		{
			try
			{
				Control control = GetGridBased();
				if ( control != null )
				{
					// ClipText produces the text for the current selection. Empty text leaves the
					// clipboard unchanged, and any exception, clipboard errors included, is
					// logged.
					String text = _assistant.ClipText( control );
					if ( text.Length > 0 )
					{
						Clipboard.SetText( text );
					}
				}
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void sendGridBasedtoolStripMenuItem_Click( object sender, EventArgs e )
		{
			Control control = GetGridBased();
			if ( control != null )
			{
				// The grid is validated as a whole. Failing cells are coloured even when the send
				// goes ahead.
				bool isValid = _assistant.ValidateChildren( (GLListView)control );
				// The non-short-circuit '|' makes ValidateChildren run even for a number-column
				// click, so cells are still coloured. A whole-row send is then allowed even when
				// some cells are invalid.
				if ( glListViewKeyFOBs.GetCurrentMouseCellColumn() == COLUMN_INDEX_NUMBER | isValid )
				{
					Bundle bundle = GenerateBundleAll( control, tagOperationDirection.Send );
					FireRequestTransferEvent( bundle );
					( (GLListView)control ).ClearCellSelection();
				}
				else
				{
					// Nothing is sent when validation fails outside the number column.
					ExMessageBox.Show( Properties.Resources.INVALID_DATA_TEXT,
						Properties.Resources.APP_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation );
				}

			}
		}

		private void deleteGridBasedtoolStripMenuItem_Click( object sender, EventArgs e )
		{
			// Answering No ends the handler with no RF request.
			DialogResult dr = ExMessageBox.Show( Properties.Resources.DELETER_RF_DEVICE_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
			if ( dr == DialogResult.Yes )
			{
				GLListView glListViewKeyFOB = glListViewKeyFOBs;
				// With no selected row, nothing happens even after the user confirms.
				GLVItem item = glListViewKeyFOB.SelectedItem;
				if ( item != null )
				{
					// Index is 1-based here: fob numbers, the RF operation and
					// LoadAccessoryDefaults all use the displayed number, not the row index.
					int index = glListViewKeyFOB.Items.IndexOf( item ) + 1;
					// The serial code is taken from the Assistant and cast to string, so it
					// reflects any unsent edits.
					String text = (string)_assistant.GetItem( VariantNames.KeyFOB.GetSerialCode( index ) ).Value;
					tagOperationType RF_operation = tagOperationType.RFDeleteAccessory;
					// The RF operation carries the serial text together with the 1-based fob
					// number.
					RFOperation op = new RFOperation( text, index );
					List<object> arguments = new List<object>();
					arguments.Add( op );
					// The RF delete is requested first. The modal wait window then blocks until
					// the panel result closes it, through ExecuteComplied and the
					// Finished/Canceled events.
					FireRequestExecuteEvent( RF_operation, arguments );
					RFOperationsWindow _window_wait = new RFOperationsWindow( this, RF_operation );
					dr = _window_wait.ShowDialog();
					// The wait window is disposed as soon as the modal loop returns. Its result is
					// kept in dr.
					_window_wait.Dispose();
					// Only OK clears the fob's local settings back to defaults. Abort and any
					// other result send RFOPERATION_CLOSE to end the RF session. Only the
					// non-abort path also tells the user that the operation was cancelled.
					if ( dr == DialogResult.OK )
					{
						// On success the local entries for that fob are reset through
						// LoadAccessoryDefaults, which raises RequestTransfer.
						GUI.WaitProcess();
						LoadAccessoryDefaults( index );
					}
					else if ( dr == DialogResult.Abort )
					{
						FireRequestExecuteEvent( tagOperationType.Cancel, null );
					}
					else
					{
						FireRequestExecuteEvent( tagOperationType.Cancel, null );
						ExMessageBox.Show( Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					}
				}
			}
		}

		private void additionalToolStripMenuItem_Click( object sender, EventArgs e )
		{
			GLListView glListViewKeyFOB = glListViewKeyFOBs;
			// Only the first selected row is used, even when several rows are selected.
			if ( glListViewKeyFOB.SelectedItems.Count > 0 )
			{
				// The advanced window gets its own BankStorage holding the assistant bank plus
				// every fob's serial code, not just the selected one.
				BankStorage bstore = new BankStorage();
				// The new store is filled from the Assistant bank, so unsent grid edits reach the
				// advanced window.
				bstore.AddBank( _assistant.Bank );
				bstore.SetDevice( _device );
				for ( int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++ )
				{
					bstore.Add( _assistant.GetItem( VariantNames.KeyFOB.GetSerialCode( i + 1 ) ) );
				}

				GLVItem item = glListViewKeyFOB.SelectedItems[ 0 ];
				GLVSubItem lbl = item.SubItems[ COLUMN_INDEX_LABEL ];
				int index = glListViewKeyFOB.Items.IndexOf( item );
				// The advanced window takes the 0-based row index, unlike the 1-based fob numbers
				// used elsewhere.
				AdvancedKeyFOBWindow wnd = new AdvancedKeyFOBWindow( this, index );
				// For example, a window text of "Advanced" and a label of "Door" give "Advanced
				// [Door]".
				wnd.Text = String.Format( "{0} [{1}]", wnd.Text, lbl.Text );
				// The device, online state, rights and version are set before Populate, and
				// Editable is set after it. Changing this order affects what the advanced window
				// can lock or look up.
				wnd.SetDevice( _device );
				wnd.SetOnline( _online );
				wnd.SetAutorization( _authorize_screen );
				wnd.SetDeviceVersion( DeviceVer );
				wnd.Populate( bstore );
				wnd.Editable = Editable;
				// Edits come back only when the dialog returns OK and the popup reports unsaved
				// changes. They are then merged into both the assistant bank and the screen bank,
				// so later transfers and populates see them.
				if ( wnd.ShowDialog() == DialogResult.OK )
				{
					IPopup popup = wnd;
					if ( !popup.IsSaved() )
					{
						List<VariantItem> items = popup.GetItems();
						_assistant.Bank.AddRange( items );
						_assistant.NeedSave();
						_bank.AddRange( items );
					}
				}

				// Disposed whatever the dialog result, after any accepted items have been copied
				// out.
				wnd.Dispose();
			}
			else
			{
				// Shown when no row is selected.
				ExMessageBox.Show( Properties.Resources.ITEM_NOT_SELECTED_TEXT, Properties.Resources.APP_TITLE );
			}
		}

		private void restoreDefaultsControlBasedToolStripMenuItem_Click( object sender, EventArgs e )
		{
			// A null control, when the menu has no source, makes this handler do nothing.
			Control control = GetControlBased();
			if ( control != null )
			{
				Bundle bundle = _assistant.GenerateBandle( this, control, tagOperationDirection.RestoreDefaults );
				FireRequestTransferEvent( bundle );
			}
		}

		private void receiveControlBasedToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Control control = GetControlBased();
			if ( control != null )
			{
				Bundle bundle = _assistant.GenerateBandle( this, control, tagOperationDirection.Receive );
				FireRequestTransferEvent( bundle );
			}
		}

		private void copyTextControlBasedToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Control control = GetControlBased();
			if ( control != null )
			{
				// Empty text leaves the clipboard unchanged.
				String text = _assistant.ClipText( control );
				if ( text.Length > 0 )
				{
					Clipboard.SetText( text );
				}
			}
		}

		private void sendControlBasedToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Control control = GetControlBased();
			if ( control != null )
			{
				// Only the clicked control is validated. There is no whole-row override as in the
				// grid send.
				bool isValid = _assistant.ValidateChildren( control );
				if ( isValid )
				{
					Bundle bundle = _assistant.GenerateBandle( this, control, tagOperationDirection.Send );
					FireRequestTransferEvent( bundle );
				}
				else
				{
					ExMessageBox.Show( Properties.Resources.INVALID_DATA_TEXT,
						Properties.Resources.APP_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation );
				}
			}
		}

		private void contextMenuStripControlBased_Opening( object sender, CancelEventArgs e )
		{
			// Send and receive need a live panel connection, whatever the access rights. Restore
			// defaults only changes local data, so it depends on rights alone.
			sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
		}

		private void contextMenuStripGridBased_Opening( object sender, CancelEventArgs e )
		{
			// The sender is this grid's menu, so SourceControl is cast directly to GLListView.
			GLListView glListViewKeyFOB = (GLListView)( (ContextMenuStrip)sender ).SourceControl;
			// No cell under the mouse cancels the menu, so none of the grid handlers run without a
			// current cell.
			if ( glListViewKeyFOB.GetCurrentMouseCell() == null )
			{
				e.Cancel = true;
				return;
			}

			// The serial code column is read-only. When it is among the selected cells, send and
			// restore defaults are disabled, but receive stays allowed.
			bool has_readonly = _assistant.CheckSelectedCellsReadonlyColumn( glListViewKeyFOB );
			sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !has_readonly : false;
			receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !has_readonly;
			// Additional and delete start disabled. They are enabled below only when a row is
			// selected and its serial code validates.
			additionalToolStripMenuItem.Enabled = false;
			// Copy is allowed for zero cells or one cell; a multi-cell selection disables it.
			copyTextGridBasedToolStripMenuItem.Enabled = glListViewKeyFOB.SelectedCells.Count <= 1;
			deleteGridBasedtoolStripMenuItem.Enabled = false;
			GLVItem item = glListViewKeyFOB.SelectedItem;
			if ( item != null )
			{
				int index = glListViewKeyFOB.Items.IndexOf( item );
				if ( index > -1 )
				{
					int number = index + 1;
					// Advanced options and radio delete need a serial code that passes CODE_10
					// validation. Delete also needs an online panel; the '&' evaluates both sides
					// and is equivalent here.
					SerialCode serial = new SerialCode( (string)_assistant.GetItem( VariantNames.KeyFOB.GetSerialCode( number ) ).Value, tagSerialLogic.Accessories );
					bool result = serial.Validate();
					additionalToolStripMenuItem.Enabled = result;
					deleteGridBasedtoolStripMenuItem.Enabled = _online & result;
				}
			}
		}

		private void Linkage( Control control, VariantItem item )
		{
			// A null item only sets the error colour here and leaves the control unbound.
			if ( item == null )
			{
				Validator.SetColor( control, false );
				return;
			}

			// The command holds the item's definition, which is used to set the control's range.
			Command command = _assistant.GetCommand( item );
			// set control range if possible
			Collector.SetControlRange( control, command );
			// A value the control cannot take gets the error colour, but the control is still
			// linked below.
			if ( Collector.SetControlValue( control, item ) )
			{
				_assistant.SetColor( control, item );
			}
			else
			{
				Validator.SetColor( control, false );
			}

			// The Validating handler is detached before it is attached, so linking the same control
			// twice keeps a single one.
			control.CausesValidation = true;
			control.Validating -= new CancelEventHandler( OnControlValidating );
			control.Validating += new CancelEventHandler( OnControlValidating );
			// This link lets Post find the control by item and lets OnControlValidating write back
			// through SetValue.
			_assistant.Linkage( control, item );
		}

		private GLVSubItem Linkage( int row, int column, VariantItem item )
		{
			SerializeTypeConvert convert = new SerializeTypeConvert();
			GLVSubItem subItem = new GLVSubItem();
			// Every column except the serial code is coloured as changeable unless it is switched
			// off below.
			bool changed = true;
			// A missing bank item still yields an empty subitem, so every row keeps five subitems
			// and column indexes stay aligned.
			if ( item != null )
			{
				switch ( column )
				{
					case COLUMN_INDEX_LABEL:
						{
							// The label value is cast directly, so it must be a string.
							subItem.Text = (string)item.Value;
						}
						break;
					case COLUMN_INDEX_PARTITION:
						{
							// The partition mask goes through the converter, which gives the text
							// later read by the selector.
							subItem.Text = convert.ToString( item.Value );
						}
						break;
					case COLUMN_INDEX_SERIAL_CODE:
						{
							String text = (string)item.Value;
							// A serial code the assistant does not accept is shown empty. The
							// column is read-only, so it is always coloured as unchanged.
							String t = _assistant.ValidateEmptySerialCode( text ) ? text : string.Empty;
							subItem.Text = t;
							changed = false;
						}
						break;
					case COLUMN_INDEX_PARENT_CONTROL:
						// The value is cast directly, so a non-boolean item would throw here.
						subItem.Checked = (bool)item.Value;
						break;
				}

				// The colour comes from the item and the changed flag. The serial column passes
				// false.
				Validator.SetColor( subItem, item, changed );
				_assistant.Linkage( row, column, item );
				// The raw value is stored on the subitem so that grid validation can read it back
				// with GetSubItemValue.
				_assistant.StoreSubItemValue( subItem, item );
			}
			else
			{
				Validator.SetColor( subItem, false );
			}

			return subItem;
		}

		/// <summary>
		/// An invalid value cancels focus change only if the form's AutoValidate mode enforces it;
		/// the bank keeps its previous value.
		/// </summary>
		private void OnControlValidating( object sender, CancelEventArgs e )
		{
			Control control = (Control)sender;
			// The value is read from the control by type, for example the checked state of a
			// CheckBox.
			object value = Collector.GetControlValue( control );
			bool isValid = _assistant.ValidateValue( control, value );

			if ( isValid )
			{
				// Only a valid value reaches the bank. The colour below reflects the result in
				// both cases.
				_assistant.SetValue( control, value );
			}
			else
			{
				e.Cancel = true;
			}

			Validator.SetColor( control, isValid );
		}

		/// <summary>
		/// Validates every non-number cell. Read-only columns are coloured as unchanged, and one
		/// failing cell cancels validation for the whole grid.
		/// </summary>
		private void OnGlacialListViewValidating( object sender, CancelEventArgs e )
		{
			GLListView view = (GLListView)sender;
			bool result = true;
			foreach ( GLVItem item in view.Items )
			{
				int row_index = view.Items.IndexOf( item );
				foreach ( GLVSubItem subItem in item.SubItems )
				{
					// The column comes from the subitem's position. This matches the COLUMN_INDEX
					// constants only because Populate adds subitems in that order.
					int col_index = item.SubItems.IndexOf( subItem );
					if ( col_index != COLUMN_INDEX_NUMBER )
					{
						object value = _assistant.GetSubItemValue( subItem );
						bool verify = _assistant.Validate( row_index, col_index, value );
						result &= verify;
						bool changed = !view.IsReadOnlyColumn( col_index );
						Validator.SetColor( subItem, verify, changed );
					}
				}
			}

			if ( !result )
				e.Cancel = true;
		}

		private void OnBoxSelectionGridSelectetChange( object sender, GridSelectetChangeEventArgs e )
		{
			try
			{
				GLListView glListViewKeyFOB = this.glListViewKeyFOBs;
				// all devices have equal SubItems
				GLVSubItem subItem = ( (GLVItem)( (GlacialTemplateBoxSelection)sender ).Tag ).SubItems[ COLUMN_INDEX_PARTITION ];
				// Statuses other than these three are ignored.
				switch ( e.Status )
				{
					case TagSelectedStatus.ItemToggle:
						glListViewKeyFOB.SingleCellMark( subItem );
						break;
					case TagSelectedStatus.StartGrouping:
					case TagSelectedStatus.EndGrouping:
						glListViewKeyFOB.GroupCellMarked( subItem );
						break;
				}
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void OnBoxSelectionSelectionChange( object sender, EventArgs e )
		{
			try
			{
				// Selection changes are dropped until a device has been set.
				if ( _device == null ) return;
				GlacialTemplateBoxSelection templateControl = (GlacialTemplateBoxSelection)sender;
				GLVItem item = (GLVItem)templateControl.Tag;
				// The row comes from the grid's item order and matches the Assistant's 0-based row
				// links.
				int rowIndex = this.glListViewKeyFOBs.Items.IndexOf( item );
				int colIndex = COLUMN_INDEX_PARTITION;
				object selection = templateControl.Selection;
				GLVSubItem subItem = item.SubItems[ colIndex ];
				// The selection is written to the bank and to the subitem, so later grid
				// validation reads the new partitions.
				_assistant.SetValue( rowIndex, colIndex, selection );
				_assistant.StoreSubItemValue( subItem, selection );
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void OnBoxSelectionClick( object sender, EventArgs e )
		{
			try
			{
				GLListView glListViewKeyFOB = this.glListViewKeyFOBs;
				GLVItem item = (GLVItem)( (GlacialTemplateBoxSelection)sender ).Tag;
				// A click on the embedded selector selects its row in the grid, as a click on the
				// cell would.
				glListViewKeyFOB.SetItemSelected( item );
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void OnBoxSelectionMouseDown( object sender, MouseEventArgs e )
		{
			try
			{
				GLVItem item = (GLVItem)( (GlacialTemplateBoxSelection)sender ).Tag;
				GLListView glListViewKeyFOB = this.glListViewKeyFOBs;
				// Converts the mouse point from the embedded control into grid coordinates.
				// Example: cell at X 210 plus e.X 5 gives 215.
				Rectangle rect = glListViewKeyFOB.GetSubItemRect( COLUMN_INDEX_PARTITION, item );
				Point location = new Point( rect.X + e.X, rect.Y + e.Y );
				glListViewKeyFOB.SetCurrentCellLocation( location, item );
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		public bool NeedReceive( BankStorage Bank, bool Online )
		{
			// Delegates to ReceiveScreen; see there for the online and offline results.
			return ReceiveScreen( Bank, Online );
		}

		/// <summary>
		/// Serial codes go through the same Linkage normalisation as the grid, so a code the
		/// assistant rejects counts as empty. Empty codes are skipped, and the first repeat returns
		/// true. Example: codes "A", "", "A" give true; "A", "", "" give false.
		/// </summary>
		private bool DuplicateSerialCode( BankStorage Bank )
		{
			List<string> tests = new List<string>();
			if ( _device != null )
			{
				for ( int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++ )
				{
					// The serial cell is built again only for comparison. This also re-links the
					// row's serial cell in the Assistant to the given bank's item.
					GLVSubItem subItem = Linkage( i, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem( VariantNames.KeyFOB.GetSerialCode( i + 1 ) ) );
					if ( subItem.Text.Length > 0 )
					{
						if ( tests.Contains( subItem.Text ) )
							return true;
						tests.Add( subItem.Text );
					}
				}
			}

			return false;
		}

		private bool ReceiveScreen( BankStorage Bank, bool Online )
		{
			// A duplicate serial code means two fobs share an RF identity. Offline the screen only
			// reports it, returning false when a duplicate exists. Online it always returns true,
			// and on a duplicate it requests a fresh receive of this screen's items instead.
			bool result = DuplicateSerialCode( Bank );
			// Offline the result is the inverse of the duplicate check. For example, codes "A",
			// "B" give true, and "A", "A" give false.
			if ( !Online ) return !result;
			if ( result )
			{
				tagOperationResult operation_result = tagOperationResult.Cancel;
				// A Receive list keeps the "FBSN" items, since that filter applies only to Send.
				List<VariantItem> list = GetItems( tagOperationDirection.Receive, ref operation_result );
				// An empty list would generate an empty bundle, so no transfer is requested for
				// it.
				if ( list.Count > 0 )
				{
					Bundle bundle = Bundle.Generate( _device, this, list, tagOperationDirection.Receive, tagBundleDestination.Screen );
					FireRequestTransferEvent( bundle );
				}
			}

			return true;
		}

		#region IScreen Members

		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			int item_id;
			// This separate Assistant is used only to trim the window title; the screen's own
			// Assistant is not involved.
			Assistant assistant = new Assistant();
			TeldaNix.Configuration.Forms.Article.Screen screen_obj = new TeldaNix.Configuration.Forms.Article.Screen( this.ScreenId, assistant.TrimLabelText( Text ) );
			int group_id = 1;
			int row_id = 1;
			// The checkbox group takes id 1 and the heading from labelControls; group_id then
			// moves on to 2.
			Group group = new Group( group_id++, this.labelControls.Text );
			// Each field id equals its row id taken before the increment, so the three checkboxes
			// get ids and rows 1, 2 and 3.
			item_id = row_id;
			group.Add( row_id++, new Filed( item_id, this.checkBoxInstantArm, VariantNames.KeyFOB.InstantArm ) );
			item_id = row_id;
			group.Add( row_id++, new Filed( item_id, this.checkBoxInstantStay, VariantNames.KeyFOB.InstantStay ) );
			item_id = row_id;
			group.Add( row_id++, new Filed( item_id, this.checkBoxDisarmUsingCode, VariantNames.KeyFOB.DisarmUsingCode ) );
			// Row numbering restarts for the grid group, but group ids continue and are passed on
			// to the advanced window.
			row_id = 1;
			// The grid group takes id 2. group_id becomes 3 and is passed by ref, so the advanced
			// window numbers its groups from there.
			Group group_g = new Group( group_id++, string.Empty );
			int grid_id = row_id;
			// The grid's variant names come from the Assistant's links for this grid, so Populate
			// must have run for them to be present.
			Grid grid = new Grid( grid_id, this.glListViewKeyFOBs, _assistant.GetVariantNames( this.glListViewKeyFOBs ) );
			// A throwaway advanced window for fob 0 supplies its first group's fields as extra
			// grid columns, so the article shows the advanced settings beside each fob.
			AdvancedKeyFOBWindow wnd = new AdvancedKeyFOBWindow( this, 0 );
			List<Group> groups = wnd.GetGroupsArticle( ref group_id );
			// Only the first group is used, and its fields become the extra column headers. The
			// advanced window must return at least one group.
			foreach ( Filed filed in groups[ 0 ].Items )
			{
				grid.AddColumnHeader( filed.Text, filed.VariantName );
			}

			wnd.Dispose();

			// The grid is the single entry of its group and sits at row 1.
			group_g.Add( row_id++, grid );
			// Groups are keyed by their own index, so the checkbox group comes before the grid
			// group.
			screen_obj.Add( group.Index, group );
			screen_obj.Add( group_g.Index, group_g );
			if ( _device != null )
			{
				for ( int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++ )
				{
					// Each fob gets its own drop-down lists for partitions and buttons 1 to 4.
					// Button 3 uses the list variant with status.
					screen_obj.AddDropDownItems( VariantNames.KeyFOB.GetPartitionRelation( i + 1 ), DropDownResourceManager.GetPartitionsMask() );
					screen_obj.AddDropDownItems( VariantNames.KeyFOB.GetButton1( i + 1 ), DropDownResourceManager.GetKeyFOBButton1() );
					screen_obj.AddDropDownItems( VariantNames.KeyFOB.GetButton2( i + 1 ), DropDownResourceManager.GetKeyFOBButton2() );
					screen_obj.AddDropDownItems( VariantNames.KeyFOB.GetButton3( i + 1 ), DropDownResourceManager.GetKeyFOBButton3_WithStatus() );
					screen_obj.AddDropDownItems( VariantNames.KeyFOB.GetButton4( i + 1 ), DropDownResourceManager.GetKeyFOBButton4() );
				}
			}

			// Outputs 3 and 4 are listed as ignored items for the article.
			for ( int j = 0; j < _device.Panel.Quantities.KeyFOBs; j++ )
			{
				screen_obj.AddIgnoredVariantItems( VariantNames.KeyFOB.GetOutput3( j + 1 ) );
				screen_obj.AddIgnoredVariantItems( VariantNames.KeyFOB.GetOutput4( j + 1 ) );
			}

			return screen_obj;
		}

		#endregion

		public void SetAudio( List<Glossary> audio_glossaries )
		{
		}

        public void SetCdi( TeldaNix.Configuration.Data.CDI.Manager cdi_manager )
        {
        }

        public void SetDeviceVersion( decimal deviceVersion )
        {
            // Stored only to be passed to the advanced window.
            DeviceVer = deviceVersion;
        }

        public void SetOnline( bool Online )
        {
            // Read when a menu opens and when the advanced window is built; it does not re-enable
            // items in an open menu.
            _online = Online;
        }

        public tagWindowIdentifier Identifier
        {
            // Identifies this window to the host as a device data window.
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// Accepts only the characters '1' to '4'. Example: "1243" passes and "1250" fails at '5'.
        /// An empty string passes, since the loop never runs.
        /// </summary>
        private bool ValidatePinCode( string pin_code )
        {
            bool result = true;
            List<char> options = new List<char>();
            char[] codes = pin_code.ToCharArray();
            options.Add( '1' ); options.Add( '2' ); options.Add( '3' ); options.Add( '4' );
            foreach ( char ch in codes )
            {
                // The result is overwritten for each character, and the break keeps the first
                // false.
                result = options.Contains( ch );
                if ( !result ) break;
            }

            return result;
        }

        public void SetResourceProvider( ResourceManager resource_provider )
		{
			// Without a provider no help tooltip is set.
			_resource_provider = resource_provider;
		}

		private void SetHelperTextTootTip( Control control, VariantItem item )
		{
			if ( _device != null )
			{
				if ( _resource_provider != null )
				{
					// Items with no dictionary entry in the device's additional data get no
					// tooltip.
					DictionaryItem dictionary = _device.Additionally.GetDictionaryItem( item.VariantName );
					if ( dictionary != null )
					{
						string text = _resource_provider.GetString( dictionary.ResourceId );
						// The text from the provider goes into the balloon tooltip configured in
						// InitializeComponent.
						Assistant.SetTextTootTip( this.toolTipHelpText, control, text );
					}
				}
			}
		}

		private void OnGlacialListViewEmbeddedControlShow( object source, GLVBeforeEditEventArgs args )
		{
			try
			{
				GLListView view = (GLListView)source;
				if ( args.Column == COLUMN_INDEX_PARTITION )
				{
					// The partition column's template type is GlacialTemplateBoxSelection, so the
					// cast holds only for that column.
					GlacialTemplateBoxSelection boxSelection = (GlacialTemplateBoxSelection)args.Control;
					// Each selector keeps its row in Tag. All four handlers attached below rely on
					// this.
					boxSelection.Tag = args.Item;
					boxSelection.BoxColor = TagSelectedBoxColor.Blue;
					// One box per panel partition, so the selector's size follows the device's
					// partition quantity.
					boxSelection.BoxCount = _device.Panel.Quantities.Partitions;
					boxSelection.AutoSize = false;
					boxSelection.GridMode = true;
					// The selector follows the grid's read-only state; Editable locks the grid
					// itself.
					boxSelection.ReadOnly = view.ReadOnly;
					// The selector copies the cell's current colour so validation colours show
					// through it.
					boxSelection.BackColor = args.Item.SubItems[ args.Column ].BackColor;
					// Above four partitions the mask is hex text, one digit per four boxes; the cell was
					// loaded before this, so it is read again in that form.
					if (_device.Panel.Quantities.Partitions > 4)
					{
						boxSelection.NumberStyle = TagNumberStyle.HexNumber;
						boxSelection.Selection = args.Item.SubItems[args.Column].Text;
					}
					// Each handler receives the selector as sender and reaches its row through
					// Tag.
					boxSelection.SelectionChange += new EventHandler( OnBoxSelectionSelectionChange );
					boxSelection.GridSelectetChange += new GridSelectetChangeEventHandler( OnBoxSelectionGridSelectetChange );
					boxSelection.Click += new EventHandler( OnBoxSelectionClick );
					boxSelection.MouseDown += new MouseEventHandler( OnBoxSelectionMouseDown );
					boxSelection.SetKeyStroke( _key_stroke );
					GLVSubItem subItem = args.Item.SubItems[ args.Column ];
					// Registers the selector under its subitem so
					// OnGlacialListViewCellSelectionChanged can find it again.
					_assistant.AddTemplateControl( subItem, args.Column, boxSelection );
				}
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void OnGlacialListViewCellSelectionChanged( object sender, GLVCellSelectionChangedEventArgs e )
		{
			try
			{
				GlacialListView view = (GLListView)sender;
				// GetTemplateControl yields null for cells that have no selector, and such cells
				// are left alone.
				GlacialTemplateBoxSelection boxSelection = (GlacialTemplateBoxSelection)_assistant.GetTemplateControl( e.SubItem );
				if ( boxSelection != null )
				{
					// The embedded selector paints over its cell, so it copies the selection
					// colour by hand.
					boxSelection.BackColor = e.Selected ? e.SubItem.BackColor : view.BackColor;
				}
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void OnGlacialListViewBeforeCellEdit( object source, GLVBeforeEditEventArgs args )
		{
			try
			{
				GlacialListView view = (GLListView)source;
				// Every embedded editor takes the form's font.
				args.Control.Font = this.Font;
				if ( args.Column == COLUMN_INDEX_LABEL )
				{
					// Only the label column edits through a TextBox. It gets the picker colours
					// and the range from the column's command.
					TextBox textBox = (TextBox)args.Control;
					textBox.BackColor = ColorStylePicker.BackColor;
					textBox.ForeColor = ColorStylePicker.ForeColor;
					Command command = _assistant.GetColumnCommand( args.Column );
					Collector.SetControlRange( textBox, command );
				}
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void OnGlacialListViewAfterCellEdit( object source, GLVEmbeddedControlEventArgs args )
		{
			try
			{
				GlacialListView view = (GLListView)source;
				// Edits are ignored while the row count differs from the fob quantity, as happens
				// while Populate is still adding rows.
				if ( _device.Panel.Quantities.KeyFOBs != view.Items.Count )
					return;
				// The row is found by item order and matches the 0-based links set in Populate.
				int row_index = view.Items.IndexOf( args.Item );
				int col_index = args.Column;
				object value = null;
				Control wrap = args.Control;
				GLVSubItem subItem = args.Item.SubItems[ col_index ];
				if ( wrap.GetType() == typeof( GComboBox ) )
				{
					// Only GComboBox and GTextBox editors yield a value. Any other editor leaves
					// it null, which is then validated as such.
					value = ( (DropDownItem)( (GComboBox)wrap ).SelectedItem ).Value;
				}
				else if ( wrap.GetType() == typeof( GTextBox ) )
				{
					// The text is taken as is; ValidateValue decides whether it fits the label's
					// range.
					value = ( (GTextBox)wrap ).Text;
				}

				// An invalid value is still stored on the subitem and shown in the error colour,
				// but it is not written to the bank.
				bool isValid = _assistant.ValidateValue( row_index, col_index, value );

				if ( isValid )
				{
					// Only a valid value is written to the bank.
					_assistant.SetValue( row_index, col_index, value );
				}

				Validator.SetColor( subItem, isValid );
				// The stored value is kept for a later grid validation pass, even when it is
				// invalid.
				_assistant.StoreSubItemValue( subItem, value );
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		private void OnGlacialListViewItemCheck( object source, GLVItemCheckEventArgs args )
		{
			try
			{
				GlacialListView view = (GLListView)source;
				int row_index = view.Items.IndexOf( args.Item );
				int col_index = args.ColumnIndex;
				// Only Checked counts as true. Unchecked and Indeterminate both give false.
				bool check = args.NewCheckValue == CheckState.Checked ? true : false;
				GLVSubItem subItem = args.Item.SubItems[ col_index ];
				// The parent control flag is written without validation, since a check box can
				// only hold a boolean.
				_assistant.SetValue( row_index, col_index, check );
				_assistant.StoreSubItemValue( subItem, check );
			}
			catch ( Exception ex )
			{
				_RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
			}
		}

		public VariantItem GetItemByControl( object obj )
		{
			// Always null; no item is resolved from a control here.
			return null;
		}

		protected override void Dispose( bool disposing )
		{
			// Disposes the components container, which holds the two menus and the tooltip.
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the panels, menus, five grid columns and checkboxes. It attaches the grid's edit,
		/// check, embedded-show, cell-selection and Validating handlers. AutoValidate is set to
		/// EnableAllowFocusChange, so a cancelled Validating event colours the control but does not
		/// keep the focus.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( KeyFOBWindow ) );
			GLVColumn glvColumn1 = new GLVColumn();
			GLVColumn glvColumn2 = new GLVColumn();
			GLVColumn glvColumn3 = new GLVColumn();
			GLVColumn glvColumn4 = new GLVColumn();
			GLVColumn glvColumn5 = new GLVColumn();
			this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.additionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextGridBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.glListViewKeyFOBs = new GLListView();
			this.panel11 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.checkBoxDisarmUsingCode = new System.Windows.Forms.CheckBox();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkBoxInstantStay = new System.Windows.Forms.CheckBox();
			this.checkBoxInstantArm = new System.Windows.Forms.CheckBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.labelControls = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.toolTipHelpText = new System.Windows.Forms.ToolTip( this.components );
			this.contextMenuStripGridBased.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStripGridBased
			// 
			resources.ApplyResources( this.contextMenuStripGridBased, "contextMenuStripGridBased" );
			this.contextMenuStripGridBased.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.sendGridBasedtoolStripMenuItem,
				this.receiveGridBasedtoolStripMenuItem,
				this.toolStripSeparator1,
				this.restoreDefaultsGridBasedtoolStripMenuItem,
				this.toolStripMenuItem1,
				this.additionalToolStripMenuItem,
				this.toolStripMenuItem2,
				this.copyTextGridBasedToolStripMenuItem,
				this.toolStripMenuItem3,
				this.deleteGridBasedtoolStripMenuItem} );
			this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
			this.toolTipHelpText.SetToolTip( this.contextMenuStripGridBased, resources.GetString( "contextMenuStripGridBased.ToolTip" ) );
			// 
			// sendGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources( this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem" );
			this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
			// 
			// receiveGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources( this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem" );
			this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources( this.toolStripSeparator1, "toolStripSeparator1" );
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// restoreDefaultsGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources( this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem" );
			this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources( this.toolStripMenuItem1, "toolStripMenuItem1" );
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// additionalToolStripMenuItem
			// 
			resources.ApplyResources( this.additionalToolStripMenuItem, "additionalToolStripMenuItem" );
			this.additionalToolStripMenuItem.Name = "additionalToolStripMenuItem";
			// 
			// toolStripMenuItem2
			// 
			resources.ApplyResources( this.toolStripMenuItem2, "toolStripMenuItem2" );
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// copyTextGridBasedToolStripMenuItem
			// 
			resources.ApplyResources( this.copyTextGridBasedToolStripMenuItem, "copyTextGridBasedToolStripMenuItem" );
			this.copyTextGridBasedToolStripMenuItem.Name = "copyTextGridBasedToolStripMenuItem";
			// 
			// toolStripMenuItem3
			// 
			resources.ApplyResources( this.toolStripMenuItem3, "toolStripMenuItem3" );
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			// 
			// deleteGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources( this.deleteGridBasedtoolStripMenuItem, "deleteGridBasedtoolStripMenuItem" );
			this.deleteGridBasedtoolStripMenuItem.Name = "deleteGridBasedtoolStripMenuItem";
			// 
			// panel1
			// 
			resources.ApplyResources( this.panel1, "panel1" );
			this.panel1.Controls.Add( this.panel8 );
			this.panel1.Controls.Add( this.panel3 );
			this.panel1.Name = "panel1";
			this.toolTipHelpText.SetToolTip( this.panel1, resources.GetString( "panel1.ToolTip" ) );
			// 
			// panel8
			// 
			resources.ApplyResources( this.panel8, "panel8" );
			this.panel8.Controls.Add( this.panel9 );
			this.panel8.Name = "panel8";
			this.toolTipHelpText.SetToolTip( this.panel8, resources.GetString( "panel8.ToolTip" ) );
			// 
			// panel9
			// 
			resources.ApplyResources( this.panel9, "panel9" );
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Controls.Add( this.panel10 );
			this.panel9.Controls.Add( this.panel11 );
			this.panel9.Name = "panel9";
			this.toolTipHelpText.SetToolTip( this.panel9, resources.GetString( "panel9.ToolTip" ) );
			// 
			// panel10
			// 
			resources.ApplyResources( this.panel10, "panel10" );
			this.panel10.BackColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
			this.panel10.Controls.Add( this.glListViewKeyFOBs );
			this.panel10.Name = "panel10";
			this.toolTipHelpText.SetToolTip( this.panel10, resources.GetString( "panel10.ToolTip" ) );
			// 
			// glListViewKeyFOBs
			// 
			resources.ApplyResources( this.glListViewKeyFOBs, "glListViewKeyFOBs" );
			this.glListViewKeyFOBs.ActivateRowHeader = false;
			this.glListViewKeyFOBs.ActiveCellSelection = true;
			this.glListViewKeyFOBs.AllowReadonlyColumnSelection = true;
			( (GlacialListView)this.glListViewKeyFOBs ).AlternateBackground = System.Drawing.Color.FromArgb( 244, 245, 246 );
			( (GlacialListView)this.glListViewKeyFOBs ).AlternatingColors = true;
			( (GlacialListView)this.glListViewKeyFOBs ).AutoHeight = true;
			( (GlacialListView)this.glListViewKeyFOBs ).BackColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
			( (GlacialListView)this.glListViewKeyFOBs ).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			glvColumn1.ImageIndex = -1;
			glvColumn1.Name = "ColumnNo";
			resources.ApplyResources( glvColumn1, "glvColumn1" );
			glvColumn1.Width = 45;
			glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumn2.ImageIndex = -1;
			glvColumn2.Name = "ColumnLabel";
			resources.ApplyResources( glvColumn2, "glvColumn2" );
			glvColumn2.Width = 120;
			glvColumn3.ImageIndex = -1;
			glvColumn3.Name = "ColumnSerialCode";
			resources.ApplyResources( glvColumn3, "glvColumn3" );
			glvColumn3.Width = 170;
			glvColumn4.EmbeddedControlType = GEmbeddedControlTypes.Template;
			glvColumn4.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.AlwaysVisible;
			glvColumn4.ImageIndex = -1;
			glvColumn4.Name = "ColumnPartition";
			resources.ApplyResources( glvColumn4, "glvColumn4" );
			glvColumn4.Width = 165;
			glvColumn5.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
			glvColumn5.CheckBoxes = true;
			glvColumn5.ImageIndex = -1;
			glvColumn5.Name = "ColumnParentControl";
			resources.ApplyResources( glvColumn5, "glvColumn5" );
			glvColumn5.Width = 198;
			( (GlacialListView)this.glListViewKeyFOBs ).Columns.AddRange( new GLVColumn[] {
				glvColumn1,
				glvColumn2,
				glvColumn3,
				glvColumn4,
				glvColumn5} );
			( (Control)this.glListViewKeyFOBs ).ContextMenuStrip = this.contextMenuStripGridBased;
			( (GlacialListView)this.glListViewKeyFOBs ).ControlStyle = GLVControlStyles.SuperFlat;
			( (GlacialListView)this.glListViewKeyFOBs ).DrawSortArrows = false;
			( (GlacialListView)this.glListViewKeyFOBs ).DrawToEnd = true;
			( (Control)this.glListViewKeyFOBs ).ForeColor = System.Drawing.Color.FromArgb( 51, 51, 51 );
			( (GlacialListView)this.glListViewKeyFOBs ).GridColor = System.Drawing.Color.FromArgb( 203, 208, 212 );
			( (GlacialListView)this.glListViewKeyFOBs ).HeaderHeight = 21;
			( (GlacialListView)this.glListViewKeyFOBs ).HotItemTracking = true;
			( (GlacialListView)this.glListViewKeyFOBs ).HotTrackingColor = System.Drawing.Color.FromArgb( 173, 213, 235 );
			( (Control)this.glListViewKeyFOBs ).Name = "glListViewKeyFOBs";
			this.glListViewKeyFOBs.ReadOnly = false;
			this.glListViewKeyFOBs.SelectedCellBackColor = System.Drawing.Color.FromArgb( 156, 206, 234 );
			this.glListViewKeyFOBs.SelectedCellForeColor = System.Drawing.Color.FromArgb( 51, 51, 51 );
			( (GlacialListView)this.glListViewKeyFOBs ).SelectedTextColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
			( (GlacialListView)this.glListViewKeyFOBs ).SelectionColor = System.Drawing.Color.FromArgb( 51, 151, 204 );
			( (GlacialListView)this.glListViewKeyFOBs ).ShowFocusRect = false;
			( (GlacialListView)this.glListViewKeyFOBs ).SnapLastColumn = true;
			this.toolTipHelpText.SetToolTip( this.glListViewKeyFOBs, resources.GetString( "glListViewKeyFOBs.ToolTip" ) );
			( (GlacialListView)this.glListViewKeyFOBs ).UnfocusedSelectionColor = System.Drawing.Color.FromArgb( 173, 213, 235 );
			( (GlacialListView)this.glListViewKeyFOBs ).WordWrap = true;
			this.glListViewKeyFOBs.CellSelectionChanged += new GLVCellSelectionChangedEventHandler( this.OnGlacialListViewCellSelectionChanged );
			( (GlacialListView)this.glListViewKeyFOBs ).AfterCellEdit += new GLVEmbeddedControlEventHandler( this.OnGlacialListViewAfterCellEdit );
			( (GlacialListView)this.glListViewKeyFOBs ).ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate( this.OnGlacialListViewItemCheck );
			( (GlacialListView)this.glListViewKeyFOBs ).BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate( this.OnGlacialListViewBeforeCellEdit );
			( (GlacialListView)this.glListViewKeyFOBs ).EmbeddedControlShow += new GLVBeforeEditEventHandlerDelegate( this.OnGlacialListViewEmbeddedControlShow );
			( (Control)this.glListViewKeyFOBs ).Validating += new System.ComponentModel.CancelEventHandler( this.OnGlacialListViewValidating );
			// 
			// panel11
			// 
			resources.ApplyResources( this.panel11, "panel11" );
			this.panel11.BackColor = System.Drawing.Color.FromArgb( 218, 228, 238 );
			this.panel11.Controls.Add( this.label7 );
			this.panel11.Controls.Add( this.panel12 );
			this.panel11.Name = "panel11";
			this.toolTipHelpText.SetToolTip( this.panel11, resources.GetString( "panel11.ToolTip" ) );
			// 
			// label7
			// 
			resources.ApplyResources( this.label7, "label7" );
			this.label7.BackColor = System.Drawing.Color.FromArgb( 218, 228, 238 );
			this.label7.Name = "label7";
			this.toolTipHelpText.SetToolTip( this.label7, resources.GetString( "label7.ToolTip" ) );
			// 
			// panel12
			// 
			resources.ApplyResources( this.panel12, "panel12" );
			this.panel12.Name = "panel12";
			this.toolTipHelpText.SetToolTip( this.panel12, resources.GetString( "panel12.ToolTip" ) );
			// 
			// panel3
			// 
			resources.ApplyResources( this.panel3, "panel3" );
			this.panel3.Controls.Add( this.panel4 );
			this.panel3.Name = "panel3";
			this.toolTipHelpText.SetToolTip( this.panel3, resources.GetString( "panel3.ToolTip" ) );
			// 
			// panel4
			// 
			resources.ApplyResources( this.panel4, "panel4" );
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add( this.panel5 );
			this.panel4.Controls.Add( this.panel6 );
			this.panel4.Name = "panel4";
			this.toolTipHelpText.SetToolTip( this.panel4, resources.GetString( "panel4.ToolTip" ) );
			// 
			// panel5
			// 
			resources.ApplyResources( this.panel5, "panel5" );
			this.panel5.BackColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
			this.panel5.Controls.Add( this.checkBoxDisarmUsingCode );
			this.panel5.Controls.Add( this.checkBoxInstantStay );
			this.panel5.Controls.Add( this.checkBoxInstantArm );
			this.panel5.Name = "panel5";
			this.toolTipHelpText.SetToolTip( this.panel5, resources.GetString( "panel5.ToolTip" ) );
			// 
			// checkBoxDisarmUsingCode
			// 
			resources.ApplyResources( this.checkBoxDisarmUsingCode, "checkBoxDisarmUsingCode" );
			this.checkBoxDisarmUsingCode.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxDisarmUsingCode.Name = "checkBoxDisarmUsingCode";
			this.toolTipHelpText.SetToolTip( this.checkBoxDisarmUsingCode, resources.GetString( "checkBoxDisarmUsingCode.ToolTip" ) );
			this.checkBoxDisarmUsingCode.UseVisualStyleBackColor = true;
			// 
			// contextMenuStripControlBased
			// 
			resources.ApplyResources( this.contextMenuStripControlBased, "contextMenuStripControlBased" );
			this.contextMenuStripControlBased.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.sendControlBasedToolStripMenuItem,
				this.receiveControlBasedToolStripMenuItem,
				this.toolStripSeparator2,
				this.restoreDefaultsControlBasedToolStripMenuItem,
				this.toolStripSeparator3,
				this.copyTextControlBasedToolStripMenuItem} );
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			this.toolTipHelpText.SetToolTip( this.contextMenuStripControlBased, resources.GetString( "contextMenuStripControlBased.ToolTip" ) );
			// 
			// sendControlBasedToolStripMenuItem
			// 
			resources.ApplyResources( this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem" );
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			// 
			// receiveControlBasedToolStripMenuItem
			// 
			resources.ApplyResources( this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem" );
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			// 
			// toolStripSeparator2
			// 
			resources.ApplyResources( this.toolStripSeparator2, "toolStripSeparator2" );
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// restoreDefaultsControlBasedToolStripMenuItem
			// 
			resources.ApplyResources( this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem" );
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			// 
			// toolStripSeparator3
			// 
			resources.ApplyResources( this.toolStripSeparator3, "toolStripSeparator3" );
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			resources.ApplyResources( this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem" );
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			// 
			// checkBoxInstantStay
			// 
			resources.ApplyResources( this.checkBoxInstantStay, "checkBoxInstantStay" );
			this.checkBoxInstantStay.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxInstantStay.Name = "checkBoxInstantStay";
			this.toolTipHelpText.SetToolTip( this.checkBoxInstantStay, resources.GetString( "checkBoxInstantStay.ToolTip" ) );
			this.checkBoxInstantStay.UseVisualStyleBackColor = true;
			// 
			// checkBoxInstantArm
			// 
			resources.ApplyResources( this.checkBoxInstantArm, "checkBoxInstantArm" );
			this.checkBoxInstantArm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxInstantArm.Name = "checkBoxInstantArm";
			this.toolTipHelpText.SetToolTip( this.checkBoxInstantArm, resources.GetString( "checkBoxInstantArm.ToolTip" ) );
			this.checkBoxInstantArm.UseVisualStyleBackColor = true;
			// 
			// panel6
			// 
			resources.ApplyResources( this.panel6, "panel6" );
			this.panel6.BackColor = System.Drawing.Color.FromArgb( 218, 228, 238 );
			this.panel6.Controls.Add( this.labelControls );
			this.panel6.Controls.Add( this.panel7 );
			this.panel6.Name = "panel6";
			this.toolTipHelpText.SetToolTip( this.panel6, resources.GetString( "panel6.ToolTip" ) );
			// 
			// labelControls
			// 
			resources.ApplyResources( this.labelControls, "labelControls" );
			this.labelControls.BackColor = System.Drawing.Color.FromArgb( 218, 228, 238 );
			this.labelControls.Name = "labelControls";
			this.toolTipHelpText.SetToolTip( this.labelControls, resources.GetString( "labelControls.ToolTip" ) );
			// 
			// panel7
			// 
			resources.ApplyResources( this.panel7, "panel7" );
			this.panel7.Name = "panel7";
			this.toolTipHelpText.SetToolTip( this.panel7, resources.GetString( "panel7.ToolTip" ) );
			// 
			// toolTipHelpText
			// 
			this.toolTipHelpText.IsBalloon = true;
			this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipHelpText.ToolTipTitle = "Information";
			// 
			// KeyFOBWindow
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb( 240, 240, 240 );
			this.Controls.Add( this.panel1 );
			this.ForeColor = System.Drawing.Color.FromArgb( 51, 51, 51 );
			this.Name = "KeyFOBWindow";
			this.ShowInTaskbar = false;
			this.toolTipHelpText.SetToolTip( this, resources.GetString( "$this.ToolTip" ) );
			this.TopMost = true;
			this.contextMenuStripGridBased.ResumeLayout( false );
			this.panel1.ResumeLayout( false );
			this.panel8.ResumeLayout( false );
			this.panel9.ResumeLayout( false );
			this.panel10.ResumeLayout( false );
			this.panel11.ResumeLayout( false );
			this.panel3.ResumeLayout( false );
			this.panel4.ResumeLayout( false );
			this.panel5.ResumeLayout( false );
			this.panel5.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout( false );
			this.panel6.ResumeLayout( false );
			this.ResumeLayout( false );
		}
    }
}
