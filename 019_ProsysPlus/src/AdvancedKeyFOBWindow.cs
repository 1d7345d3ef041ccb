/*
 * Edits the settings of one key fob stored in a configuration bank, as a dialog that binds its
 * controls to bank items through an Assistant. SetDevice must run first because it creates the
 * Assistant. Until then, the parent-screen handlers return early, and Populate needs it
 * unconditionally. Populate reads the fob's serial code, parses its Category, and picks which
 * combo lists to fill, which items to bind and which panels to show. Later parent PopulateFinished
 * and PostFinished events repopulate or rebind, and the shared context menu sends send, receive
 * and restore-defaults requests back to the parent screen as bundles. Dispose detaches the parent
 * events attached in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
	/// <summary>
	/// A popup window owned by a parent IScreen. It reacts to that screen's populate and post
	/// events and forwards transfer requests to it, so its lifetime is tied to the parent through
	/// the event subscriptions.
	/// </summary>
	public class AdvancedKeyFOBWindow : FormEx, IPopup
	{

		private const int KEYFOB_BUTTON_3_OUTPUT_ID = 2;
		private const int KEYFOB_BUTTON_4_OUTPUT_ID = 4;
		/// <summary>
		/// Created by SetDevice and replaced on every call. While it is null, the parent event
		/// handlers do nothing.
		/// </summary>
		private Assistant _assistant;
		private Device _device;
		/// <summary>
		/// The constructor subscribes to this screen's events and Dispose unsubscribes. The context
		/// menu handlers also cast it to ITransferEventFireProvider, so the parent must implement
		/// that interface or those casts throw.
		/// </summary>
		private IScreen _parent_ui;
		/// <summary>
		/// Zero-based fob position. Every VariantNames.KeyFOB lookup passes _index + 1, so index 0
		/// reads the items named for fob 1.
		/// </summary>
		private int _index;
		/// <summary>
		/// When false, the Send and Receive menu items are disabled whatever the authorization
		/// allows.
		/// </summary>
		private bool _online;
		private bool _editable;
		/// <summary>
		/// Read every time the context menu opens, so SetAutorization must be called before the
		/// user can right-click a bound control.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;

		private string ModuleName;
		private string ClassName;
		/// <summary>
		/// Static, so it is shared by every instance. It is fetched from AppDomain data under the
		/// key "LOG4NET" by the first instance constructed, and SetClassName runs only then.
		/// </summary>
		private static RalnotixLoggingClass _RalnotixLoggingClass;
		
		/// <summary>
		/// Device firmware version passed to every Linkage call and checked by VersionEnable. It
		/// stays 0 until SetDeviceVersion is called.
		/// </summary>
		private decimal DeviceVer = 0;
		/// <summary>
		/// Set by Populate and read by the button-type combo handlers. While it is null, before the
		/// first Populate, those handlers use the general visibility table rather than the Category
		/// 2 one.
		/// </summary>
		private SerialCode _serialCodeParser = null;

		/// <summary>
		/// Prefixes a method name with the class name for log entries. For example,
		/// "copyTextControlBasedToolStripMenuItem_Click" becomes
		/// "AdvancedKeyFOBWindow.copyTextControlBasedToolStripMenuItem_Click".
		/// </summary>
		public string FunctionName(string funcName)
		{
			return string.Format("{0}.{1}", ClassName, funcName);
		}

		/// <summary>
		/// The order matters. InitializeComponent must create the controls before InitializeGUI and
		/// InitializeContextMenus touch them, and the parent events are attached only after the
		/// controls exist.
		/// </summary>
		public AdvancedKeyFOBWindow(IScreen parent_ui, int index)
		{
			_parent_ui = parent_ui;
			_index = index;
			_editable = true;

			// Reflection gives the module and declaring type names of this constructor, and
			// ClassName feeds FunctionName for every log entry.
			ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
			ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;
			// Only the first instance in the process loads the logger. Later instances reuse the
			// static one.
			if (null == _RalnotixLoggingClass)
			{
				_RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}
			DeviceVer = 0;

			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();
			this._parent_ui.PopulateFinished +=
				new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
			this._parent_ui.PostFinished +=
				new ScreenPostFinishedEventHandler(OnParentPostFinished);
			// The PIN filter is attached here rather than in the designer code, so it is active
			// from construction on.
			this.textBox2WayPinCode.TextChanged += new EventHandler(textBox2WayPinCode_TextChanged);
		}

		/// <summary>
		/// Sizes the right-aligned button spacer and hides the button 3 and 4 output combos at
		/// first. The button-type handlers make them visible again when the UO type is chosen.
		/// </summary>
		private void InitializeGUI()
		{
			panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
			comboBoxButton3Output.Visible = false;
			comboBoxButton4Output.Visible = false;
		}

		/// <summary>
		/// Attaches the shared context menu's Opening and item Click handlers. Every editable
		/// control gets this same menu from the designer, so these handlers work out the target
		/// control from SourceControl.
		/// </summary>
		private void InitializeContextMenus()
		{
			contextMenuStripControlBased.Opening +=
				new System.ComponentModel.CancelEventHandler(this.contextMenuStripControlBased_Opening);
			sendControlBasedToolStripMenuItem.Click +=
				new System.EventHandler(this.sendControlBasedToolStripMenuItem_Click);
			receiveControlBasedToolStripMenuItem.Click +=
				new System.EventHandler(this.receiveControlBasedToolStripMenuItem_Click);
			restoreDefaultsControlBasedToolStripMenuItem.Click +=
				new System.EventHandler(this.restoreDefaultsControlBasedToolStripMenuItem_Click);
			copyTextControlBasedToolStripMenuItem.Click +=
				new System.EventHandler(this.copyTextControlBasedToolStripMenuItem_Click);
		}

		/// <summary>
		/// Runs after the parent posts a bank item. If a control in this window is bound to that
		/// item, the control is relinked to the new value and the Assistant is flagged as needing a
		/// save. Items not bound here are ignored.
		/// </summary>
		void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			if (null == this._assistant)
			{ return; }

			Control control = null;
			if (this._assistant.SearchElement(e.Item, ref control))
			{
				Linkage(control, e.Item);
				this._assistant.NeedSave();
			}
		}

		/// <summary>
		/// Repopulates the whole window from the parent's refreshed bank, once an Assistant exists.
		/// </summary>
		void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			if (null == this._assistant)
			{ return; }
			this.Populate(e.Bank);
		}

		/// <summary>
		/// Returns the control the context menu was opened on. An inner NumericUpDown or TextBox is
		/// replaced by its enclosing RangedNumericUpDown or RangedTextBox, found through the
		/// Assistant. The check uses the exact type, so subclasses of those two types are returned
		/// as they are. It returns null when the menu has no source control.
		/// </summary>
		private Control GetControlBased()
		{
			Control control = this.contextMenuStripControlBased.SourceControl;

			if (null == control) return control;

			if (control.GetType() == typeof(NumericUpDown))
			{
				control = this._assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
			}
			else if (control.GetType() == typeof(TextBox))
			{
				control = this._assistant.GetRecursiveControl(control, typeof(RangedTextBox));
			}

			return control;
		}

		/// <summary>
		/// Asks the parent, through a RestoreDefaults bundle, to restore the item bound to the
		/// clicked control. Nothing happens when no control is resolved.
		/// </summary>
		private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Control control = this.GetControlBased();
			if (null != control)
			{
				Bundle bundle =
					this._assistant.GenerateBandle(this._parent_ui,
													control,
													tagOperationDirection.RestoreDefaults);
				((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
			}
		}

		/// <summary>
		/// Asks the parent, through a Receive bundle, to read the clicked control's item from the
		/// device.
		/// </summary>
		private void receiveControlBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Control control = this.GetControlBased();
			if (null != control)
			{
				Bundle bundle =
					this._assistant.GenerateBandle(this._parent_ui,
													control,
													tagOperationDirection.Receive);
				((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
			}
		}

		/// <summary>
		/// Copies the Assistant's text for the clicked control to the clipboard. An empty text is
		/// skipped because Clipboard.SetText throws on an empty string. Any exception, including
		/// clipboard failures, is logged rather than raised.
		/// </summary>
		private void copyTextControlBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Control control = this.GetControlBased();
				if (null != control)
				{
					string text = this._assistant.ClipText(control);
					if (0 < text.Length)
					{
						Clipboard.SetText(text);
					}
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Validates the clicked control's children before sending. On failure, it shows the
		/// invalid-data message and fires no bundle.
		/// </summary>
		private void sendControlBasedToolStripMenuItem_Click(object sender,
														System.EventArgs e)
		{
			Control control = this.GetControlBased();
			if (null != control)
			{
				if (this._assistant.ValidateChildren(control))
				{
					Bundle bundle = this._assistant.GenerateBandle(this._parent_ui,
																	control,
																	tagOperationDirection.Send);
					((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
				}
				else
				{
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
										Properties.Resources.APP_TITLE,
										MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Send and Receive need both an online connection and the matching permission. Restore
		/// Defaults needs only its permission, so it stays available offline.
		/// </summary>
		private void contextMenuStripControlBased_Opening(object sender,
														System.ComponentModel.CancelEventArgs e)
		{
			this.sendControlBasedToolStripMenuItem.Enabled =
				(this._online) ?
					this._authorize_screen.AllowSend : false;
			this.receiveControlBasedToolStripMenuItem.Enabled =
				(this._online) ?
					this._authorize_screen.AllowReceive : false;
			this.restoreDefaultsControlBasedToolStripMenuItem.Enabled =
				this._authorize_screen.AllowRestoreDefaults;
		}

		/// <summary>
		/// Binds a control to a bank item through the Assistant, passing the current DeviceVer.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			this._assistant.PopulateLinkage(control, item, DeviceVer);
		}

		/// <summary>
		/// Builds one drop-down entry per panel output. Each entry's value is the zero-based index,
		/// and its text is the stored label of output index + 1. With 3 outputs, the entries are
		/// values 0, 1 and 2 labelled with outputs 1, 2 and 3. Each label is cast to string, so a
		/// non-string stored value throws.
		/// </summary>
		private List<DropDownItem> GetUO1WayItemList(BankStorage Bank)
		{
			List<DropDownItem> outputItemList = new List<DropDownItem>();
			for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
			{
				VariantItem item = Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1),
												TagItemBehavior.Stored);
				DropDownItem outputItem = new DropDownItem(i,
															(string)item.Value);
				outputItemList.Add(outputItem);
			}
			return outputItemList;
		}
		
		/// <summary>
		/// Produces the same list as GetUO1WayItemList, read the same way from the panel's outputs.
		/// </summary>
		private List<DropDownItem> GetUO2WayItemList(BankStorage Bank)
		{
			List<DropDownItem> outputItemList = new List<DropDownItem>();
			for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
			{
				VariantItem item = Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1),
												TagItemBehavior.Stored);
				DropDownItem outputItem = new DropDownItem(i,
															(string)item.Value);
				outputItemList.Add(outputItem);
			}
			return outputItemList;
		}

		/// <summary>
		/// Rebuilds the window for the fob at _index. It parses the fob's serial code, fills the
		/// drop-down lists, binds controls to bank items and shows the panels for the parsed
		/// Category. When _device is null, only the layout suspend and resume run.
		/// </summary>
		public void Populate(BankStorage Bank)
		{
			_assistant.SuspendLayout(this);
			if (_device != null)
			{
				// The serial code value is converted to a string and parsed with Accessories
				// logic. The local parser shadows the field and is then stored in it, so the combo
				// handlers see the Category chosen here.
				SerializeTypeConvert _serializeTypeConvert = new SerializeTypeConvert();
				VariantItem serialCode = Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(_index + 1));
				SerialCode _serialCodeParser = new SerialCode(_serializeTypeConvert.ToString((string)serialCode.Value),
															tagSerialLogic.Accessories);
				this._serialCodeParser = _serialCodeParser;
				List<DropDownItem> keyFobUOItemList = new List<DropDownItem>();
				// Applies the device's group and partition counts to the box selections before the
				// Linkage calls below bind their values.
				SetBoxSelectionProperties();

				// Category picks the layout. 0 binds four buttons with type, output, group, delay
				// and partition. 1 binds three UO assignment combos, the PIN, panic and a single
				// partition. 2 reuses the four-button panels with fixed button texts and adds
				// panic and partition. Any other value hides panelControls entirely.
				switch (_serialCodeParser.Category)
				{
					case 0:
						keyFobUOItemList = GetUO1WayItemList(Bank);
						// All four output combos are filled from the same list instance.
						Collector.Populate(this.comboBoxButton3Output,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBoxButton4Output,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBoxButton1Output,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBoxButton2Output,
											keyFobUOItemList,
											true);

						Collector.Populate(this.comboBox1WayButton1,
											DropDownResourceManager.GetKeyFobButton1(),
											true);
						Collector.Populate(this.comboBox1WayButton2,
											DropDownResourceManager.GetKeyFobButton2(),
											true);
						Collector.Populate(this.comboBox1WayButton3,
											DropDownResourceManager.GetKeyFobButton3(),
											true);
						Collector.Populate(this.comboBox1WayButton4,
											DropDownResourceManager.GetKeyFobButton4(),
											true);

						// Each type combo is bound only after its list is filled, so the stored
						// value can match an entry. Any resulting SelectedIndexChanged adjusts
						// that button's group, partition, delay and output visibility.
						Linkage(this.comboBox1WayButton1,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Type(_index + 1)));
						Linkage(this.comboBox1WayButton2,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Type(_index + 1)));
						Linkage(this.comboBox1WayButton3,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Type(_index + 1)));
						Linkage(this.comboBox1WayButton4,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Type(_index + 1)));

						Linkage(this.comboBoxButton1Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput1(_index + 1)));
						Linkage(this.comboBoxButton2Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput2(_index + 1)));
						Linkage(this.comboBoxButton3Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput3(_index + 1)));
						Linkage(this.comboBoxButton4Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput4(_index + 1)));

						Linkage(this.boxSelectionButton1Group,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Group(_index + 1)));
						Linkage(this.boxSelectionButton2Group,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Group(_index + 1)));
						Linkage(this.boxSelectionButton3Group,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Group(_index + 1)));
						Linkage(this.boxSelectionButton4Group,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Group(_index + 1)));

						Linkage(this.checkBoxButton1Delay,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Delay(_index + 1)));
						Linkage(this.checkBoxButton2Delay,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Delay(_index + 1)));
						Linkage(this.checkBoxButton3Delay,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Delay(_index + 1)));
						Linkage(this.checkBoxButton4Delay,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Delay(_index + 1)));

						Linkage(this.boxSelectionButton1Partition,
								Bank.GetItem(VariantNames.KeyFOB.GetButton1Partition(_index + 1)));
						Linkage(this.boxSelectionButton2Partition,
								Bank.GetItem(VariantNames.KeyFOB.GetButton2Partition(_index + 1)));
						Linkage(this.boxSelectionButton3Partition,
								Bank.GetItem(VariantNames.KeyFOB.GetButton3Partition(_index + 1)));
						Linkage(this.boxSelectionButton4Partition,
								Bank.GetItem(VariantNames.KeyFOB.GetButton4Partition(_index + 1)));

						// Only the panels named here are made visible. The 2-way panels keep
						// whatever visibility they already had.
						this.panelControls.Visible = true;
						this.panelButton1.Visible = true;
						this.panelButton2.Visible = true;
						this.panelButton3.Visible = true;
						this.panelButton4.Visible = true;
						break;
					// Category 1 binds only the three assignment combos, PIN, panic and 2-way
					// partition. The four-button panels are not touched.
					case 1:
						keyFobUOItemList =
							GetUO2WayItemList(Bank);
						Collector.Populate(this.comboBox2WayBtn1,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBox2WayBtn2,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBox2WayBtn3,
											keyFobUOItemList,
											true);
						Linkage(this.comboBox2WayBtn1,
								Bank.GetItem(VariantNames.KeyFOB.GetAssignKey1(_index + 1)));
						Linkage(this.comboBox2WayBtn2,
								Bank.GetItem(VariantNames.KeyFOB.GetAssignKey2(_index + 1)));
						Linkage(this.comboBox2WayBtn3,
								Bank.GetItem(VariantNames.KeyFOB.GetAssignKey3(_index + 1)));
						Linkage(this.textBox2WayPinCode,
								Bank.GetItem(VariantNames.KeyFOB.GetPinCode(_index + 1)));
						Linkage(this.checkBox2WayPanicFunction,
								Bank.GetItem(VariantNames.KeyFOB.GetPanic(_index + 1)));
						Linkage(this.boxSelection2WayPartition,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfob2WayPartition(_index + 1)));

						this.panelControls.Visible = true;
						this.panelPanicFunction.Visible = true;
						this.panelPartition.Visible = true;
						this.panelPinCode.Visible = true;
						this.panelAssignUoToButton1.Visible = true;
						this.panelAssignUoToButton2.Visible = true;
						this.panelAssignUoToButton3.Visible = true;
						break;
					// Category 2 hides every per-button partition, group and delay control and
					// relabels the buttons and group boxes. These controls stay hidden afterwards,
					// because the Category 2 combo handler changes only the output combo.
					case 2:
						this.boxSelectionButton1Partition.Visible = false;
						this.boxSelectionButton2Partition.Visible = false;
						this.boxSelectionButton3Partition.Visible = false;
						this.boxSelectionButton4Partition.Visible = false;
						this.labelButton1Partition.Visible = false;
						this.labelButton2Partition.Visible = false;
						this.labelButton3Partition.Visible = false;
						this.labelButton4Partition.Visible = false;
						this.boxSelectionButton1Group.Visible = false;
						this.boxSelectionButton2Group.Visible = false;
						this.boxSelectionButton3Group.Visible = false;
						this.boxSelectionButton4Group.Visible = false;
						this.labelButton1Group.Visible = false;
						this.labelButton2Group.Visible = false;
						this.labelButton3Group.Visible = false;
						this.labelButton4Group.Visible = false;
						this.checkBoxButton1Delay.Visible = false;
						this.checkBoxButton2Delay.Visible = false;
						this.checkBoxButton3Delay.Visible = false;
						this.checkBoxButton4Delay.Visible = false;
						this.labelButton1Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_ARM_BUTTON_TEXT;
						this.labelButton2Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_DISARM_BUTTON_TEXT;
						this.labelButton3Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_ASTERISK_BUTTON_TEXT;
						this.labelButton4Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_STAY_BUTTON_TEXT;
						this.groupBoxButton1.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_ARM_BUTTON_TEXT;
						this.groupBoxButton2.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_DISARM_BUTTON_TEXT;
						this.groupBoxButton3.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_ASTERISK_BUTTON_TEXT;
						this.groupBoxButton4.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_STAY_BUTTON_TEXT;

						keyFobUOItemList = GetUO1WayItemList(Bank);
						Collector.Populate(this.comboBoxButton3Output,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBoxButton4Output,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBoxButton1Output,
											keyFobUOItemList,
											true);
						Collector.Populate(this.comboBoxButton2Output,
											keyFobUOItemList,
											true);

						// Same binding pattern as Category 0, but each type combo gets its own
						// fixed drop-down list instead of the generic button lists.
						Collector.Populate(this.comboBox1WayButton1,
											DropDownResourceManager.GetKeyFobButtonArm(),
											true);
						Collector.Populate(this.comboBox1WayButton2,
											DropDownResourceManager.GetKeyFobButtonDisarm(),
											true);
						Collector.Populate(this.comboBox1WayButton3,
											DropDownResourceManager.GetKeyFobButtonAsterisk(),
											true);
						Collector.Populate(this.comboBox1WayButton4,
											DropDownResourceManager.GetKeyFobButtonStay(),
											true);

						Linkage(this.comboBox1WayButton1,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Type(_index + 1)));
						Linkage(this.comboBox1WayButton2,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Type(_index + 1)));
						Linkage(this.comboBox1WayButton3,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Type(_index + 1)));
						Linkage(this.comboBox1WayButton4,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Type(_index + 1)));

						Linkage(this.comboBoxButton1Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput1(_index + 1)));
						Linkage(this.comboBoxButton2Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput2(_index + 1)));
						Linkage(this.comboBoxButton3Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput3(_index + 1)));
						Linkage(this.comboBoxButton4Output,
								Bank.GetItem(VariantNames.KeyFOB.GetOutput4(_index + 1)));

						// Category 2 also binds the 2-way panic and partition items, shown through
						// panelPanicFunction and panelPartition below.
						Linkage(this.checkBox2WayPanicFunction,
								Bank.GetItem(VariantNames.KeyFOB.GetPanic(_index + 1)));
						Linkage(this.boxSelection2WayPartition,
								Bank.GetItem(VariantNames.KeyFOB.GetKeyfob2WayPartition(_index + 1)));

						this.panelControls.Visible = true;
						this.panelButton1.Visible = true;
						this.panelButton2.Visible = true;
						this.panelButton3.Visible = true;
						this.panelButton4.Visible = true;
						this.panelPanicFunction.Visible = true;
						this.panelPartition.Visible = true;
						break;
					// An unrecognised Category hides all editing controls, and no items are bound.
					default:
						this.panelControls.Visible = false;
						break;
				}

			}
			// Paired with the SuspendLayout at the start. It also runs when _device is null.
			_assistant.ResumeLayout(this);
		}

		/// <summary>
		/// Starts group numbering at 1 for callers that need no running counter.
		/// </summary>
		public System.Collections.Generic.List<Group> GetGroupsArticle()
		{
			int startGroupIndex = 1;
			return this.GetGroupsArticle(ref startGroupIndex);
		}

		/// <summary>
		/// Describes this window's fields as one article group, numbered from the caller's counter.
		/// The counter is incremented through ref, so a caller passing 3 gets group 3 back with the
		/// counter at 4. The field names use NoneIndex, so they are not tied to a specific fob.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int StartGroupIndex)
		{
			List<Group> filteds = new List<Group>();
			int Index = 1;


			Group _Group = new Group(StartGroupIndex++, string.Empty);

			// The arguments are evaluated left to right. The key reads Index, and then Index++
			// passes the same value and increments. So the first field is keyed and numbered 1,
			// and the tenth ends with Index at 11.
			_Group.Add(Index, new Filed(Index++,
										this.labelButton1Type,
										VariantNames.KeyFOB.GetKeyfobButton1Type(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.labelButton2Type,
										VariantNames.KeyFOB.GetKeyfobButton2Type(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.labelButton3Type,
										VariantNames.KeyFOB.GetKeyfobButton3Type(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.labelButton4Type,
										VariantNames.KeyFOB.GetKeyfobButton4Type(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.checkBox2WayPanicFunction,
										VariantNames.KeyFOB.GetPanic(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.label2WayKeyfobPartition,
										VariantNames.KeyFOB.GetKeyfob2WayPartition(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.label1,
										VariantNames.KeyFOB.GetPinCode(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.label4,
										VariantNames.KeyFOB.GetAssignKey1(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.label8,
										VariantNames.KeyFOB.GetAssignKey2(VariantNames.Common.NoneIndex)));
			_Group.Add(Index, new Filed(Index++,
										this.label9,
										VariantNames.KeyFOB.GetAssignKey3(VariantNames.Common.NoneIndex)));

			filteds.Add(_Group);

			return filteds;
		}

		/// <summary>
		/// Returns the items the Assistant has bound for this window.
		/// </summary>
		public List<VariantItem> GetItems()
		{
			return this._assistant.GetItems();
		}

		/// <summary>
		/// Always reports valid. Checking happens in buttonOK_Click and the send handler instead.
		/// </summary>
		public bool IsValidate()
		{
			return true;
		}

		/// <summary>
		/// Reflects the Assistant's saved flag, which OnParentPostFinished clears through NeedSave.
		/// </summary>
		public bool IsSaved()
		{
			return this._assistant.Saved;
		}

		/// <summary>
		/// Setting false locks panelControls and panel1 through the Assistant and hides OK, leaving
		/// Cancel as the only way out. This requires SetDevice to have run, because it uses
		/// _assistant.
		/// </summary>
		public bool Editable
		{
			set
			{
				this._editable = value;

				Control[] controls = new Control[] { this.panelControls, this.panel1};

				this._assistant.LockControls((bool)(!this._editable), controls);

				this.buttonOK.Visible = (bool)this._editable;
			}

			get
			{
				return _editable;
			}
		}

		public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
		{
			this._authorize_screen = AuthorizeScreen;
		}

		/// <summary>
		/// Each call builds a new Assistant for the device, which resets its bindings. Call it
		/// before Populate or before setting Editable.
		/// </summary>
		public void SetDevice(Device Device)
		{
			this._device = Device;
			this._assistant = new Assistant(this._device);
		}

		/// <summary>
		/// The stored value applies to later Linkage and VersionEnable calls, not to controls
		/// already bound.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{ this.DeviceVer = deviceVersion; }

		public void SetOnline(bool Online)
		{ this._online = Online; }

		/// <summary>
		/// Takes part in the popup interface but keeps no connection state.
		/// </summary>
		public void SetConnectivity(Manager communication_manager, ClientItem clientItem) { }

		#region

		/// <summary>
		/// Keeps only the characters 1 to 4 in the PIN box. For example, "12a5 3" becomes "123",
		/// and the caret is moved to the end. An empty text returns at once. When the assignment
		/// below raises TextChanged again, the text already holds only allowed characters, so that
		/// pass leaves it unchanged.
		/// </summary>
		private void textBox2WayPinCode_TextChanged(object sender, EventArgs e)
		{
			string passCode = ((TextBox)sender).Text;
			if (passCode.Length == 0) return;
			// Each allowed entry is a one-character string, matched against each Substring(i, 1).
			List<string> validChars = new List<string>(new string[] {"1", "2", "3", "4"});
			string newPassCode = string.Empty;
			for (int i = 0; i < passCode.Length; i++)
			{
				string str = passCode.Substring(i, 1);
				if (validChars.Contains(str))
				{
					newPassCode += str;
				}
			}

			((TextBox)sender).Text = newPassCode;
			((TextBox)sender).SelectionStart = newPassCode.Length;
		}
		#endregion

		/// <summary>
		/// If any child fails validation, the dialog stays open with no DialogResult set.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (!this.ValidateChildren())
			{
				return;
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Maps button 1's selected type to control visibility. Category 2 uses the output-only
		/// rule, and every other case uses the full table. With no selection, SelectedItem is null
		/// and the resulting exception is logged.
		/// </summary>
		private void comboBox1WayButton1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				DropDownItem item = (DropDownItem) ((ComboBox) sender).SelectedItem;
				if (_serialCodeParser != null && _serialCodeParser.Category == 2)
				{
					SetVisibleToControl2Way4Buttons((int) item.Value, this.labelButton1Group,
						this.labelButton1Partition, this.boxSelectionButton1Group, this.boxSelectionButton1Partition,
						this.checkBoxButton1Delay,
						this.comboBoxButton1Output);
				}
				else
				{
					SetVisibleToControl((int) item.Value, this.labelButton1Group, this.labelButton1Partition, this.boxSelectionButton1Group, this.boxSelectionButton1Partition, this.checkBoxButton1Delay,
						this.comboBoxButton1Output);
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Applies the same rule as the button 1 handler to button 2's controls.
		/// </summary>
		private void comboBox1WayButton2_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				DropDownItem item = (DropDownItem)((ComboBox)sender).SelectedItem;
				if (_serialCodeParser != null && _serialCodeParser.Category == 2)
				{
					SetVisibleToControl2Way4Buttons((int) item.Value, this.labelButton2Group,
						this.labelButton2Partition, this.boxSelectionButton2Group, this.boxSelectionButton2Partition,
						this.checkBoxButton2Delay,
						this.comboBoxButton2Output);
				}
				else
				{
					SetVisibleToControl((int)item.Value, this.labelButton2Group, this.labelButton2Partition, this.boxSelectionButton2Group, this.boxSelectionButton2Partition, this.checkBoxButton2Delay,
						this.comboBoxButton2Output);
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Applies the same rule as the button 1 handler to button 3's controls.
		/// </summary>
		private void comboBox1WayButton3_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				DropDownItem item = (DropDownItem)((ComboBox)sender).SelectedItem;
				if (_serialCodeParser != null && _serialCodeParser.Category == 2)
				{
					SetVisibleToControl2Way4Buttons((int) item.Value, this.labelButton3Group,
						this.labelButton3Partition, this.boxSelectionButton3Group, this.boxSelectionButton3Partition,
						this.checkBoxButton3Delay,
						this.comboBoxButton3Output);
				}
				else
				{
					SetVisibleToControl((int)item.Value, this.labelButton3Group, this.labelButton3Partition, this.boxSelectionButton3Group, this.boxSelectionButton3Partition, this.checkBoxButton3Delay,
						this.comboBoxButton3Output);
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Applies the same rule as the button 1 handler to button 4's controls.
		/// </summary>
		private void comboBox1WayButton4_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				DropDownItem item = (DropDownItem)((ComboBox)sender).SelectedItem;
				if (_serialCodeParser != null && _serialCodeParser.Category == 2)
				{
					SetVisibleToControl2Way4Buttons((int) item.Value, this.labelButton4Group,
						this.labelButton4Partition, this.boxSelectionButton4Group, this.boxSelectionButton4Partition,
						this.checkBoxButton4Delay,
						this.comboBoxButton4Output);
				}
				else
				{
					SetVisibleToControl((int)item.Value, this.labelButton4Group, this.labelButton4Partition, this.boxSelectionButton4Group, this.boxSelectionButton4Partition, this.checkBoxButton4Delay,
						this.comboBoxButton4Output);
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Changes only cbOutput's visibility: shown for UO and hidden for NotUsed, Arm, Disarm,
		/// Stay and StatusVoice. Any other type value leaves it as it was, and the group, partition
		/// and delay controls are not touched.
		/// </summary>
		private void SetVisibleToControl2Way4Buttons(int buttonType, Control group, Control partition,
			Control clbGroup, Control clbPartition,
			Control delay, Control cbOutput)
		{
			try
			{
				switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType) buttonType)
				{
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.NotUsed:
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Arm:
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Disarm:
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Stay:
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.UO:
						cbOutput.Visible = true;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.StatusVoice:
						cbOutput.Visible = false;
						break;
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// A visibility table keyed by button type. NotUsed hides all six controls, and UO shows
		/// only the output combo. Group shows everything except the output. Arm and Stay show
		/// partition and delay. Disarm and Panic show partition without delay. A type outside these
		/// cases leaves every control as it was.
		/// </summary>
		private void SetVisibleToControl(int buttonType, Control group, Control partition,
										Control clbGroup, Control clbPartition, 
										Control delay, Control cbOutput)
		{
			try
			{
				switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType) buttonType)
				{
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.NotUsed:
						group.Visible = false;
						partition.Visible = false;
						clbGroup.Visible = false;
						clbPartition.Visible = false;
						delay.Visible = false;
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Arm:
						group.Visible = false;
						partition.Visible = true;
						clbGroup.Visible = false;
						clbPartition.Visible = true;
						delay.Visible = true;
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Disarm:
						group.Visible = false;
						partition.Visible = true;
						clbGroup.Visible = false;
						clbPartition.Visible = true;
						delay.Visible = false;
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Stay:
						group.Visible = false;
						partition.Visible = true;
						clbGroup.Visible = false;
						clbPartition.Visible = true;
						delay.Visible = true;
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Group:
						group.Visible = true;
						partition.Visible = true;
						clbGroup.Visible = true;
						clbPartition.Visible = true;
						delay.Visible = true;
						cbOutput.Visible = false;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.UO:
						group.Visible = false;
						partition.Visible = false;
						clbGroup.Visible = false;
						clbPartition.Visible = false;
						delay.Visible = false;
						cbOutput.Visible = true;
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Panic:
						group.Visible = false;
						partition.Visible = true;
						clbGroup.Visible = false;
						clbPartition.Visible = true;
						delay.Visible = false;
						cbOutput.Visible = false;
						break;
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Sizes each box selection from the panel's quantities. Group boxes also switch to
		/// character labels and minimum 0, which overrides the designer's numeric labels and
		/// minimum 1. A failure, such as a missing Panel, is logged and the remaining boxes are
		/// left unchanged.
		/// </summary>
		private void SetBoxSelectionProperties()
		{
			try
			{
				this.boxSelectionButton1Group.BoxCount = _device.Panel.Quantities.Groups;
				this.boxSelectionButton1Group.TextOnSelectinBox = TagTextOnSelectinBox.Character;
				this.boxSelectionButton1Group.NumberStyle = TagNumberStyle.HexNumber;
				this.boxSelectionButton1Group.Minimum = 0;

				this.boxSelectionButton1Partition.BoxCount = _device.Panel.Quantities.Partitions;
				this.boxSelectionButton1Partition.NumberStyle = TagNumberStyle.HexNumber;

				this.boxSelectionButton2Group.BoxCount = _device.Panel.Quantities.Groups;
				this.boxSelectionButton2Group.TextOnSelectinBox = TagTextOnSelectinBox.Character;
				this.boxSelectionButton2Group.NumberStyle = TagNumberStyle.HexNumber;
				this.boxSelectionButton2Group.Minimum = 0;

				this.boxSelectionButton2Partition.BoxCount = _device.Panel.Quantities.Partitions;
				this.boxSelectionButton2Partition.NumberStyle = TagNumberStyle.HexNumber;

				this.boxSelectionButton3Group.BoxCount = _device.Panel.Quantities.Groups;
				this.boxSelectionButton3Group.TextOnSelectinBox = TagTextOnSelectinBox.Character;
				this.boxSelectionButton3Group.NumberStyle = TagNumberStyle.HexNumber;
				this.boxSelectionButton3Group.Minimum = 0;

				this.boxSelectionButton3Partition.BoxCount = _device.Panel.Quantities.Partitions;
				this.boxSelectionButton3Partition.NumberStyle = TagNumberStyle.HexNumber;

				this.boxSelectionButton4Group.BoxCount = _device.Panel.Quantities.Groups;
				this.boxSelectionButton4Group.TextOnSelectinBox = TagTextOnSelectinBox.Character;
				this.boxSelectionButton4Group.NumberStyle = TagNumberStyle.HexNumber;
				this.boxSelectionButton4Group.Minimum = 0;

				this.boxSelectionButton4Partition.BoxCount = _device.Panel.Quantities.Partitions;
				this.boxSelectionButton4Partition.NumberStyle = TagNumberStyle.HexNumber;

				this.boxSelection2WayPartition.BoxCount = _device.Panel.Quantities.Partitions;
				this.boxSelection2WayPartition.NumberStyle = TagNumberStyle.HexNumber;
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}


		/// <summary>
		/// Returns false only when the Assistant finds a command for the item and its version check
		/// rejects DeviceVer. With no command, or if an exception is logged, it returns true.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			bool ret = true;
			try
			{
				Command command = this._assistant.GetCommand(vi);
				if (command != null)
				{
					if (false == command.VersionValidation.IsValid(DeviceVer))
						ret = false;
				}
			}
			catch (Exception err)
			{
				_RalnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return ret;
		}

		/// <summary>
		/// Unsubscribes from the parent whether disposing is true or false. A new delegate removes
		/// the earlier one because delegates compare equal when target and method match. Without
		/// this, the parent would keep this window alive and keep calling it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			this._parent_ui.PopulateFinished -=
				new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
			this._parent_ui.PostFinished -=
				new ScreenPostFinishedEventHandler(OnParentPostFinished);
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the control tree and wires handlers, including OK and Cancel as Accept and Cancel
		/// buttons and the type-combo SelectedIndexChanged handlers. The PIN box is limited to 16
		/// characters shown as '*'. Every editable control shares contextMenuStripControlBased. The
		/// box counts set here are replaced by SetBoxSelectionProperties during Populate.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedKeyFOBWindow));
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panelControls = new System.Windows.Forms.Panel();
			this.panelAssignUoToButton3 = new System.Windows.Forms.Panel();
			this.comboBox2WayBtn3 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.panelAssignUoToButton2 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBox2WayBtn2 = new System.Windows.Forms.ComboBox();
			this.panelAssignUoToButton1 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox2WayBtn1 = new System.Windows.Forms.ComboBox();
			this.panelPinCode = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox2WayPinCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
			this.panelButton4 = new System.Windows.Forms.Panel();
			this.groupBoxButton4 = new System.Windows.Forms.GroupBox();
			this.boxSelectionButton4Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.boxSelectionButton4Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.labelButton4Partition = new System.Windows.Forms.Label();
			this.labelButton4Group = new System.Windows.Forms.Label();
			this.checkBoxButton4Delay = new System.Windows.Forms.CheckBox();
			this.comboBoxButton4Output = new System.Windows.Forms.ComboBox();
			this.comboBox1WayButton4 = new System.Windows.Forms.ComboBox();
			this.labelButton4Type = new System.Windows.Forms.Label();
			this.panelButton3 = new System.Windows.Forms.Panel();
			this.groupBoxButton3 = new System.Windows.Forms.GroupBox();
			this.boxSelectionButton3Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.boxSelectionButton3Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.labelButton3Partition = new System.Windows.Forms.Label();
			this.labelButton3Group = new System.Windows.Forms.Label();
			this.checkBoxButton3Delay = new System.Windows.Forms.CheckBox();
			this.comboBoxButton3Output = new System.Windows.Forms.ComboBox();
			this.labelButton3Type = new System.Windows.Forms.Label();
			this.comboBox1WayButton3 = new System.Windows.Forms.ComboBox();
			this.panelButton2 = new System.Windows.Forms.Panel();
			this.groupBoxButton2 = new System.Windows.Forms.GroupBox();
			this.boxSelectionButton2Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.boxSelectionButton2Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.labelButton2Partition = new System.Windows.Forms.Label();
			this.labelButton2Group = new System.Windows.Forms.Label();
			this.checkBoxButton2Delay = new System.Windows.Forms.CheckBox();
			this.comboBoxButton2Output = new System.Windows.Forms.ComboBox();
			this.labelButton2Type = new System.Windows.Forms.Label();
			this.comboBox1WayButton2 = new System.Windows.Forms.ComboBox();
			this.panelButton1 = new System.Windows.Forms.Panel();
			this.groupBoxButton1 = new System.Windows.Forms.GroupBox();
			this.boxSelectionButton1Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.boxSelectionButton1Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.labelButton1Partition = new System.Windows.Forms.Label();
			this.labelButton1Group = new System.Windows.Forms.Label();
			this.checkBoxButton1Delay = new System.Windows.Forms.CheckBox();
			this.comboBoxButton1Output = new System.Windows.Forms.ComboBox();
			this.labelButton1Type = new System.Windows.Forms.Label();
			this.comboBox1WayButton1 = new System.Windows.Forms.ComboBox();
			this.panelPartition = new System.Windows.Forms.Panel();
			this.boxSelection2WayPartition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.label2WayKeyfobPartition = new System.Windows.Forms.Label();
			this.panelPanicFunction = new System.Windows.Forms.Panel();
			this.checkBox2WayPanicFunction = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panelControls.SuspendLayout();
			this.panelAssignUoToButton3.SuspendLayout();
			this.panelAssignUoToButton2.SuspendLayout();
			this.panelAssignUoToButton1.SuspendLayout();
			this.panelPinCode.SuspendLayout();
			this.panelButton4.SuspendLayout();
			this.groupBoxButton4.SuspendLayout();
			this.panelButton3.SuspendLayout();
			this.groupBoxButton3.SuspendLayout();
			this.panelButton2.SuspendLayout();
			this.groupBoxButton2.SuspendLayout();
			this.panelButton1.SuspendLayout();
			this.groupBoxButton1.SuspendLayout();
			this.panelPartition.SuspendLayout();
			this.panelPanicFunction.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
			this.panel2.Controls.Add(this.buttonOK);
			this.panel2.Controls.Add(this.buttonCancel);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			this.panel2.Name = "panel2";
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
			this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
			this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
			this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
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
			// contextMenuStripControlBased
			// 
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.sendControlBasedToolStripMenuItem,
				this.receiveControlBasedToolStripMenuItem,
				this.toolStripMenuItem1,
				this.restoreDefaultsControlBasedToolStripMenuItem,
				this.toolStripSeparator2,
				this.copyTextControlBasedToolStripMenuItem});
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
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
			// gpanel1
			// 
			resources.ApplyResources(this.gpanel1, "gpanel1");
			this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
			this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
			this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			// 
			// panel4
			// 
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.gpanel1);
			this.panel4.Name = "panel4";
			// 
			// panelControls
			// 
			resources.ApplyResources(this.panelControls, "panelControls");
			this.panelControls.Controls.Add(this.panelAssignUoToButton3);
			this.panelControls.Controls.Add(this.panelAssignUoToButton2);
			this.panelControls.Controls.Add(this.panelAssignUoToButton1);
			this.panelControls.Controls.Add(this.panelPinCode);
			this.panelControls.Controls.Add(this.panelButton4);
			this.panelControls.Controls.Add(this.panelButton3);
			this.panelControls.Controls.Add(this.panelButton2);
			this.panelControls.Controls.Add(this.panelButton1);
			this.panelControls.Controls.Add(this.panelPartition);
			this.panelControls.Controls.Add(this.panelPanicFunction);
			this.panelControls.Name = "panelControls";
			// 
			// panelAssignUoToButton3
			// 
			resources.ApplyResources(this.panelAssignUoToButton3, "panelAssignUoToButton3");
			this.panelAssignUoToButton3.Controls.Add(this.comboBox2WayBtn3);
			this.panelAssignUoToButton3.Controls.Add(this.label9);
			this.panelAssignUoToButton3.Name = "panelAssignUoToButton3";
			// 
			// comboBox2WayBtn3
			// 
			resources.ApplyResources(this.comboBox2WayBtn3, "comboBox2WayBtn3");
			this.comboBox2WayBtn3.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBox2WayBtn3.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox2WayBtn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2WayBtn3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBox2WayBtn3.FormattingEnabled = true;
			this.comboBox2WayBtn3.Name = "comboBox2WayBtn3";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// panelAssignUoToButton2
			// 
			resources.ApplyResources(this.panelAssignUoToButton2, "panelAssignUoToButton2");
			this.panelAssignUoToButton2.Controls.Add(this.label8);
			this.panelAssignUoToButton2.Controls.Add(this.comboBox2WayBtn2);
			this.panelAssignUoToButton2.Name = "panelAssignUoToButton2";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// comboBox2WayBtn2
			// 
			resources.ApplyResources(this.comboBox2WayBtn2, "comboBox2WayBtn2");
			this.comboBox2WayBtn2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBox2WayBtn2.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox2WayBtn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2WayBtn2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBox2WayBtn2.FormattingEnabled = true;
			this.comboBox2WayBtn2.Name = "comboBox2WayBtn2";
			// 
			// panelAssignUoToButton1
			// 
			resources.ApplyResources(this.panelAssignUoToButton1, "panelAssignUoToButton1");
			this.panelAssignUoToButton1.Controls.Add(this.label4);
			this.panelAssignUoToButton1.Controls.Add(this.comboBox2WayBtn1);
			this.panelAssignUoToButton1.Name = "panelAssignUoToButton1";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// comboBox2WayBtn1
			// 
			resources.ApplyResources(this.comboBox2WayBtn1, "comboBox2WayBtn1");
			this.comboBox2WayBtn1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBox2WayBtn1.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox2WayBtn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2WayBtn1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBox2WayBtn1.FormattingEnabled = true;
			this.comboBox2WayBtn1.Name = "comboBox2WayBtn1";
			// 
			// panelPinCode
			// 
			resources.ApplyResources(this.panelPinCode, "panelPinCode");
			this.panelPinCode.Controls.Add(this.label1);
			this.panelPinCode.Controls.Add(this.textBox2WayPinCode);
			this.panelPinCode.Name = "panelPinCode";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// textBox2WayPinCode
			// 
			resources.ApplyResources(this.textBox2WayPinCode, "textBox2WayPinCode");
			this.textBox2WayPinCode.AutoSizeHeight = true;
			this.textBox2WayPinCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.textBox2WayPinCode.ContextMenuStrip = this.contextMenuStripControlBased;
			this.textBox2WayPinCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.textBox2WayPinCode.MaxLength = 16;
			this.textBox2WayPinCode.Name = "textBox2WayPinCode";
			this.textBox2WayPinCode.PasswordChar = '*';
			this.textBox2WayPinCode.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
			this.textBox2WayPinCode.ReadOnly = false;
			this.textBox2WayPinCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBox2WayPinCode.UseSystemPasswordChar = false;
			// 
			// panelButton4
			// 
			resources.ApplyResources(this.panelButton4, "panelButton4");
			this.panelButton4.Controls.Add(this.groupBoxButton4);
			this.panelButton4.Name = "panelButton4";
			// 
			// groupBoxButton4
			// 
			resources.ApplyResources(this.groupBoxButton4, "groupBoxButton4");
			this.groupBoxButton4.Controls.Add(this.boxSelectionButton4Group);
			this.groupBoxButton4.Controls.Add(this.boxSelectionButton4Partition);
			this.groupBoxButton4.Controls.Add(this.labelButton4Partition);
			this.groupBoxButton4.Controls.Add(this.labelButton4Group);
			this.groupBoxButton4.Controls.Add(this.checkBoxButton4Delay);
			this.groupBoxButton4.Controls.Add(this.comboBoxButton4Output);
			this.groupBoxButton4.Controls.Add(this.comboBox1WayButton4);
			this.groupBoxButton4.Controls.Add(this.labelButton4Type);
			this.groupBoxButton4.Name = "groupBoxButton4";
			this.groupBoxButton4.TabStop = false;
			// 
			// boxSelectionButton4Group
			// 
			resources.ApplyResources(this.boxSelectionButton4Group, "boxSelectionButton4Group");
			this.boxSelectionButton4Group.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton4Group.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton4Group.BoxCount = 4;
			this.boxSelectionButton4Group.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton4Group.convertSelection = 1L;
			this.boxSelectionButton4Group.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton4Group.GridMode = false;
			this.boxSelectionButton4Group.Minimum = 1;
			this.boxSelectionButton4Group.Name = "boxSelectionButton4Group";
			this.boxSelectionButton4Group.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton4Group.ReadOnly = false;
			this.boxSelectionButton4Group.Selection = "1";
			this.boxSelectionButton4Group.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton4Group.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton4Group.ViewBoxSelectionRowCount = 1;
			// 
			// boxSelectionButton4Partition
			// 
			resources.ApplyResources(this.boxSelectionButton4Partition, "boxSelectionButton4Partition");
			this.boxSelectionButton4Partition.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton4Partition.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton4Partition.BoxCount = 4;
			this.boxSelectionButton4Partition.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton4Partition.convertSelection = 1L;
			this.boxSelectionButton4Partition.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton4Partition.GridMode = false;
			this.boxSelectionButton4Partition.Minimum = 1;
			this.boxSelectionButton4Partition.Name = "boxSelectionButton4Partition";
			this.boxSelectionButton4Partition.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton4Partition.ReadOnly = false;
			this.boxSelectionButton4Partition.Selection = "1";
			this.boxSelectionButton4Partition.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton4Partition.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton4Partition.ViewBoxSelectionRowCount = 1;
			// 
			// labelButton4Partition
			// 
			resources.ApplyResources(this.labelButton4Partition, "labelButton4Partition");
			this.labelButton4Partition.Name = "labelButton4Partition";
			// 
			// labelButton4Group
			// 
			resources.ApplyResources(this.labelButton4Group, "labelButton4Group");
			this.labelButton4Group.Name = "labelButton4Group";
			// 
			// checkBoxButton4Delay
			// 
			resources.ApplyResources(this.checkBoxButton4Delay, "checkBoxButton4Delay");
			this.checkBoxButton4Delay.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxButton4Delay.Name = "checkBoxButton4Delay";
			this.checkBoxButton4Delay.UseVisualStyleBackColor = true;
			// 
			// comboBoxButton4Output
			// 
			resources.ApplyResources(this.comboBoxButton4Output, "comboBoxButton4Output");
			this.comboBoxButton4Output.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxButton4Output.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxButton4Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxButton4Output.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxButton4Output.FormattingEnabled = true;
			this.comboBoxButton4Output.Name = "comboBoxButton4Output";
			// 
			// comboBox1WayButton4
			// 
			resources.ApplyResources(this.comboBox1WayButton4, "comboBox1WayButton4");
			this.comboBox1WayButton4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBox1WayButton4.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox1WayButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1WayButton4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBox1WayButton4.FormattingEnabled = true;
			this.comboBox1WayButton4.Name = "comboBox1WayButton4";
			this.comboBox1WayButton4.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton4_SelectedIndexChanged);
			// 
			// labelButton4Type
			// 
			resources.ApplyResources(this.labelButton4Type, "labelButton4Type");
			this.labelButton4Type.Name = "labelButton4Type";
			// 
			// panelButton3
			// 
			resources.ApplyResources(this.panelButton3, "panelButton3");
			this.panelButton3.Controls.Add(this.groupBoxButton3);
			this.panelButton3.Name = "panelButton3";
			// 
			// groupBoxButton3
			// 
			resources.ApplyResources(this.groupBoxButton3, "groupBoxButton3");
			this.groupBoxButton3.Controls.Add(this.boxSelectionButton3Group);
			this.groupBoxButton3.Controls.Add(this.boxSelectionButton3Partition);
			this.groupBoxButton3.Controls.Add(this.labelButton3Partition);
			this.groupBoxButton3.Controls.Add(this.labelButton3Group);
			this.groupBoxButton3.Controls.Add(this.checkBoxButton3Delay);
			this.groupBoxButton3.Controls.Add(this.comboBoxButton3Output);
			this.groupBoxButton3.Controls.Add(this.labelButton3Type);
			this.groupBoxButton3.Controls.Add(this.comboBox1WayButton3);
			this.groupBoxButton3.Name = "groupBoxButton3";
			this.groupBoxButton3.TabStop = false;
			// 
			// boxSelectionButton3Group
			// 
			resources.ApplyResources(this.boxSelectionButton3Group, "boxSelectionButton3Group");
			this.boxSelectionButton3Group.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton3Group.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton3Group.BoxCount = 4;
			this.boxSelectionButton3Group.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton3Group.convertSelection = 1L;
			this.boxSelectionButton3Group.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton3Group.GridMode = false;
			this.boxSelectionButton3Group.Minimum = 1;
			this.boxSelectionButton3Group.Name = "boxSelectionButton3Group";
			this.boxSelectionButton3Group.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton3Group.ReadOnly = false;
			this.boxSelectionButton3Group.Selection = "1";
			this.boxSelectionButton3Group.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton3Group.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton3Group.ViewBoxSelectionRowCount = 1;
			// 
			// boxSelectionButton3Partition
			// 
			resources.ApplyResources(this.boxSelectionButton3Partition, "boxSelectionButton3Partition");
			this.boxSelectionButton3Partition.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton3Partition.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton3Partition.BoxCount = 4;
			this.boxSelectionButton3Partition.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton3Partition.convertSelection = 1L;
			this.boxSelectionButton3Partition.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton3Partition.GridMode = false;
			this.boxSelectionButton3Partition.Minimum = 1;
			this.boxSelectionButton3Partition.Name = "boxSelectionButton3Partition";
			this.boxSelectionButton3Partition.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton3Partition.ReadOnly = false;
			this.boxSelectionButton3Partition.Selection = "1";
			this.boxSelectionButton3Partition.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton3Partition.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton3Partition.ViewBoxSelectionRowCount = 1;
			// 
			// labelButton3Partition
			// 
			resources.ApplyResources(this.labelButton3Partition, "labelButton3Partition");
			this.labelButton3Partition.Name = "labelButton3Partition";
			// 
			// labelButton3Group
			// 
			resources.ApplyResources(this.labelButton3Group, "labelButton3Group");
			this.labelButton3Group.Name = "labelButton3Group";
			// 
			// checkBoxButton3Delay
			// 
			resources.ApplyResources(this.checkBoxButton3Delay, "checkBoxButton3Delay");
			this.checkBoxButton3Delay.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxButton3Delay.Name = "checkBoxButton3Delay";
			this.checkBoxButton3Delay.UseVisualStyleBackColor = true;
			// 
			// comboBoxButton3Output
			// 
			resources.ApplyResources(this.comboBoxButton3Output, "comboBoxButton3Output");
			this.comboBoxButton3Output.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxButton3Output.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxButton3Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxButton3Output.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxButton3Output.FormattingEnabled = true;
			this.comboBoxButton3Output.Name = "comboBoxButton3Output";
			// 
			// labelButton3Type
			// 
			resources.ApplyResources(this.labelButton3Type, "labelButton3Type");
			this.labelButton3Type.Name = "labelButton3Type";
			// 
			// comboBox1WayButton3
			// 
			resources.ApplyResources(this.comboBox1WayButton3, "comboBox1WayButton3");
			this.comboBox1WayButton3.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBox1WayButton3.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox1WayButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1WayButton3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBox1WayButton3.FormattingEnabled = true;
			this.comboBox1WayButton3.Name = "comboBox1WayButton3";
			this.comboBox1WayButton3.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton3_SelectedIndexChanged);
			// 
			// panelButton2
			// 
			resources.ApplyResources(this.panelButton2, "panelButton2");
			this.panelButton2.Controls.Add(this.groupBoxButton2);
			this.panelButton2.Name = "panelButton2";
			// 
			// groupBoxButton2
			// 
			resources.ApplyResources(this.groupBoxButton2, "groupBoxButton2");
			this.groupBoxButton2.Controls.Add(this.boxSelectionButton2Group);
			this.groupBoxButton2.Controls.Add(this.boxSelectionButton2Partition);
			this.groupBoxButton2.Controls.Add(this.labelButton2Partition);
			this.groupBoxButton2.Controls.Add(this.labelButton2Group);
			this.groupBoxButton2.Controls.Add(this.checkBoxButton2Delay);
			this.groupBoxButton2.Controls.Add(this.comboBoxButton2Output);
			this.groupBoxButton2.Controls.Add(this.labelButton2Type);
			this.groupBoxButton2.Controls.Add(this.comboBox1WayButton2);
			this.groupBoxButton2.Name = "groupBoxButton2";
			this.groupBoxButton2.TabStop = false;
			// 
			// boxSelectionButton2Group
			// 
			resources.ApplyResources(this.boxSelectionButton2Group, "boxSelectionButton2Group");
			this.boxSelectionButton2Group.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton2Group.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton2Group.BoxCount = 4;
			this.boxSelectionButton2Group.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton2Group.convertSelection = 1L;
			this.boxSelectionButton2Group.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton2Group.GridMode = false;
			this.boxSelectionButton2Group.Minimum = 1;
			this.boxSelectionButton2Group.Name = "boxSelectionButton2Group";
			this.boxSelectionButton2Group.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton2Group.ReadOnly = false;
			this.boxSelectionButton2Group.Selection = "1";
			this.boxSelectionButton2Group.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton2Group.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton2Group.ViewBoxSelectionRowCount = 1;
			// 
			// boxSelectionButton2Partition
			// 
			resources.ApplyResources(this.boxSelectionButton2Partition, "boxSelectionButton2Partition");
			this.boxSelectionButton2Partition.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton2Partition.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton2Partition.BoxCount = 4;
			this.boxSelectionButton2Partition.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton2Partition.convertSelection = 1L;
			this.boxSelectionButton2Partition.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton2Partition.GridMode = false;
			this.boxSelectionButton2Partition.Minimum = 1;
			this.boxSelectionButton2Partition.Name = "boxSelectionButton2Partition";
			this.boxSelectionButton2Partition.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton2Partition.ReadOnly = false;
			this.boxSelectionButton2Partition.Selection = "1";
			this.boxSelectionButton2Partition.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton2Partition.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton2Partition.ViewBoxSelectionRowCount = 1;
			// 
			// labelButton2Partition
			// 
			resources.ApplyResources(this.labelButton2Partition, "labelButton2Partition");
			this.labelButton2Partition.Name = "labelButton2Partition";
			// 
			// labelButton2Group
			// 
			resources.ApplyResources(this.labelButton2Group, "labelButton2Group");
			this.labelButton2Group.Name = "labelButton2Group";
			// 
			// checkBoxButton2Delay
			// 
			resources.ApplyResources(this.checkBoxButton2Delay, "checkBoxButton2Delay");
			this.checkBoxButton2Delay.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxButton2Delay.Name = "checkBoxButton2Delay";
			this.checkBoxButton2Delay.UseVisualStyleBackColor = true;
			// 
			// comboBoxButton2Output
			// 
			resources.ApplyResources(this.comboBoxButton2Output, "comboBoxButton2Output");
			this.comboBoxButton2Output.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxButton2Output.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxButton2Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxButton2Output.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxButton2Output.FormattingEnabled = true;
			this.comboBoxButton2Output.Name = "comboBoxButton2Output";
			// 
			// labelButton2Type
			// 
			resources.ApplyResources(this.labelButton2Type, "labelButton2Type");
			this.labelButton2Type.Name = "labelButton2Type";
			// 
			// comboBox1WayButton2
			// 
			resources.ApplyResources(this.comboBox1WayButton2, "comboBox1WayButton2");
			this.comboBox1WayButton2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBox1WayButton2.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox1WayButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1WayButton2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBox1WayButton2.FormattingEnabled = true;
			this.comboBox1WayButton2.Name = "comboBox1WayButton2";
			this.comboBox1WayButton2.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton2_SelectedIndexChanged);
			// 
			// panelButton1
			// 
			resources.ApplyResources(this.panelButton1, "panelButton1");
			this.panelButton1.Controls.Add(this.groupBoxButton1);
			this.panelButton1.Name = "panelButton1";
			// 
			// groupBoxButton1
			// 
			resources.ApplyResources(this.groupBoxButton1, "groupBoxButton1");
			this.groupBoxButton1.Controls.Add(this.boxSelectionButton1Group);
			this.groupBoxButton1.Controls.Add(this.boxSelectionButton1Partition);
			this.groupBoxButton1.Controls.Add(this.labelButton1Partition);
			this.groupBoxButton1.Controls.Add(this.labelButton1Group);
			this.groupBoxButton1.Controls.Add(this.checkBoxButton1Delay);
			this.groupBoxButton1.Controls.Add(this.comboBoxButton1Output);
			this.groupBoxButton1.Controls.Add(this.labelButton1Type);
			this.groupBoxButton1.Controls.Add(this.comboBox1WayButton1);
			this.groupBoxButton1.Name = "groupBoxButton1";
			this.groupBoxButton1.TabStop = false;
			// 
			// boxSelectionButton1Group
			// 
			resources.ApplyResources(this.boxSelectionButton1Group, "boxSelectionButton1Group");
			this.boxSelectionButton1Group.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton1Group.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton1Group.BoxCount = 4;
			this.boxSelectionButton1Group.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton1Group.convertSelection = 1L;
			this.boxSelectionButton1Group.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton1Group.GridMode = false;
			this.boxSelectionButton1Group.Minimum = 1;
			this.boxSelectionButton1Group.Name = "boxSelectionButton1Group";
			this.boxSelectionButton1Group.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton1Group.ReadOnly = false;
			this.boxSelectionButton1Group.Selection = "1";
			this.boxSelectionButton1Group.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton1Group.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton1Group.ViewBoxSelectionRowCount = 1;
			// 
			// boxSelectionButton1Partition
			// 
			resources.ApplyResources(this.boxSelectionButton1Partition, "boxSelectionButton1Partition");
			this.boxSelectionButton1Partition.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelectionButton1Partition.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionButton1Partition.BoxCount = 32;
			this.boxSelectionButton1Partition.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionButton1Partition.convertSelection = 1L;
			this.boxSelectionButton1Partition.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelectionButton1Partition.GridMode = false;
			this.boxSelectionButton1Partition.Minimum = 1;
			this.boxSelectionButton1Partition.Name = "boxSelectionButton1Partition";
			this.boxSelectionButton1Partition.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionButton1Partition.ReadOnly = false;
			this.boxSelectionButton1Partition.Selection = "1";
			this.boxSelectionButton1Partition.SelectionType = TagSelectionType.Multiple;
			this.boxSelectionButton1Partition.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionButton1Partition.ViewBoxSelectionRowCount = 1;
			// 
			// labelButton1Partition
			// 
			resources.ApplyResources(this.labelButton1Partition, "labelButton1Partition");
			this.labelButton1Partition.Name = "labelButton1Partition";
			// 
			// labelButton1Group
			// 
			resources.ApplyResources(this.labelButton1Group, "labelButton1Group");
			this.labelButton1Group.Name = "labelButton1Group";
			// 
			// checkBoxButton1Delay
			// 
			resources.ApplyResources(this.checkBoxButton1Delay, "checkBoxButton1Delay");
			this.checkBoxButton1Delay.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxButton1Delay.Name = "checkBoxButton1Delay";
			this.checkBoxButton1Delay.UseVisualStyleBackColor = true;
			// 
			// comboBoxButton1Output
			// 
			resources.ApplyResources(this.comboBoxButton1Output, "comboBoxButton1Output");
			this.comboBoxButton1Output.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxButton1Output.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxButton1Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxButton1Output.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxButton1Output.FormattingEnabled = true;
			this.comboBoxButton1Output.Name = "comboBoxButton1Output";
			// 
			// labelButton1Type
			// 
			resources.ApplyResources(this.labelButton1Type, "labelButton1Type");
			this.labelButton1Type.Name = "labelButton1Type";
			// 
			// comboBox1WayButton1
			// 
			resources.ApplyResources(this.comboBox1WayButton1, "comboBox1WayButton1");
			this.comboBox1WayButton1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBox1WayButton1.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox1WayButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1WayButton1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBox1WayButton1.FormattingEnabled = true;
			this.comboBox1WayButton1.Name = "comboBox1WayButton1";
			this.comboBox1WayButton1.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton1_SelectedIndexChanged);
			// 
			// panelPartition
			// 
			resources.ApplyResources(this.panelPartition, "panelPartition");
			this.panelPartition.Controls.Add(this.boxSelection2WayPartition);
			this.panelPartition.Controls.Add(this.label2WayKeyfobPartition);
			this.panelPartition.Name = "panelPartition";
			// 
			// boxSelection2WayPartition
			// 
			resources.ApplyResources(this.boxSelection2WayPartition, "boxSelection2WayPartition");
			this.boxSelection2WayPartition.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.boxSelection2WayPartition.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelection2WayPartition.BoxCount = 4;
			this.boxSelection2WayPartition.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelection2WayPartition.convertSelection = 1L;
			this.boxSelection2WayPartition.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.boxSelection2WayPartition.GridMode = false;
			this.boxSelection2WayPartition.Minimum = 1;
			this.boxSelection2WayPartition.Name = "boxSelection2WayPartition";
			this.boxSelection2WayPartition.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelection2WayPartition.ReadOnly = false;
			this.boxSelection2WayPartition.Selection = "1";
			this.boxSelection2WayPartition.SelectionType = TagSelectionType.Multiple;
			this.boxSelection2WayPartition.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelection2WayPartition.ViewBoxSelectionRowCount = 1;
			// 
			// label2WayKeyfobPartition
			// 
			resources.ApplyResources(this.label2WayKeyfobPartition, "label2WayKeyfobPartition");
			this.label2WayKeyfobPartition.Name = "label2WayKeyfobPartition";
			// 
			// panelPanicFunction
			// 
			resources.ApplyResources(this.panelPanicFunction, "panelPanicFunction");
			this.panelPanicFunction.Controls.Add(this.checkBox2WayPanicFunction);
			this.panelPanicFunction.Name = "panelPanicFunction";
			// 
			// checkBox2WayPanicFunction
			// 
			resources.ApplyResources(this.checkBox2WayPanicFunction, "checkBox2WayPanicFunction");
			this.checkBox2WayPanicFunction.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBox2WayPanicFunction.Name = "checkBox2WayPanicFunction";
			this.checkBox2WayPanicFunction.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panelControls);
			this.panel1.Name = "panel1";
			// 
			// AdvancedKeyFOBWindow
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvancedKeyFOBWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel2.ResumeLayout(false);
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panelControls.ResumeLayout(false);
			this.panelAssignUoToButton3.ResumeLayout(false);
			this.panelAssignUoToButton3.PerformLayout();
			this.panelAssignUoToButton2.ResumeLayout(false);
			this.panelAssignUoToButton2.PerformLayout();
			this.panelAssignUoToButton1.ResumeLayout(false);
			this.panelAssignUoToButton1.PerformLayout();
			this.panelPinCode.ResumeLayout(false);
			this.panelPinCode.PerformLayout();
			this.panelButton4.ResumeLayout(false);
			this.groupBoxButton4.ResumeLayout(false);
			this.groupBoxButton4.PerformLayout();
			this.panelButton3.ResumeLayout(false);
			this.groupBoxButton3.ResumeLayout(false);
			this.groupBoxButton3.PerformLayout();
			this.panelButton2.ResumeLayout(false);
			this.groupBoxButton2.ResumeLayout(false);
			this.groupBoxButton2.PerformLayout();
			this.panelButton1.ResumeLayout(false);
			this.groupBoxButton1.ResumeLayout(false);
			this.groupBoxButton1.PerformLayout();
			this.panelPartition.ResumeLayout(false);
			this.panelPartition.PerformLayout();
			this.panelPanicFunction.ResumeLayout(false);
			this.panelPanicFunction.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Owns the context menu and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
		private System.Windows.Forms.Panel panelButtonRAlign;
		private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		/// <summary>
		/// Parent of every settings panel. Populate hides it for an unknown Category, and the
		/// Editable setter locks it.
		/// </summary>
		private System.Windows.Forms.Panel panelControls;
		private System.Windows.Forms.ComboBox comboBox2WayBtn3;
		private System.Windows.Forms.ComboBox comboBox2WayBtn2;
		private System.Windows.Forms.ComboBox comboBox2WayBtn1;
		private System.Windows.Forms.CheckBox checkBox2WayPanicFunction;
		/// <summary>
		/// Its text is filtered to the digits 1 to 4 by textBox2WayPinCode_TextChanged, and
		/// Populate binds it only in Category 1.
		/// </summary>
		private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBox2WayPinCode;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBoxButton4;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton4Group;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton4Partition;
		private System.Windows.Forms.Label labelButton4Partition;
		private System.Windows.Forms.Label labelButton4Group;
		private System.Windows.Forms.CheckBox checkBoxButton4Delay;
		private System.Windows.Forms.ComboBox comboBoxButton4Output;
		private System.Windows.Forms.ComboBox comboBox1WayButton4;
		private System.Windows.Forms.Label labelButton4Type;
		private System.Windows.Forms.GroupBox groupBoxButton3;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton3Group;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton3Partition;
		private System.Windows.Forms.Label labelButton3Partition;
		private System.Windows.Forms.Label labelButton3Group;
		private System.Windows.Forms.CheckBox checkBoxButton3Delay;
		private System.Windows.Forms.ComboBox comboBoxButton3Output;
		private System.Windows.Forms.Label labelButton3Type;
		private System.Windows.Forms.ComboBox comboBox1WayButton3;
		private System.Windows.Forms.GroupBox groupBoxButton2;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton2Group;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton2Partition;
		private System.Windows.Forms.Label labelButton2Partition;
		private System.Windows.Forms.Label labelButton2Group;
		private System.Windows.Forms.CheckBox checkBoxButton2Delay;
		private System.Windows.Forms.ComboBox comboBoxButton2Output;
		private System.Windows.Forms.Label labelButton2Type;
		private System.Windows.Forms.ComboBox comboBox1WayButton2;
		private System.Windows.Forms.GroupBox groupBoxButton1;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton1Group;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton1Partition;
		private System.Windows.Forms.Label labelButton1Partition;
		private System.Windows.Forms.Label labelButton1Group;
		private System.Windows.Forms.CheckBox checkBoxButton1Delay;
		private System.Windows.Forms.ComboBox comboBoxButton1Output;
		private System.Windows.Forms.Label labelButton1Type;
		private System.Windows.Forms.ComboBox comboBox1WayButton1;
		/// <summary>
		/// Holds panelControls. Both are passed to LockControls when Editable is set.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelection2WayPartition;
		private System.Windows.Forms.Label label2WayKeyfobPartition;
		private System.Windows.Forms.Panel panelButton1;
		private System.Windows.Forms.Panel panelButton4;
		private System.Windows.Forms.Panel panelButton3;
		private System.Windows.Forms.Panel panelButton2;
		private System.Windows.Forms.Panel panelPanicFunction;
		private System.Windows.Forms.Panel panelPartition;
		private System.Windows.Forms.Panel panelPinCode;
		private System.Windows.Forms.Panel panelAssignUoToButton1;
		private System.Windows.Forms.Panel panelAssignUoToButton3;
		private System.Windows.Forms.Panel panelAssignUoToButton2;
	}
}
