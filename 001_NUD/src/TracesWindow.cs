/*
 * A dialog for viewing and editing a device's trace settings: a trace-output choice and a tree of
 * trace modules, each with four level checkboxes (info, debug, warning, error). Populate copies
 * the relevant items from the parent UI's bank into a local assistant bank. On the first opening
 * it asks the device for every trace item; on later openings it rebuilds the tree from the parent
 * bank. Every receive or send goes through SendReceiveBundle, which subscribes to the engine's
 * transfer-done event. The reply is marshalled to the UI thread, checked for success, and
 * interpreted by PopulateToGui according to _operation. A module's checked levels travel as
 * "hex,name" strings, encoded by GetChildrenChecked and decoded by SetChildrenChecked, and OK
 * writes them back to the parent bank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;

namespace NUD
{
    public partial class TracesWindow : FormEx
    {
        private Assistant _assistant;
        private DeviceItem _deviceItem;
        private string ClassName;
        /// <summary>
        /// Static, so all windows share one logger and each constructor overwrites it with its own
        /// argument or the fallback.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        private UI _parentUi;

        /// <summary>
        /// Holds one of the Bundle* codes below, so PopulateToGui knows how to read the next reply;
        /// 0 means no receive has been requested yet, and a reply then changes nothing.
        /// </summary>
        private int _operation;

        const int BundleAttributeTraceOutput = 1;
        const int BundleAttributeAllTraces = 2;
        const int BundleAttributeTraceReceiveAll = 3;

        /// <summary>
        /// The logger falls back to the object stored under "LOG4NET" in the AppDomain when none is
        /// passed. Controls must exist before InitializeGUI and Populate touch them, so
        /// InitializeComponent comes first.
        /// </summary>
        public TracesWindow(UI parent_ui, DeviceItem deviceItem, RalnotixLoggingClass rlc)
        {
            _parentUi = parent_ui;
            _assistant = new Assistant(deviceItem.Device);
            _deviceItem = deviceItem;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            _RalnotixLoggingClass = rlc;
            _operation = 0;

            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            InitializeComponent();
            InitializeGUI();
            Populate();

            // Subscribed after Populate, so a request Populate sends is already in flight when
            // this handler attaches.
            _parentUi._comm_engine.CommunicationDisconnected += new CommunicationDisconnectedEventHandler(_comm_engine_CommunicationDisconnected);
        }

        /// <summary>
        /// Builds the location tag for log entries, for example "TracesWindow.Populate".
        /// </summary>
        public String FunctionName(String funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }

        private void InitializeGUI()
        {
            treeViewTraces.HideSelection = true;
            treeViewTraces.HotTracking = true;
        }

        /// <summary>
        /// Binds a control to a bank item for the parent's device version; failures are logged and
        /// not rethrown, so the control may stay unbound.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            try
            {
                _assistant.PopulateLinkage(control, item, _parentUi.GetDevVersion());
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Replies whose direction is Send are acknowledgements and change nothing. Receive replies
        /// are read according to _operation, which the calling button or Populate set before
        /// sending.
        /// </summary>
        public void PopulateToGui(Bundle Bundle)
        {
            try
            {
                if (Bundle.Direction == tagOperationDirection.Send)
                {
                    return;
                }

                if (_operation == BundleAttributeTraceOutput)
                {
                    if (Bundle.GetItem(CommandsText.GetTraceOutput) != null)
                    {
                        PopulateTraceOutput(Bundle);
                    }
                } else if (_operation == BundleAttributeAllTraces)
                {
                    // Refreshes the existing tree: each top-level node's Tag is a variant name,
                    // and the part of the reply value before the comma is the hex mask decoded
                    // onto the four level children.
                    string value = string.Empty;
                    foreach (TreeNode node in treeViewTraces.Nodes)
                    {
                        if (node.Tag != null)
                        {
                            value = node.Tag.ToString();
                            if (Bundle.GetItem(value) != null)
                            {
                                string[] mas = (Bundle.GetItem(value).Value).ToString().Trim().Split(new Char[] { ',' });
                                SetChildrenChecked(mas[0], node);
                            }
                            else
                            {
                                _RalnotixLoggingClass.ApplLog.Error(string.Format("cmd {0} = null", value ), FunctionName(MethodBase.GetCurrentMethod().Name));
                            }
                        }
                        else
                        { 
                            _RalnotixLoggingClass.ApplLog.Error(string.Format("node.Tag = null"), FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                    }
                }
                else if (_operation == BundleAttributeTraceReceiveAll)
                { 
                    // build tree
                    BuildTreeViewTraces(Bundle.Items);
                    foreach (TreeNode node in treeViewTraces.Nodes)
                    {
                        string key = node.Tag.ToString();
                        if (!String.IsNullOrEmpty(key))
                        {
                            VariantItem VI = Bundle.GetItem(key);
                            if (VI != null && VI.Value != null)
                            {
                                string[] mas = ((VI.Value).ToString().Trim()).Split(new Char[] { ',' });
                                SetChildrenChecked(mas[0], node);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void buttonReceiveTraceOutput_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before sending so the reply is routed to PopulateTraceOutput.
                _operation = BundleAttributeTraceOutput;
                List<VariantItem> items = new List<VariantItem>(); 
                items.Add(_assistant.GetItem(CommandsText.GetTraceOutput));
                SendReceiveBundle(tagOperationDirection.Receive, items);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebinds the combo box to the received trace-output item so it shows the device's current
        /// choice.
        /// </summary>
        private void PopulateTraceOutput(Bundle Bundle)
        {
            try
            {
                Linkage(comboBoxTraceOutput, Bundle.GetItem(CommandsText.GetTraceOutput));
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// _operation is left unchanged here because PopulateToGui ignores Send-direction replies
        /// anyway.
        /// </summary>
        private void buttonSendTraceOutput_Click(object sender, EventArgs e)
        {
            try
            {
                List<VariantItem> items = new List<VariantItem>();
                items.Add(_assistant.GetItem(CommandsText.GetTraceOutput));
                SendReceiveBundle(tagOperationDirection.Send, items);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Combo entries for the trace output: value 0 and value 1, labelled from resources.
        /// </summary>
        public static List<DropDownItem> GetTraceOutput()
        {
            List<DropDownItem> list = new List<DropDownItem>
            {
                new DropDownItem(0, Properties.Resources.TRACE_OUTPUT_UART_TEXT),
                new DropDownItem(1, Properties.Resources.TRACE_OUTPUT_USB_TEXT)
            };
            return list;
        }

        /// <summary>
        /// Works on a clone of the event's bundle instead of the engine's own object. If e is null,
        /// an empty bundle is passed on, and PopulateTransferDone then returns without
        /// unsubscribing, so the handler waits for a later reply.
        /// </summary>
        void _comm_engine_CommunicationTransferDone(object sender, CommunicationDoneEventHandlerArgs e)
        {
            try
            {
                Bundle new_bundle = new Bundle();
                if (e != null)
                {
                    _RalnotixLoggingClass.ApplLog.Information(
                        string.Format("bundle name: {0}, id {1} Items {2}",  
                        this.GetType().Name, e.Bundle.Header.ScreenId, e.Bundle.ItemsCount()), 
                        FunctionName(MethodBase.GetCurrentMethod().Name));
                    new_bundle = (Bundle)e.Bundle.Clone();
                }

                PopulateTransferDone(new_bundle);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void PopulateTransferDone(Bundle bundle)
        {
            try
            {
                // An empty bundle is ignored and leaves the subscription in place.
                if (bundle.ItemsCount() == 0)
                {
                    return;
                }

                // Unsubscribed as soon as a non-empty reply arrives, so each SendReceiveBundle
                // call is handled once; event removal matches by target and method, so a new
                // delegate instance detaches the earlier one.
                _parentUi._comm_engine.CommunicationTransferDone -= new CommunicationDoneEventHandler(_comm_engine_CommunicationTransferDone);

                // invoke only once.
                if (this.InvokeRequired)
                {
                    object[] param = { bundle };
                    this.Invoke(new SyncGUIBundleReceived(AfterBudleRecievedHandler), param);
                }
                else
                {
                    AfterBudleRecievedHandler(bundle);
                }

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// A single failed item makes the whole reply count as an error: the user sees a message
        /// box and the GUI is not updated.
        /// </summary>
        private void AfterBudleRecievedHandler(Bundle bundle)
        {
            try
            {
                if (!CheckSuccess(bundle))
                {
                    _RalnotixLoggingClass.ApplLog.Error(
                        "Not all bundle items are success",
                        FunctionName(MethodBase.GetCurrentMethod().Name));

                    ExMessageBox.Show(Properties.Resources.TRANSFER_DATA_ERROR_TEXT,
                        Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                { // successful operation
                    // data received
                    PopulateToGui(bundle);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// True when no item has a status other than Success; an empty list also counts as success.
        /// </summary>
        private bool CheckSuccess(Bundle bundle)
        {
            return bundle.Items.Find(i => i.Status != tagVariantStatus.Success) == null;
        }

        /// <summary>
        /// Both banks get the trace-output item and traces 1..quantity from the parent bank.
        /// assistant2 only supplies the item list for the first receive, while _assistant keeps the
        /// window's working set.
        /// </summary>
        public void Populate()
        {
            try
            {
                Assistant assistant2 = new Assistant();
                _assistant.SuspendLayout(this);

                _assistant.Bank.Add(_parentUi._bank.GetItem(CommandsText.GetTraceOutput));
                assistant2.Bank.Add(_parentUi._bank.GetItem(CommandsText.GetTraceOutput));

                VariantItem tracesQuantity = _parentUi._bank.GetItem(CommandsText.GetTraceQuantity);
                // Without a trace count the window closes itself with Cancel; because Populate
                // runs inside the constructor, the caller gets a window that is already closed.
                if (tracesQuantity == null || tracesQuantity.Value == null)
                {
                    _RalnotixLoggingClass.ApplLog.Error("traceQuantity = null or traceQuantity.Value = null", FunctionName(MethodBase.GetCurrentMethod().Name));
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                // Trace command numbers are 1-based, so quantity 3 adds traces 1, 2 and 3.
                int quantity = Convert.ToInt32((tracesQuantity.Value).ToString().Trim());

                for (int i = 0; i < quantity; i++)
                {
                    _assistant.Bank.Add(_parentUi._bank.GetItem(CommandsText.GetTrace(i+1)));
                    assistant2.Bank.Add(_parentUi._bank.GetItem(CommandsText.GetTrace(i + 1)));
                }

                Collector.Populate(comboBoxTraceOutput, GetTraceOutput(), true);

                Linkage(comboBoxTraceOutput, _parentUi._bank.GetItem(CommandsText.GetTraceOutput));

                _assistant.ResumeLayout(this);

                // The parent's flag makes the device round trip happen only for the first window;
                // later windows read the values cached in the parent bank.
                if (!_parentUi._isReceiveOnceTraceWindow)
                { // comminicate once
                    _operation = BundleAttributeTraceReceiveAll;
                    List<VariantItem> items = assistant2.GetItems(TagItemFilter.All, false);
                    SendReceiveBundle(tagOperationDirection.Receive, items);
                    _parentUi._isReceiveOnceTraceWindow = true;

                    // after getting all bundle. save it.
                    SaveTraceCommandsToBank();
                }
                else
                { // take comminicate from memory 

                    // BuildTreeViewTraces skips items that are not "TRACE#" commands, such as the
                    // trace output. The loop below assumes node ind belongs to trace ind+1, so
                    // every trace item must have produced a node, in bank order.
                    List<VariantItem> items = _assistant.Bank.Items;
                    BuildTreeViewTraces(items);
                    for (int ind = 0; ind < quantity; ind++)
                    {
                        string[] mas = (_parentUi._bank.GetItem(CommandsText.GetTrace(ind + 1)).Value).ToString().Trim().Split(new char[] { ',' });
                        SetChildrenChecked(mas[0], treeViewTraces.Nodes[ind]);
                    }

                }
            }
            catch(Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// On disconnect, both engine subscriptions are dropped and the engine is cancelled. When
        /// called off the UI thread, the handler then re-runs itself there through Invoke, and the
        /// second run repeats the same steps.
        /// </summary>
        void _comm_engine_CommunicationDisconnected(object sender, CommunicationConnectEventHandlerArgs e)
        {
            try
            {
                _parentUi._comm_engine.CommunicationTransferDone -= new CommunicationDoneEventHandler(_comm_engine_CommunicationTransferDone);
                
                _parentUi._comm_engine.CommunicationDisconnected -= new CommunicationDisconnectedEventHandler(_comm_engine_CommunicationDisconnected);
                _parentUi._comm_engine.Cancel();

                // invoke only once
                if (this.InvokeRequired)
                {
                    object[] param = { sender, e };
                    Invoke(new CommunicationDisconnectedEventHandler(_comm_engine_CommunicationDisconnected), param);
                    return;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void SendReceiveBundle(tagOperationDirection operationDirection, List<VariantItem> items)
        {
            try
            {
                // Validating before a send makes the child controls run their validation handlers
                // before the items are packed.
                if (operationDirection == tagOperationDirection.Send)
                {
                    this.ValidateChildren();
                }

                // Subscribes for this one reply; PopulateTransferDone removes the subscription
                // again once a non-empty bundle comes back.
                _parentUi._comm_engine.CommunicationTransferDone += new CommunicationDoneEventHandler(_comm_engine_CommunicationTransferDone);
                Bundle bundle = new Bundle();

                bundle.AddRange(items);
                bundle.Direction = operationDirection;
                bundle.Destination = tagBundleDestination.CommunicationInternal;

                _parentUi.SendBundle(bundle);

            }
            catch (Exception ex)
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Encodes the children's checked states as hex, four children per digit, with the first
        /// child as the lowest bit. Example: Info on, Debug off, Warning on, Error off builds
        /// "1010", which reversed is "0101", giving "5". A node without children yields an empty
        /// string, and any exception is logged and returns what was built so far.
        /// </summary>
        private string GetChildrenChecked(System.Windows.Forms.TreeNode treeNode)
        {
            string value = string.Empty;

            try
            {
                if (treeViewTraces.Nodes.Count > 0)
                {
                    string sval = string.Empty;
                    string buf = string.Empty;
                    int i = 0;

                    foreach (TreeNode ch in treeNode.Nodes)
                    {
                        buf = ch.Checked ? "1" : "0";
                        sval = sval + buf;

                        // one word ready.
                        if ((i + 1) % 4 == 0)
                        {
                            char[] charArray = sval.ToCharArray();
                            Array.Reverse(charArray);
                            sval = new string(charArray);
                            value = value + (Convert.ToString(Convert.ToInt64(sval, 2), 16));
                            sval = string.Empty;
                        }
                        i++;
                    }

                    // last digit. should be only one or zero
                    if (sval != string.Empty)
                    {
                        char[] charArray = sval.ToCharArray();
                        Array.Reverse(charArray);
                        sval = new string(charArray);
                        value = value + (Convert.ToString(Convert.ToInt64(sval.PadLeft(4, '0'), 2), 16));
                    }

                }
            } 
            catch(Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return value;
        }

        /// <summary>
        /// Reverses GetChildrenChecked. The hex string is reversed, each digit is expanded to four
        /// bits, the result is left-padded to the child count, and child i reads bit trace_qty - i.
        /// Example: "5" with four children gives "0101", so the first child reads index 3 ('1'),
        /// the second index 2 ('0'), the third '1' and the fourth '0'. An empty value leaves every
        /// child unchecked. A non-hex character throws before any child changes, and the error is
        /// logged.
        /// </summary>
        private void SetChildrenChecked(string value, System.Windows.Forms.TreeNode treeNode)
        {
            try
            {
                int trace_qty = treeNode.Nodes.Count;

                char[] charArray = value.ToString().ToCharArray();
                Array.Reverse(charArray);
                value = new string(charArray);
                string sval = string.Empty;

                foreach (char ch in value.ToString().ToCharArray())
                {
                    string srt = Convert.ToString(Convert.ToInt32(ch.ToString(), 16), 2);
                    srt = srt.PadLeft(4, '0');
                    sval = sval + srt;
                }
                
                sval = sval.PadLeft(trace_qty, '0');

                int i = 1;

                foreach (TreeNode t in treeNode.Nodes)
                {
                    // Setting Checked raises AfterCheck, so the parent's checkbox is updated to
                    // match.
                    t.Checked = sval[trace_qty - i] == '1';
                    i++;
                }

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void buttonTreeViewReceiveTraceModule_Click(object sender, EventArgs e)
        {
            try
            {
                List<VariantItem> items = new List<VariantItem>();
                // The reply will be decoded onto the existing nodes by their Tag names.
                _operation = BundleAttributeAllTraces;

                foreach (System.Windows.Forms.TreeNode node in treeViewTraces.Nodes)
                {
                    if (node.Tag != null)
                    {
                        items.Add(_assistant.GetItem(node.Tag.ToString()));
                    }
                }
                SendReceiveBundle(tagOperationDirection.Receive, items);

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Each node's mask and display name are sent together as "hex,name", the same format that
        /// BuildTreeViewTraces and SetChildrenChecked parse.
        /// </summary>
        private void buttonTreeViewSendTraceModule_Click(object sender, EventArgs e)
        {
            try
            {
                List<VariantItem> items = new List<VariantItem>();

                foreach (System.Windows.Forms.TreeNode node in treeViewTraces.Nodes)
                {
                    if (node.Tag != null)
                    {
                        string value = GetChildrenChecked(node);
                        value = String.Format("{0},{1}", value, node.Text);
                        VariantItem item = new VariantItem(node.Tag.ToString(), value, false);
                        items.Add(item);
                    }
                }

                SendReceiveBundle(tagOperationDirection.Send, items);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Mirrors a node's state onto all its children, then walks up the tree. A check marks each
        /// ancestor checked. An uncheck clears an ancestor only when all of its children are
        /// unchecked, and the walk stops at the first ancestor that does not change.
        /// </summary>
        private void treeViewTraces_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Detached during the update, because the Checked assignments below would
                // otherwise raise this handler again for every node they touch.
                treeViewTraces.AfterCheck -= treeViewTraces_AfterCheck;

                TreeNode currentNode = e.Node;
                
                if (currentNode.Nodes != null)
                {
                    currentNode.Nodes.Cast<TreeNode>().ToList().ForEach(v => v.Checked = currentNode.Checked);
                }

                currentNode = e.Node.Parent;

                while (currentNode != null)
                {
                    if ((e.Node.Checked)
                        ? currentNode.Nodes.Cast<TreeNode>().Any(v => v.Checked == e.Node.Checked)
                        : currentNode.Nodes.Cast<TreeNode>().All(v => v.Checked == e.Node.Checked))
                    {
                        currentNode.Checked = e.Node.Checked;
                        currentNode = currentNode.Parent;
                    }
                    else
                    {
                        currentNode = null;
                    }
                }
                treeViewTraces.AfterCheck += treeViewTraces_AfterCheck;
            }
            catch(Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Overwrites the parent bank's entry for each tree node with "hex,name". Later windows
        /// read these entries instead of asking the device again.
        /// </summary>
        private void SaveTraceCommandsToBank()
        {
            try
            {
                foreach (System.Windows.Forms.TreeNode node in treeViewTraces.Nodes)
                {
                    string key = node.Tag.ToString();
                    if (!String.IsNullOrEmpty(key))
                    {
                        string value = GetChildrenChecked(node);
                        VariantItem item = new VariantItem(key);
                        item.Value = String.Format("{0},{1}", value, node.Text);
                        _parentUi._bank.Add(item);
                    }
                }
            }
            catch(Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }      
        }

        /// <summary>
        /// Closes without saving, so the parent bank keeps the values it had before the window's
        /// edits.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                SaveTraceCommandsToBank();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch(Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Only items whose command format is "TRACE#" and whose value splits into exactly two
        /// parts, "mask,name", become nodes. Node text is the name, Tag is the variant name, and
        /// children are added as Info, Debug, Warning and Error. The level checkboxes rely on that
        /// order. The tree is not cleared first, so the nodes are appended to any already present.
        /// </summary>
        private void BuildTreeViewTraces(List<VariantItem> items)
        {
            try
            {
                foreach (VariantItem item in items)
                {
                    Command cmd = _deviceItem.Device.GetCommand(item.VariantName);
                    if (cmd != null)
                    {
                        if (cmd.Format == "TRACE#")
                        {
                            string[] mas = ((item.Value).ToString().Trim()).Split(new Char[] { ',' });
                            if (mas.Length == 2)
                            {

                                TreeNode trace = new TreeNode(mas[1]);
                                trace.Tag = item.VariantName;

                                trace.Nodes.Add(Properties.Resources.TRACE_LEVEL_INFO_TEXT);
                                trace.Nodes.Add(Properties.Resources.TRACE_LEVEL_DEBUG_TEXT);
                                trace.Nodes.Add(Properties.Resources.TRACE_LEVEL_WARNING_TEXT);
                                trace.Nodes.Add(Properties.Resources.TRACE_LEVEL_ERROR_TEXT);

                                treeViewTraces.Nodes.Add(trace);
                            }
                            else
                            {
                                _RalnotixLoggingClass.ApplLog.Error("Value should with 2 parameters - trace name and value --> " + (item.Value).ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
                            }
                        }
                    }
                    else
                    {
                        _RalnotixLoggingClass.ApplLog.Error(String.Format("cmd is null for VariantName = {0}", item.VariantName), FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            } 
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Info is the first child of every trace node.
        /// </summary>
        private void checkBoxAllInfo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (TreeNode node in treeViewTraces.Nodes)
                {
                    if (node != null)
                    {
                        node.FirstNode.Checked = checkBoxAllInfo.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Debug is the child at index 1, in the order BuildTreeViewTraces adds the levels.
        /// </summary>
        private void checkBoxAllDebug_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int cnt = 0, ind = 1;
                foreach (TreeNode node in treeViewTraces.Nodes)
                {
                    if (node != null)
                    {
                        ind = 1;
                        cnt = 0;
                        foreach (TreeNode ch in node.Nodes)
                        {
                            if (cnt == ind)
                            {
                                ch.Checked = checkBoxAllDebug.Checked;
                                break;
                            }
                            cnt++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Warning is the child at index 2.
        /// </summary>
        private void checkBoxAllWarning_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int cnt = 0, ind = 2;
                foreach (TreeNode node in treeViewTraces.Nodes)
                {
                    if (node != null)
                    {
                        ind = 2;
                        cnt = 0;
                        foreach (TreeNode ch in node.Nodes)
                        {
                            if (cnt == ind)
                            {
                                ch.Checked = checkBoxAllWarning.Checked;
                                break;
                            }
                            cnt++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Error is the last child of every trace node.
        /// </summary>
        private void checkBoxError_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (TreeNode node in treeViewTraces.Nodes)
                {
                    if (node != null)
                    {
                        node.LastNode.Checked = checkBoxError.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

    }


}
