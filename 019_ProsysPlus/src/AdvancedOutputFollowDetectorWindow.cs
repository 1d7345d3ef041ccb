/*
 * A dialog that edits the follow-zone settings of one output: five zone pickers plus an activation
 * and a deactivation operation. The constructor subscribes to the parent screen's populate and
 * post events. SetDevice must run before anything useful happens, because it creates the
 * assistant, and the event handlers stay idle until that assistant exists. When the parent reports
 * populate-finished, Populate fills the zone lists from the bank's zone labels and links each
 * combo box to its bank item. A shared context menu builds transfer bundles for the right-clicked
 * control and hands them to the parent. Dispose detaches the parent subscriptions.
 */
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
using TeldaNix.Configuration.Services;
using ProsysPlus.Globals;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Panel = System.Windows.Forms.Panel;

namespace ProsysPlus
{
    public class AdvancedOutputFollowDetectorWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IPopup
    {
        /// <summary>
        /// Stays null until SetDevice is called. Only the two parent event handlers check for null;
        /// Populate, GetItems, IsSaved, Editable and the context menu handlers use it directly.
        /// </summary>
        private TeldaNix.Configuration.Forms.Assistant _assistant;
        private TeldaNix.Configuration.Data.Device.Device _device;
        private readonly TeldaNix.Configuration.Common.IScreen _parentUi;
        /// <summary>
        /// Zero-based output position. Bank item names use the one-based number _index + 1, so
        /// index 0 reads and writes output 1's items.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Set by SetOnline. Send and Receive in the context menu are enabled only while this is
        /// true.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Read when the context menu opens, so SetAutorization must be called before the user can
        /// right-click a combo box.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        private readonly string _className;
        /// <summary>
        /// Static, so one logger serves every instance of this window.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        private IContainer components;
        private Panel panel2;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panel1;
        private GPanel gpanel1;
        private Panel panel4;
        private Panel panel2Way;
        private Label label3;
        private Label label2;
        private Label label6;
        private Label label5;
        private Label label4;
        private ComboBox comboBox5Zone;
        private ComboBox comboBox4Zone;
        private ComboBox comboBox3Zone;
        private ComboBox comboBox2Zone;
        private ComboBox comboBox1Zone;
        private ComboBox comboBoxActivation;
        private ComboBox comboBoxDeactivation;
        private Label label7;
        private Label label1;
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private Panel panelButtonRAlign;

        public AdvancedOutputFollowDetectorWindow(IScreen parentUi, int index, bool enableDeactivation)
        {
            _parentUi = parentUi;
            _index = index;
            _editable = true;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The logger is looked up only once, by the first window created, from the AppDomain
            // data slot "LOG4NET". SetClassName is also called only at that point.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            // The designer controls must exist before InitializeGui and InitializeContextMenus
            // touch them.
            InitializeComponent();

            InitializeGui();

            InitializeContextMenus();

            // These subscriptions make the parent hold a reference to this window until Dispose
            // removes them.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
            // The caller decides whether the deactivation operation can be chosen at all.
            Collector.SetControlEnabled(comboBoxDeactivation, enableDeactivation);
        }

        private void InitializeGui()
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

        /// <summary>
        /// Runs after the parent posts an item. If the item maps to a control here, SearchElement
        /// returns that control through the ref argument; the control is re-linked to the posted
        /// value and the assistant is marked as needing a save.
        /// </summary>
        private void OnParentPostFinished(object sender, TeldaNix.Configuration.Common.ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Control control = null;
            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Re-reads every field from the bank each time the parent finishes populating. It is
        /// ignored until SetDevice has created the assistant.
        /// </summary>
        private void OnParentPopulateFinished(object sender, TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Populate(e.Bank);
        }

        /// <summary>
        /// Builds the logging prefix, e.g.
        /// "AdvancedOutputFollowDetectorWindow.CopyTextControlBasedToolStripMenuItemClick".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return $"{_className}.{funcName}";
        }

        /// <summary>
        /// Returns the control the menu was opened on, or null. An inner NumericUpDown or TextBox
        /// is swapped for its enclosing ranged wrapper. The test compares exact types, so
        /// subclasses are not swapped, and the combo boxes here come back unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control result = contextMenuStripControlBased.SourceControl;

            if (result == null)
                return result;

            if (result.GetType() == typeof(NumericUpDown))
                result = _assistant.GetRecursiveControl(result, typeof(RangedNumericUpDown));
            else if (result.GetType() == typeof(TextBox))
                result = _assistant.GetRecursiveControl(result, typeof(RangedTextBox));

            return result;
        }

        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                // The parent must implement ITransferEventFireProvider; otherwise the cast throws
                // InvalidCastException.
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

        /// <summary>
        /// Errors are logged instead of propagated. The length check matters because
        /// Clipboard.SetText throws on an empty string.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = GetControlBased();

                if (control != null)
                {
                    String copyText = _assistant.ClipText(control);

                    if (copyText.Length > 0)
                    {
                        Clipboard.SetText(copyText);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Send goes ahead only when the control's children validate. Otherwise nothing is
        /// transferred and a warning box is shown.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);

                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Send and Receive need both an online connection and permission. Restore defaults needs
        /// only permission, so it stays available offline.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online && _authorizeScreen.AllowSend;
            receiveControlBasedToolStripMenuItem.Enabled = _online && _authorizeScreen.AllowReceive;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }

        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, 0);
        }

        /// <summary>
        /// Layout is suspended around the update and resumed even when no device is set. The zone
        /// list starts with a "none" entry of id 0, followed by ids 1 to N labelled from the bank's
        /// zone names. With 3 zones, for example, the ids are 0, 1, 2, 3. The cast throws if a zone
        /// label is not a string.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                List<DropDownItem> zoneCollection = new List<DropDownItem>();

                zoneCollection.Add(new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT));

                for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
                {
                    /* Grab and label Zones from Zones setting */
                    VariantItem zone = bank.GetItem(VariantNames.Zone.GetLabel(index + 1));
                    DropDownItem addedZone = new DropDownItem(index + 1, (string)zone.Value);

                    zoneCollection.Add(addedZone);
                }

                // All five pickers are given the same list instance.
                Collector.Populate(comboBox1Zone, zoneCollection, true);
                Collector.Populate(comboBox2Zone, zoneCollection, true);
                Collector.Populate(comboBox3Zone, zoneCollection, true);
                Collector.Populate(comboBox4Zone, zoneCollection, true);
                Collector.Populate(comboBox5Zone, zoneCollection, true);

                Collector.Populate(comboBoxActivation, DropDownResourceManager.GetFollowZoneOperation(), true);
                Collector.Populate(comboBoxDeactivation, DropDownResourceManager.GetFollowZoneOperation(), true);

                // The bank items are looked up by the one-based output number, so each combo box
                // shows this output's stored value.
                Linkage(comboBoxActivation, bank.GetItem(VariantNames.Output.GetOutputActivation(_index + 1)));
                Linkage(comboBoxDeactivation, bank.GetItem(VariantNames.Output.GetOutputDeactivation(_index + 1)));

                Linkage(comboBox1Zone,
                    bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1,
                        VariantNames.TagOutputZoneLocation.One)));
                Linkage(comboBox2Zone,
                    bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1,
                        VariantNames.TagOutputZoneLocation.Two)));
                Linkage(comboBox3Zone,
                    bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1,
                        VariantNames.TagOutputZoneLocation.Three)));
                Linkage(comboBox4Zone,
                    bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1,
                        VariantNames.TagOutputZoneLocation.Four)));
                Linkage(comboBox5Zone,
                    bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1,
                        VariantNames.TagOutputZoneLocation.Five)));
            }

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Convenience overload that starts group numbering at 1.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;

            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Adds one group whose number is taken from startGroupIndex. The caller's counter is
        /// advanced by one, so later groups continue the numbering. Fields are numbered 1 to 7: the
        /// five zone labels, then activation, then deactivation. Names are built with NoneIndex, so
        /// they are not tied to this window's output.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            List<Group> result = new List<Group>();

            int startIndex = 1;
            Group group = new Group(startGroupIndex++, Text);

            group.Add(startIndex, new Filed
                (startIndex++, label2, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex,
                    VariantNames.TagOutputZoneLocation.One)));
            group.Add(startIndex, new Filed
                (startIndex++, label3, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex,
                    VariantNames.TagOutputZoneLocation.Two)));
            group.Add(startIndex, new Filed
                (startIndex++, label4, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex,
                    VariantNames.TagOutputZoneLocation.Three)));
            group.Add(startIndex, new Filed
                (startIndex++, label5, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex,
                    VariantNames.TagOutputZoneLocation.Four)));
            group.Add(startIndex, new Filed
                (startIndex++, label6, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex,
                    VariantNames.TagOutputZoneLocation.Five)));

            group.Add(startIndex, new
                Filed(startIndex++, label1, VariantNames.Output.GetOutputActivation(VariantNames.Common.NoneIndex)));
            // The last field does not advance startIndex because nothing follows it.
            group.Add(startIndex, new
                Filed(startIndex, label7, VariantNames.Output.GetOutputDeactivation(VariantNames.Common.NoneIndex)));

            result.Add(group);

            return result;
        }

        /// <summary>
        /// Builds a new VariantItem from each item the assistant holds, so the returned list does
        /// not share the assistant's objects.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            List<VariantItem> result = new List<VariantItem>();

            List<VariantItem> items = new List<VariantItem>();
            items.AddRange(_assistant.GetItems());

            foreach (VariantItem item in items)
            {
                VariantItem addedItem = new VariantItem(item);

                result.Add(addedItem);
            }

            return result;
        }

        /// <summary>
        /// Always reports valid. Field checks run through ValidateChildren when OK is pressed.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Locks or unlocks every editor inside panel2Way. Hiding OK when not editable leaves
        /// Cancel as the only way to close the dialog.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, panel2Way);
                buttonOK.Visible = _editable;
            }
            get { return _editable; }
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            // Each call replaces the assistant, which discards earlier linkage and saved state.
            _assistant = new TeldaNix.Configuration.Forms.Assistant(device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// If any child fails validation, the method returns and the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The parent handlers are detached on every Dispose call, so the parent no longer calls
        /// into a disposed window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components?.Dispose();
            }

            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. All seven combo boxes use DropDownList, so only listed entries can be
        /// picked, and they share one context menu, which is why SourceControl is used to tell them
        /// apart. AcceptButton and CancelButton map Enter and Escape to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvancedOutputFollowDetectorWindow));
            panel2 = new Panel();
            buttonOK = new ButtonBlack();
            buttonCancel = new ButtonBlack();
            panelButtonRAlign = new Panel();
            panel1 = new Panel();
            panel2Way = new Panel();
            comboBoxActivation = new ComboBox();
            contextMenuStripControlBased = new ContextMenuStrip(components);
            sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
            receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
            comboBoxDeactivation = new ComboBox();
            label7 = new Label();
            label1 = new Label();
            comboBox5Zone = new ComboBox();
            comboBox4Zone = new ComboBox();
            comboBox3Zone = new ComboBox();
            comboBox2Zone = new ComboBox();
            comboBox1Zone = new ComboBox();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            gpanel1 = new GPanel();
            panel4 = new Panel();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            panel2Way.SuspendLayout();
            contextMenuStripControlBased.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            //
            // panel2
            //
            resources.ApplyResources(panel2, "panel2");
            panel2.BackColor = Color.FromArgb(187, 194, 202);
            panel2.Controls.Add(buttonOK);
            panel2.Controls.Add(buttonCancel);
            panel2.Controls.Add(panelButtonRAlign);
            panel2.Name = "panel2";
            //
            // buttonOK
            //
            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
            buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
            buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
            buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
            buttonOK.Name = "buttonOK";
            buttonOK.Click += buttonOK_Click;
            //
            // buttonCancel
            //
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
            buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
            buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += buttonCancel_Click;
            //
            // panelButtonRAlign
            //
            resources.ApplyResources(panelButtonRAlign, "panelButtonRAlign");
            panelButtonRAlign.Name = "panelButtonRAlign";
            //
            // panel1
            //
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(panel2Way);
            panel1.Name = "panel1";
            //
            // panel2Way
            //
            resources.ApplyResources(panel2Way, "panel2Way");
            panel2Way.Controls.Add(comboBoxActivation);
            panel2Way.Controls.Add(comboBoxDeactivation);
            panel2Way.Controls.Add(label7);
            panel2Way.Controls.Add(label1);
            panel2Way.Controls.Add(comboBox5Zone);
            panel2Way.Controls.Add(comboBox4Zone);
            panel2Way.Controls.Add(comboBox3Zone);
            panel2Way.Controls.Add(comboBox2Zone);
            panel2Way.Controls.Add(comboBox1Zone);
            panel2Way.Controls.Add(label6);
            panel2Way.Controls.Add(label5);
            panel2Way.Controls.Add(label4);
            panel2Way.Controls.Add(label3);
            panel2Way.Controls.Add(label2);
            panel2Way.Name = "panel2Way";
            //
            // comboBoxActivation
            //
            resources.ApplyResources(comboBoxActivation, "comboBoxActivation");
            comboBoxActivation.BackColor = Color.FromArgb(250, 250, 250);
            comboBoxActivation.ContextMenuStrip = contextMenuStripControlBased;
            comboBoxActivation.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxActivation.ForeColor = Color.FromArgb(51, 51, 51);
            comboBoxActivation.FormattingEnabled = true;
            comboBoxActivation.Name = "comboBoxActivation";
            //
            // contextMenuStripControlBased
            //
            resources.ApplyResources(contextMenuStripControlBased, "contextMenuStripControlBased");
            contextMenuStripControlBased.Items.AddRange(new ToolStripItem[]
            {
                sendControlBasedToolStripMenuItem,
                receiveControlBasedToolStripMenuItem,
                toolStripMenuItem1,
                restoreDefaultsControlBasedToolStripMenuItem,
                toolStripSeparator2,
                copyTextControlBasedToolStripMenuItem
            });
            contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            //
            // sendControlBasedToolStripMenuItem
            //
            resources.ApplyResources(sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            //
            // receiveControlBasedToolStripMenuItem
            //
            resources.ApplyResources(receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            //
            // toolStripMenuItem1
            //
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            //
            // restoreDefaultsControlBasedToolStripMenuItem
            //
            resources.ApplyResources(restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            //
            // toolStripSeparator2
            //
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            toolStripSeparator2.Name = "toolStripSeparator2";
            //
            // copyTextControlBasedToolStripMenuItem
            //
            resources.ApplyResources(copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            //
            // comboBoxDeactivation
            //
            resources.ApplyResources(comboBoxDeactivation, "comboBoxDeactivation");
            comboBoxDeactivation.BackColor = Color.FromArgb(250, 250, 250);
            comboBoxDeactivation.ContextMenuStrip = contextMenuStripControlBased;
            comboBoxDeactivation.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDeactivation.ForeColor = Color.FromArgb(51, 51, 51);
            comboBoxDeactivation.FormattingEnabled = true;
            comboBoxDeactivation.Name = "comboBoxDeactivation";
            //
            // label7
            //
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // comboBox5Zone
            //
            resources.ApplyResources(comboBox5Zone, "comboBox5Zone");
            comboBox5Zone.BackColor = Color.FromArgb(250, 250, 250);
            comboBox5Zone.ContextMenuStrip = contextMenuStripControlBased;
            comboBox5Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5Zone.ForeColor = Color.FromArgb(51, 51, 51);
            comboBox5Zone.FormattingEnabled = true;
            comboBox5Zone.Name = "comboBox5Zone";
            //
            // comboBox4Zone
            //
            resources.ApplyResources(comboBox4Zone, "comboBox4Zone");
            comboBox4Zone.BackColor = Color.FromArgb(250, 250, 250);
            comboBox4Zone.ContextMenuStrip = contextMenuStripControlBased;
            comboBox4Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4Zone.ForeColor = Color.FromArgb(51, 51, 51);
            comboBox4Zone.FormattingEnabled = true;
            comboBox4Zone.Name = "comboBox4Zone";
            //
            // comboBox3Zone
            //
            resources.ApplyResources(comboBox3Zone, "comboBox3Zone");
            comboBox3Zone.BackColor = Color.FromArgb(250, 250, 250);
            comboBox3Zone.ContextMenuStrip = contextMenuStripControlBased;
            comboBox3Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3Zone.ForeColor = Color.FromArgb(51, 51, 51);
            comboBox3Zone.FormattingEnabled = true;
            comboBox3Zone.Name = "comboBox3Zone";
            //
            // comboBox2Zone
            //
            resources.ApplyResources(comboBox2Zone, "comboBox2Zone");
            comboBox2Zone.BackColor = Color.FromArgb(250, 250, 250);
            comboBox2Zone.ContextMenuStrip = contextMenuStripControlBased;
            comboBox2Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2Zone.ForeColor = Color.FromArgb(51, 51, 51);
            comboBox2Zone.FormattingEnabled = true;
            comboBox2Zone.Name = "comboBox2Zone";
            //
            // comboBox1Zone
            //
            resources.ApplyResources(comboBox1Zone, "comboBox1Zone");
            comboBox1Zone.BackColor = Color.FromArgb(250, 250, 250);
            comboBox1Zone.ContextMenuStrip = contextMenuStripControlBased;
            comboBox1Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1Zone.ForeColor = Color.FromArgb(51, 51, 51);
            comboBox1Zone.FormattingEnabled = true;
            comboBox1Zone.Name = "comboBox1Zone";
            //
            // label6
            //
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            //
            // label5
            //
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            //
            // label4
            //
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            //
            // label3
            //
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // gpanel1
            //
            resources.ApplyResources(gpanel1, "gpanel1");
            gpanel1.BorderStyle = Border3DStyle.Adjust;
            gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gpanel1.Name = "gpanel1";
            //
            // panel4
            //
            resources.ApplyResources(panel4, "panel4");
            panel4.Controls.Add(gpanel1);
            panel4.Name = "panel4";
            //
            // AdvancedOutputFollowDetectorWindow
            //
            AcceptButton = buttonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.None;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            BackColor = Color.FromArgb(240, 240, 240);
            CancelButton = buttonCancel;
            Controls.Add(panel1);
            Controls.Add(panel4);
            Controls.Add(panel2);
            ForeColor = Color.FromArgb(51, 51, 51);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AdvancedOutputFollowDetectorWindow";
            ShowIcon = false;
            ShowInTaskbar = false;
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2Way.ResumeLayout(false);
            panel2Way.PerformLayout();
            contextMenuStripControlBased.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
