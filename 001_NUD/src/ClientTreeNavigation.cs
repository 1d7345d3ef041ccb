/*
 * Builds and drives the navigation tree for one client and its device. AddClient creates a fixed
 * header (client, personal information, device, communication information) and then walks the
 * device's navigation model, creating a screen form for each authorized screen node and a tree
 * node for those that pass the visibility and version checks. The forms live in _screens_table
 * keyed by their screen data item, and tree nodes carry that same data item as Tag, so selection,
 * search, popup and hiding or showing all go from node tag to table entry. Tree selections become
 * events for the host, and requests raised by the screens are forwarded to the parent UI or, for
 * navigation changes, queued while the tree is being built and applied afterwards. Clear, also run
 * by the constructor and Dispose, disposes every form and resets the tree to the bare root; the
 * getters read the first client node by position, so a different client needs Clear before
 * AddClient.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Threading;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms;
using Data = TeldaNix.Configuration.Data;

namespace NUD
{
    public class ClientTreeNavigation : IDisposable
    {
        /// <summary>
        /// These image constants are the ImageIndex and SelectedImageIndex values given to tree
        /// nodes; a node's pair is always set together when its selection or enabled state changes.
        /// </summary>
        private const Int32 IMAGE_INDEX_ROOT = 0;
        private const Int32 IMAGE_INDEX_CLIENT = 1;
        private const Int32 IMAGE_INDEX_DEVICE = 2;
        private const Int32 IMAGE_INDEX_SCREENS = 3;
        private const Int32 IMAGE_INDEX_NOT_SELECTED_SCREEN = 4;
        private const Int32 IMAGE_INDEX_SELECTED_SCREEN = 5;
        private const Int32 IMAGE_INDEX_NOT_SELECTED_NAV = 6;
        private const Int32 IMAGE_INDEX_SELECTED_NAV = 7;
        private const Int32 IMAGE_INDEX_PERSONAL_INFO = 8;
        private const Int32 IMAGE_INDEX_COMMUNICATION_INFO = 9;
        private const Int32 IMAGE_INDEX_NOT_SELECTED_SCREEN_VERIFY_MISMATCH = 10;
        private const Int32 IMAGE_INDEX_SELECTED_SCREEN_VERIFY_MISMATCH = 11;
        private const Int32 IMAGE_INDEX_SCREEN_DISABLED = 12;
        /// <summary>
        /// Threshold for LastNavigationNodeLogic: once the counter reaches 2, the previously
        /// current node becomes LastLodedSceen and the counter drops back to 1, so from the second
        /// selection on each selection shifts the history by one.
        /// </summary>
        private const Int32 NAVIGATION_NODE_INDEX_COUNTER = 2;

        private string ClassName;
        private string ModuleName;

        /// <summary>
        /// Shared by every instance. It is read from app-domain data under the "LOG4NET" key on
        /// first construction, so that slot must hold the logger before the first instance is
        /// built, and the class name is set on it only that once.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;

        private Boolean _disposed;
        private TeldaNix.Configuration.Forms.Controls.GLTreeView _tree;
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode _root_node;
        /// <summary>
        /// The device node created by AddClient. The communication information node and all
        /// navigation menus and screens hang below it, and every screen-node search, hidden-screen
        /// insertion and enable change starts here, so those calls need AddClient to have run
        /// first.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode _navigation_node;
        /// <summary>
        /// The node of the screen last shown through FireScreenSelection. Only screen-tagged nodes
        /// are stored here, which DisableLastNodeSelection relies on when it casts the tag;
        /// selecting a non-screen node leaves it unchanged.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode _last_screen_node;
        /// <summary>
        /// The most recently selected screen or identifier node; together with the counter below it
        /// keeps LastLodedSceen one selection behind.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode _current_nav_node;
        private Int32 _current_nav_index;
        /// <summary>
        /// One live screen form per created screen, keyed by the device's screen data item. Tree
        /// node tags use the same data items, and the lookups by id or name scan the values
        /// linearly.
        /// </summary>
        private Dictionary<Data.Device.Screen, IScreen> _screens_table;
        /// <summary>
        /// Screens whose registration came back hidden or missing. They have forms in the table but
        /// no tree node until shown, and they are listed in the depth-first order in which the
        /// navigation model was walked.
        /// </summary>
        private List<Data.Device.Screen> _hidden_screens_items;
        private UI _parent_ui;
        private Boolean _online;
        /// <summary>
        /// True while the hidden screens are off the tree, as reported by ScreensHidden. AddClient
        /// and HideHiddenScreens set it; ShowHiddenScreens and ChangeNodeVerifyScreenImage clear
        /// it.
        /// </summary>
        private Boolean _hidden_screens_toggle;
        /// <summary>
        /// While true, navigation change requests raised by screens, for example during Populate,
        /// go into the list below instead of being applied, because the nodes they refer to are not
        /// attached yet; AddClient replays the list and empties it afterwards.
        /// </summary>
        private Boolean _populating;
        private List<ScreenNavigationChangeRequestEventArgs> _pre_populate_screen_nav_args;
        /// <summary>
        /// Tree nodes disabled by a navigation change request; OnTreeAfterSelect ignores selections
        /// of these. Entries are node references, so a node that is removed and re-created by hide
        /// and show is not in the list.
        /// </summary>
        private List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> _disabled_nodes_list;
        /// <summary>
        /// These three counters hold the number of created screens whose authorization allows send,
        /// receive and restore defaults. They are zeroed in AddClient before the navigation walk
        /// and incremented in CreateScreenObject.
        /// </summary>
        private int _screen_allow_send_count;
        private int _screen_allow_receive_count;
        private int _screen_allow_default_count;

        public event EventHandler BeforeScreenSelect;
        public event EventHandler AfterScreenSelect;
        public event ScreenSelectedEventHandler ScreenSelectChange;
        public event InformationSelectedEventHandler PersonalInformationSelected;
        public event InformationSelectedEventHandler CommunicationInformationSelected;
        public event NodeSelectChangeEventHandler NodeSelectChange;
        public event NodeSelectErrorEventHandler NodeError;
        public event EventHandler BeginPopulate;
        public event EventHandler FinishPopulate;
        public event HiddenScreenHideEventHandler HiddenScreenHide;
        public event HiddenScreenShowEventHandler HiddenScreenShow;
        /// <summary>
        /// Captures the module and class names through reflection for log context, sets up empty
        /// state and a root node tagged ROOT, and subscribes to the tree's AfterSelect. It ends
        /// with Clear, which places the root node into the tree; Clear's loop over the still empty
        /// table does nothing at this point.
        /// </summary>
        public ClientTreeNavigation(UI parent_ui,TeldaNix.Configuration.Forms.Controls.GLTreeView tree, string logger)
        {
            ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            _disposed = false;
            _parent_ui = parent_ui;
            _tree = tree;
            _last_screen_node = null;
            LastLodedSceen = null;
            _current_nav_node = null;
            _current_nav_index = 0;
            _screens_table = new Dictionary<Data.Device.Screen, IScreen>();
            _hidden_screens_items = new List<Data.Device.Screen>();
            _root_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode(Properties.Resources.APP_TITLE);
            _root_node.Tag = tagClientTreeNodeIdentifier.ROOT;
            _root_node.ImageIndex = IMAGE_INDEX_ROOT;
            _root_node.SelectedImageIndex = IMAGE_INDEX_ROOT;
            _online = false;
            _hidden_screens_toggle = true;
            _populating = false;
            _pre_populate_screen_nav_args = new List<ScreenNavigationChangeRequestEventArgs>();
            _disabled_nodes_list = new List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode>();

            // If the app-domain slot is empty, the cast yields null and the next call throws, so
            // the host must store the logger before any instance is created.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            
            _tree.AfterSelect += new GlacialComponents.Controls.GlacialTreeList.GTSelectionChangedEventHandler(OnTreeAfterSelect);

            Clear();
        }

        /// <summary>
        /// Unhooks the tree handler and disposes all screen forms through Clear. Removing the
        /// handler with a freshly created delegate works because delegates with the same target and
        /// method compare equal.
        /// </summary>
        public void Dispose()
        {
            if( _disposed )
                return;
            _tree.AfterSelect -= new GlacialComponents.Controls.GlacialTreeList.GTSelectionChangedEventHandler(OnTreeAfterSelect);
            Clear();
        }

        public int ScreensAllowSendCount
        {
            get { return _screen_allow_send_count; }
        }

        public int ScreensAllowReceiveCount
        {
            get { return _screen_allow_receive_count; }
        }

        public int ScreensAllowDefaultCount
        {
            get { return _screen_allow_default_count; }
        }

        /// <summary>
        /// Read-only is the inverse of the tree's Enabled flag: setting it true disables the whole
        /// tree control.
        /// </summary>
        public Boolean ReadOnly
        {
            get
            {
                return !_tree.Enabled;
            }
            set
            {
                _tree.Enabled = !value;
            }       
        }

        /// <summary>
        /// Walks up from a node and applies the image to each menu ancestor tagged Navigation.
        /// Screen nodes pass the walk on to their parent, and the walk stops at the device node, at
        /// an untagged node or at any other tag such as the communication information identifier.
        /// Example: screen S under menu B under menu A under the device gives A and B the image,
        /// while S and the device keep theirs.
        /// </summary>
        private void ChangeNavigationNodeImage(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node, int imag_index)
        {
            object tag = gtl_node.Tag;
            if (tag == null)
                return;
            if (tag.GetType() == typeof(DeviceItem))
                return;
            if (tag.GetType() == typeof(Data.Device.Screen))
            {
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode parentNode = gtl_node.ParentNode;
                if (parentNode != null)
                    ChangeNavigationNodeImage(parentNode, imag_index);
                return;
            }
            if (tag.GetType() != typeof(tagClientTreeNodeIdentifier))
                return;
            if ((tagClientTreeNodeIdentifier)tag != tagClientTreeNodeIdentifier.Navigation)
                return;
            gtl_node.ImageIndex = imag_index;
            gtl_node.SelectedImageIndex = imag_index;
            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode parentNode1 = gtl_node.ParentNode;
            if (parentNode1 == null)
                return;
            ChangeNavigationNodeImage(parentNode1, imag_index);
        }

        /// <summary>
        /// Finds the data item for the id. If it is a hidden screen that is not in the tree, its
        /// node is inserted first and the hidden toggle is cleared, since a hidden screen is now
        /// visible. Its node's images are then refreshed from the node's selected state. An unknown
        /// id or a node that still cannot be found leaves the tree unchanged.
        /// </summary>
        private void ChangeNodeVerifyScreenImage(Guid screen_id)
        {
            Data.Device.Screen screenInformation = GetScreenInformation(screen_id);
            if (screenInformation == null)
                return;
            // The cast to object picks the tag-matching overload of SearchNode; a string argument
            // would bind to the text-matching one.
            if (IsHiddenScreen(screenInformation) && SearchNode((object)screenInformation, _navigation_node) == null)
            {
                DeviceItem device = _parent_ui.GetDevice();
                ShowHiddenScreen(device, screenInformation);
                _hidden_screens_toggle = false;
            }
            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode instance = SearchNode((object)screenInformation, _navigation_node);
            if (instance == null)
                return;
            instance.ImageIndex = GetGTLTreeNodeScreenImageIndex(screenInformation, instance.Selected);
            instance.SelectedImageIndex = GetGTLTreeNodeScreenImageIndex(screenInformation, instance.Selected);
        }

        /// <summary>
        /// Restores the unselected screen image on the last shown screen and the unselected image
        /// on its menu ancestors. _last_screen_node itself is kept, so FireLastScreen and
        /// SelectedScreenIsOnline still see that screen.
        /// </summary>
        public void DisableLastNodeSelection()
        {
            if (_last_screen_node == null)
                return;
            Data.Device.Screen tag = (Data.Device.Screen)_last_screen_node.Tag;
            _last_screen_node.ImageIndex = GetGTLTreeNodeScreenImageIndex(tag, false);
            _last_screen_node.SelectedImageIndex = GetGTLTreeNodeScreenImageIndex(tag, false);
            ChangeNavigationNodeImage(_last_screen_node, IMAGE_INDEX_NOT_SELECTED_NAV);
        }

        /// <summary>
        /// Selects the node remembered as LastLodedSceen. Before the second selection it is still
        /// null, and nothing happens.
        /// </summary>
        public void GoToLastNavigation()
        {
            if (LastLodedSceen == null)
                return;
            LastLodedSceen.Selected = true;
        }
        
        /// <summary>
        /// Set only by LastNavigationNodeLogic and reset to null by Clear.
        /// </summary>
        public GlacialComponents.Controls.GlacialTreeList.GTLTreeNode LastLodedSceen { get; private set; }

        public bool IsLastNavigationActive
        {
            get { return LastLodedSceen != null; }
        }

        public GlacialComponents.Controls.GlacialTreeList.GTLTreeNode CurrentNavigationNode
        {
            get { return _current_nav_node; }
        }

        /// <summary>
        /// Trace for selections A, B, C: A moves the counter from 0 to 1 and makes A current; B
        /// moves it to 2, so LastLodedSceen becomes A and the counter returns to 1; C again reaches
        /// 2 and LastLodedSceen becomes B. Both screen nodes and identifier nodes feed this
        /// history.
        /// </summary>
        private void LastNavigationNodeLogic(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode tree_node)
        {
            _current_nav_index++;

            if (_current_nav_index == NAVIGATION_NODE_INDEX_COUNTER)
            {
                LastLodedSceen = _current_nav_node;
                _current_nav_index = 1;
            }

            _current_nav_node = tree_node;
        }

        /// <summary>
        /// Dispatches on the exact runtime type of the node tag. Client and device nodes only raise
        /// NodeSelectChange. Screen nodes run the full selection sequence. Identifier nodes
        /// (personal or communication information, menus, root) clear the previous screen highlight
        /// and raise the matching information event. Nodes in the disabled list and untagged nodes
        /// are ignored.
        /// </summary>
        private void OnTreeAfterSelect(Object source, GlacialComponents.Controls.GlacialTreeList.GTSelectionChangedEventArgs e)
        {
            // A disabled screen node stays in the tree with grey images and color, and this check
            // is what keeps its selection from showing the screen.
            if (_disabled_nodes_list.Contains(e.TreeNode))
                return;

            object tag = e.TreeNode.Tag;
            if (tag == null)
                return;

            if (tag.GetType() == typeof(ClientItem))
            {
                if (NodeSelectChange != null)
                    NodeSelectChange(this, new NodeSelectChangeEventArgs(tagClientTreeNodeIdentifier.Client));
            }
            else if (tag.GetType() == typeof(DeviceItem))
            {
                if (NodeSelectChange != null)
                    NodeSelectChange(this, new NodeSelectChangeEventArgs(tagClientTreeNodeIdentifier.Device));
            }
            else if (tag.GetType() == typeof(Data.Device.Screen))
            {
                if (BeforeScreenSelect != null)
                    BeforeScreenSelect(this, EventArgs.Empty);

                Data.Device.Screen screen = (Data.Device.Screen)e.TreeNode.Tag;

                // An online-only screen is still shown when offline; only a warning is logged.
                if (screen.OnlineOnly && !_online)
                    _RalnotixLoggingClass.ApplLog.Warning("screen not online");

                // The previous highlight must be cleared before FireScreenSelection replaces
                // _last_screen_node; otherwise the old node would keep its selected image.
                DisableLastNodeSelection();
                e.TreeNode.ImageIndex = GetGTLTreeNodeScreenImageIndex(screen, true);
                e.TreeNode.SelectedImageIndex = GetGTLTreeNodeScreenImageIndex(screen, true);

                // Menu ancestors are highlighted only for screens that are not online-only.
                if (!screen.OnlineOnly)
                    ChangeNavigationNodeImage(e.TreeNode, IMAGE_INDEX_SELECTED_NAV);

                LastNavigationNodeLogic(e.TreeNode);
                // FireScreenSelection indexes _screens_table with the node's tag and throws
                // KeyNotFoundException if it is missing, so screen nodes must only be tagged with
                // items that CreateScreenObject stored.
                FireScreenSelection(e.TreeNode);

                if (AfterScreenSelect != null)
                    AfterScreenSelect(this, EventArgs.Empty);

                // Focus returns to the tree after the host has handled the selection events.
                _tree.Focus();
            }
            else if (tag.GetType() == typeof(tagClientTreeNodeIdentifier))
            {
                tagClientTreeNodeIdentifier tagNodeIdentifier = (tagClientTreeNodeIdentifier)tag;

                // Only images are reset here; _last_screen_node is left unchanged, so a later
                // FireLastScreen returns to the screen shown before.
                DisableLastNodeSelection();

                if (tagNodeIdentifier == tagClientTreeNodeIdentifier.PersonalInformation)
                {
                    if (PersonalInformationSelected != null)
                        PersonalInformationSelected(this, new InformationEventArgs(e.TreeNode.Text));
                }
                else if (tagNodeIdentifier == tagClientTreeNodeIdentifier.CommunicationInformation)
                {
                    if (CommunicationInformationSelected != null)
                        CommunicationInformationSelected(this, new InformationEventArgs(e.TreeNode.Text));
                }

                // Menu nodes carry the Navigation identifier and raise only NodeSelectChange,
                // after the history has been updated.
                LastNavigationNodeLogic(e.TreeNode);
                if (NodeSelectChange != null)
                    NodeSelectChange(this, new NodeSelectChangeEventArgs(tagNodeIdentifier));
            }
        }

        /// <summary>
        /// Each form in the table is unhooked from the six request events and disposed. Each value
        /// is cast to Form, so screen types must derive from Form. The table, hidden list,
        /// selection history and disabled list are emptied, and the tree is left with only the root
        /// node. The send, receive and default counters are reset by AddClient, not here.
        /// </summary>
        public void Clear()
        {
            foreach (KeyValuePair<Data.Device.Screen, IScreen> kp in _screens_table)
            {
                IScreen screen = kp.Value;
                screen.RequestBankSave -= new RequestBankSaveEventHandler(OnScreenRequestBankSave);
                screen.RequestExecute -= new RequestExecuteEventHandler(OnScreenRequestExecute);
                screen.RequestTransfer -= new RequestTransferEventHandler(OnScreenRequestTransfer);
                screen.RequestScreenPopup -= new RequestScreenPopupEventHandler(OnscreenRequestScreenPopup);
                screen.RequestAudit -= new RequestAuditEventHandler(OnScreenRequestAudit);
                screen.RequestScreenNavigationChange -= new RequestScreenNavigationChangeEventHandler(OnScreenRequestScreenNavigationChange);
                ((Form)screen).Dispose();
            }
            _screens_table.Clear();
            _hidden_screens_items.Clear();
            _last_screen_node = null;
            LastLodedSceen = null;
            _current_nav_node = null;
            _current_nav_index = 0;
            _disabled_nodes_list.Clear();
            _tree.Nodes.Clear();
            // The root node object is reused across clears, so its own children must be dropped as
            // well as the tree's.
            _root_node.Nodes.Clear();
            _tree.Nodes.Add(_root_node);
        }

        /// <summary>
        /// Builds the device node label as "name [connection kind - endpoint]". Example for TCPIP
        /// with host panelhost and port 5000: "Panel [&lt;connectivity text&gt; - panelhost:5000]".
        /// Direct and SMS read their settings from the communication manager and yield an empty
        /// string, with an error logged, when that connection is missing; a connection type not
        /// listed here also yields an empty string.
        /// </summary>
        private string GenerateInformationText(ClientItem client_item, DeviceItem device_item)
        {
            string className = ClassName + ".GenerateInformationText";

            string information_text = string.Empty;
            string deviceName = device_item.Device.Name;

            AppPointTag apoint = (AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            // The panel name is replaced only when the application point is LightSys and the
            // device signature is DalvelorLight.
            if (apoint != AppPointTag.Ralnotix)
            {
                if (apoint == AppPointTag.Ralnotix)
                {
                    if (device_item.Device.Signature == TagSignature.RP432.ToString())
                        deviceName = Properties.Resources.DALVELOR_PANEL_NAME_TEXT;
                }
            }

            switch (client_item.Connectivity)
            {
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.Direct:
                    TeldaNix.Configuration.Data.Connectivity.Direct conDirect = (TeldaNix.Configuration.Data.Connectivity.Direct)_parent_ui.CommunicationManager.GetConnection(TeldaNix.Configuration.Data.Connectivity.tagConnectionType.Direct);
                    if (conDirect != null)
                        information_text = string.Format("{0} [{1} - {2}]", deviceName, Translation.GetConnectivityText(client_item.Connectivity), conDirect.PortName);
                    else
                    {
                        string message = string.Format("Could not find {0} parameters", client_item.Connectivity.ToString());
                        _RalnotixLoggingClass.ApplLog.Error(message, ClassName);

                    }
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.GSM:
                    information_text = string.Format("{0} [{1} - {2}]", deviceName, Translation.GetConnectivityText(client_item.Connectivity), client_item.Parameters.GSMDataPhoneNumber);
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.Modem:
                    information_text = string.Format("{0} [{1} - {2}]", deviceName, Translation.GetConnectivityText(client_item.Connectivity), client_item.Parameters.ModemPhone);
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.TCPIP:
                    {
                        string ip = string.Format("{0}:{1}", client_item.Parameters.TCPIPHost, client_item.Parameters.TCPIPPort);
                        information_text = string.Format("{0} [{1} - {2}]", deviceName, Translation.GetConnectivityText(client_item.Connectivity), ip);
                    }
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.CloudTCPIP:
                {
                    string ip = string.Format("{0}:{1}", client_item.Parameters.CloudTCPIPHost, client_item.Parameters.CloudTCPIPPort);
                    information_text = string.Format("{0} [{1} - {2}]", deviceName, Translation.GetConnectivityText(client_item.Connectivity), ip);
                }
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.SMS:
                    TeldaNix.Configuration.Data.Connectivity.SMS conSMS = (TeldaNix.Configuration.Data.Connectivity.SMS)_parent_ui.CommunicationManager.GetConnection(TeldaNix.Configuration.Data.Connectivity.tagConnectionType.SMS);
                    if (conSMS != null)
                    {
                        // For SMS the label reads "Waiting on" followed by the TCPIP or SMS text,
                        // chosen by whether inbound connections arrive over Ethernet, then the
                        // listening IP and port. This branch uses the device's own name rather
                        // than deviceName.
                        string by = conSMS.bCSInboundConnByEthernet ? Translation.GetConnectivityText(TeldaNix.Configuration.Data.Connectivity.tagConnectionType.TCPIP) : Translation.GetConnectivityText(TeldaNix.Configuration.Data.Connectivity.tagConnectionType.SMS);
                        information_text = string.Format("{0} [Waiting on {1} - {2}:{3}]", device_item.Device.Name, by, conSMS.sListIP, conSMS.sListPort);
                    }
                    else
                    {
                        string message = string.Format("Could not find {0} parameters", client_item.Connectivity.ToString());
                        _RalnotixLoggingClass.ApplLog.Error(message, ClassName);
                    }
                    break;
            }

            return information_text;
        }

        /// <summary>
        /// Menu nodes start from their default text and screen nodes from the matching screen's
        /// default text. A string found in the device's resource manager under the resource id
        /// replaces that text. Exceptions, such as a screen type name with no screen, are logged,
        /// and whatever text was built so far is returned.
        /// </summary>
        private string GetGTLTreeNodeText(DeviceItem device_item, INavigationNode nav_node)
        {
            bool editable = false;
            string text = string.Empty;
            IResourceEmbedded resource = null;
            ResourceManager resource_manager = device_item.ResourceProvider;

            try
            {
                switch (nav_node.NodeType)
                {
                    case tagNavigationNodeType.Menu:
                        resource = (IResourceEmbedded)nav_node;
                        editable = false;
                        text = ((Data.Device.MenuNode)nav_node).DefaultText;
                        break;
                    case tagNavigationNodeType.Screen:
                        Data.Device.Screen screen = device_item.Device.GetScreen(((Data.Device.ScreenNode)nav_node).ScreenTypeName);
                        resource = screen;
                        // editable holds the negation of Screen.Editable, so true means the
                        // read-only marker is appended. Screen.Editable comes from the user's
                        // authorization in CreateScreenObject, which runs before this for the same
                        // node.
                        editable = ! screen.Editable;
                        text = screen.DefaultText;
                        break;
                }

                if (resource != null)
                {
                    string res_text = resource_manager.GetString(resource.ResourceId);
                    if (res_text != null)
                        text = res_text.ToString() + ((editable) ? string.Format(" [{0}]", Properties.Resources.SCREEN_AUTHORIZE_READ_ONLY_TEXT) : string.Empty);
                    else
                        text += ((editable) ? string.Format(" [{0}]", Properties.Resources.SCREEN_AUTHORIZE_READ_ONLY_TEXT) : string.Empty);

                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return text;
        }

        /// <summary>
        /// The screen item is not consulted; only the selection state chooses between the two
        /// screen images.
        /// </summary>
        private int GetGTLTreeNodeScreenImageIndex(Data.Device.Screen screen_item, bool selected)
        {
            return (selected) ? IMAGE_INDEX_SELECTED_SCREEN : IMAGE_INDEX_NOT_SELECTED_SCREEN;
        }

        /// <summary>
        /// Returns -1 for node types other than menu and screen.
        /// </summary>
        private int GetGTLTreeNodeImageIndex(INavigationNode nav_node)
        {
            int imag_index = -1;

            try
            {
                switch (nav_node.NodeType)
                {
                    case tagNavigationNodeType.Menu:
                        imag_index = IMAGE_INDEX_NOT_SELECTED_NAV;
                        break;
                    case tagNavigationNodeType.Screen:
                        imag_index = IMAGE_INDEX_NOT_SELECTED_SCREEN;
                        break;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return imag_index;
        }

        /// <summary>
        /// All menu nodes share the Navigation identifier as tag, so menus can only be told apart
        /// by text. Screen nodes are tagged with the device's screen data item, obtained by the
        /// same GetScreen lookup CreateScreenObject uses for its table key; this is what lets
        /// FireScreenSelection and SearchNode map a node back to its form.
        /// </summary>
        private object GetGTLTreeNodeTag(DeviceItem device_item, INavigationNode nav_node)
        {
            object tag = null;

            try
            {
                switch (nav_node.NodeType)
                {
                    case tagNavigationNodeType.Menu:
                        tag = tagClientTreeNodeIdentifier.Navigation;
                        break;
                    case tagNavigationNodeType.Screen:
                        tag = device_item.Device.GetScreen(((Data.Device.ScreenNode)nav_node).ScreenTypeName);
                        break;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return tag;
        }
        
        /// <summary>
        /// Thread entry for loading a screen's article. The parameter is object because
        /// ParameterizedThreadStart requires it, and it is cast to IScreen. It runs on the
        /// background thread started by CreateScreenObject, so GetScreenArticle and
        /// AddScreenArticle execute off the UI thread. A null argument or null article does
        /// nothing, and any exception is logged instead of escaping the thread.
        /// </summary>
        public void SetScreenArticle2UI(object InObj)
        {
            try
            {
                if ((_parent_ui != null) && (InObj != null))
                {
                    IScreen screen = (IScreen)InObj;

                    if (screen != null)
                    {
                        TeldaNix.Configuration.Forms.Article.Screen article = screen.GetScreenArticle();
                        if (article != null)
                        {
                            _parent_ui.AddScreenArticle(article);
                            _RalnotixLoggingClass.ApplLog.Information(string.Format("loading article for screen {0}", article.Text), FunctionName(MethodBase.GetCurrentMethod().Name));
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
        /// A screen type by its full name, in the device's own plug-in assembly or in a plug-in it
        /// references (a window that several plug-ins open lives in the lowest part that opens it).
        /// </summary>
        internal static Type GetScreenType(DeviceItem device_item, string screen_type_name)
        {
            // The ?? stops further type lookups once the type is found, so later references are
            // not loaded. A reference that fails to load before that throws to the caller, and
            // null comes back when no assembly defines the type.
            Type screen_type = device_item.Assembly.GetType(screen_type_name);
            foreach (AssemblyName reference in device_item.Assembly.GetReferencedAssemblies())
            {
                screen_type = screen_type ?? Assembly.Load(reference).GetType(screen_type_name);
            }
            return screen_type;
        }

        /// <summary>
        /// Creates and wires the form for one screen navigation node after a chain of checks: the
        /// screen exists in the device and is visible, the user's rights contain the device and the
        /// screen, access is not denied, and the type resolves. The form then gets its device,
        /// rights, CDI, audio, resources, connectivity and version, is populated from the bank, and
        /// is stored in _screens_table. Returns true only when the screen was stored and its
        /// registration is not hidden; a failed check or an exception returns false.
        /// </summary>
        private bool CreateScreenObject(ClientItem client_item, DeviceItem device_item, LoggedUser login_user, BankStorage Bank, Data.CDI.Manager cdi_manager, Data.Connectivity.Manager communication_manager, List<Data.Audio.Glossary> audio_glossaries, INavigationNode nav_parent_node)
        {
            string fcName = FunctionName(MethodBase.GetCurrentMethod().Name);
            _RalnotixLoggingClass.ApplLog.FunctionEnter(fcName);

            bool screenHidden = false;
            IScreen created_screen = null;

            try
            {
                Data.Device.Screen screen_item = device_item.Device.GetScreen(((Data.Device.ScreenNode)nav_parent_node).ScreenTypeName);

                if (screen_item != null)
                    _RalnotixLoggingClass.ApplLog.Information(string.Format("loading {0}", screen_item.DefaultText), fcName);

                if ((screen_item != null) && (screen_item.Visible))
                {
                    Data.Authorization.Device deviceAuthorize = login_user.AccessRights.GetDevice(device_item.Device.Signature, true);

                    if (deviceAuthorize != null)
                    {
                        Data.Authorization.Screen screenAuthorize = deviceAuthorize.GetScreen(screen_item.ScreenTypeName, true);
                        if (screenAuthorize != null)
                        {
                            if (!screenAuthorize.NoAccess)
                            {
                                Type screen_type = GetScreenType(device_item, screen_item.ScreenTypeName);

                                if (screen_type != null)
                                {
                                    // Activator.CreateInstance needs a public parameterless
                                    // constructor on the screen type.
                                    IScreen screen = (IScreen)Activator.CreateInstance(screen_type);
                                    created_screen = screen;

                                    // The data item takes the form's id, so both sides of a table
                                    // entry carry the same id.
                                    screen_item.ScreenId = screen.ScreenId;
                                    ((Form)screen).AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
                                    ((Form)screen).Text = _parent_ui.GetResourceString((IResourceEmbedded)screen_item);
                                    // The user's full name is copied into the access-rights object
                                    // before SetAutorization hands that object to the screen.
                                    login_user.AccessRights.User.FullName = login_user.FullName;
                                                                     
                                    screen.SetDevice(device_item.Device);
                                    screen.SetAutorization(login_user.AccessRights);
                                    screen.SetCdi(cdi_manager);
                                    screen.SetAudio(audio_glossaries);
                                    screen.SetResourceProvider(device_item.ResourceProvider);
                                    screen.SetConnectivity(communication_manager,client_item);

                                    // These six subscriptions are mirrored by unsubscriptions in
                                    // Clear and in the catch block below, so a new request event
                                    // needs adding in all three places.
                                    screen.RequestBankSave += new RequestBankSaveEventHandler(OnScreenRequestBankSave);
                                    screen.RequestExecute += new RequestExecuteEventHandler(OnScreenRequestExecute);
                                    screen.RequestTransfer += new RequestTransferEventHandler(OnScreenRequestTransfer);
                                    screen.RequestScreenPopup += new RequestScreenPopupEventHandler(OnscreenRequestScreenPopup);
                                    screen.RequestAudit += new RequestAuditEventHandler(OnScreenRequestAudit);
                                    screen.RequestScreenNavigationChange += new RequestScreenNavigationChangeEventHandler(OnScreenRequestScreenNavigationChange);
                
                                    Data.Device.VariantItem variant_item_version = null;
                                    decimal curVer = 0;

                                    Data.Device.CommandVersionValidation CmndVersionValidation = new CommandVersionValidation();

                                    // Enum.Parse throws ArgumentException when the device
                                    // signature is not a TagSignature name; that lands in the
                                    // catch below, which disposes the new form.
                                    TagSignature device_signature = (TagSignature)Enum.Parse(typeof(TagSignature), device_item.Device.Signature);
                                    switch (device_signature)
                                    {
                                        // The first group of signatures reads its version from the
                                        // signature variant with one converter, and a null variant
                                        // or value throws into the catch. The second group reads
                                        // the file-system version with another converter and logs
                                        // an error when the value is null, leaving the version
                                        // unset. Any other signature logs an error and also leaves
                                        // the version unset.
                                        case TagSignature.RW132:
                                        case TagSignature.RW232:
                                        case TagSignature.RW332:
                                            variant_item_version = Bank.GetItem(device_item.Device.Predefine.Signature.VariantName);
                                            curVer = CmndVersionValidation.ConvertAgilityVersionText2decimal(variant_item_version.Value.ToString());
                                            break;
                                        case TagSignature.RP432:
                                        case TagSignature.RP432MP:
                                        case TagSignature.RP512:
                                        case TagSignature.LightSysAir:
                                            variant_item_version = Bank.GetItem(device_item.Device.Predefine.FileSystemVersion.VariantName);

                                            if (variant_item_version.Value != null) //RP432 no agility version
                                            {                                
                                                curVer = CmndVersionValidation.ConvertLighsysVersionText2decimal(variant_item_version.Value.ToString());
                                            }
                                            else
                                            {
                                                _RalnotixLoggingClass.ApplLog.Error("Incorrect RP432 panel vesion", FunctionName(MethodBase.GetCurrentMethod().Name));
                                            }
                                            break;
                                        default:
                                            _RalnotixLoggingClass.ApplLog.Error("Panel type not found", FunctionName(MethodBase.GetCurrentMethod().Name));
                                            break;

                                    }
                                
                                    // The version is pushed only when a variant value was found;
                                    // otherwise curVer stays 0 and is not sent.
                                    if (variant_item_version != null && variant_item_version.Value != null)
                                    {
                                        screen.SetDeviceVersion(curVer);
                                    }

                                    // Populate runs after all setters, so the screen reads the
                                    // bank with its device, rights and version already in place.
                                    // The registration goes to the parent UI and also decides the
                                    // screen's visibility below.
                                    Data.Registration registration = screen.Populate(Bank, false, tagPopulationDispatch.Receive);

                                    _parent_ui.AddRegistration(registration);

                                    // Editable follows ViewOnly on both the form and the data
                                    // item; GetGTLTreeNodeText reads the data item's flag to add
                                    // the read-only marker.
                                    screen.Editable = !screenAuthorize.ViewOnly;
                                    screen_item.Editable = !screenAuthorize.ViewOnly;

                                    // Each permission counts once per created screen, so the three
                                    // counters can differ from the number of forms.
                                    if (screenAuthorize.AllowReceive)
                                        _screen_allow_receive_count++;

                                    if (screenAuthorize.AllowRestoreDefaults)
                                        _screen_allow_default_count++;

                                    if (screenAuthorize.AllowSend)
                                        _screen_allow_send_count++;

                                    // Article loading runs on a background thread, which does not
                                    // keep the process alive at exit. The thread copies the
                                    // current culture so that resource lookups on it use the same
                                    // language as the UI.
                                    Thread articleThread = new Thread(new ParameterizedThreadStart(this.SetScreenArticle2UI));

                                    if (articleThread != null)
                                    {
                                        articleThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                                        articleThread.Name = "ClientTreeNavigation.ArticleThread";
                                        articleThread.IsBackground = true;

                                        articleThread.Priority = ThreadPriority.AboveNormal;

                                        articleThread.Start(screen);
                                    }
                                    else
                                    {
                                        _RalnotixLoggingClass.ApplLog.Error(string.Format("could not create Article thread, func {0}, Line 617", fcName));
                                    }

                                    // Dictionary.Add throws on a duplicate key, so a screen that
                                    // appears twice in the navigation model fails here and goes to
                                    // the catch block.
                                    _screens_table.Add(screen_item, screen);

                                    // A missing registration counts as hidden. If Hidden is false,
                                    // the method returns true and the node is built. If Hidden is
                                    // true or there is no registration, the screen joins
                                    // _hidden_screens_items and the method returns false, so no
                                    // tree node is created for it now.
                                    bool hidden = true;
                                    if (registration != null)
                                    {
                                        hidden = registration.Hidden;
                                    }
                                    if (!hidden)
                                    {
                                        screenHidden = true;
                                    }
                                    else
                                    {
                                        _hidden_screens_items.Add(screen_item);
                                    }
                                }
                            }
                            else
                            {
                                _RalnotixLoggingClass.ApplLog.Error("screen type was not found, can not create screen object");
                            }
                        }
                        else
                        {
                            _RalnotixLoggingClass.ApplLog.Error("Authorize screen not found, can not create screen object");
                        }
                    }
                    else
                    {
                        _RalnotixLoggingClass.ApplLog.Error("Authorize device not found, can not create screen object");
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, fcName);
                // The form is unhooked and disposed only if it never reached the table; a form
                // that was already stored is left for Clear to dispose.
                if (created_screen != null && !_screens_table.ContainsValue(created_screen))
                {
                    created_screen.RequestBankSave -= new RequestBankSaveEventHandler(OnScreenRequestBankSave);
                    created_screen.RequestExecute -= new RequestExecuteEventHandler(OnScreenRequestExecute);
                    created_screen.RequestTransfer -= new RequestTransferEventHandler(OnScreenRequestTransfer);
                    created_screen.RequestScreenPopup -= new RequestScreenPopupEventHandler(OnscreenRequestScreenPopup);
                    created_screen.RequestAudit -= new RequestAuditEventHandler(OnScreenRequestAudit);
                    created_screen.RequestScreenNavigationChange -= new RequestScreenNavigationChangeEventHandler(OnScreenRequestScreenNavigationChange);
                    ((Form)created_screen).Dispose();
                }
            }

            _RalnotixLoggingClass.ApplLog.FunctionExit(fcName);
            return screenHidden;
        }

        /// <summary>
        /// Depth-first, pre-order search of the navigation model for the screen node with the given
        /// type name, reporting the node's parent and its previous sibling. A first child gets a
        /// null previous sibling, and a top-level match gets a null parent, in which case the
        /// caller works out the sibling. Children of a non-matching screen node are searched too.
        /// </summary>
        private bool RelatedHiddenScreenNavigationNode_helper(INavigationNode parent_node, INavigationNode current_node, string screen_type_name, ref INavigationNode matched_parent_node, ref INavigationNode matched_prev_node)
        {
            if (current_node.NodeType == tagNavigationNodeType.Screen)
            {
                if (((Data.Device.ScreenNode)current_node).ScreenTypeName == screen_type_name)
                {
                    matched_parent_node = parent_node;
                    matched_prev_node = null;
                    if (parent_node != null)
                    {
                        int match_node_index = parent_node.Nodes.IndexOf(current_node);
                        if (match_node_index == 0)
                            matched_prev_node = null;
                        else
                            matched_prev_node = parent_node.Nodes[match_node_index - 1];
                    }
                    return true;
                }
            }
            foreach (INavigationNode child_node in current_node.Nodes)
            {
                if (RelatedHiddenScreenNavigationNode_helper(current_node, child_node, screen_type_name, ref matched_parent_node, ref matched_prev_node))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Example with top-level nodes [MenuA, Screen2, Screen3]: searching Screen3 gives parent
        /// null and previous Screen2, while a screen that is MenuA's first child gives parent MenuA
        /// and previous null. Returns false when no screen node has the type name, leaving both
        /// refs untouched.
        /// </summary>
        private bool FindRelatedHiddenScreenNavigationNode(Data.Device.Navigation navigation, Data.Device.Screen screen_item, ref INavigationNode parent_node, ref INavigationNode prev_node)
        {
            foreach (INavigationNode node in navigation.Nodes)
            {
                if (RelatedHiddenScreenNavigationNode_helper(null, node,screen_item.ScreenTypeName, ref parent_node, ref prev_node))
                {
                    if (parent_node == null)
                    {
                        int match_node_index = navigation.Nodes.IndexOf(node);
                        if (match_node_index == 0)
                            prev_node = null;
                        else
                            prev_node = navigation.Nodes[match_node_index - 1];
                    }
                    return true;
                }
            }

            return false;
        }

        public int HiddenScreensCount
        {
            get { return _hidden_screens_items.Count; }
        }

        public bool IsHiddenScreen(Data.Device.Screen screen_item)
        {
            return _hidden_screens_items.Contains(screen_item);
        }

        /// <summary>
        /// The full path is captured before Remove so the event reports where the node was. A
        /// screen with no node in the tree raises nothing. The table indexer throws if the item has
        /// no form.
        /// </summary>
        private void HideHiddenScreen(Data.Device.Screen screen_item)
        {
            object tag = screen_item;
            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node = SearchNode(tag, _navigation_node);
            if (node != null)
            {
                string str = node.FullPath;
                node.Remove();
                if (HiddenScreenHide != null)
                {
                    IScreen scr = _screens_table[screen_item];
                    HiddenScreenHide(this, new ScreenEventArgs(screen_item, scr, str));
                }
            }

        }

        /// <summary>
        /// Removes the node of every screen in the hidden list and marks the hidden state;
        /// HideHiddenScreen skips screens that are not in the tree.
        /// </summary>
        public void HideHiddenScreens()
        {
            foreach (TeldaNix.Configuration.Data.Device.Screen screen_item in _hidden_screens_items)
            {
                HideHiddenScreen(screen_item);
            }

            _hidden_screens_toggle = true;
        }

        /// <summary>
        /// Re-inserts a screen's node where the navigation model places it, using the tree node of
        /// its previous sibling, or its parent menu, as the anchor. The node is inserted without
        /// checking for an existing one, so callers must make sure the screen is absent. If the
        /// anchor cannot be found, for example because the previous sibling is itself a hidden
        /// screen that is not shown, nothing is inserted and no event is raised.
        /// </summary>
        private void ShowHiddenScreen(DeviceItem device_item, Data.Device.Screen screen_item)
        {
            if (device_item == null)
            {
                return;
            }

            Data.Device.Navigation navigation = device_item.Device.Navigation;
            INavigationNode parent_node = null;
            INavigationNode prev_node = null;

            if (FindRelatedHiddenScreenNavigationNode(navigation, screen_item, ref parent_node, ref prev_node))
            {
                // A top-level screen with no previous sibling makes prev_node null. In that case
                // the new node goes right after the communication information node.
                if (parent_node == null)
                {
                    GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_prev_node = null;
                    if (prev_node == null)
                        gtl_prev_node = SearchNode((object)tagClientTreeNodeIdentifier.CommunicationInformation, _navigation_node);
                    else if (prev_node.GetType() == typeof(Data.Device.ScreenNode))
                        gtl_prev_node = SearchNode((object)device_item.Device.GetScreen(((Data.Device.ScreenNode)prev_node).ScreenTypeName), _navigation_node);
                    else
                    {
                        // Menu nodes all share the Navigation identifier as tag, so a menu anchor
                        // is found by its resource text, while a screen anchor is found by its
                        // data item.
                        string parentNodeIndicator = _parent_ui.GetResourceString((IResourceEmbedded)prev_node);
                        gtl_prev_node = SearchNode(parentNodeIndicator, _navigation_node);
                    }
                    if (gtl_prev_node != null)
                    {
                        // The new node goes one position after the anchor among the device node's
                        // direct children; for example, an anchor at index 2 puts the screen at
                        // index 3.
                        int index_gtl_prev_node = _navigation_node.Nodes.IndexOf(gtl_prev_node);

                        // Text comes from the resource string or the default text, without the
                        // read-only marker added at build time, and only ImageIndex is set on the
                        // new node.
                        GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_new_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode(_parent_ui.GetResourceString(screen_item.ResourceId, screen_item.DefaultText));
                        gtl_new_node.ImageIndex = GetGTLTreeNodeScreenImageIndex(screen_item, false);
                        gtl_new_node.Tag = screen_item;
                        _navigation_node.Nodes.Insert(index_gtl_prev_node + 1, gtl_new_node);
                        if (HiddenScreenShow != null)
                        {
                            IScreen scr = _screens_table[screen_item];
                            string str = gtl_new_node.FullPath;
                            HiddenScreenShow(this, new ScreenEventArgs(screen_item, scr, str));
                        }
                    }
                }
                else
                {
                    // The parent is located by its resource text, and the previous sibling is then
                    // searched only below that parent.
                    string parentNodeIndicator = _parent_ui.GetResourceString((IResourceEmbedded)parent_node);
                    GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_parent_node = SearchNode(parentNodeIndicator, _navigation_node);

                    if (gtl_parent_node != null)
                    {
                        if (prev_node == null)
                        {
                            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_new_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode(_parent_ui.GetResourceString(screen_item.ResourceId, screen_item.DefaultText));
                            gtl_new_node.ImageIndex = GetGTLTreeNodeScreenImageIndex(screen_item, false);
                            gtl_new_node.Tag = screen_item;
                            // A screen that is its parent's first child in the model goes to
                            // position 0.
                            gtl_parent_node.Nodes.Insert(0, gtl_new_node);
                            if (HiddenScreenShow != null)
                            {
                                IScreen scr = _screens_table[screen_item];
                                string str = gtl_new_node.FullPath;
                                HiddenScreenShow(this, new ScreenEventArgs(screen_item, scr, str));
                            }
                        }
                        else
                        {
                            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_new_node = null;

                            // A previous sibling of any other node type leaves the anchor null, so
                            // nothing is inserted.
                            if (prev_node.GetType() == typeof(Data.Device.MenuNode))
                            {
                                string prevNodeIndicatorText = _parent_ui.GetResourceString((IResourceEmbedded)prev_node);
                                gtl_new_node = SearchNode(prevNodeIndicatorText, gtl_parent_node);
                            }
                            else if (prev_node.GetType() == typeof(Data.Device.ScreenNode))
                            {
                                object prevNodeIndicatorTag = device_item.Device.GetScreen(((Data.Device.ScreenNode)prev_node).ScreenTypeName);
                                gtl_new_node = SearchNode(prevNodeIndicatorTag, gtl_parent_node);
                            }

                            if (gtl_new_node != null)
                            {
                                int index_gtl_new_node = gtl_parent_node.Nodes.IndexOf(gtl_new_node);
                                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_tmp_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode(_parent_ui.GetResourceString(screen_item.ResourceId, screen_item.DefaultText));
                                gtl_tmp_node.ImageIndex = GetGTLTreeNodeScreenImageIndex(screen_item, false);
                                gtl_tmp_node.Tag = screen_item;
                                gtl_parent_node.Nodes.Insert(index_gtl_new_node + 1, gtl_tmp_node);
                                if (HiddenScreenShow != null)
                                {
                                    IScreen scr = _screens_table[screen_item];
                                    string str = gtl_tmp_node.FullPath;
                                    HiddenScreenShow(this, new ScreenEventArgs(screen_item, scr, str));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts each hidden screen in list order, which is the depth-first order of the
        /// navigation model, so an earlier hidden sibling is already back in the tree when a later
        /// one looks for it as its anchor. The hidden state is cleared even when no device is
        /// available.
        /// </summary>
        public void ShowHiddenScreens()
        {
        	DeviceItem device_item = _parent_ui.GetDevice();
            if (device_item != null)
            {
                foreach (Data.Device.Screen screen_item in _hidden_screens_items)
                {
                     ShowHiddenScreen(device_item, screen_item);
                }
            }

            _hidden_screens_toggle = false;
        }

        public bool ScreensHidden
        {
            get { return _hidden_screens_toggle; }
        }

        /// <summary>
        /// Recursively turns one navigation node and its children into tree nodes. Menu nodes
        /// always produce a node. A screen node produces one only when CreateScreenObject returns
        /// true, and a null return drops the screen and everything below it. Screen forms are
        /// therefore created during this walk, before the nodes are attached to the tree. If an
        /// exception escapes, the node built so far, or an empty untagged one, is returned instead
        /// of null.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode NavNode2GTLTreeNode(ClientItem client_item, DeviceItem device_item, LoggedUser login_user, BankStorage Bank, Data.CDI.Manager cdi_manager, Data.Connectivity.Manager communication_manager, List<Data.Audio.Glossary> audio_glossaries, INavigationNode nav_parent_node)
        {
            bool screenVisible = true;
            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode parent_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode();

            try
            {
                switch (nav_parent_node.NodeType)
                {
                    case tagNavigationNodeType.Menu:
                        break;
                    case tagNavigationNodeType.Screen:
                        {
                            screenVisible = CreateScreenObject(client_item, device_item, login_user, Bank, cdi_manager, communication_manager, audio_glossaries, nav_parent_node);
                            break;
                        }
                }

                if (!screenVisible)
                    return null;

                string text = GetGTLTreeNodeText(device_item, nav_parent_node);
                int imag_index = GetGTLTreeNodeImageIndex(nav_parent_node);
                object tag = GetGTLTreeNodeTag(device_item, nav_parent_node);

                parent_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode(text);
                parent_node.Tag = tag;
                parent_node.ImageIndex = imag_index;
                parent_node.SelectedImageIndex = imag_index;
                parent_node.ForeColor = _tree.ForeColor;

                foreach (INavigationNode node in nav_parent_node.Nodes)
                {
                    GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_child_node = NavNode2GTLTreeNode(client_item, device_item, login_user, Bank, cdi_manager, communication_manager, audio_glossaries, node);
                    if (gtl_child_node != null)
                        parent_node.Nodes.Add(gtl_child_node);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return parent_node;
        }

        /// <summary>
        /// Pre-order search by screen type name rather than by data item, used where a request only
        /// supplies the name. Every node in the searched subtree must have a tag, because
        /// Tag.GetType() is called on each.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode SearchScreenNode(string screen_type_name, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_parent_node)
        {
            if (gtl_parent_node.Tag.GetType() == typeof(Data.Device.Screen))
            {
                if (((Data.Device.Screen)gtl_parent_node.Tag).ScreenTypeName == screen_type_name)
                    return gtl_parent_node;
            }

            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode matched_node = null;

            foreach (GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node in gtl_parent_node.Nodes)
            {
                matched_node = SearchScreenNode(screen_type_name, gtl_node);
                if (matched_node != null)
                    return matched_node;
            }

            return null;
        }

        /// <summary>
        /// Pre-order search by tag equality; the first match wins. Boxed enum tags compare by
        /// value, so identifier nodes can be found by passing the identifier. Every node in the
        /// subtree must have a non-null tag.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode SearchNode(object tag, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_parent_node)
        {
            if (gtl_parent_node.Tag.Equals(tag))
                return gtl_parent_node;

            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode matched_node = null;

            foreach (GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node in gtl_parent_node.Nodes)
            {
                matched_node = SearchNode(tag, gtl_node);
                if (matched_node != null)
                    return matched_node;
            }

            return null;
        }

        /// <summary>
        /// Pre-order search by exact display text, used for menu nodes, whose tags are not unique.
        /// Two menus with the same text resolve to whichever comes first in tree order.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode SearchNode(string text, GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_parent_node)
        {
            if (gtl_parent_node.Text == text)
                return gtl_parent_node;

            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode matched_node = null;

            foreach (GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node in gtl_parent_node.Nodes)
            {
                matched_node = SearchNode(text, gtl_node);
                if (matched_node != null)
                    return matched_node;
            }

            return null;
        }     

        /// <summary>
        /// Prefixes a method name with the class name for log context, e.g.
        /// "ClientTreeNavigation.AddClient".
        /// </summary>
        public string FunctionName(string FuncName)
        {
            return string.Format("{0}.{1}", ClassName, FuncName);
        }

        /// <summary>
        /// Builds the client branch and then the navigation subtree under the device node. The
        /// layout is root → client → [personal information, device], and device → [communication
        /// information, navigation nodes...]. GetDevice, GetClient, SetClient and
        /// RefreshDeviceInformation index these positions directly, so the order of the Add calls
        /// must be kept. BeginPopulate and FinishPopulate bracket the work, and any exception is
        /// logged rather than thrown.
        /// </summary>
        public void AddClient(ClientItem client_item, DeviceItem device_item, LoggedUser login_user, BankStorage Bank, Data.CDI.Manager cdi_manager, Data.Connectivity.Manager communication_manager, Data.Audio.Manager audio_manager)
        {
            string fcName = FunctionName(MethodBase.GetCurrentMethod().Name);
            _RalnotixLoggingClass.ApplLog.FunctionEnter(fcName);
            try
            {
                if (BeginPopulate != null)
                    BeginPopulate(this, EventArgs.Empty);

                // Set before any screen is created, so navigation change requests raised during
                // Populate are queued.
                _populating = true;
                _last_screen_node = null;

                //left pane tree branch-client
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode client_gtl_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode();
                client_gtl_node.Tag = client_item;
                client_gtl_node.Text = client_item.Name;
                client_gtl_node.ImageIndex = IMAGE_INDEX_CLIENT;
                client_gtl_node.SelectedImageIndex = IMAGE_INDEX_CLIENT;
                //left pane tree client node (+,-) box child= personal info
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode client_gtl_personal_info_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode();
                client_gtl_personal_info_node.Tag = tagClientTreeNodeIdentifier.PersonalInformation;
                client_gtl_personal_info_node.Text = Properties.Resources.NAV_TREE_PERSONAL_INFO_TEXT;
                client_gtl_personal_info_node.ImageIndex = IMAGE_INDEX_PERSONAL_INFO;
                client_gtl_personal_info_node.SelectedImageIndex = IMAGE_INDEX_PERSONAL_INFO;
                client_gtl_node.Nodes.Add(client_gtl_personal_info_node);
                //left pane tree device node (+,-) box child =navigation node
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode device_gtl_navigation_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode();
                device_gtl_navigation_node.Tag = device_item;
                device_gtl_navigation_node.Text = GenerateInformationText(client_item, device_item);
                device_gtl_navigation_node.ImageIndex = IMAGE_INDEX_DEVICE;
                device_gtl_navigation_node.SelectedImageIndex = IMAGE_INDEX_DEVICE;
                _navigation_node = device_gtl_navigation_node;
                //left pane tree device node (+,-) box child= communication info
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode client_gtl_communication_info_node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode();
                client_gtl_communication_info_node.Tag = tagClientTreeNodeIdentifier.CommunicationInformation;
                client_gtl_communication_info_node.Text = Properties.Resources.NAV_TREE_COMM_INFO_TEXT;
                client_gtl_communication_info_node.ImageIndex = IMAGE_INDEX_COMMUNICATION_INFO;
                client_gtl_communication_info_node.SelectedImageIndex = IMAGE_INDEX_COMMUNICATION_INFO;
                device_gtl_navigation_node.Nodes.Add(client_gtl_communication_info_node);
                //add one and only one left pane tree branch-client
                client_gtl_node.Nodes.Add(device_gtl_navigation_node);
                _root_node.Nodes.Add(client_gtl_node);

                List<Data.Audio.Glossary> audio_glossaries = audio_manager.GetDeviceGlossaries(device_item.Device);
                // The counters are zeroed here, just before the loop whose screen creation fills
                // them.
                _screen_allow_send_count = 0;
                _screen_allow_receive_count = 0;
                _screen_allow_default_count = 0;

                foreach (INavigationNode node in device_item.Device.Navigation.Nodes)
                {
                    GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node = NavNode2GTLTreeNode(client_item, device_item, login_user, Bank, cdi_manager, communication_manager, audio_glossaries, node);

                    if (gtl_node != null)
                    {
                        // A top-level screen is attached only if the panel version is within its
                        // bounds; its form was already created and stays in the table either way.
                        if (gtl_node.Tag.GetType() == typeof(Data.Device.Screen))
                        {
                            if (CheckScreenValidation(gtl_node.Tag))
                                device_gtl_navigation_node.Nodes.Add(gtl_node);
                        }
                        else
                        {
                            // For a menu, only its direct children are version-checked, and
                            // screens in nested menus are kept regardless. Rejected children are
                            // collected first and removed afterwards, so the collection is not
                            // changed while it is being enumerated.
                            List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> deleteNodeList = new List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode>();
                            // check note is screen or Menu
                            foreach (GlacialComponents.Controls.GlacialTreeList.GTLTreeNode child in gtl_node.Nodes)
                            {
                                var childTag = child.Tag;
                                if (childTag.GetType() == typeof(Data.Device.Screen) && !CheckScreenValidation(childTag))
                                {
                                    deleteNodeList.Add(child);
                                }
                            }

                            if (deleteNodeList.Count > 0)
                            {
                                foreach (var node2Del in deleteNodeList)
                                {
                                    gtl_node.Nodes.Remove(node2Del);
                                }
                            }

                            device_gtl_navigation_node.Nodes.Add(gtl_node);
                        }

                    }
                }

                // Hidden screens were kept off the tree during the walk, so the hidden state
                // starts as true.
                _hidden_screens_toggle = true;
                _populating = false;

                _RalnotixLoggingClass.ApplLog.FunctionExit(fcName);

                // Queued navigation requests are replayed in arrival order, now that the nodes
                // they refer to exist.
                if (_pre_populate_screen_nav_args.Count > 0)
                {
                    foreach (ScreenNavigationChangeRequestEventArgs arg in _pre_populate_screen_nav_args)
                        ScreenNavigationRoute(arg);
                    _pre_populate_screen_nav_args.Clear();
                }

                if (FinishPopulate != null)
                    FinishPopulate(this, EventArgs.Empty);

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex);
            }
        }

        /// <summary>
        /// -1 on either bound means no limit on that side. Example: MinVer 2, MaxVer -1 and a panel
        /// at 1.5 gives false; a panel at 3 gives true. An exception, such as a tag that is not a
        /// screen, is logged and the value reached so far is returned, which is true unless the
        /// minimum check had already failed.
        /// </summary>
        private Boolean CheckScreenValidation(Object screen)
        {
            var isValid = true;
            try
            {
                var curPanelVer = _parent_ui.GetDevVersion();
                if (((Data.Device.Screen)screen).MinVer != -1)
                {
                    isValid = curPanelVer >= ((Data.Device.Screen)screen).MinVer;
                }

                if(isValid && ((Data.Device.Screen)screen).MaxVer != -1)
                {
                    isValid = curPanelVer <= ((Data.Device.Screen)screen).MaxVer;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return isValid;
        }

        /// <summary>
        /// Enabled changes a node's enabled state and HiddenScreen shows or hides a node; both read
        /// Value as a bool, and other operations are ignored.
        /// </summary>
        private void ScreenNavigationRoute(ScreenNavigationChangeRequestEventArgs arg)
        {
            switch (arg.Operation)
            {
                case tagScreenNavigationChangeOperation.Enabled:
                    ScreenNavigationEnabled(arg.ScreenTypeName, (bool)arg.Value);
                    break;
                case tagScreenNavigationChangeOperation.HiddenScreen:
                    ScreenHiddeOrShowScreen(arg.ScreenTypeName, (bool)arg.Value);
                    break;
            }
        }

        /// <summary>
        /// Finds the data item by type name in the table, taking the first match in enumeration
        /// order, and logs when none exists. Showing inserts only when no node with that name is in
        /// the tree, and hiding removes only when one is, so repeated requests have no further
        /// effect. This applies to any created screen, not just those in the hidden list, and
        /// leaves the hidden toggle unchanged.
        /// </summary>
        private void ScreenHiddeOrShowScreen(String screen_type_name, Boolean isShow)
        {
            try
            {
                Data.Device.Screen curbeScrren = null;
                foreach (var kp in _screens_table)
                {
                    if (kp.Key.ScreenTypeName == screen_type_name)
                    {
                        curbeScrren = kp.Key;
                        break;
                    }
                }

                if (curbeScrren == null)
                {
                    _RalnotixLoggingClass.ApplLog.Error(string.Format("Screen name {0} not exist in Clinet", screen_type_name), FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }

                if (isShow) //show -> add node
                {
                    GlacialComponents.Controls.GlacialTreeList.GTLTreeNode isNodeExist = SearchScreenNode(screen_type_name, _navigation_node);
                    if(isNodeExist==null)
                    {
                        DeviceItem device_item = _parent_ui.GetDevice();

                        ShowHiddenScreen(device_item, curbeScrren);
                    }
                }
                else //hidden -> remove node
                {
                    GlacialComponents.Controls.GlacialTreeList.GTLTreeNode delNode = SearchScreenNode(screen_type_name, _navigation_node);
                    if (delNode != null)
                    {
                        HideHiddenScreen(curbeScrren);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            
        }

        /// <summary>
        /// Disabling greys the node and adds it to the disabled list so its selections are ignored,
        /// and clears the view if it is the current navigation node. Enabling restores the normal
        /// color and the unselected screen image, even on a highlighted node, and takes it out of
        /// the list. An unknown name does nothing.
        /// </summary>
        private void ScreenNavigationEnabled(String screen_type_name, Boolean enabled)
        {
            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node = SearchScreenNode(screen_type_name, _navigation_node);
            if (gtl_node != null)
            {
                
                gtl_node.ImageIndex = (enabled) ? IMAGE_INDEX_NOT_SELECTED_SCREEN : IMAGE_INDEX_SCREEN_DISABLED;
                gtl_node.SelectedImageIndex = (enabled) ? IMAGE_INDEX_NOT_SELECTED_SCREEN : IMAGE_INDEX_SCREEN_DISABLED;
                gtl_node.ForeColor = (enabled) ? _tree.ForeColor : ColorStylePicker.TreeDisabledForeColor;

                if (!enabled)
                {
                    if (!_disabled_nodes_list.Contains(gtl_node))
                        _disabled_nodes_list.Add(gtl_node);
                    if (_current_nav_node == gtl_node)
                        _parent_ui.ClearView();
                }
                else
                {
                    if (_disabled_nodes_list.Contains(gtl_node))
                        _disabled_nodes_list.Remove(gtl_node);
                }

            }
        }

        /// <summary>
        /// These request handlers hand the screen's payload to the parent UI unchanged; the execute
        /// arguments are cast to List&lt;object&gt;.
        /// </summary>
        private void OnScreenRequestTransfer(object sender, RequestTransferArgs e)
        {
            _parent_ui.AppendRequestTransfer(e.Bundle);
        }

        private void OnScreenRequestExecute(object sender, RequestExecuteArgs e)
        {
            _parent_ui.AppendRequestExecute(e.ScreenId, e.Operation, (List<object>)e.Arguments);
        }

        private void OnScreenRequestBankSave(object sender, RequestBankSaveArgs e)
        {
            _parent_ui.AddVariantItemsToBank(e.Items);
        }

        /// <summary>
        /// Resolves the requested screen by name, reveals and selects its tree node, waits on
        /// GUI.WaitProcess, and then has the parent UI pop the screen up with the request's
        /// parameters. A screen whose node is absent, such as a hidden one, is logged and not
        /// popped up.
        /// </summary>
        public void OnscreenRequestScreenPopup(object sender, RequestScreenPopupArgs e)
        {     
            string fcName = FunctionName(MethodBase.GetCurrentMethod().Name);
            
            _RalnotixLoggingClass.ApplLog.FunctionEnter(fcName);

            IScreen screen = GetScreen(e.ScreenTypeName);

            if (screen != null)
            {
                Data.Device.Screen screen_inf = GetScreenInformation(screen);
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node = SearchNode(screen_inf, _root_node);
                if (gtl_node != null)
                {
                    gtl_node.EnsureVisible();
                    gtl_node.Selected = true;

                    GUI.WaitProcess();

                    _parent_ui.PopupScreen(screen, e.Parameters); //call popup
                    
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error("tree node related to screen '" + e.ScreenTypeName + "' not found");
                }
            }
            else
            {
                _RalnotixLoggingClass.ApplLog.Error("popup screen '" + e.ScreenTypeName + "' not found");
            }

            _RalnotixLoggingClass.ApplLog.FunctionExit(fcName);
        } 
		
		/// <summary>
		/// Reveals and selects the node as the popup handler does, without popping anything up. An
		/// empty name returns at once.
		/// </summary>
		public void Popup(string ScreenTypeName)
        {
            if (ScreenTypeName.Length == 0)
                return;

            const string fcName = "Popup";

            _RalnotixLoggingClass.ApplLog.FunctionEnter(fcName);
            
            IScreen screen = GetScreen(ScreenTypeName);

            if (screen != null)
            {
                Data.Device.Screen screen_inf = GetScreenInformation(screen);
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node = SearchNode(screen_inf, _root_node);
                if (gtl_node != null)
                {
                    gtl_node.EnsureVisible();
                    gtl_node.Selected = true;
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error("tree node related to screen '" + ScreenTypeName + "' not found");
                }
            }
            else
            {
                _RalnotixLoggingClass.ApplLog.Warning("popup screen '" + ScreenTypeName + "' is null");
            }

            _RalnotixLoggingClass.ApplLog.FunctionExit(fcName);
        }

        /// <summary>
        /// Requests arriving while AddClient is building the tree are deferred; at any other time
        /// they are applied at once.
        /// </summary>
        private void OnScreenRequestScreenNavigationChange(object sender, ScreenNavigationChangeRequestEventArgs e)
        {
            if (_populating)
            {
                _pre_populate_screen_nav_args.Add(e);
                return;
            }
            ScreenNavigationRoute(e);
        }

        private void OnScreenRequestAudit(object sender, AuditEntryArgs e)
        {
            _parent_ui.JoinAudit(e.Entry);
        }

        /// <summary>
        /// Marks only the selected screen's form as in focus and all others as not. It then raises
        /// ScreenSelectChange with the new form, the previously shown form and the node path,
        /// followed by NodeSelectChange with the Screen identifier. _last_screen_node is updated
        /// last so the previous form can be read first; when FireLastScreen passes
        /// _last_screen_node itself, the new and previous forms are the same.
        /// </summary>
        private void FireScreenSelection(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_node)
        {
            Data.Device.Screen screen_inf = (Data.Device.Screen)gtl_node.Tag;
            IScreen screen = _screens_table[screen_inf];
            IScreen last_screen = null;
            foreach (KeyValuePair<Data.Device.Screen, IScreen> kp in _screens_table)
            {
                bool focus = kp.Value == screen;
                kp.Value.IsScreenInFocus = focus;
            }

            if (_last_screen_node != null)
            {
                Data.Device.Screen last_screen_inf = (Data.Device.Screen)_last_screen_node.Tag;
                last_screen = _screens_table[last_screen_inf];
            }

            if (ScreenSelectChange != null)
                ScreenSelectChange(this, new ScreenEventArgs(screen_inf, screen, last_screen, gtl_node.FullPath));

            if (NodeSelectChange != null)
                NodeSelectChange(this, new NodeSelectChangeEventArgs(tagClientTreeNodeIdentifier.Screen));

            _last_screen_node = gtl_node;
        }

        /// <summary>
        /// Going offline removes the highlight from the last shown screen; going online changes no
        /// images.
        /// </summary>
        public bool Online
        {
            get { return _online; }
            set
            {
                _online = value;
                if ((!_online) && (_last_screen_node != null) && (_last_screen_node.Tag.GetType() == typeof(Data.Device.Screen)))
                    DisableLastNodeSelection();
            }
        }

        /// <summary>
        /// Reads the device from the second child of the first client node, matching the layout
        /// built in AddClient; returns null before any client is added.
        /// </summary>
        public DeviceItem GetDevice()
        {
            DeviceItem device_item = null;
            if (_root_node.Nodes.Count > 0)
                device_item = (DeviceItem)_root_node.Nodes[0].Nodes[1].Tag;
            return device_item;
        }

        /// <summary>
        /// Reads the client from the first node under the root; null before any client is added.
        /// </summary>
        public ClientItem GetClient()
        {
            ClientItem client_item = null;
            if (_root_node.Nodes.Count > 0)
                client_item = (ClientItem)_root_node.Nodes[0].Tag;
            return client_item;
        }

        /// <summary>
        /// Replaces the client on the existing branch and rebuilds the device label from it. The
        /// screen forms keep their previous connectivity, which RefreshDeviceInformation updates.
        /// </summary>
        public void SetClient(ClientItem client_item)
        {
            if (_root_node.Nodes.Count > 0)
            {
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode gtl_root_node = _root_node.Nodes[0];
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode device_node = gtl_root_node.Nodes[1];
                gtl_root_node.Tag = client_item;
                gtl_root_node.Text = client_item.Name;
                DeviceItem device_item = (DeviceItem)device_node.Tag;
                device_node.Text = GenerateInformationText(client_item, device_item);
            }
        }

        /// <summary>
        /// Rebuilds the device label and passes the parent UI's communication manager and the
        /// client to every form, whether or not the form has a tree node.
        /// </summary>
        public void RefreshDeviceInformation(ClientItem client_item)
        {
            if (_root_node.Nodes.Count > 0)
            {
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode device_node = _root_node.Nodes[0].Nodes[1];
                DeviceItem device_item = (DeviceItem)device_node.Tag;
                device_node.Text = GenerateInformationText(client_item, device_item);
            }

            Data.Connectivity.Manager comm = _parent_ui.CommunicationManager;

            foreach (KeyValuePair<Data.Device.Screen, IScreen>kp in _screens_table)
                kp.Value.SetConnectivity(comm, client_item);
        }

        /// <summary>
        /// Uses the same bound rules as CheckScreenValidation but reads the screen info's bounds; a
        /// current version of -1 accepts everything. Example: bounds 1 to 2 with version 2.5 gives
        /// false.
        /// </summary>
        private Boolean IsPanelVerSupported(Data.Device.ScreenInfo info, decimal curVer)
        {
            
            var isValid = true;
            if (curVer == -1)
                return isValid;

            if (info.minVer != -1)
            {
                isValid = curVer >= info.minVer;
            }

            if (isValid && info.maxVer != -1)
            {
                isValid = curVer <= info.maxVer;
            }

            return isValid;
        }

        /// <summary>
        /// SaveAsScreenList picks forms flagged SaveAsCopyClient, with no version check. All takes
        /// every form, filtered by the data item's bounds when curVer is given. Any other kind
        /// takes forms whose Traffic.All is set, with the same version filter, plus forms whose
        /// flag matches the kind, without a version check. Example: with curVer 3, a screen with
        /// MaxVer 2 is left out of All but included for SingleSend if its SingleSend flag is set
        /// and Traffic.All is not.
        /// </summary>
        public List<IScreen> GetScreens(tagScreenTraffic traffic, decimal curVer = -1)
        {
            List<IScreen> screens = new List<IScreen>();

            if (traffic == tagScreenTraffic.SaveAsScreenList)
            {
                foreach (KeyValuePair<TeldaNix.Configuration.Data.Device.Screen, IScreen> kp in _screens_table)
                {
                    if (kp.Value.Traffic.SaveAsCopyClient)
                        screens.Add(kp.Value);
                }
            }
            else if (traffic == tagScreenTraffic.All)
            {
                foreach (KeyValuePair<TeldaNix.Configuration.Data.Device.Screen, IScreen> kp in _screens_table)
                {

                    var isValid = curVer == -1;
                    if (!isValid)
                    {
                        isValid = true;
                        if (kp.Key.MinVer != -1)
                            isValid = curVer >= kp.Key.MinVer;
                        if (isValid && kp.Key.MaxVer != -1)
                            isValid = curVer <= kp.Key.MaxVer;
                    }
                    if (isValid)
                    {
                        screens.Add(kp.Value);
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<Data.Device.Screen, IScreen> kp in _screens_table)
                {
                    IScreen screen = kp.Value;
                    Data.Device.ScreenTraffic screen_traffic = screen.Traffic;
                    if(screen_traffic.All)
                    {
                        var isValid = curVer == -1;
                        if (!isValid)
                        {
                            isValid = true;
                            if (kp.Key.MinVer != -1)
                                isValid = curVer >= kp.Key.MinVer;
                            if (isValid && kp.Key.MaxVer != -1)
                                isValid = curVer <= kp.Key.MaxVer;
                        }
                        if (isValid)
                        {
                            screens.Add(kp.Value);
                        }
                        continue;
                    }

                    switch (traffic)
                    {
                        case tagScreenTraffic.SingleSend:
                            if(screen_traffic.SingleSend)
                                screens.Add(screen);
                            break;
                        case tagScreenTraffic.SingleReceive:
                            if(screen_traffic.SingleReceive)
                                screens.Add(screen);
                            break;
                        case tagScreenTraffic.MmultipleSend:
                            if(screen_traffic.MultipleSend)
                                screens.Add(screen);
                            break;
                        case tagScreenTraffic.MmultipleReceive:
                            if (screen_traffic.MultipleReceive)
                                screens.Add(screen);
                            break;
                    }
                }
            }
            return screens;
        }

        /// <summary>
        /// Linear scan by form id; returns false for an unknown id.
        /// </summary>
        public bool ScreenExists(Guid screen_id)
        {
            bool exists = false;
            foreach (KeyValuePair<Data.Device.Screen, IScreen> kp in _screens_table)
            {
                if (kp.Value.ScreenId == screen_id)
                {
                    exists= true;
                    break;
                }
            }
            return exists;
        }

        public IScreen GetScreen(Guid screen_id)
        {
            IScreen screen = null;
            foreach (KeyValuePair<Data.Device.Screen, IScreen> kp in _screens_table)
            {
                if (kp.Value.ScreenId == screen_id)
                {
                    screen = kp.Value;
                     break;
                }
            }
            return screen;
        }


        /// <summary>
        /// Reduces the name to its last dotted segment and returns the first form, in dictionary
        /// enumeration order, whose signature contains that segment as a substring; null if none.
        /// Example: "Forms.ZoneScreen" matches a signature containing "ZoneScreen".
        /// </summary>
        public IScreen GetScreen(string ScreenTypeName)
        {
            IScreen screen = null;

            var nameRedefined = GetScreenClearName(ScreenTypeName);
            foreach (KeyValuePair<Data.Device.Screen, IScreen> kp in _screens_table)
            {
                if (kp.Value.Signature.Contains(nameRedefined))
                {
                    screen = kp.Value;
                    break;
                }
            }
            return screen;
        }

        /// <summary>
        /// Keeps the part after the last dot: "A.B.ZoneScreen" gives "ZoneScreen", and a name
        /// without dots comes back unchanged.
        /// </summary>
        public string GetScreenClearName(string ScreenTypeName)
        {
            var curName = ScreenTypeName;
            try
            {
                var nameParts = ScreenTypeName.Split(new char[] { '.' });
                if (nameParts != null)
                {
                    foreach (var part in nameParts)
                    {
                        curName = part;
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return curName;
        }

        /// <summary>
        /// Maps a form back to its data item through the form's id.
        /// </summary>
        public Data.Device.Screen GetScreenInformation(IScreen screen)
        {
            return GetScreenInformation(screen.ScreenId);
        }

        /// <summary>
        /// Linear scan of the table by form id; null when no form has that id.
        /// </summary>
        public Data.Device.Screen GetScreenInformation(Guid screen_id)
        {
            Data.Device.Screen screen_item = null;
            foreach (KeyValuePair<Data.Device.Screen, IScreen>kp in _screens_table)
            {
                if(kp.Value.ScreenId == screen_id)
                {
                    screen_item = kp.Key;
                    break;
                }
            }
            return screen_item;
        }

        /// <summary>
        /// Reports the OnlineOnly flag of the last shown screen, not the connection state; false
        /// when no screen has been shown.
        /// </summary>
        public bool SelectedScreenIsOnline()
        {
            bool online = false;
            if (_last_screen_node != null)
            {
                object tag = _last_screen_node.Tag;
                if (tag.GetType() == typeof(Data.Device.Screen))
                    online = ((Data.Device.Screen)tag).OnlineOnly;
            }
            return online;
        }

        /// <summary>
        /// Re-raises the selection events for the last shown screen without changing images or
        /// navigation history; does nothing before any screen has been shown.
        /// </summary>
        public void FireLastScreen()
        {
            if (_last_screen_node != null)
                FireScreenSelection(_last_screen_node);
        }
    }
}
