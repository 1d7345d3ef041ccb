/*
 * Shows a client's settings as a tree of screens, groups and variant values, and prints that data
 * either as an HTML table or as an XML file. The constructor calls Populate, which reads each
 * screen's variant items through the parent UI's client and device and builds device, screen,
 * group and variant nodes in glTreeViewPrint. When the PrintToXML setting is off, the print button
 * flattens the tree through GetDataTable and GetUITable into a temporary HTML file, and the
 * embedded browser prints it once the document has loaded. When the setting is on, CreateScreens
 * rebuilds the data from the stored screen list and saves it as XML under a Reports folder. Both
 * paths log errors through the shared logger and show one warning message.
 */
using GlacialComponents.Controls.GlacialTreeList;
using NUD.Globals;
using NUD.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Reports;
using TeldaNix.Configuration.Reports.Data;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public partial class TableReportViewer : TeldaNix.Configuration.Forms.Controls.FormEx
    {
        #region Constants
        /// <summary>
        /// Column positions in glTreeViewPrint. Column 0 holds the node label and column 1 holds
        /// the value, matching the order in which Populate adds sub items.
        /// </summary>
        const Int32 COLUMN_INDEX_ID = 0;
        const Int32 COLUMN_INDEX_SCREEN = 1;
        /// <summary>
        /// Image indexes into imageListMain. Indexes 1 and 2 are the entries keyed
        /// "connected_zone.png" and "nud_scrren.png" in the designer.
        /// </summary>
        const Int32 IMAGE_INDEX_DEVICE = 0;
        const Int32 IMAGE_INDEX_GROUP = 1;
        const Int32 IMAGE_INDEX_SCREEN = 2;
        #endregion

        #region Properties
        /// <summary>
        /// Gives Populate, CreateScreens and PrintToXML the client, device and user data.
        /// </summary>
        private UI _parent_ui = null;
        private String _moduleName;
        /// <summary>
        /// Class name used by FunctionName to prefix method names in log entries.
        /// </summary>
        private String _className;
        /// <summary>
        /// Static, so every instance shares one logger. It is filled from the AppDomain data slot
        /// "LOG4NET" by the constructor or by LoggingObj, whichever runs first.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Screens kept for the XML export, which reads their items again instead of walking the
        /// tree.
        /// </summary>
        private List<IScreen> _reportScreens;
        #endregion

        #region Constructor(s)
        /// <summary>
        /// The calls must stay in this order. InitializeComponent creates the controls,
        /// InitializeGUI then overrides some designer values, and Populate fills the tree that the
        /// handlers read later.
        /// </summary>
        public TableReportViewer(UI parent_ui, List<IScreen> screens)
        {
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first instance reads the shared slot. Later instances reuse the cached
            // logger.
            if (_ralnotixLoggingClass == null) _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            _parent_ui = parent_ui;

            InitializeComponent();
            InitializeGUI();
            Populate(screens);

            // This is set after Populate, which works from the screens argument. Only the XML
            // export reads this field.
            _reportScreens = screens;
        }
        #endregion

        #region Populate
        /// <summary>
        /// The designer hides the header (height 0). These lines show it at 21 pixels and take the
        /// column and label texts from the GlacialExtension resources.
        /// </summary>
        void InitializeGUI()
        {
            glTreeViewPrint.HeaderHeight = 21;
            glTreeViewPrint.HeaderVisible = true;
            glTreeViewPrint.SetResourceExtension(NUD.Globals.GlacialExtension.ResourceManager);
            // Sets the right-aligned spacer in the bottom bar to the width shared by other forms,
            // so that buttonClose sits at the same position.
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
        }
        /// <summary>
        /// Looks among the direct children of a screen node for the group node whose column-0 text
        /// equals the group's text. It returns the first match, or null when none exists, so groups
        /// that share the same text merge into one node.
        /// </summary>
        GTLTreeNode GetGroupTreeNode(GTLTreeNode screen_tree_node, TeldaNix.Configuration.Forms.Article.Group article_group)
        {
            GTLTreeNode result = null;
            foreach (GTLTreeNode node in screen_tree_node.Nodes)
            {
                if (node.SubItems[COLUMN_INDEX_ID].Text == article_group.Text)
                {
                    result = node;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Turns a stored variant value into display text. Without drop-down items, Booleans become
        /// the resource true/false texts and other values go through SerializeTypeConvert. With
        /// drop-down items, the value is matched by Equals against each item's Value, and the
        /// result starts as "[value]?" in case nothing matches.
        /// </summary>
        String GetTextFromVariantValue(Object value, List<DropDownItem> dd_items)
        {
            String result = String.Empty;
            Boolean found = false;
            if (dd_items == null)
            {
                // A null list counts as found, so the single-item fallback below never
                // dereferences a null list.
                found = true;
                if (value.GetType() == typeof(Boolean))
                {
                    result = ((Boolean)value) == true ? Resources.BOOL_TRUE_TEXT : Resources.BOOL_FALSE_TEXT;
                }
                else
                {
                    SerializeTypeConvert ser_type_convert = new SerializeTypeConvert();
                    result = ser_type_convert.ToString(value);
                }
            }
            else
            {
                // For example, a value of 7 with no matching item gives "[7]?" unless the one-item
                // rule below applies.
                result = String.Format("[{0}]?", value);
                foreach (DropDownItem item in dd_items)
                {
                    if (item.Value.Equals(value))
                    {
                        found = true;
                        result = item.Text;
                        break;
                    }
                }
            }
            // If not found in drop-down items; and there is only 1 dd item - use that text.
            if (!found && dd_items.Count == 1) result = dd_items[0].Text;

            return result;
        }
        /// <summary>
        /// Builds the tree under a single device node named after the client. Screens without an
        /// article are logged and skipped. The device node is added to the tree only after every
        /// screen has been processed, so an exception leaves the tree empty, and printing then
        /// reports a failure.
        /// </summary>
        void Populate(List<IScreen> screens)
        {
            ClientItem client = _parent_ui.GetClientCopy();
            Device device = _parent_ui.GetDevice(client.DeviceSignature).Device;

            GTLTreeNode device_node = new GTLTreeNode();
            device_node.Text = client.Name;
            device_node.ImageIndex = IMAGE_INDEX_DEVICE;
            device_node.Font = new Font(glTreeViewPrint.Font, FontStyle.Bold);
            // The progress range is 0 to the number of screens. It advances once for each screen
            // that gets a node and once more at the end.
            ExProgressBox progress = new ExProgressBox(Resources.APP_TITLE, Resources.REPORT_IN_PROGRESS_TEXT, 0, screens.Count);
            try
            {
                progress.Show();
                // GUI.WaitProcess is called so that the progress box appears before the loop
                // starts, and after each step so that the box repaints during the long loop.
                GUI.WaitProcess();

                Cursor.Current = Cursors.WaitCursor;
                foreach (IScreen screen in screens)
                {
                    TeldaNix.Configuration.Forms.Article.Screen screen_art = screen.GetScreenArticle();
                    if (screen_art == null)
                    {
                        LoggingObj.ApplLog.Error(String.Format("screen article is null, screen {0}", screen.Text), MethodBase.GetCurrentMethod().Name);
                        continue;
                    }
                    GTLTreeNode screen_node = new GTLTreeNode();
                    GTLSubItem subscreen = new GTLSubItem(screen_art.Text);
                    subscreen.ImageIndex = IMAGE_INDEX_SCREEN;
                    subscreen.Font = new Font(glTreeViewPrint.Font.FontFamily, glTreeViewPrint.Font.Size + 3, FontStyle.Bold);
                    subscreen.Tag = screen_art;
                    screen_node.SubItems.Add(subscreen);
                    // The screen article decides the order of the items. Repeated variant names
                    // have to be adjacent in this order for the repeat checks below to detect
                    // them.
                    List<VariantItem> items = screen_art.Sort(screen.GetItems(tagOperationDirection.Print));
                    int i = 0;
                    foreach (VariantItem item in items)
                    {
                        String variant_name = item.VariantName;
                        // Items the article ignores, and items with no device command, are
                        // dropped. They do not advance i.
                        if (screen_art.IgnoredVariantItem(variant_name)) continue;
                        Command command = device.GetCommand(variant_name);
                        if (command == null) continue;

                        GTLTreeNode var_node = new GTLTreeNode();
                        var_node.Tag = item;

                        String text;
                        // match means this item repeats the variant name found at position i-1 of
                        // items. match1 means the name also equals the one at i-2, which marks the
                        // third and later repeats.
                        bool match = false;
                        bool match1 = false;
                        if (i == items.Count || i == 0)
                        {}
                        else  match = item.VariantName == items[i-1].VariantName;
                        // Needs i of at least 2, so that items[i-2] is within the list.
                        if (match && i!=items.Count && i>=2)
                            if (item.VariantName == items[i-2].VariantName)
                                match1= true;                            
                        // A repeated variant gets its label from index i, for example a numbered
                        // entry. Other items use index 0. Both calls pass the command's offset.
                        if (match && i != 0)
                            text = screen_art.GetLabelText(variant_name, i, command.Offset);
                        else
                            text = screen_art.GetLabelText(variant_name, 0, command.Offset);
                        i++;
                        // A variant with no group goes under an "unknown" group, and its label is
                        // replaced by "[name]?". A group with empty text takes the screen's
                        // caption. That change is made on the article's group object itself.
                        TeldaNix.Configuration.Forms.Article.Group group = screen_art.GetGroup(variant_name);
                        if (group == null)
                        {
                            group = new TeldaNix.Configuration.Forms.Article.Group(0, Resources.UNKNOWN_TEXT);
                            text = String.Format("[{0}]?", variant_name);
                        }
                        else if (group.Text.Length == 0) group.Text = screen_art.Text;

                        List<DropDownItem> dd_items = screen_art.GetDropDownItems(variant_name);
                        String value = GetTextFromVariantValue(item.Value, dd_items);
                        // For repeated variants, the display value is replaced by the text before
                        // the first comma, for example "12,Panel,Lobby" becomes "12".
                        if (match) value = GetBusDeviceType(item); 
                        // On the third and later repeats of a DTYP variant, the value is the third
                        // comma-separated field. For "a,b,c" that is "c". A value with fewer than
                        // three fields shows "--".
                        if (match1 && item.VariantName.Contains("DTYP"))
                        {
                            if (item.Value.ToString().Trim().Split(',').Length > 2)
                            {
                                //find the friendly name
                                value = item.Value.ToString().Trim().Split(',')[2];
                            }
                            else
                                {
                                value = "--";                                   
                                }
                        }
                        // Password commands show one asterisk per character, for example "abc"
                        // becomes "***", so the value's length is still visible.
                        if (command.Password) value = String.Empty.PadRight(value.Length, '*');
                        // Column 0 gets the label and column 1 gets the value, in COLUMN_INDEX
                        // order.
                        var_node.SubItems.Add(text);
                        var_node.SubItems.Add(value);

                        GTLTreeNode group_node = GetGroupTreeNode(screen_node, group);
                        // The first variant of a group creates the group node, with a bold
                        // group-image caption and the Group as its tag. Later variants of the same
                        // group are appended to that node.
                        if (group_node == null)
                        {
                            // Add group node and screen variant.
                            group_node = new GTLTreeNode();
                            group_node.Tag = group;
                            GTLSubItem subgroup = new GTLSubItem(group.Text);
                            subgroup.ImageIndex = IMAGE_INDEX_GROUP;
                            subgroup.Font = new Font(glTreeViewPrint.Font, FontStyle.Bold);
                            group_node.SubItems.Add(subgroup);
                            group_node.Nodes.Add(var_node);
                            screen_node.Nodes.Add(group_node);
                        }
                        else group_node.Nodes.Add(var_node); // Add screen variant in existing group.
                    }
                    device_node.Nodes.Add(screen_node);
                    progress.IncrementProgres();
                    GUI.WaitProcess();
                }
                // This extra step fills the last slot of the range before the box is disposed.
                progress.IncrementProgres();
                GUI.WaitProcess();

                progress.Dispose();
                GUI.WaitProcess();
                glTreeViewPrint.Nodes.Add(device_node);
            }
            catch (System.Exception ex)
            {
                // The box is disposed here as well, so a failed build does not leave it on screen.
                progress.Dispose();
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                ExMessageBox.Show(Resources.REPORT_EXECUTE_FAILED_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs after both success and failure, so the wait cursor is always reset.
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Event Handlers
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // buttonClose is also the form's CancelButton, so Escape closes the form too.
            Close();
        }
        /// <summary>
        /// Puts the node's location in the header label. The header is cleared first, and stays
        /// empty for the device node, for screen nodes, and for any tag type not matched below.
        /// </summary>
        private void glTreeViewPrint_AfterSelect(object source, GTSelectionChangedEventArgs e)
        {
            Object tag = e.TreeNode.Tag;
            labelHeader.Text = String.Empty;
            if (tag == null || tag.GetType() == typeof(TeldaNix.Configuration.Forms.Article.Screen)) return;
            if (tag.GetType() == typeof(TeldaNix.Configuration.Forms.Article.Group))
            {
                // A group node's parent is its screen node, whose column-0 text is the screen
                // caption.
                String screen_name = e.TreeNode.ParentNode.SubItems[COLUMN_INDEX_ID].Text;
                labelHeader.Text = String.Format(@"{0}:  {1}", Resources.SCREEN_ITEM_TEXT, screen_name);
                return;
            }
            // The type check is exact. A variant node shows screen and group only when its tag's
            // runtime type is CompareVerifyVariantItem itself. The grandparent node gives the
            // screen and the parent node gives the group.
            if (tag.GetType() == typeof(CompareVerifyVariantItem))
            {
                GTLTreeNode tree_node = e.TreeNode.ParentNode;
                String screen_name = tree_node.ParentNode.SubItems[COLUMN_INDEX_ID].Text;
                String group_name = tree_node.SubItems[COLUMN_INDEX_ID].Text;
                labelHeader.Text = String.Format(@"{0}:  {1}       {2}:  {3}", Resources.SCREEN_ITEM_TEXT,
                    screen_name, Resources.GROUP_ITEM_TEXT, group_name);
            }
        }
        /// <summary>
        /// Describes the printed columns for HTMLTable. There is one column per tree column, with
        /// the same name, header text and width, left-aligned, and a black-on-white header.
        /// </summary>
        private UITable GetUITable()
        {
            UITable table = new UITable();
            foreach (GTLColumn gtl_column in glTreeViewPrint.Columns)
            {
                Int32 column_index = glTreeViewPrint.Columns.IndexOf(gtl_column);
                UITableColumn column = new UITableColumn(gtl_column.Name, gtl_column.Text, gtl_column.Width, tagUITableColumnAlignment.Left);
                column.Style.Header.ForeColor = Color.Black;
                column.Style.Header.BackColor = Color.White;
                table.AddColumn(column);
            }
            return table;
        }
        /// <summary>
        /// Copies a node's sub item texts into a new row keyed by column name. A missing sub item
        /// gives an empty cell.
        /// </summary>
        private DataRow GetNodeRow(DataTable dt, GTLTreeNode gtl_node, Boolean use_nbsp)
        {
            DataRow row = dt.NewRow();
            foreach (GTLColumn gtl_column in glTreeViewPrint.Columns)
            {
                Int32 column_index = glTreeViewPrint.Columns.IndexOf(gtl_column);
                GTLSubItem sub_item = gtl_node.SubItems[column_index];
                String text = String.Empty;
                if (sub_item != null)
                {
                    // use_nbsp is a local copy. Once a later column clears it, it stays cleared
                    // for the remaining columns, so only column 0 can be indented.
                    if (column_index != 0) use_nbsp = false;
                    if (use_nbsp)
                    {
                        // Group rows are indented by four non-breaking spaces. Screen rows and
                        // variant rows are not indented. For example, group "Alarms" becomes four
                        // "&nbsp;" entities followed by "Alarms".
                        Int32 indent = 0;
                        Object data = gtl_node.Tag;
                        if (data != null)
                        {
                            if (data.GetType() == typeof(TeldaNix.Configuration.Forms.Article.Screen))
                            {
                                indent = 0;
                            }
                            else if (data.GetType() == typeof(TeldaNix.Configuration.Forms.Article.Group))
                            {
                                indent = 4;
                            }
                        }
                        // Plain spaces would collapse in HTML, so the indent uses &nbsp; entities.
                        text = GetnbspString(indent) + sub_item.Text;
                    }
                    else text = sub_item.Text;
                }
                row[gtl_column.Name] = text;
            }
            return row;
        }
        /// <summary>
        /// Returns count copies of the "&amp;nbsp;" entity. A count of 0 or less gives an empty
        /// string.
        /// </summary>
        private String GetnbspString(Int32 count)
        {
            String result = String.Empty;
            for (Int32 i = 0; i < count; i++) result += @"&nbsp;";
            return result;
        }
        private DataTable GetDataTable() { return GetDataTable(false); }
        /// <summary>
        /// Flattens the tree into one string-typed row per node, in depth-first order: a screen,
        /// then each of its groups followed by that group's variants. The device node itself
        /// produces no row, and only these three levels are read.
        /// </summary>
        private DataTable GetDataTable(Boolean use_nbsp)
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            foreach (GTLColumn gtl_column in glTreeViewPrint.Columns)
            {
                Int32 column_index = glTreeViewPrint.Columns.IndexOf(gtl_column);
                dt.Columns.Add(gtl_column.Name, typeof(String));
            }
            // Device node.
            foreach (GTLTreeNode device_node in glTreeViewPrint.Nodes)
            {
                // Screen nodes.
                foreach (GTLTreeNode screen_node in device_node.Nodes)
                {
                    dr = GetNodeRow(dt, screen_node, use_nbsp);
                    dt.Rows.Add(dr);
                    // Group nodes.
                    foreach (GTLTreeNode group_node in screen_node.Nodes)
                    {
                        dr = GetNodeRow(dt, group_node, use_nbsp);
                        dt.Rows.Add(dr);
                        // Variant nodes.
                        foreach (GTLTreeNode variant_node in group_node.Nodes)
                        {
                            dr = GetNodeRow(dt, variant_node, use_nbsp);
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            return dt;
        }
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // This application setting chooses the output. When it is true, no HTML is produced
            // and nothing is printed.
            if (NUD.Properties.Settings.Default.PrintToXML)
            {
                PrintToXML();
            }
            else
            {
                // A fixed file in the temp folder, overwritten on every print.
                String path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), @"nudclientreport.html");
                try
                {
                    // Get device name from (first) node.
                    GTLTreeNode node = glTreeViewPrint.Nodes[0];
                    String client_name = String.Format("{0} '{1}'", Resources.REPORT_CLIENT_NAME_TEXT, node.Text);
                    HTMLTable table = new HTMLTable(_parent_ui.GetUser().FullName, Resources.APP_TITLE, client_name);
                    table.TableStyle = tagTableStyle.Olive;
                    DataTable dt = GetDataTable(true);
                    UITable ui_table = GetUITable();

                    // Encoding.Unicode writes UTF-16 with a byte-order mark. The file is closed
                    // before navigation so that the browser can read the complete content.
                    StreamWriter html_file = new StreamWriter(path, false, Encoding.Unicode);
                    table.DisplayRowNumber = true;
                    String html = table.GenerateHTMLTableScript(ui_table, dt);
                    html_file.Write(html);
                    html_file.Flush();
                    html_file.Close();

                    path = String.Format(@"file:\{0}", path);
                    // Printing is deferred until the page has loaded. The handler is attached on
                    // each click and removes itself after printing.
                    webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
                    webBrowser1.Navigate(path);
                }
                catch (System.Exception ex)
                {
                    LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                    ExMessageBox.Show(Resources.REPORT_EXECUTE_FAILED_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Static, so one delegate instance can be subscribed and unsubscribed by value. The -=
        /// after Print removes the subscription added by the click.
        /// </summary>
        private static void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                WebBrowser print_web_browser = sender as WebBrowser;
                if (print_web_browser == null)
                {
                    LoggingObj.ApplLog.Error(@"webBrowser == null", MethodBase.GetCurrentMethod().Name);
                    return;
                }
                print_web_browser.Print();
                print_web_browser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
            }
            catch (System.Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                ExMessageBox.Show(Resources.REPORT_EXECUTE_FAILED_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Writes the report for the client to Application.StartupPath\Reports. The file is named
        /// after the client's Id with no extension and is overwritten each time. Any failure,
        /// including one rethrown from CreateScreens, is logged and shown as a warning.
        /// </summary>
        private void PrintToXML()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var appPath = System.IO.Path.Combine(Application.StartupPath, "Reports");
                var fileName = appPath;
                ClientItem client = _parent_ui.GetClient();
                // The Reports folder is created on first use.
                if (!System.IO.Directory.Exists(appPath))
                {
                    System.IO.Directory.CreateDirectory(appPath);
                }
                if (client != null)
                {
                    fileName = System.IO.Path.Combine(appPath, client.Id.ToString());
                }

                XDocument xdoc = new XDocument();
                if (fileName.Length > 0)
                {
                    // The declared encoding is UTF-16 and the document is standalone. The root is
                    // a copy of the "Screen" element built by CreateScreens.
                    xdoc = new XDocument(new XDeclaration("1.0", "UTF-16", "yes"), new XElement(CreateScreens()));
                    xdoc.Save(fileName);
                }
            }
            catch (System.Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                ExMessageBox.Show(Resources.REPORT_EXECUTE_FAILED_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached after success and after a handled error alike.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// This returns a "Screen" element with one child per screen that has an article. An
        /// exception is logged and passed on, so no partial report is saved.
        /// </summary>
        private XElement CreateScreens()
        {
            // Unlike Populate, this loop has no repeat handling. Every label uses index 0 and
            // offset 0, and values are not reduced to comma fields.
            XElement screenElement = new XElement("Screen");
            try
            {
                if (_reportScreens != null)
                {
                    // Reads a fresh client copy and device, so the export reflects the parent UI's
                    // current state rather than the tree.
                    ClientItem client = _parent_ui.GetClientCopy();
                    Device device = _parent_ui.GetDevice(client.DeviceSignature).Device;

                    foreach (IScreen screen in _reportScreens)
                    {
                        TeldaNix.Configuration.Forms.Article.Screen screen_art = screen.GetScreenArticle();
                        if (screen_art == null)
                        {
                            LoggingObj.ApplLog.Error(String.Format("screen article is null, screen {0}", screen.Text), MethodBase.GetCurrentMethod().Name);
                            continue;
                        }

                        String screenCaption = screen_art.Text;
                        List<VariantItem> items = screen_art.Sort(screen.GetItems(tagOperationDirection.Print));
                        List<PrintTofileArgs> fileItems = new List<PrintTofileArgs>();
                        foreach (VariantItem item in items)
                        {
                            String variant_name = item.VariantName;
                            if (screen_art.IgnoredVariantItem(variant_name)) continue;
                            Command command = device.GetCommand(variant_name);
                            if (command == null) continue;

                            String text = screen_art.GetLabelText(variant_name, 0, 0);

                            TeldaNix.Configuration.Forms.Article.Group group = screen_art.GetGroup(variant_name);
                            if (group == null)
                            {
                                group = new TeldaNix.Configuration.Forms.Article.Group(0, Resources.UNKNOWN_TEXT);
                                text = String.Format("[{0}]?", variant_name);
                            }
                            else if (group.Text.Length == 0) group.Text = screen_art.Text;

                            List<DropDownItem> dd_items = screen_art.GetDropDownItems(variant_name);
                            String value = GetTextFromVariantValue(item.Value, dd_items);
                            // Password values are masked to asterisks of the same length before
                            // they reach the file.
                            if (command.Password) value = String.Empty.PadRight(value.Length, '*');

                            // The label and group text are read again from the article. The group
                            // text is carried in the object, but CreateNode writes only the label,
                            // name and value.
                            PrintTofileArgs data = new PrintTofileArgs(item.VariantName, screen_art.GetLabelText(item.VariantName, 0, 0), value, screen_art.GetGroup(item.VariantName).Text);
                            fileItems.Add(data);
                        }
                        // Each screen becomes one child element named after its caption.
                        screenElement.Add(new XElement(CreateNode(screenCaption, fileItems, screen_art.Groups)));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logged with a class-qualified name, then rethrown to PrintToXML.
                LoggingObj.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                throw;
            }
            return screenElement;
        }
        /// <summary>
        /// Builds one element per screen, with an "Item" child per variant holding VariantLabel,
        /// VariantName and Value elements in that order.
        /// </summary>
        private XElement CreateNode(string nodeName, List<PrintTofileArgs> items, List<TeldaNix.Configuration.Forms.Article.Group> screenGroups)
        {
            XElement groupElement = null;
            try
            {
                // XML element names cannot contain spaces. For example, "Zone / Area" becomes
                // "Zone__Area". Other characters that are not allowed are escaped by
                // XmlConvert.EncodeLocalName; an empty name makes XElement throw, and null is
                // then returned.
                nodeName = nodeName.Replace(" ", "_");
                nodeName = nodeName.Replace("/", "");
                groupElement = new XElement(System.Xml.XmlConvert.EncodeLocalName(nodeName));
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        groupElement.Add(new XElement("Item", new XElement("VariantLabel", item.variantLabel),
                                                              new XElement("VariantName", item.variantName),
                                                              new XElement("Value", item.variantValue)));
                    }
                }
            }
            catch (System.Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return groupElement;
        }
        /// <summary>
        /// Prefixes a method name with the class name, for example "TableReportViewer.CreateNode".
        /// It returns an empty string when either part is null.
        /// </summary>
        string FunctionName(string funcNameIn)
        {
            string funcName = string.Empty;
            if ((_className != null) && (funcNameIn != null))
            {
                funcName = String.Format(@"{0}.{1}", _className, funcNameIn);
            }
            return funcName;
        }
        /// <summary>
        /// Holds one exported variant between CreateScreens and CreateNode.
        /// </summary>
        private class PrintTofileArgs
        {
            public string variantName;
            public string variantLabel;
            public string variantValue;
            public string variantGroup;

            public PrintTofileArgs(string vName, string vLabel, string vValue, string vGroup)
            {
                variantName = vName;
                variantLabel = vLabel;
                variantValue = vValue;
                variantGroup = vGroup;
            }
        }
        private enum flagStatus
        {
            None = 0,
            Label = 1,
            Value = 2,
            Node = 3,
        }
        #endregion
        #region Properties
        /// <summary>
        /// Lazily reads the shared logger from the AppDomain slot. It is static, so the static
        /// DocumentCompleted handler can log too.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null) _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                return _ralnotixLoggingClass;
            }
        }
        #endregion
        #region Bus Status Device type
        
       /// <summary>
       /// Returns the trimmed value up to, but not including, its first comma. For example,
       /// "12,Panel,Lobby" gives "12". A value without a comma is returned whole, trimmed. A space
       /// before the comma is kept, so "A1 ,B" gives "A1 ".
       /// </summary>
       public string GetBusDeviceType(VariantItem busDeviceTypeItem)
        {
            string result = string.Empty;
            String value1 = busDeviceTypeItem.Value.ToString().Trim();
            // value1 is already trimmed, so the repeated ToString().Trim() calls leave it
            // unchanged.
            if (value1.ToString().Trim().Contains(","))
            {
                int index = value1.ToString().Trim().IndexOf(",");
                result = value1.ToString().Trim().Substring(0, index);
            } else
            {
                result = value1.Trim();
            }
            return result;
        }
        #endregion
    }
}
