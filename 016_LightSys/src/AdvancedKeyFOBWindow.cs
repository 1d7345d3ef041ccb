/*
 * Shows and edits the advanced settings of one key fob in a modal dialog that belongs to a parent
 * configuration screen. SetDevice must run first, because it creates the Assistant that Populate
 * and the context-menu actions use. SetAutorization, SetOnline and SetDeviceVersion set the state
 * that later calls read. Populate reads the fob's serial code from a BankStorage and parses it to
 * a category. That category decides which button panels appear, which drop-down lists fill the
 * combos, and which bank items are linked to the controls. Parent populate and post events re-run
 * that linking, and the context menu sends single-control bundles back to the parent for send,
 * receive or restore-defaults transfers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSys
{
    /// <summary>
    /// A modal dialog for one key fob slot. It is driven by the parent IScreen's events and by the
    /// IPopup calls. All device data goes through the Assistant that SetDevice creates.
    /// </summary>
    public class AdvancedKeyFOBWindow : FormEx, IPopup
    {
        private const int KEYFOB_BUTTON_3_OUTPUT_ID = 2;
        private const int KEYFOB_BUTTON_4_OUTPUT_ID = 4;

        /// <summary>
        /// Stays null until SetDevice runs. Both parent event handlers check for null and return
        /// early. Populate and the context-menu actions call it without that check.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Its Panel.Quantities sets how many output items the lists hold and how many group and
        /// partition boxes appear.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// The parent screen whose populate and post events this dialog follows. It also receives
        /// the transfer bundles, cast to ITransferEventFireProvider.
        /// </summary>
        private IScreen _parent_ui;
        /// <summary>
        /// The zero-based slot of this fob. Every VariantNames lookup passes _index + 1, so slot 0
        /// reads the names built for fob 1.
        /// </summary>
        private int _index;
        /// <summary>
        /// While false, the context menu's Send and Receive items are disabled, whatever the
        /// authorization allows.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Read without a null check in the menu-opening handler, so SetAutorization must run
        /// before the context menu can open.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so every instance shares the logger taken from the app domain the first time the
        /// class is built. Only that first instance's class name is set on it.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// The device version from which GetGroupsArticle also lists the panic, partition, PIN and
        /// assign-key fields.
        /// </summary>
        private const decimal Lighsys2Version = 2.40M;
        /// <summary>
        /// Starts at 0.0 in the constructor and changes only through SetDeviceVersion. Until then,
        /// the version check in GetGroupsArticle fails and PopulateLinkage receives 0.
        /// </summary>
        private decimal DeviceVer;

        /// <summary>
        /// Set at the start of each Populate while a device is present. The button-type change
        /// handlers read its Category to choose between the two visibility rules, and they treat
        /// null as "not category 2".
        /// </summary>
        TeldaNix.Configuration.Services.Parsers.SerialCode _serialCodeParser;

        #region Constructor & Destructor
        
        /// <summary>
        /// The order of calls here matters. InitializeComponent creates the controls that
        /// InitializeGUI and InitializeContextMenus then touch, and the parent events are hooked
        /// last. Dispose removes the same two handlers.
        /// </summary>
        public AdvancedKeyFOBWindow(IScreen parent_ui, int index)
        {
            _parent_ui = parent_ui;
            _index = index;
            _editable = true;
            // Both names come from reflection on the running constructor. ClassName here is
            // "AdvancedKeyFOBWindow", which FunctionName puts in front of each method name it
            // logs.
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            DeviceVer = 0.0M;

            if (_RalnotixLoggingClass == null)
            {
                // Reads the logger that the host stored in the app domain under the key "LOG4NET".
                // The cast throws if the stored object has another type, and null is returned if
                // nothing was stored.
                _RalnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            // Handlers added with new delegates can still be removed in Dispose with new
            // delegates, because C# compares delegates by target and method.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
            // This wires up the PIN filter in code. The designer does not hook this event.
            textBox2WayPinCode.TextChanged += new EventHandler(textBox2WayPinCode_TextChanged);
        }

        #endregion
        #region Functions

        /// <summary>
        /// Builds a "Class.Method" label for the logger. For example, "buttonOK_Click" becomes
        /// "AdvancedKeyFOBWindow.buttonOK_Click".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }

        /// <summary>
        /// The output combos for buttons 3 and 4 start hidden. They appear only when a button-type
        /// handler chooses the UO type for that button.
        /// </summary>
        private void InitializeGUI()
        {
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
            comboBoxButton3Output.Visible = false;
            comboBoxButton4Output.Visible = false;
        }

        /// <summary>
        /// Hooks the shared context menu in code. Every editable control that the designer gives
        /// this menu reaches these four handlers.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
        }

        /// <summary>
        /// Runs after the parent posts an item. If one of this dialog's controls is bound to that
        /// item, the control is linked again to the new value and the assistant is marked as
        /// needing a save. Items that no control here uses are ignored.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null) return;

            Control control = null;

            // SearchElement returns its match through the ref argument. control is only used when
            // the call returns true.
            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Runs after the parent has filled a bank. The whole dialog is rebuilt from that bank, but
        /// only once SetDevice has created the assistant.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null) return;

            Populate(e.Bank);
        }

        /// <summary>
        /// Finds the control that the context menu was opened on. A NumericUpDown or TextBox found
        /// there is passed to the assistant with the matching ranged type, and whatever comes back
        /// is used. Every other type, listed or not, is returned as it is.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;

            // The menu can open without a source control. Each caller then checks for null and
            // does nothing.
            if (control == null) return control;

            // for NumericUpDown
            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown));
            }
            // for TextBox
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl(control, typeof(TeldaNix.Configuration.Forms.Controls.RangedTextBox));
            }
            else if (control.GetType() == typeof(TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown)
                || control.GetType() == typeof(TeldaNix.Configuration.Forms.Controls.RangedTextBox)
                || control.GetType() == typeof(CheckBox)
                || control.GetType() == typeof(ComboBox)
            ) { }
            return control;
        }

        /// <summary>
        /// Asks the parent to restore the default of the one control under the menu. The bundle
        /// comes from the assistant, and the parent does the transfer.
        /// </summary>
        void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                TeldaNix.Configuration.Data.Device.Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, TeldaNix.Configuration.Data.Device.tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Asks the parent to read the value of the one control under the menu from the device.
        /// This item is enabled only while online.
        /// </summary>
        void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                TeldaNix.Configuration.Data.Device.Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Copies the assistant's text for the control under the menu. Any exception is logged, not
        /// shown.
        /// </summary>
        void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = GetControlBased();

                if (control != null)
                {
                    string clip_text = _assistant.ClipText(control);

                    // Clipboard.SetText throws on an empty string, so an empty result leaves the
                    // clipboard unchanged.
                    if (clip_text.Length > 0)
                    {
                        Clipboard.SetText(clip_text);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the one control under the menu, but only after the assistant validates it and its
        /// children. If validation fails, a warning box appears and nothing is sent.
        /// </summary>
        void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                if (_assistant.ValidateChildren(control))
                {
                    TeldaNix.Configuration.Data.Device.Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                }
                else
                {
                    TeldaNix.Configuration.Forms.Dialogs.ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Rebuilt each time the menu opens. For example, offline with AllowSend true, Send is
        /// still disabled. Restore Defaults depends only on authorization. Copy Text is never
        /// changed here.
        /// </summary>
        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Every bank-to-control binding in this dialog goes through here. It passes DeviceVer so
        /// the assistant can apply version rules to the item.
        /// </summary>
        private void Linkage(Control control, TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// Builds one drop-down entry for each output on the panel. The value is zero-based and the
        /// text is the stored output label, taken by the one-based label name. With 3 outputs, it
        /// gives values 0, 1, 2 with the labels of outputs 1, 2, 3. The cast to string throws if a
        /// label value is not a string.
        /// </summary>
        private List<DropDownItem> GetUO1WayItemList(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            List<DropDownItem> ddil = new List<DropDownItem>();

            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                TeldaNix.Configuration.Data.Device.VariantItem vi = Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                DropDownItem ddi = new DropDownItem(i, (string)vi.Value);
                ddil.Add(ddi);
            }
            return ddil;
        }

        /// <summary>
        /// Used in category 1 for the three assign-key combos. It builds the same zero-based value,
        /// one-based label list from the panel's output count.
        /// </summary>
        private List<DropDownItem> GetUO2WayItemList(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            List<DropDownItem> ddil = new List<DropDownItem>();

            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                TeldaNix.Configuration.Data.Device.VariantItem vi = Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                DropDownItem ddi = new DropDownItem(i, (string)vi.Value);
                ddil.Add(ddi);
            }
            return ddil;
        }

        /// <summary>
        /// Rebuilds the dialog from a bank. Layout is suspended for the whole rebuild and resumed
        /// at the end, even when no device is set. With no device, nothing else happens. The parsed
        /// serial code category chooses a layout: 0 for the four-button type layout, 1 for the
        /// assign-key, PIN, panic and partition layout, and 2 for the four-button layout with fixed
        /// arm, disarm, asterisk and stay lists. No branch runs for any other category.
        /// </summary>
        public void Populate(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                TeldaNix.Configuration.Services.SerializeTypeConvert stc = new TeldaNix.Configuration.Services.SerializeTypeConvert();
                // The fob's serial code item is read by its one-based name. It is turned into a
                // string and parsed with the accessories rules. The parser is stored before any
                // Linkage call, so the type-change handlers fired during linking already see the
                // new category.
                TeldaNix.Configuration.Data.Device.VariantItem vi = Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(_index + 1));
                _serialCodeParser = new TeldaNix.Configuration.Services.Parsers.SerialCode(stc.ToString((string)vi.Value), TeldaNix.Configuration.Services.Parsers.tagSerialLogic.Accessories);

                List<DropDownItem> DDIList = new List<DropDownItem>();

                // Group and partition box counts are set from the panel before any value is linked
                // to those boxes.
                SetBoxSelectionProperties();

                switch (_serialCodeParser.Category)
                {
                    // Category 0: each button gets a type list, an output list, a group, a delay
                    // flag and a partition. The lists are loaded into the combos first, and the
                    // stored values are linked after.
                    case 0:
                        {
                            DDIList = GetUO1WayItemList(Bank);

                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton3Output, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton4Output, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton1Output, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton2Output, DDIList, true);

                            // Each button position gets its own type list, so the four type combos
                            // can offer different choices.
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton1, DropDownResourceManager.GetKeyFobButton1(), true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton2, DropDownResourceManager.GetKeyFobButton2(), true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton3, DropDownResourceManager.GetKeyFobButton3(), true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton4, DropDownResourceManager.GetKeyFobButton4(), true);

                            Linkage(comboBox1WayButton1, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Type(_index + 1)));
                            Linkage(comboBox1WayButton2, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Type(_index + 1)));
                            Linkage(comboBox1WayButton3, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Type(_index + 1)));
                            Linkage(comboBox1WayButton4, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Type(_index + 1)));

                            Linkage(comboBoxButton1Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput1(_index + 1)));
                            Linkage(comboBoxButton2Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput2(_index + 1)));
                            Linkage(comboBoxButton3Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput3(_index + 1)));
                            Linkage(comboBoxButton4Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput4(_index + 1)));

                            Linkage(boxSelectionButton1Group, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Group(_index + 1)));
                            Linkage(boxSelectionButton2Group, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Group(_index + 1)));
                            Linkage(boxSelectionButton3Group, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Group(_index + 1)));
                            Linkage(boxSelectionButton4Group, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Group(_index + 1)));

                            Linkage(checkBoxButton1Delay, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Delay(_index + 1)));
                            Linkage(checkBoxButton2Delay, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Delay(_index + 1)));
                            Linkage(checkBoxButton3Delay, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Delay(_index + 1)));
                            Linkage(checkBoxButton4Delay, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Delay(_index + 1)));

                            Linkage(boxSelectionButton1Partition, Bank.GetItem(VariantNames.KeyFOB.GetButton1Partition(_index + 1)));
                            Linkage(boxSelectionButton2Partition, Bank.GetItem(VariantNames.KeyFOB.GetButton2Partition(_index + 1)));
                            Linkage(boxSelectionButton3Partition, Bank.GetItem(VariantNames.KeyFOB.GetButton3Partition(_index + 1)));
                            Linkage(boxSelectionButton4Partition, Bank.GetItem(VariantNames.KeyFOB.GetButton4Partition(_index + 1)));

                            // Only the four button panels are shown for this category. The panic,
                            // partition, PIN and assign-key panels are not changed here.
                            panelButton1.Visible = true;
                            panelButton2.Visible = true;
                            panelButton3.Visible = true;
                            panelButton4.Visible = true;
                            break;
                        }
                    // Category 1: three assign-key combos share one output list. The PIN, panic
                    // flag and a single fob partition are linked, and those six panels are shown.
                    case 1:
                        {
                            DDIList = GetUO2WayItemList(Bank);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox2WayBtn1, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox2WayBtn2, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox2WayBtn3, DDIList, true);

                            Linkage(comboBox2WayBtn1, Bank.GetItem(VariantNames.KeyFOB.GetAssignKey1(_index + 1)));
                            Linkage(comboBox2WayBtn2, Bank.GetItem(VariantNames.KeyFOB.GetAssignKey2(_index + 1)));
                            Linkage(comboBox2WayBtn3, Bank.GetItem(VariantNames.KeyFOB.GetAssignKey3(_index + 1)));

                            // This Linkage writes the text box, which also runs the PIN filter on
                            // the stored text.
                            Linkage(textBox2WayPinCode, Bank.GetItem(VariantNames.KeyFOB.GetPinCode(_index + 1)));
                            Linkage(checkBox2WayPanicFunction, Bank.GetItem(VariantNames.KeyFOB.GetPanic(_index + 1)));
                            Linkage(boxSelection2WayPartition, Bank.GetItem(VariantNames.KeyFOB.GetKeyfob2WayPartition(_index + 1)));

                            panelPanicFunction.Visible = true;
                            panelPartition.Visible = true;
                            panelPinCode.Visible = true;
                            panelAssignUoToButton1.Visible = true;
                            panelAssignUoToButton2.Visible = true;
                            panelAssignUoToButton3.Visible = true;

                            break;
                        }
                    // Category 2 reuses the four button group boxes. Their group, partition and
                    // delay controls are hidden, and the labels and captions are changed to arm,
                    // disarm, asterisk and stay.
                    case 2:
                        {
                            boxSelectionButton1Partition.Visible = false;
                            boxSelectionButton2Partition.Visible = false;
                            boxSelectionButton3Partition.Visible = false;
                            boxSelectionButton4Partition.Visible = false;
                            labelButton1Partition.Visible = false;
                            labelButton2Partition.Visible = false;
                            labelButton3Partition.Visible = false;
                            labelButton4Partition.Visible = false;
                            boxSelectionButton1Group.Visible = false;
                            boxSelectionButton2Group.Visible = false;
                            boxSelectionButton3Group.Visible = false;
                            boxSelectionButton4Group.Visible = false;
                            labelButton1Group.Visible = false;
                            labelButton2Group.Visible = false;
                            labelButton3Group.Visible = false;
                            labelButton4Group.Visible = false;
                            checkBoxButton1Delay.Visible = false;
                            checkBoxButton2Delay.Visible = false;
                            checkBoxButton3Delay.Visible = false;
                            checkBoxButton4Delay.Visible = false;

                            labelButton1Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_ARM_BUTTON_TEXT;
                            labelButton2Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_DISARM_BUTTON_TEXT;
                            labelButton3Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_ASTERISK_BUTTON_TEXT;
                            labelButton4Type.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_STAY_BUTTON_TEXT;
                            groupBoxButton1.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_ARM_BUTTON_TEXT;
                            groupBoxButton2.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_DISARM_BUTTON_TEXT;
                            groupBoxButton3.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_ASTERISK_BUTTON_TEXT;
                            groupBoxButton4.Text = Properties.Resources.KEY_FOB_2WAY_4BUTTON_GROUP_STAY_BUTTON_TEXT;

                            // Output choices come from the same zero-based output list as category
                            // 0.
                            DDIList = GetUO1WayItemList(Bank);

                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton3Output, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton4Output, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton1Output, DDIList, true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBoxButton2Output, DDIList, true);

                            // Each position gets a fixed list for its role. The type-change
                            // handlers then use the category 2 rule, which only shows or hides the
                            // output combo.
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton1, DropDownResourceManager.GetKeyFobButtonArm(), true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton2, DropDownResourceManager.GetKeyFobButtonDisarm(), true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton3, DropDownResourceManager.GetKeyFobButtonAsterisk(), true);
                            TeldaNix.Configuration.Services.Collector.Populate(comboBox1WayButton4, DropDownResourceManager.GetKeyFobButtonStay(), true);

                            Linkage(comboBox1WayButton1, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton1Type(_index + 1)));
                            Linkage(comboBox1WayButton2, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton2Type(_index + 1)));
                            Linkage(comboBox1WayButton3, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton3Type(_index + 1)));
                            Linkage(comboBox1WayButton4, Bank.GetItem(VariantNames.KeyFOB.GetKeyfobButton4Type(_index + 1)));

                            Linkage(comboBoxButton1Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput1(_index + 1)));
                            Linkage(comboBoxButton2Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput2(_index + 1)));
                            Linkage(comboBoxButton3Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput3(_index + 1)));
                            Linkage(comboBoxButton4Output, Bank.GetItem(VariantNames.KeyFOB.GetOutput4(_index + 1)));

                            // Besides the four buttons, this category also links the shared panic
                            // flag and the fob's partition, and it shows their panels.
                            Linkage(checkBox2WayPanicFunction, Bank.GetItem(VariantNames.KeyFOB.GetPanic(_index + 1)));
                            Linkage(boxSelection2WayPartition, Bank.GetItem(VariantNames.KeyFOB.GetKeyfob2WayPartition(_index + 1)));

                            panelButton1.Visible = true;
                            panelButton2.Visible = true;
                            panelButton3.Visible = true;
                            panelButton4.Visible = true;
                            panelPanicFunction.Visible = true;
                            panelPartition.Visible = true;
                            break;
                        }
                }
            }

            _assistant.ResumeLayout(this);
        }

        #endregion
        #region IPopup Interface Functions

        /// <summary>
        /// Starts numbering at group 1. The updated index stays local here because it is a copy.
        /// </summary>
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle()
        {
            int gIndex = 1;
            return GetGroupsArticle(ref gIndex);
        }

        /// <summary>
        /// Builds one unnamed group of fields, each pairing a label or control with the variant
        /// name for NoneIndex. Field numbers start at 1 and are also used as keys. For example, the
        /// first Add uses key 1 and field 1, and filedIndex becomes 2. Arguments run left to right,
        /// so the key is read before the ++. StartGroupIndex moves forward by one for the caller.
        /// </summary>
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            // A local Assistant that is never used further in this method.
            Assistant a = new Assistant();
            List<TeldaNix.Configuration.Forms.Article.Group> ggl = new List<TeldaNix.Configuration.Forms.Article.Group>();

            int filedIndex = 1;
            TeldaNix.Configuration.Forms.Article.Group g;
            g = new TeldaNix.Configuration.Forms.Article.Group(StartGroupIndex++, String.Empty);

            g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.labelButton1Type, VariantNames.KeyFOB.GetKeyfobButton1Type(VariantNames.Common.NoneIndex)));
            g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.labelButton2Type, VariantNames.KeyFOB.GetKeyfobButton2Type(VariantNames.Common.NoneIndex)));
            g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.labelButton3Type, VariantNames.KeyFOB.GetKeyfobButton3Type(VariantNames.Common.NoneIndex)));
            g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.labelButton4Type, VariantNames.KeyFOB.GetKeyfobButton4Type(VariantNames.Common.NoneIndex)));
            // Below version 2.40 the group holds 4 fields. From 2.40 it holds 10, numbered 5 to 10
            // in this order: panic, partition, PIN, assign keys 1 to 3.
            if (DeviceVer >= Lighsys2Version)
            {
                g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.checkBox2WayPanicFunction, VariantNames.KeyFOB.GetPanic(VariantNames.Common.NoneIndex)));
                g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.label2WayKeyfobPartition, VariantNames.KeyFOB.GetKeyfob2WayPartition(VariantNames.Common.NoneIndex)));
                g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.label1, VariantNames.KeyFOB.GetPinCode(VariantNames.Common.NoneIndex)));
                g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.label4, VariantNames.KeyFOB.GetAssignKey1(VariantNames.Common.NoneIndex)));
                g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.label8, VariantNames.KeyFOB.GetAssignKey2(VariantNames.Common.NoneIndex)));
                g.Add(filedIndex, new TeldaNix.Configuration.Forms.Article.Filed(filedIndex++, this.label9, VariantNames.KeyFOB.GetAssignKey3(VariantNames.Common.NoneIndex)));
            }

            ggl.Add(g);
            return ggl;
        }

        public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems()
        {
            // Hands back whatever the assistant reports for this dialog. SetDevice must have run
            // first.
            return (_assistant.GetItems());
        }

        /// <summary>
        /// Always returns true, so callers never get a validation failure from here.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Reports the assistant's Saved state. Parent posts that relink a control call NeedSave on
        /// the same assistant.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Locking covers panel1 and its children, which hold every fob setting. The OK button is hidden
        /// while the dialog is read-only.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                Control[] ex_accepts_list = { panel1 };
                _assistant.LockControls(!_editable, ex_accepts_list);
                buttonOK.Visible = _editable;
            }

            get { return _editable; }
        }
        
        /// <summary>
        /// Must be called before the context menu opens, because the menu-opening handler reads
        /// these permissions.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }
        
        /// <summary>
        /// Replaces the assistant each time it is called. Any Saved or NeedSave state held by the
        /// old assistant goes away with it.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }
        
        /// <summary>
        /// Set this before Populate and GetGroupsArticle so that linking and the field list see the
        /// real version and not 0.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Read only when the context menu opens, so a change takes effect the next time it opens.
        /// </summary>
        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
        { }

        #endregion

        /// <summary>
        /// Keeps only the characters "1" to "4" in the PIN box. For example, "15a3" becomes "13".
        /// The caret moves to the end, because resetting Text would otherwise move it. Setting Text
        /// fires this handler again, and that second run finds nothing to remove. Empty text
        /// returns at once.
        /// </summary>
        private void textBox2WayPinCode_TextChanged(object sender, EventArgs e)
        {
            string s  = ((TextBox)sender).Text;

            if (s.Length == 0)
                return;

            List<string> allowedChars = new List<string>(new string[] { "1", "2", "3", "4" });

            string newText = String.Empty;

            for (int i = 0; i < s.Length; i++)
            {
                string _c = s.Substring(i, 1);

                if (allowedChars.Contains(_c))
                    newText += _c;
            }

            ((TextBox)sender).Text = newText;
            ((TextBox)sender).SelectionStart = newText.Length;
        }

        /// <summary>
        /// OK closes only if every child control validates. Otherwise the dialog stays open with
        /// the invalid input.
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

        /// <summary>
        /// Sets Cancel and closes without validating or posting anything.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shows and hides button 1's controls when its type changes. Category 2 uses the rule that
        /// only switches the output combo, and other categories use the full visibility table. If
        /// nothing is selected, SelectedItem is null, and the exception that follows is caught and
        /// logged.
        /// </summary>
        private void comboBox1WayButton1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                DropDownItem ddi = (DropDownItem)cb.SelectedItem;

                if (_serialCodeParser != null && _serialCodeParser.Category == 2)
                {
                    SetVisibleToControl2Way4Buttons((int)ddi.Value, labelButton1Group, labelButton1Partition, boxSelectionButton1Group, boxSelectionButton1Partition, checkBoxButton1Delay, comboBoxButton1Output);
                }
                else
                {
                    SetVisibleToControl((int)ddi.Value, labelButton1Group, labelButton1Partition, boxSelectionButton1Group, boxSelectionButton1Partition, checkBoxButton1Delay, comboBoxButton1Output);
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The same as the button 1 handler, using button 2's labels, boxes, delay flag and output
        /// combo.
        /// </summary>
        private void comboBox1WayButton2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                DropDownItem ddi = (DropDownItem)cb.SelectedItem;

                if (_serialCodeParser != null && _serialCodeParser.Category == 2)
                {
                    SetVisibleToControl2Way4Buttons((int)ddi.Value, labelButton2Group, labelButton2Partition, boxSelectionButton2Group, boxSelectionButton2Partition, checkBoxButton2Delay, comboBoxButton2Output);
                }
                else
                {
                    SetVisibleToControl((int)ddi.Value, labelButton2Group, labelButton2Partition, boxSelectionButton2Group, boxSelectionButton2Partition, checkBoxButton2Delay, comboBoxButton2Output);
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The same as the button 1 handler, using button 3's controls. Its output combo starts
        /// hidden from InitializeGUI until UO is chosen.
        /// </summary>
        private void comboBox1WayButton3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                DropDownItem ddi = (DropDownItem)cb.SelectedItem;

                if (_serialCodeParser != null && _serialCodeParser.Category == 2)
                {
                    SetVisibleToControl2Way4Buttons((int)ddi.Value, labelButton3Group, labelButton3Partition, boxSelectionButton3Group, boxSelectionButton3Partition, checkBoxButton3Delay, comboBoxButton3Output);
                }
                else
                {
                    SetVisibleToControl((int)ddi.Value, labelButton3Group, labelButton3Partition, boxSelectionButton3Group, boxSelectionButton3Partition, checkBoxButton3Delay, comboBoxButton3Output);
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The same as the button 1 handler, using button 4's controls. Its output combo starts
        /// hidden from InitializeGUI until UO is chosen.
        /// </summary>
        private void comboBox1WayButton4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                DropDownItem ddi = (DropDownItem)cb.SelectedItem;

                if (_serialCodeParser != null && _serialCodeParser.Category == 2)
                {
                    SetVisibleToControl2Way4Buttons((int)ddi.Value, labelButton4Group, labelButton4Partition, boxSelectionButton4Group, boxSelectionButton4Partition, checkBoxButton4Delay, comboBoxButton4Output);
                }
                else
                {
                    SetVisibleToControl((int)ddi.Value, labelButton4Group, labelButton4Partition, boxSelectionButton4Group, boxSelectionButton4Partition, checkBoxButton4Delay, comboBoxButton4Output);
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// In category 2, only the output combo's visibility changes. UO shows it, and NotUsed,
        /// Arm, Disarm, Stay and StatusVoice hide it. Types with no case here, such as Group or
        /// Panic, leave it as it was.
        /// </summary>
        private void SetVisibleToControl2Way4Buttons(int buttonType, Control group, Control partition, Control clbGroup, Control clbPartition, Control delay, Control cbOutput)
        {
            try
            {
                // The selected drop-down value is cast straight to the button-type enumeration, so
                // the list values must match its numbers.
                switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType)buttonType)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.NotUsed:    // Not used
                        {
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Arm:         // Arm
                        {
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Disarm:       // Disarm
                        {
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Stay:         // Stay
                        {
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.UO:           // UO
                        {
                            cbOutput.Visible = true;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.StatusVoice:  // Status voice
                        {
                            cbOutput.Visible = false;
                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The visibility table for categories 0 and 1. For example, Arm shows the partition label,
        /// partition box and delay, and hides the group controls and output. UO shows only the
        /// output combo. Group shows everything except the output. A value with no case changes
        /// nothing.
        /// </summary>
        private void SetVisibleToControl(int buttonType, Control group, Control partition, Control clbGroup, Control clbPartition, Control delay, Control cbOutput)
        {
            try
            {
                switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType)buttonType)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.NotUsed:    // Not used
                        {
                            group.Visible = false;
                            partition.Visible = false;
                            clbGroup.Visible = false;
                            clbPartition.Visible = false;
                            delay.Visible = false;
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Arm:         // Arm
                        {
                            group.Visible = false;
                            partition.Visible = true;
                            clbGroup.Visible = false;
                            clbPartition.Visible = true;
                            delay.Visible = true;
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Disarm:       // Disarm
                        {
                            group.Visible = false;
                            partition.Visible = true;
                            clbGroup.Visible = false;
                            clbPartition.Visible = true;
                            delay.Visible = false;
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Stay:         // Stay
                        {
                            group.Visible = false;
                            partition.Visible = true;
                            clbGroup.Visible = false;
                            clbPartition.Visible = true;
                            delay.Visible = true;
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Group:        // Group
                        {
                            group.Visible = true;
                            partition.Visible = true;
                            clbGroup.Visible = true;
                            clbPartition.Visible = true;
                            delay.Visible = true;
                            cbOutput.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.UO:           // UO
                        {
                            group.Visible = false;
                            partition.Visible = false;
                            clbGroup.Visible = false;
                            clbPartition.Visible = false;
                            delay.Visible = false;
                            cbOutput.Visible = true;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.KeyfobButtonType.Panic:        // Panic
                        {
                            group.Visible = false;
                            partition.Visible = true;
                            clbGroup.Visible = false;
                            clbPartition.Visible = true;
                            delay.Visible = false;
                            cbOutput.Visible = false;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sizes each button's group box to the panel's group count and each partition box to its
        /// partition count. This overrides the designer's count of 4. Group boxes also show
        /// characters and allow a minimum of 0, where the designer set 1. Exceptions are logged,
        /// and the rest of the settings are skipped.
        /// </summary>
        private void SetBoxSelectionProperties()
        {
            try
            {
                boxSelectionButton1Group.BoxCount = _device.Panel.Quantities.Groups;
                boxSelectionButton1Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Character;
                boxSelectionButton1Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
                boxSelectionButton1Group.Minimum = 0;

                boxSelectionButton1Partition.BoxCount = _device.Panel.Quantities.Partitions;
                boxSelectionButton1Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;

                boxSelectionButton2Group.BoxCount = _device.Panel.Quantities.Groups;
                boxSelectionButton2Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Character;
                boxSelectionButton2Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
                boxSelectionButton2Group.Minimum = 0;

                boxSelectionButton2Partition.BoxCount = _device.Panel.Quantities.Partitions;
                boxSelectionButton2Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;

                boxSelectionButton3Group.BoxCount = _device.Panel.Quantities.Groups;
                boxSelectionButton3Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Character;
                boxSelectionButton3Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
                boxSelectionButton3Group.Minimum = 0;

                boxSelectionButton3Partition.BoxCount = _device.Panel.Quantities.Partitions;
                boxSelectionButton3Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;

                boxSelectionButton4Group.BoxCount = _device.Panel.Quantities.Groups;
                boxSelectionButton4Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Character;
                boxSelectionButton4Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
                boxSelectionButton4Group.Minimum = 0;

                boxSelectionButton4Partition.BoxCount = _device.Panel.Quantities.Partitions;
                boxSelectionButton4Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;

                boxSelection2WayPartition.BoxCount = _device.Panel.Quantities.Partitions;
                boxSelection2WayPartition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns false only when the assistant finds a command for the item and that command
        /// rejects DeviceVer. A missing command, or an exception while checking, leaves it true.
        /// </summary>
        bool VersionEnable(TeldaNix.Configuration.Data.Device.VariantItem vi)
        {
            bool bEnabled = true;

            try
            {
                TeldaNix.Configuration.Data.Device.Command command = _assistant.GetCommand(vi);

                if (command != null && command.VersionValidation.IsValid(DeviceVer) == false)
                {
                    bEnabled = false;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
            return (bEnabled);
        }

        #region Dispose, InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the context menu. The parent
            // handlers are then removed on every call, even without disposing, so the parent does
            // not keep calling into this window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);
 
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedKeyFOBWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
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
            this.groupBoxButton4 = new System.Windows.Forms.GroupBox();
            this.boxSelectionButton4Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.boxSelectionButton4Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.labelButton4Partition = new System.Windows.Forms.Label();
            this.labelButton4Group = new System.Windows.Forms.Label();
            this.checkBoxButton4Delay = new System.Windows.Forms.CheckBox();
            this.comboBoxButton4Output = new System.Windows.Forms.ComboBox();
            this.comboBox1WayButton4 = new System.Windows.Forms.ComboBox();
            this.labelButton4Type = new System.Windows.Forms.Label();
            this.groupBoxButton3 = new System.Windows.Forms.GroupBox();
            this.boxSelectionButton3Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.boxSelectionButton3Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.labelButton3Partition = new System.Windows.Forms.Label();
            this.labelButton3Group = new System.Windows.Forms.Label();
            this.checkBoxButton3Delay = new System.Windows.Forms.CheckBox();
            this.comboBoxButton3Output = new System.Windows.Forms.ComboBox();
            this.labelButton3Type = new System.Windows.Forms.Label();
            this.comboBox1WayButton3 = new System.Windows.Forms.ComboBox();
            this.groupBoxButton2 = new System.Windows.Forms.GroupBox();
            this.boxSelectionButton2Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.boxSelectionButton2Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.labelButton2Partition = new System.Windows.Forms.Label();
            this.labelButton2Group = new System.Windows.Forms.Label();
            this.checkBoxButton2Delay = new System.Windows.Forms.CheckBox();
            this.comboBoxButton2Output = new System.Windows.Forms.ComboBox();
            this.labelButton2Type = new System.Windows.Forms.Label();
            this.comboBox1WayButton2 = new System.Windows.Forms.ComboBox();
            this.groupBoxButton1 = new System.Windows.Forms.GroupBox();
            this.boxSelectionButton1Group = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.boxSelectionButton1Partition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.labelButton1Partition = new System.Windows.Forms.Label();
            this.labelButton1Group = new System.Windows.Forms.Label();
            this.checkBoxButton1Delay = new System.Windows.Forms.CheckBox();
            this.comboBoxButton1Output = new System.Windows.Forms.ComboBox();
            this.labelButton1Type = new System.Windows.Forms.Label();
            this.comboBox1WayButton1 = new System.Windows.Forms.ComboBox();
            this.boxSelection2WayPartition = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.label2WayKeyfobPartition = new System.Windows.Forms.Label();
            this.comboBox2WayBtn3 = new System.Windows.Forms.ComboBox();
            this.comboBox2WayBtn2 = new System.Windows.Forms.ComboBox();
            this.comboBox2WayBtn1 = new System.Windows.Forms.ComboBox();
            this.checkBox2WayPanicFunction = new System.Windows.Forms.CheckBox();
            this.textBox2WayPinCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelAssignUoToButton3 = new System.Windows.Forms.Panel();
            this.panelAssignUoToButton2 = new System.Windows.Forms.Panel();
            this.panelAssignUoToButton1 = new System.Windows.Forms.Panel();
            this.panelPinCode = new System.Windows.Forms.Panel();
            this.panelButton4 = new System.Windows.Forms.Panel();
            this.panelButton3 = new System.Windows.Forms.Panel();
            this.panelButton2 = new System.Windows.Forms.Panel();
            this.panelButton1 = new System.Windows.Forms.Panel();
            this.panelPartition = new System.Windows.Forms.Panel();
            this.panelPanicFunction = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBoxButton4.SuspendLayout();
            this.groupBoxButton3.SuspendLayout();
            this.groupBoxButton2.SuspendLayout();
            this.groupBoxButton1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelAssignUoToButton3.SuspendLayout();
            this.panelAssignUoToButton2.SuspendLayout();
            this.panelAssignUoToButton1.SuspendLayout();
            this.panelPinCode.SuspendLayout();
            this.panelButton4.SuspendLayout();
            this.panelButton3.SuspendLayout();
            this.panelButton2.SuspendLayout();
            this.panelButton1.SuspendLayout();
            this.panelPartition.SuspendLayout();
            this.panelPanicFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Name = "panel6";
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
            this.boxSelectionButton4Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton4Group.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton4Group.BoxCount = 4;
            this.boxSelectionButton4Group.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton4Group.convertSelection = ((long)(0));
            this.boxSelectionButton4Group.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton4Group.GridMode = false;
            this.boxSelectionButton4Group.Minimum = 1;
            this.boxSelectionButton4Group.Name = "boxSelectionButton4Group";
            this.boxSelectionButton4Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton4Group.ReadOnly = false;
            this.boxSelectionButton4Group.Selection = "1";
            this.boxSelectionButton4Group.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton4Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionButton4Group.ViewBoxSelectionRowCount = 1;
            // 
            // boxSelectionButton4Partition
            // 
            resources.ApplyResources(this.boxSelectionButton4Partition, "boxSelectionButton4Partition");
            this.boxSelectionButton4Partition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton4Partition.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton4Partition.BoxCount = 4;
            this.boxSelectionButton4Partition.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton4Partition.convertSelection = ((long)(0));
            this.boxSelectionButton4Partition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton4Partition.GridMode = false;
            this.boxSelectionButton4Partition.Minimum = 1;
            this.boxSelectionButton4Partition.Name = "boxSelectionButton4Partition";
            this.boxSelectionButton4Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton4Partition.ReadOnly = false;
            this.boxSelectionButton4Partition.Selection = "1";
            this.boxSelectionButton4Partition.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton4Partition.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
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
            this.comboBoxButton4Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxButton4Output.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxButton4Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButton4Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxButton4Output.FormattingEnabled = true;
            this.comboBoxButton4Output.Name = "comboBoxButton4Output";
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
            // labelButton4Type
            // 
            resources.ApplyResources(this.labelButton4Type, "labelButton4Type");
            this.labelButton4Type.Name = "labelButton4Type";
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
            this.boxSelectionButton3Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton3Group.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton3Group.BoxCount = 4;
            this.boxSelectionButton3Group.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton3Group.convertSelection = ((long)(0));
            this.boxSelectionButton3Group.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton3Group.GridMode = false;
            this.boxSelectionButton3Group.Minimum = 1;
            this.boxSelectionButton3Group.Name = "boxSelectionButton3Group";
            this.boxSelectionButton3Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton3Group.ReadOnly = false;
            this.boxSelectionButton3Group.Selection = "1";
            this.boxSelectionButton3Group.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton3Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionButton3Group.ViewBoxSelectionRowCount = 1;
            // 
            // boxSelectionButton3Partition
            // 
            resources.ApplyResources(this.boxSelectionButton3Partition, "boxSelectionButton3Partition");
            this.boxSelectionButton3Partition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton3Partition.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton3Partition.BoxCount = 4;
            this.boxSelectionButton3Partition.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton3Partition.convertSelection = ((long)(0));
            this.boxSelectionButton3Partition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton3Partition.GridMode = false;
            this.boxSelectionButton3Partition.Minimum = 1;
            this.boxSelectionButton3Partition.Name = "boxSelectionButton3Partition";
            this.boxSelectionButton3Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton3Partition.ReadOnly = false;
            this.boxSelectionButton3Partition.Selection = "1";
            this.boxSelectionButton3Partition.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton3Partition.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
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
            this.comboBoxButton3Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxButton3Output.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxButton3Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButton3Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.comboBox1WayButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1WayButton3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1WayButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1WayButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1WayButton3.FormattingEnabled = true;
            this.comboBox1WayButton3.Name = "comboBox1WayButton3";
            this.comboBox1WayButton3.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton3_SelectedIndexChanged);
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
            this.boxSelectionButton2Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton2Group.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton2Group.BoxCount = 4;
            this.boxSelectionButton2Group.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton2Group.convertSelection = ((long)(0));
            this.boxSelectionButton2Group.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton2Group.GridMode = false;
            this.boxSelectionButton2Group.Minimum = 1;
            this.boxSelectionButton2Group.Name = "boxSelectionButton2Group";
            this.boxSelectionButton2Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton2Group.ReadOnly = false;
            this.boxSelectionButton2Group.Selection = "1";
            this.boxSelectionButton2Group.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton2Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionButton2Group.ViewBoxSelectionRowCount = 1;
            // 
            // boxSelectionButton2Partition
            // 
            resources.ApplyResources(this.boxSelectionButton2Partition, "boxSelectionButton2Partition");
            this.boxSelectionButton2Partition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton2Partition.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton2Partition.BoxCount = 4;
            this.boxSelectionButton2Partition.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton2Partition.convertSelection = ((long)(0));
            this.boxSelectionButton2Partition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton2Partition.GridMode = false;
            this.boxSelectionButton2Partition.Minimum = 1;
            this.boxSelectionButton2Partition.Name = "boxSelectionButton2Partition";
            this.boxSelectionButton2Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton2Partition.ReadOnly = false;
            this.boxSelectionButton2Partition.Selection = "1";
            this.boxSelectionButton2Partition.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton2Partition.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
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
            this.comboBoxButton2Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxButton2Output.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxButton2Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButton2Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.comboBox1WayButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1WayButton2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1WayButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1WayButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1WayButton2.FormattingEnabled = true;
            this.comboBox1WayButton2.Name = "comboBox1WayButton2";
            this.comboBox1WayButton2.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton2_SelectedIndexChanged);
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
            this.boxSelectionButton1Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton1Group.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton1Group.BoxCount = 4;
            this.boxSelectionButton1Group.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton1Group.convertSelection = ((long)(0));
            this.boxSelectionButton1Group.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton1Group.GridMode = false;
            this.boxSelectionButton1Group.Minimum = 1;
            this.boxSelectionButton1Group.Name = "boxSelectionButton1Group";
            this.boxSelectionButton1Group.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton1Group.ReadOnly = false;
            this.boxSelectionButton1Group.Selection = "1";
            this.boxSelectionButton1Group.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton1Group.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionButton1Group.ViewBoxSelectionRowCount = 1;
            // 
            // boxSelectionButton1Partition
            // 
            resources.ApplyResources(this.boxSelectionButton1Partition, "boxSelectionButton1Partition");
            this.boxSelectionButton1Partition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionButton1Partition.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionButton1Partition.BoxCount = 4;
            this.boxSelectionButton1Partition.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionButton1Partition.convertSelection = ((long)(0));
            this.boxSelectionButton1Partition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionButton1Partition.GridMode = false;
            this.boxSelectionButton1Partition.Minimum = 1;
            this.boxSelectionButton1Partition.Name = "boxSelectionButton1Partition";
            this.boxSelectionButton1Partition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelectionButton1Partition.ReadOnly = false;
            this.boxSelectionButton1Partition.Selection = "1";
            this.boxSelectionButton1Partition.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionButton1Partition.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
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
            this.comboBoxButton1Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxButton1Output.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxButton1Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButton1Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.comboBox1WayButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1WayButton1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1WayButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1WayButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1WayButton1.FormattingEnabled = true;
            this.comboBox1WayButton1.Name = "comboBox1WayButton1";
            this.comboBox1WayButton1.SelectedIndexChanged += new System.EventHandler(this.comboBox1WayButton1_SelectedIndexChanged);
            // 
            // boxSelection2WayPartition
            // 
            resources.ApplyResources(this.boxSelection2WayPartition, "boxSelection2WayPartition");
            this.boxSelection2WayPartition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelection2WayPartition.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelection2WayPartition.BoxCount = 4;
            this.boxSelection2WayPartition.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelection2WayPartition.convertSelection = ((long)(0));
            this.boxSelection2WayPartition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelection2WayPartition.GridMode = false;
            this.boxSelection2WayPartition.Minimum = 1;
            this.boxSelection2WayPartition.Name = "boxSelection2WayPartition";
            this.boxSelection2WayPartition.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
            this.boxSelection2WayPartition.ReadOnly = false;
            this.boxSelection2WayPartition.Selection = "1";
            this.boxSelection2WayPartition.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelection2WayPartition.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelection2WayPartition.ViewBoxSelectionRowCount = 1;
            // 
            // label2WayKeyfobPartition
            // 
            resources.ApplyResources(this.label2WayKeyfobPartition, "label2WayKeyfobPartition");
            this.label2WayKeyfobPartition.Name = "label2WayKeyfobPartition";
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panelAssignUoToButton3);
            this.panel1.Controls.Add(this.panelAssignUoToButton2);
            this.panel1.Controls.Add(this.panelAssignUoToButton1);
            this.panel1.Controls.Add(this.panelPinCode);
            this.panel1.Controls.Add(this.panelButton4);
            this.panel1.Controls.Add(this.panelButton3);
            this.panel1.Controls.Add(this.panelButton2);
            this.panel1.Controls.Add(this.panelButton1);
            this.panel1.Controls.Add(this.panelPartition);
            this.panel1.Controls.Add(this.panelPanicFunction);
            this.panel1.Name = "panel1";
            // 
            // panelAssignUoToButton3
            // 
            resources.ApplyResources(this.panelAssignUoToButton3, "panelAssignUoToButton3");
            this.panelAssignUoToButton3.Controls.Add(this.comboBox2WayBtn3);
            this.panelAssignUoToButton3.Controls.Add(this.label9);
            this.panelAssignUoToButton3.Name = "panelAssignUoToButton3";
            // 
            // panelAssignUoToButton2
            // 
            resources.ApplyResources(this.panelAssignUoToButton2, "panelAssignUoToButton2");
            this.panelAssignUoToButton2.Controls.Add(this.comboBox2WayBtn2);
            this.panelAssignUoToButton2.Controls.Add(this.label8);
            this.panelAssignUoToButton2.Name = "panelAssignUoToButton2";
            // 
            // panelAssignUoToButton1
            // 
            resources.ApplyResources(this.panelAssignUoToButton1, "panelAssignUoToButton1");
            this.panelAssignUoToButton1.Controls.Add(this.comboBox2WayBtn1);
            this.panelAssignUoToButton1.Controls.Add(this.label4);
            this.panelAssignUoToButton1.Name = "panelAssignUoToButton1";
            // 
            // panelPinCode
            // 
            resources.ApplyResources(this.panelPinCode, "panelPinCode");
            this.panelPinCode.Controls.Add(this.textBox2WayPinCode);
            this.panelPinCode.Controls.Add(this.label1);
            this.panelPinCode.Name = "panelPinCode";
            // 
            // panelButton4
            // 
            resources.ApplyResources(this.panelButton4, "panelButton4");
            this.panelButton4.Controls.Add(this.groupBoxButton4);
            this.panelButton4.Name = "panelButton4";
            // 
            // panelButton3
            // 
            resources.ApplyResources(this.panelButton3, "panelButton3");
            this.panelButton3.Controls.Add(this.groupBoxButton3);
            this.panelButton3.Name = "panelButton3";
            // 
            // panelButton2
            // 
            resources.ApplyResources(this.panelButton2, "panelButton2");
            this.panelButton2.Controls.Add(this.groupBoxButton2);
            this.panelButton2.Name = "panelButton2";
            // 
            // panelButton1
            // 
            resources.ApplyResources(this.panelButton1, "panelButton1");
            this.panelButton1.Controls.Add(this.groupBoxButton1);
            this.panelButton1.Name = "panelButton1";
            // 
            // panelPartition
            // 
            resources.ApplyResources(this.panelPartition, "panelPartition");
            this.panelPartition.Controls.Add(this.boxSelection2WayPartition);
            this.panelPartition.Controls.Add(this.label2WayKeyfobPartition);
            this.panelPartition.Name = "panelPartition";
            // 
            // panelPanicFunction
            // 
            resources.ApplyResources(this.panelPanicFunction, "panelPanicFunction");
            this.panelPanicFunction.Controls.Add(this.checkBox2WayPanicFunction);
            this.panelPanicFunction.Name = "panelPanicFunction";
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
            this.panel6.ResumeLayout(false);
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBoxButton4.ResumeLayout(false);
            this.groupBoxButton4.PerformLayout();
            this.groupBoxButton3.ResumeLayout(false);
            this.groupBoxButton3.PerformLayout();
            this.groupBoxButton2.ResumeLayout(false);
            this.groupBoxButton2.PerformLayout();
            this.groupBoxButton1.ResumeLayout(false);
            this.groupBoxButton1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelAssignUoToButton3.ResumeLayout(false);
            this.panelAssignUoToButton3.PerformLayout();
            this.panelAssignUoToButton2.ResumeLayout(false);
            this.panelAssignUoToButton2.PerformLayout();
            this.panelAssignUoToButton1.ResumeLayout(false);
            this.panelAssignUoToButton1.PerformLayout();
            this.panelPinCode.ResumeLayout(false);
            this.panelPinCode.PerformLayout();
            this.panelButton4.ResumeLayout(false);
            this.panelButton3.ResumeLayout(false);
            this.panelButton2.ResumeLayout(false);
            this.panelButton1.ResumeLayout(false);
            this.panelPartition.ResumeLayout(false);
            this.panelPartition.PerformLayout();
            this.panelPanicFunction.ResumeLayout(false);
            this.panelPanicFunction.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The designer's container. The context menu is created inside it, so Dispose frees both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Shared by the ranged, box-selection, check and combo controls. GetControlBased reads its
        /// SourceControl to know which control an action targets.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBox2WayBtn3;
        private System.Windows.Forms.ComboBox comboBox2WayBtn2;
        private System.Windows.Forms.ComboBox comboBox2WayBtn1;
        private System.Windows.Forms.CheckBox checkBox2WayPanicFunction;
        /// <summary>
        /// Shows '*' for each character, allows up to 16 characters, and is filtered to the digits
        /// 1 to 4 by the TextChanged handler added in the constructor.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBox2WayPinCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxButton4;
        /// <summary>
        /// Box selections start with 4 single-choice boxes in the designer.
        /// SetBoxSelectionProperties resizes them from the panel quantities on each Populate.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton4Group;
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton4Partition;
        private System.Windows.Forms.Label labelButton4Partition;
        private System.Windows.Forms.Label labelButton4Group;
        private System.Windows.Forms.CheckBox checkBoxButton4Delay;
        /// <summary>
        /// Hidden at startup by InitializeGUI. It becomes visible only when button 4's type is UO.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxButton4Output;
        /// <summary>
        /// Its SelectedIndexChanged handler, wired in the designer, switches the visibility of
        /// button 4's other controls.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1WayButton4;
        private System.Windows.Forms.Label labelButton4Type;
        private System.Windows.Forms.GroupBox groupBoxButton3;
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton3Group;
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionButton3Partition;
        private System.Windows.Forms.Label labelButton3Partition;
        private System.Windows.Forms.Label labelButton3Group;
        private System.Windows.Forms.CheckBox checkBoxButton3Delay;
        /// <summary>
        /// Hidden at startup by InitializeGUI. It becomes visible only when button 3's type is UO.
        /// </summary>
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
        /// <summary>
        /// Its text is replaced with the arm caption in category 2. GetGroupsArticle always lists
        /// it as the first field.
        /// </summary>
        private System.Windows.Forms.Label labelButton1Type;
        private System.Windows.Forms.ComboBox comboBox1WayButton1;
        /// <summary>
        /// The container of every setting panel. The Editable setter passes it to the assistant's
        /// LockControls.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// In the designer this is the only box outside a button group box. It is linked to the
        /// fob's partition in categories 1 and 2.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelection2WayPartition;
        private System.Windows.Forms.Label label2WayKeyfobPartition;
        private System.Windows.Forms.Panel panelButton4;
        private System.Windows.Forms.Panel panelButton3;
        private System.Windows.Forms.Panel panelButton2;
        /// <summary>
        /// Populate shows it in categories 0 and 2. It wraps button 1's group box.
        /// </summary>
        private System.Windows.Forms.Panel panelButton1;
        /// <summary>
        /// The assign-key panels are shown only in category 1, together with their three combos.
        /// </summary>
        private System.Windows.Forms.Panel panelAssignUoToButton3;
        private System.Windows.Forms.Panel panelAssignUoToButton2;
        private System.Windows.Forms.Panel panelAssignUoToButton1;
        /// <summary>
        /// Shown only in category 1. It holds the filtered PIN box.
        /// </summary>
        private System.Windows.Forms.Panel panelPinCode;
        private System.Windows.Forms.Panel panelPartition;
        /// <summary>
        /// Shown in categories 1 and 2. It holds the panic check box that both categories link.
        /// </summary>
        private System.Windows.Forms.Panel panelPanicFunction;

        #endregion

        #endregion
    }
}
