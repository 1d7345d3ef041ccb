using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;

namespace WiCommPro
{
	//*****************************************************************************************************************************
	//
	// Class: AdvancedKeyFOBWindow
	//
	// Description:
	//    Pop-up window that edits the advanced settings of a single key fob. One-way key fobs show their button functions
	//    and output assignments; two-way key fobs show their button outputs, PIN code and panic function.
	//
	// Responsibilities:
	//    - Populates and links the controls to the device items of the key fob.
	//    - Provides the send / receive / restore defaults / copy text context menu for the controls.
	//
	//*****************************************************************************************************************************
	public class AdvancedKeyFOBWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IPopup
	{
		#region Fields

		/// <summary>
		/// These are item values in the button 3 and button 4 drop-down lists, not combo indexes.
		/// </summary>
		private const int KEYFOB_BUTTON_3_OUTPUT_ID = 2;
		private const int KEYFOB_BUTTON_4_OUTPUT_ID = 4;

		private TeldaNix.Configuration.Forms.Assistant _assistant;
		private TeldaNix.Configuration.Data.Device.Device _device;
		private TeldaNix.Configuration.Common.IScreen _parent_ui;
		private int _index;
		private bool _online;
		private bool _editable;
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
		private string ModuleName;
		private string ClassName;
		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;
		private decimal DeviceVer;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
		private System.Windows.Forms.Panel panelButtonRAlign;
		private System.Windows.Forms.Panel panel1;
		private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1Way;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Panel panel2Way;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBox1WayButton4;
		private System.Windows.Forms.ComboBox comboBox1WayButton3;
		private System.Windows.Forms.ComboBox comboBox1WayButton2;
		private System.Windows.Forms.ComboBox comboBox1WayButton1;
		private System.Windows.Forms.CheckBox checkBox2WayPanicFunction;
		private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBox2WayPinCode;
		private System.Windows.Forms.ComboBox comboBoxOutput4;
		private System.Windows.Forms.ComboBox comboBoxOutput3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private System.Windows.Forms.ComboBox comboBox2WayBtn1;
		private System.Windows.Forms.ComboBox comboBox2WayBtn3;
		private System.Windows.Forms.ComboBox comboBox2WayBtn2;

		#endregion

		#region Public Methods

		//==========================================================================================================================
		//
		// Method: AdvancedKeyFOBWindow
		//
		// Description:
		//    Creates the window for the key fob at the given index and subscribes to the parent screen's events.
		//
		// Parameters:
		//    parent_ui - in TeldaNix.Configuration.Common.IScreen
		//    index - in int
		//
		// Return Value:
		//    No return value (void).
		//
		// Exceptions/Errors:
		//    None raised by this routine.
		//
		// Usage:
		//    new AdvancedKeyFOBWindow(parent_ui, index) where parent_ui is in TeldaNix.Configuration.Common.IScreen and index is in int.
		//
		//==========================================================================================================================
		public AdvancedKeyFOBWindow(TeldaNix.Configuration.Common.IScreen parent_ui, int index)
		{
			_parent_ui = parent_ui;

			_index = index;

			_editable = true;

            // The module and class names come from reflection, so they follow any rename of the
            // class.
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;

            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            //
            // Set up the shared logging object used for passing error messages to the framework.
            //
            if (_RalnotixLoggingClass == null)
            {
                //
                // Get back the shared object from the domain instance store.
                //
                _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");

                //
                // Set the name of the class in the RalnotixLoggingClass.
                //
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            DeviceVer = 0;

            // The controls must exist before InitializeGUI and InitializeContextMenus touch them.
            InitializeComponent();

            InitializeGUI();

            InitializeContextMenus();

            // The window reacts to parent populate and post events only after SetDevice has
            // created the assistant. Both handlers return early until then.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);

            textBox2WayPinCode.TextChanged += textBox2WayPinCode_TextChanged;
        }

		#endregion

        #region Private Methods

        //==========================================================================================================================
        //
        // Method: FunctionName
        //
        // Description:
        //    Builds a fully qualified "Class.MethodName" string used for log messages so log entries
        //    identify both the class and the originating method.
        //
        // Parameters:
        //    funcName - in string - the caller's method name (usually from MethodBase.GetCurrentMethod().Name)
        //
        // Return Value:
        //    string - the combined "{ClassName}.{funcName}" form.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    string tag = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name); returns e.g. "AdvancedKeyFOBWindow.Foo".
        //
        //==========================================================================================================================
        public string FunctionName(string funcName)
        {
            return (string.Format("{0}.{1}", ClassName, funcName));
        }

        //==========================================================================================================================
        //
        // Method: InitializeGUI
        //
        // Description:
        //    Sets the width of the button alignment panel and hides the output combos.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    No return value (void). Mutates the surrounding object's state.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with InitializeGUI().
        //
        //==========================================================================================================================
        private void InitializeGUI()
		{
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;

            // The output combos start hidden. Button 3 and 4 selection changes show them once
            // Populate links a value.
            comboBoxOutput3.Visible = false;
            comboBoxOutput4.Visible = false;
        } // InitializeGUI

        //==========================================================================================================================
        //
        // Method: InitializeContextMenus
        //
        // Description:
        //    Wires the window's context-menu item events to their send/receive/restore/copy handlers so the right-click menus
        //    are functional.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    No return value (void). Mutates the surrounding object's state.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with InitializeContextMenus().
        //
        //==========================================================================================================================
        private void InitializeContextMenus()
		{
            contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
        }

        //==========================================================================================================================
        //
        // Method: OnParentPostFinished
        //
        // Description:
        //    Applies a parent screen's posted value to the bound control and marks the window as needing save.
        //
        // Parameters:
        //    sender - in object the parent screen raising the event.
        //    e - TeldaNix.Configuration.Common.ScreenPostFinishedArgs the posted item.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the PostFinished event handler of the parent screen.
        //
        //==========================================================================================================================
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // Events raised before SetDevice are ignored.
            if (_assistant == null)
            {
                return;
            }

            Control control = null;
            // Only items that map to a control in this window are applied. Each one marks the
            // window as needing save.
            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);
                _assistant.NeedSave();
            }
        }

        //==========================================================================================================================
        //
        // Method: OnParentPopulateFinished
        //
        // Description:
        //    Populates the window's controls from a parent screen's populate event.
        //
        // Parameters:
        //    sender - in object the parent screen raising the event.
        //    e - TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs the bank containing the populate data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the PopulateFinished event handler of the parent screen.
        //
        //==========================================================================================================================
        private void OnParentPopulateFinished(object sender, TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs e)
		{
            if (_assistant == null)
            {
            	return;
            }

			// The whole window is repopulated from the bank carried by the event.
			Populate(e.Bank);
        }

        //==========================================================================================================================
        //
        // Method: GetControlBased
        //
        // Description:
        //    Resolves the context-menu source control to its ranged variant (RangedNumericUpDown / RangedTextBox) so send/receive/restore/copy
        //    operations carry the device item type.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    System.Windows.Forms.Control - the resolved Ranged* control, or the source control itself, or null if none found.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    System.Windows.Forms.Control control = GetControlBased();
        //
        //==========================================================================================================================
        private Control GetControlBased()
        {
            // SourceControl is the control that was right-clicked. It is null when the menu was
            // opened some other way, and then every menu action does nothing.
            Control original = contextMenuStripControlBased.SourceControl;

            if (original == null)
            {
                return original;
            }
            else
            {
                // The exact type is compared, not a subclass check. A plain NumericUpDown or
                // TextBox is usually the inner part of a ranged control, so the ranged parent is
                // looked up to reach the bound item.
                if (original.GetType() == typeof(NumericUpDown))
                {
                    original = _assistant.GetRecursiveControl(original, typeof(RangedNumericUpDown));
                }
                else if (original.GetType() == typeof(TextBox))
                {
                    original = _assistant.GetRecursiveControl(original, typeof(RangedTextBox));
                }
            }

            return original;
        }

        //==========================================================================================================================
        //
        // Method: restoreDefaultsControlBasedToolStripMenuItem_Click
        //
        // Description:
        //    Restores the context-menu source control to its device default by firing a transfer event carrying its direction.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the Click event handler for this context-menu item.
        //
        //==========================================================================================================================
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control original = GetControlBased();
            if (original != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, original, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }

        //==========================================================================================================================
        //
        // Method: receiveControlBasedToolStripMenuItem_Click
        //
        // Description:
        //    Requests the context-menu source control's value from the device by firing a receive transfer event.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the Click event handler for this context-menu item.
        //
        //==========================================================================================================================
        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control original = GetControlBased();
            if (original != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, original, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }

        //==========================================================================================================================
        //
        // Method: copyTextControlBasedToolStripMenuItem_Click
        //
        // Description:
        //    Copies the context-menu source control's display text to the system clipboard.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    Exceptions are caught and logged.
        //
        // Usage:
        //    Used as the Click event handler for this context-menu item.
        //
        //==========================================================================================================================
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control original = GetControlBased();
                if (original != null)
                {
                    string clipText = _assistant.ClipText(original);
                    // An empty text leaves the clipboard unchanged.
                    if (clipText.Length > 0)
                    {
                        Clipboard.SetText(clipText);
                    }
                }
            }
            catch (Exception ex)
            {
                // Clipboard errors are logged rather than shown, so a failed copy does not
                // interrupt the user.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        //==========================================================================================================================
        //
        // Method: sendControlBasedToolStripMenuItem_Click
        //
        // Description:
        //    Sends the context-menu source control's value to the device after validating it; shows a warning message on invalid input.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the Click event handler for this context-menu item.
        //
        //==========================================================================================================================
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control original = GetControlBased();
            if (original != null)
            {
                // Only a value that passes validation is sent. Otherwise nothing is transferred
                // and a warning is shown.
                if (_assistant.ValidateChildren(original))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, original, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(WiCommPro.Properties.Resources.INVALID_DATA_TEXT,
                                      WiCommPro.Properties.Resources.APP_TITLE,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }
            }
        }

        //==========================================================================================================================
        //
        // Method: contextMenuStripControlBased_Opening
        //
        // Description:
        //    Enables or disables the send/receive/restore menu items based on connection state and user authorizations before the menu opens.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.ComponentModel.CancelEventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the Opening event handler for the context menu.
        //
        //==========================================================================================================================
        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            // Send and receive need both a connection and the matching right. Restore defaults
            // needs only the right, so it works offline. SetAutorization must have been called
            // before the menu opens.
            sendControlBasedToolStripMenuItem.Enabled = (_online == true) ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online == true) ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        //==========================================================================================================================
        //
        // Method: Linkage
        //
        // Description:
        //    Couples a control to its device item so value changes validate and persist through the assistant; renders the control invalid when the item is missing.
        //
        // Parameters:
        //    control - in System.Windows.Forms.Control the control to bind.
        //    item - in TeldaNix.Configuration.Data.Device.VariantItem the bound device item.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with Linkage(control, item) where control is in System.Windows.Forms.Control and item is in TeldaNix.Configuration.Data.Device.VariantItem.
        //
        //==========================================================================================================================
        private void Linkage(Control control, VariantItem item)
		{
			// A missing device item leaves the control unbound and shown as invalid. No range,
			// value or validation handler is attached to it.
			if (item == null)
			{
                TeldaNix.Configuration.Services.Validator.SetColor(control, false);
				return;
			}

			Command command = _assistant.GetCommand(item);

			// The range is set before the value so the value is checked against the item's
			// command.
			Collector.SetControlRange(control, command);

			// A value the control cannot hold is shown as invalid instead of throwing.
			if (Collector.SetControlValue(control, item))
			{
                _assistant.SetColor(control, item);
			}
			else
			{
                TeldaNix.Configuration.Services.Validator.SetColor(control, false);
			}

            // Validate the control's value when it loses focus and mark it invalid (red) when rejected
            control.CausesValidation = true;
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);

			_assistant.Linkage(control, item);
		}

        //==========================================================================================================================
        //
        // Method: OnControlValidating
        //
        // Description:
        //    Validates a control's new value before commit; cancels the edit when the value is rejected and colours the control by validity.
        //
        // Parameters:
        //    sender - in object the control being validated.
        //    e - System.ComponentModel.CancelEventArgs canceled when validation fails.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Hooked to the control Validating event in Linkage.
        //
        //==========================================================================================================================
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = (Control)sender;
            // Only a value that validates is written back through the assistant. A rejected value
            // keeps focus on the control until the user corrects it.
            object value = Collector.GetControlValue(control);
            bool bResult = _assistant.ValidateValue(control, value);
            if (bResult == true)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                //
                // Cancel the event so the value can be corrected by the user.
                //
                e.Cancel = true;
            }

            //
            // Update the control's BackColor to indicate the validity.
            //
            TeldaNix.Configuration.Services.Validator.SetColor(control, bResult);
        } // OnControlValidating

        //==========================================================================================================================
        //
        // Method: GetUO1WayItemList
        //
        // Description:
        //    Builds the 1-way output list from the key fob output choices plus the bank's IOExpander output labels for the panel's wired and X10 outputs.
        //
        // Parameters:
        //    Bank - in TeldaNix.Configuration.Data.BankStorage the bank holding the output labels.
        //
        // Return Value:
        //    System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> the 1-way output items.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with GetUO1WayItemList(Bank) where Bank is in TeldaNix.Configuration.Data.BankStorage.
        //
        //==========================================================================================================================
        private List<DropDownItem> GetUO1WayItemList(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            List<DropDownItem> itemList = new List<DropDownItem>(DropDownResourceManager.GetKeyFOBOutputBased());

            // The output count is WiredOutputs + X10Outputs. Labels are read as output 1..n (i +
            // 1), but each item's value is the 0-based i. For example, with 2 wired and 1 X10
            // output, the values 0, 1 and 2 are appended after the fixed key fob choices.
            for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; i++)
            {
                // Each label item must exist in the bank. Its Value is cast straight to string.
                VariantItem item = Bank.GetItem(VariantNames.IOExpander.GetOutputLabel(i + 1));

                DropDownItem dditem = new DropDownItem(i, (string)item.Value);

                itemList.Add(dditem);
            }

            return (itemList);
        }

        //==========================================================================================================================
        //
        // Method: GetUO2WayItemList
        //
        // Description:
        //    Builds the 2-way output list from the 2-way key fob output choices plus the bank's IOExpander output labels for the panel's wired and X10 outputs.
        //
        // Parameters:
        //    Bank - in TeldaNix.Configuration.Data.BankStorage the bank holding the output labels.
        //
        // Return Value:
        //    System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> the 2-way output items.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with GetUO2WayItemList(Bank) where Bank is in TeldaNix.Configuration.Data.BankStorage.
        //
        //==========================================================================================================================
        private List<DropDownItem> GetUO2WayItemList(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            List<DropDownItem> itemList = new List<DropDownItem>(DropDownResourceManager.GetKeyFOB2WayOutputBased());

            // Unlike the 1-way list, item values here are 1-based (i + 1), the same number as the
            // output label. For example, with 3 outputs the values are 1, 2 and 3.
            for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; i++)
            {
                VariantItem item = Bank.GetItem(VariantNames.IOExpander.GetOutputLabel(i + 1));

                DropDownItem dditem = new DropDownItem((i + 1), (string)item.Value);

                itemList.Add(dditem);
            }

            return (itemList);
        }

        //==========================================================================================================================
        //
        // Method: Populate
        //
        // Description:
        //    Populates the window from the bank: reads the key fob's serial code to decide between the 1-way and 2-way panel,
        //    fills the combos, links the controls and shows the matching panel.
        //
        // Parameters:
        //    Bank - in TeldaNix.Configuration.Data.BankStorage the bank.
        //
        // Return Value:
        //    No return value (void). Mutates the surrounding object's state.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with Populate(bank) where bank is in TeldaNix.Configuration.Data.BankStorage.
        //
        //==========================================================================================================================
        public void Populate(TeldaNix.Configuration.Data.BankStorage Bank)
		{
            // This is paired with ResumeLayout at the end. The pair runs even when no device is
            // set, so the layout is never left suspended.
            _assistant.SuspendLayout(this);

			// With no device set, the window is left as InitializeGUI configured it.
			if (_device != null)
			{
                SerializeTypeConvert tratype = new SerializeTypeConvert();
                // The fob's own items are stored 1-based, so fob index 0 reads the serial code and
                // settings of fob 1.
                VariantItem item = Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(_index + 1));
                TeldaNix.Configuration.Services.Parsers.SerialCode sn = new TeldaNix.Configuration.Services.Parsers.SerialCode(tratype.ToString(item.Value), TeldaNix.Configuration.Services.Parsers.tagSerialLogic.Accessories);

                List<DropDownItem> itemList = new List<DropDownItem>();

                // The serial code alone decides the layout: 1-way, 2-way, or neither panel when
                // the type is Unknown.
                switch (sn.Bdirectional)
                {
                    case TeldaNix.Configuration.Services.Parsers.tagGroupBdirectional.OneWay:   // 1-Way
                        {
                            itemList = GetUO1WayItemList(Bank);
                            // Both output combos get the same list. They stay hidden until button
                            // 3 or 4 selects its output function.
                            Collector.Populate(comboBoxOutput3, itemList, true);
                            Collector.Populate(comboBoxOutput4, itemList, true);

                            Collector.Populate(comboBox1WayButton1, DropDownResourceManager.GetKeyFOBButton1(), true);
                            Collector.Populate(comboBox1WayButton2, DropDownResourceManager.GetKeyFOBButton2(), true);
                            Collector.Populate(comboBox1WayButton4, DropDownResourceManager.GetKeyFOBButton4(), true);
                            // Customer is trimmed so padded values still match "1NL" and "3NL".
                            string panelModelName = Bank.GetItem(VariantNames.KeyFOB.Customer).Value.ToString().Trim();
                            // Button 3 gets the list with status from version 3.71 upward. Between
                            // 3.54 and 3.71 it gets that list only for the Customer values "1NL"
                            // and "3NL". Below 3.54 it always gets the plain list. DeviceVer is 0
                            // unless SetDeviceVersion was called before Populate, so that case
                            // gets the plain list.
                            if (DeviceVer >= 3.71M)
                            {
                                Collector.Populate(comboBox1WayButton3, DropDownResourceManager.GetKeyFOBButton3_WithStatus(), true);
                            }
                            else
                            {
                                if (DeviceVer >= 3.54M && (panelModelName == "1NL" || panelModelName == "3NL"))
                                {
                                    Collector.Populate(comboBox1WayButton3, DropDownResourceManager.GetKeyFOBButton3_WithStatus(), true);
                                }
                                else
                                {
                                    Collector.Populate(comboBox1WayButton3, DropDownResourceManager.GetKeyFOBButton3(), true);
                                }
                            }

                            // Linking happens after each combo is filled, so the stored value can
                            // be matched against the items that were just populated.
                            Linkage(comboBox1WayButton1, Bank.GetItem(VariantNames.KeyFOB.GetButton1(_index + 1)));
                            Linkage(comboBox1WayButton2, Bank.GetItem(VariantNames.KeyFOB.GetButton2(_index + 1)));
                            Linkage(comboBox1WayButton3, Bank.GetItem(VariantNames.KeyFOB.GetButton3(_index + 1)));
                            Linkage(comboBox1WayButton4, Bank.GetItem(VariantNames.KeyFOB.GetButton4(_index + 1)));
                            Linkage(comboBoxOutput3, Bank.GetItem(VariantNames.KeyFOB.GetOutput3(_index + 1)));
                            Linkage(comboBoxOutput4, Bank.GetItem(VariantNames.KeyFOB.GetOutput4(_index + 1)));

                            panel1Way.Visible = true;
                            // Docking the visible panel to the top places it first under panel1,
                            // whichever panel it is.
                            panel1Way.Dock = DockStyle.Top;
                            panel2Way.Visible = false;
                        }
                        break;
                    case TeldaNix.Configuration.Services.Parsers.tagGroupBdirectional.TwoWay:  // 2-Way
                    case TeldaNix.Configuration.Services.Parsers.tagGroupBdirectional.TwoWayWithSupEnamble:
                    case TeldaNix.Configuration.Services.Parsers.tagGroupBdirectional.TwoWayWithSupDisable:
                        {
                            // Group 3 / category 2 device: only the first button is shown,
                            // labelled as the star button at the place of the PIN code.

                            if (sn.Group == 3 && sn.Category == 2)
                            {
                                label1.Visible = false;
                                label8.Visible = false;
                                label9.Visible = false;
                                textBox2WayPinCode.Visible = false;
                                comboBox2WayBtn2.Visible = false;
                                comboBox2WayBtn3.Visible = false;

                                label4.Text = WiCommPro.Properties.Resources.STAR_BUTTON_TEXT;
                                // Button 1's label and combo take the positions of the PIN code
                                // label and box. This must run before label1 and
                                // textBox2WayPinCode are moved anywhere else.
                                label4.Location = label1.Location;
                                comboBox2WayBtn1.Location = textBox2WayPinCode.Location;
                            }

                            itemList = GetUO2WayItemList(Bank);
                            Collector.Populate(comboBox2WayBtn1, itemList, true);
                            Collector.Populate(comboBox2WayBtn2, itemList, true);
                            Collector.Populate(comboBox2WayBtn3, itemList, true);

                            Linkage(comboBox2WayBtn1, Bank.GetItem(VariantNames.KeyFOB.GetAssignKey1(_index + 1)));
                            Linkage(comboBox2WayBtn2, Bank.GetItem(VariantNames.KeyFOB.GetAssignKey2(_index + 1)));
                            Linkage(comboBox2WayBtn3, Bank.GetItem(VariantNames.KeyFOB.GetAssignKey3(_index + 1)));
                            Linkage(textBox2WayPinCode, Bank.GetItem(VariantNames.KeyFOB.GetPinCode(_index + 1)));
                            Linkage(checkBox2WayPanicFunction, Bank.GetItem(VariantNames.KeyFOB.GetPanic(_index + 1)));

                            panel1Way.Visible = false;
                            panel2Way.Visible = true;
                            panel2Way.Dock = DockStyle.Top;
                        }
                        break;
                    case TeldaNix.Configuration.Services.Parsers.tagGroupBdirectional.Unknown:
                        {
                            panel1Way.Visible = false;
                            panel2Way.Visible = false;
                        }
                        break;
                }
            }

            _assistant.ResumeLayout(this);
        } // Populate

        //==========================================================================================================================
        //
        // Method: GetGroupsArticle
        //
        // Description:
        //    Returns the window's article groups, starting at group index 1.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    System.Collections.Generic.List<TeldaNix.Configuration.Forms.Article.Group> the window's article groups.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with GetGroupsArticle().
        //
        //==========================================================================================================================
        public System.Collections.Generic.List<Group> GetGroupsArticle()
        {
			// Article group numbering starts at 1 for this window.
			int StartGroupIndex = 1;

            return (GetGroupsArticle(ref StartGroupIndex));
		}

        //==========================================================================================================================
        //
        // Method: GetGroupsArticle
        //
        // Description:
        //    Composes one article group listing the window's labelled fields with their device item names.
        //
        // Parameters:
        //    StartGroupIndex - ref int starting article-group index, incremented per group added.
        //
        // Return Value:
        //    System.Collections.Generic.List<TeldaNix.Configuration.Forms.Article.Group> the window's article groups.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with GetGroupsArticle(ref StartGroupIndex) where StartGroupIndex is a ref int.
        //
        //==========================================================================================================================
        public System.Collections.Generic.List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            // This assistant is not used to build the groups.
            Assistant assistant = new Assistant();
            List<Group> groups = new List<Group>();

            int Seq = 1;
            // The index is consumed after use, so the caller's counter ends up one past the last
            // group added.
            Group group1 = new Group((StartGroupIndex++), "");
            // Fields use the item names with NoneIndex, so the article lists the field's name
            // rather than a specific fob's item. The order here sets the sequence numbers 1 to 9.
            group1.Add(Seq, new Filed((Seq++), checkBox2WayPanicFunction, VariantNames.KeyFOB.GetPanic(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label1, VariantNames.KeyFOB.GetPinCode(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label4, VariantNames.KeyFOB.GetAssignKey1(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label8, VariantNames.KeyFOB.GetAssignKey2(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label9, VariantNames.KeyFOB.GetAssignKey3(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label26, VariantNames.KeyFOB.GetButton1(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label2, VariantNames.KeyFOB.GetButton2(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label6, VariantNames.KeyFOB.GetButton3(VariantNames.Common.NoneIndex)));
            group1.Add(Seq, new Filed((Seq++), label7, VariantNames.KeyFOB.GetButton4(VariantNames.Common.NoneIndex)));

            groups.Add(group1);

            return groups;
        }

        //==========================================================================================================================
        //
        // Method: GetItems
        //
        // Description:
        //    Returns the window's variant items.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    System.Collections.Generic.List<TeldaNix.Configuration.Data.Device.VariantItem> the window's variant items.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    System.Collections.Generic.List<TeldaNix.Configuration.Data.Device.VariantItem> result = GetItems();
        //
        //==========================================================================================================================
        public List<VariantItem> GetItems()
		{
            return _assistant.GetItems();
        }

        //==========================================================================================================================
        //
        // Method: IsValidate
        //
        // Description:
        //    Reports whether the window's fields pass validation; always true.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    bool always true.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    bool result = IsValidate();
        //
        //==========================================================================================================================
        public bool IsValidate()
        {
            // Validation is done per control while editing, so the window as a whole always
            // reports valid.
            return (true);
        }

        //==========================================================================================================================
        //
        // Method: IsSaved
        //
        // Description:
        //    Reports whether the window's values are saved.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    bool true if the window is saved.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    bool result = IsSaved();
        //
        //==========================================================================================================================
        public bool IsSaved()
        {
            return (_assistant.Saved);
		}

        //==========================================================================================================================
        //
        // Property: Editable
        //
        // Description:
        //    Gets or sets whether the window's inputs are editable; setting it locks or unlocks the controls and shows or hides the OK button.
        //
        // Value:
        //    bool true when the window is editable.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    window.Editable = false;
        //
        //==========================================================================================================================
        public bool Editable
        {
            set
            {
                _editable = value;

                // panel1Way and panel1 are excluded from locking.
                Control[] exceptions = new Control[] { panel1Way, panel1 };

                _assistant.LockControls(!_editable, exceptions);

                // With the window read-only, only Cancel remains to close it.
                buttonOK.Visible = _editable;
            }

            get
            {
                return _editable;
            }
        }

        //==========================================================================================================================
        //
        // Method: SetAutorization
        //
        // Description:
        //    Stores the authorization state used by the context menu.
        //
        // Parameters:
        //    AuthorizeScreen - TeldaNix.Configuration.Data.Authorization.Screen the authorization state.
        //
        // Return Value:
        //    No return value (void). Mutates the surrounding object's state.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with SetAutorization(AuthorizeScreen) where AuthorizeScreen is TeldaNix.Configuration.Data.Authorization.Screen.
        //
        //==========================================================================================================================
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
		}

        //==========================================================================================================================
        //
        // Method: SetDevice
        //
        // Description:
        //    Sets the device the window edits and creates its assistant.
        //
        // Parameters:
        //    Device - TeldaNix.Configuration.Data.Device.Device the target device.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with SetDevice(Device) where Device is TeldaNix.Configuration.Data.Device.Device.
        //
        //==========================================================================================================================
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
		{
			_device = Device;
			// A new assistant replaces any earlier one. Bindings made through the old assistant
			// are not carried over.
			_assistant = new TeldaNix.Configuration.Forms.Assistant(Device);
        }

        //==========================================================================================================================
        //
        // Method: SetDeviceVersion
        //
        // Description:
        //    Stores the device firmware version used to choose the button 3 options.
        //
        // Parameters:
        //    deviceVersion - decimal the device version.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with SetDeviceVersion(deviceVersion) where deviceVersion is decimal.
        //
        //==========================================================================================================================
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        //==========================================================================================================================
        //
        // Method: SetOnline
        //
        // Description:
        //    Sets the online state, which enables the send and receive menu items.
        //
        // Parameters:
        //    Online - in bool whether the device is online.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with SetOnline(Online) where Online is in bool.
        //
        //==========================================================================================================================
        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        //==========================================================================================================================
        //
        // Method: SetConnectivity
        //
        // Description:
        //    Part of the pop-up interface; this window does nothing with the connectivity.
        //
        // Parameters:
        //    communication_manager - in TeldaNix.Configuration.Data.Connectivity.Manager the connectivity manager.
        //    clientItem - in TeldaNix.Configuration.Common.ClientItem the client endpoint.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with SetConnectivity(communication_manager, clientItem) where communication_manager is in TeldaNix.Configuration.Data.Connectivity.Manager and clientItem is in TeldaNix.Configuration.Common.ClientItem.
        //
        //==========================================================================================================================
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {
        }

		#endregion

        #region Events

        //==========================================================================================================================
        //
        // Method: textBox2WayPinCode_TextChanged
        //
        // Description:
        //    Filters the 2-way pin-code text box to keep only the digits 1 to 4.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the TextChanged event handler for the 2-way pin-code text box.
        //
        //==========================================================================================================================
        private void textBox2WayPinCode_TextChanged(object sender, EventArgs e)
        {
            // The MaxLength of 16 set in InitializeComponent applies before this filter runs. The
            // filtered result can only be shorter than the typed text.
            string text = ((TextBox)sender).Text;

            // An empty box is left alone. This also stops the handler from running again after it
            // has just cleared the text.
            if (text.Length == 0)
            {
                return;
            }

            // Only the characters 1 to 4 survive; every other character is dropped and the order
            // of the kept ones is preserved. For example, "19a42" becomes "142".
            List<string> allowedChars = new List<string>(new string[] { "1", "2", "3", "4" });
            string prefixRemove = "";

            // Setting Text below raises TextChanged again. The second pass finds only allowed
            // characters and writes back the same string, so the recursion ends there.
            for (int i = 0; i < text.Length; i++)
            {
                string ch = text.Substring(i, 1);
                if (allowedChars.Contains(ch) == true)
                {
                    prefixRemove += ch;
                }
            }

            ((TextBox)sender).Text = prefixRemove;
            ((TextBox)sender).SelectionStart = prefixRemove.Length;
        } // textBox2WayPinCode_TextChanged

        //==========================================================================================================================
        //
        // Method: buttonOK_Click
        //
        // Description:
        //    Validates the child controls and closes the window with OK.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the Click event handler for the OK button.
        //
        //==========================================================================================================================
        private void buttonOK_Click(object sender, EventArgs e)
		{
			// The window stays open while a value fails validation. Validated values have
			// already been written by OnControlValidating.
			if (!this.ValidateChildren())
			{
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
        }

        //==========================================================================================================================
        //
        // Method: buttonCancel_Click
        //
        // Description:
        //    Closes the window with Cancel.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the Click event handler for the Cancel button.
        //
        //==========================================================================================================================
        private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
        }

        //==========================================================================================================================
        //
        // Method: comboBox1WayButton3_SelectedIndexChanged
        //
        // Description:
        //    Shows the Output3 combo only when 1-way Button 3 is set to the output function.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the SelectedIndexChanged event handler for the 1-way Button 3 combo.
        //
        //==========================================================================================================================
        private void comboBox1WayButton3_SelectedIndexChanged(object sender, EventArgs e)
		{
            DropDownItem item = (DropDownItem)((ComboBox)sender).SelectedItem;

            // The value 2 in Button 3's list marks the output function. Any other choice hides the
            // Output3 combo.
            comboBoxOutput3.Visible = ((int)item.Value == KEYFOB_BUTTON_3_OUTPUT_ID) ? true : false;
        }

        //==========================================================================================================================
        //
        // Method: comboBox1WayButton4_SelectedIndexChanged
        //
        // Description:
        //    Shows the Output4 combo only when 1-way Button 4 is set to the output function.
        //
        // Parameters:
        //    sender - in object source of the event.
        //    e - System.EventArgs event data.
        //
        // Return Value:
        //    No return value (void).
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Used as the SelectedIndexChanged event handler for the 1-way Button 4 combo.
        //
        //==========================================================================================================================
        private void comboBox1WayButton4_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownItem item = (DropDownItem)((ComboBox)sender).SelectedItem;

            // The value 4 in Button 4's list marks the output function. Button 3 and Button 4 use
            // different lists, so the IDs differ.
            comboBoxOutput4.Visible = ((int)item.Value == KEYFOB_BUTTON_4_OUTPUT_ID) ? true : false;
        }

		#endregion

        #region Dispose

        //==========================================================================================================================
        //
        // Method: Dispose
        //
        // Description:
        //    Disposes the components container when requested and detaches the parent-screen event handlers.
        //
        // Parameters:
        //    disposing - in bool whether to also dispose managed resources.
        //
        // Return Value:
        //    No return value (void). Mutates the surrounding object's state.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with Dispose(disposing) where disposing is in bool.
        //
        //==========================================================================================================================
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so disposing it also disposes the menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The handlers are detached on every Dispose call so the parent screen no longer holds
            // this window.
            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);

            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        //==========================================================================================================================
        //
        // Method: InitializeComponent
        //
        // Description:
        //    Builds the window's control tree and property assignments.
        //
        // Parameters:
        //    No parameters.
        //
        // Return Value:
        //    No return value (void). Mutates the surrounding object's state.
        //
        // Exceptions/Errors:
        //    None raised by this routine.
        //
        // Usage:
        //    Invoke directly with InitializeComponent().
        //
        //==========================================================================================================================
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedKeyFOBWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1Way = new System.Windows.Forms.Panel();
            this.comboBoxOutput4 = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxOutput3 = new System.Windows.Forms.ComboBox();
            this.comboBox1WayButton4 = new System.Windows.Forms.ComboBox();
            this.comboBox1WayButton3 = new System.Windows.Forms.ComboBox();
            this.comboBox1WayButton2 = new System.Windows.Forms.ComboBox();
            this.comboBox1WayButton1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel2Way = new System.Windows.Forms.Panel();
            this.comboBox2WayBtn3 = new System.Windows.Forms.ComboBox();
            this.comboBox2WayBtn2 = new System.Windows.Forms.ComboBox();
            this.comboBox2WayBtn1 = new System.Windows.Forms.ComboBox();
            this.checkBox2WayPanicFunction = new System.Windows.Forms.CheckBox();
            this.textBox2WayPinCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel1Way.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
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
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel1Way);
            this.panel1.Controls.Add(this.panel2Way);
            this.panel1.Name = "panel1";
            // 
            // panel1Way
            // 
            resources.ApplyResources(this.panel1Way, "panel1Way");
            this.panel1Way.Controls.Add(this.comboBoxOutput4);
            this.panel1Way.Controls.Add(this.comboBoxOutput3);
            this.panel1Way.Controls.Add(this.comboBox1WayButton4);
            this.panel1Way.Controls.Add(this.comboBox1WayButton3);
            this.panel1Way.Controls.Add(this.comboBox1WayButton2);
            this.panel1Way.Controls.Add(this.comboBox1WayButton1);
            this.panel1Way.Controls.Add(this.label7);
            this.panel1Way.Controls.Add(this.label6);
            this.panel1Way.Controls.Add(this.label2);
            this.panel1Way.Controls.Add(this.label26);
            this.panel1Way.Name = "panel1Way";
            // 
            // comboBoxOutput4
            // 
            resources.ApplyResources(this.comboBoxOutput4, "comboBoxOutput4");
            this.comboBoxOutput4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxOutput4.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxOutput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutput4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxOutput4.FormattingEnabled = true;
            this.comboBoxOutput4.Name = "comboBoxOutput4";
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
            // comboBoxOutput3
            // 
            resources.ApplyResources(this.comboBoxOutput3, "comboBoxOutput3");
            this.comboBoxOutput3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxOutput3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxOutput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutput3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxOutput3.FormattingEnabled = true;
            this.comboBoxOutput3.Name = "comboBoxOutput3";
            // 
            // comboBox1WayButton4
            // 
            resources.ApplyResources(this.comboBox1WayButton4, "comboBox1WayButton4");
            this.comboBox1WayButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1WayButton4.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1WayButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1WayButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1WayButton4.FormattingEnabled = true;
            this.comboBox1WayButton4.Name = "comboBox1WayButton4";
            this.comboBox1WayButton4.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton4_SelectedIndexChanged);
            // 
            // comboBox1WayButton3
            // 
            resources.ApplyResources(this.comboBox1WayButton3, "comboBox1WayButton3");
            this.comboBox1WayButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1WayButton3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1WayButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1WayButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1WayButton3.FormattingEnabled = true;
            this.comboBox1WayButton3.Name = "comboBox1WayButton3";
            this.comboBox1WayButton3.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton3_SelectedIndexChanged);
            // 
            // comboBox1WayButton2
            // 
            resources.ApplyResources(this.comboBox1WayButton2, "comboBox1WayButton2");
            this.comboBox1WayButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1WayButton2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1WayButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1WayButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1WayButton2.FormattingEnabled = true;
            this.comboBox1WayButton2.Name = "comboBox1WayButton2";
            // 
            // comboBox1WayButton1
            // 
            resources.ApplyResources(this.comboBox1WayButton1, "comboBox1WayButton1");
            this.comboBox1WayButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1WayButton1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1WayButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1WayButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1WayButton1.FormattingEnabled = true;
            this.comboBox1WayButton1.Name = "comboBox1WayButton1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // panel2Way
            // 
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Controls.Add(this.comboBox2WayBtn3);
            this.panel2Way.Controls.Add(this.comboBox2WayBtn2);
            this.panel2Way.Controls.Add(this.comboBox2WayBtn1);
            this.panel2Way.Controls.Add(this.checkBox2WayPanicFunction);
            this.panel2Way.Controls.Add(this.textBox2WayPinCode);
            this.panel2Way.Controls.Add(this.label9);
            this.panel2Way.Controls.Add(this.label8);
            this.panel2Way.Controls.Add(this.label4);
            this.panel2Way.Controls.Add(this.label1);
            this.panel2Way.Name = "panel2Way";
            // 
            // comboBox2WayBtn3
            // 
            resources.ApplyResources(this.comboBox2WayBtn3, "comboBox2WayBtn3");
            this.comboBox2WayBtn3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox2WayBtn3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox2WayBtn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2WayBtn3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox2WayBtn3.FormattingEnabled = true;
            this.comboBox2WayBtn3.Name = "comboBox2WayBtn3";
            // 
            // comboBox2WayBtn2
            // 
            resources.ApplyResources(this.comboBox2WayBtn2, "comboBox2WayBtn2");
            this.comboBox2WayBtn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox2WayBtn2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox2WayBtn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2WayBtn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox2WayBtn2.FormattingEnabled = true;
            this.comboBox2WayBtn2.Name = "comboBox2WayBtn2";
            // 
            // comboBox2WayBtn1
            // 
            resources.ApplyResources(this.comboBox2WayBtn1, "comboBox2WayBtn1");
            this.comboBox2WayBtn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox2WayBtn1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox2WayBtn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2WayBtn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox2WayBtn1.FormattingEnabled = true;
            this.comboBox2WayBtn1.Name = "comboBox2WayBtn1";
            // 
            // checkBox2WayPanicFunction
            // 
            resources.ApplyResources(this.checkBox2WayPanicFunction, "checkBox2WayPanicFunction");
            this.checkBox2WayPanicFunction.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox2WayPanicFunction.Name = "checkBox2WayPanicFunction";
            this.checkBox2WayPanicFunction.UseVisualStyleBackColor = true;
            // 
            // textBox2WayPinCode
            // 
            resources.ApplyResources(this.textBox2WayPinCode, "textBox2WayPinCode");
            this.textBox2WayPinCode.AutoSizeHeight = true;
            this.textBox2WayPinCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBox2WayPinCode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBox2WayPinCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBox2WayPinCode.MaxLength = 16;
            this.textBox2WayPinCode.Name = "textBox2WayPinCode";
            this.textBox2WayPinCode.PasswordChar = '*';
            this.textBox2WayPinCode.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBox2WayPinCode.ReadOnly = false;
            this.textBox2WayPinCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox2WayPinCode.UseSystemPasswordChar = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // AdvancedKeyFOBWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedKeyFOBWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1Way.ResumeLayout(false);
            this.panel1Way.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel2Way.ResumeLayout(false);
            this.panel2Way.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion
    }
} // namespace Agility
