/*
 * Builds an overview form with fixed slots for 32 detectors, 3 sirens, 8 key fobs, 3 keypads and
 * one I/O board with 4 inputs and 4 outputs, plus GSM, IP and PSTN boxes. The constructor runs the
 * designer setup first, then gathers the slot panels into one list per kind. The order of each
 * list gives each slot its index. The Set*View helpers show a device indicator only when the
 * item's serial text passes GetSerialText and then SerialCode.Legality, and they paint it with the
 * shared ACTIVE_CDI_COLOR. Clicking the first detector slot toggles the main icon and rebuilds a
 * small tree view in place of the previous one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.BaseClass;
using CDICommonLib;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Fixed indexes 0 and 1, kept as named constants so code can address the two parts by name
        /// rather than by a bare number.
        /// </summary>
        private const int INDEX_TOOLTIP_TITLE = 0;
        private const int INDEX_TOOLTIP_TEXT  = 1;
        /// <summary>
        /// Public const of eleven '0' characters, readable through the type name without an
        /// instance, as any C# const is.
        /// </summary>
        public  const string EMPTY_SERIAL_NUMBER = "00000000000";
        /// <summary>
        /// The constructor fills these through reflection, so they follow a rename of the class or
        /// module without hand edits.
        /// </summary>
        private string ModuleName, ClassName;

        /// <summary>
        /// Created once per instance, so two overview windows open at the same time never share an
        /// identifier.
        /// </summary>
        private Guid _screen_id = Guid.NewGuid();
        /// <summary>
        /// Plain auto-property with no side effect: setting it changes nothing else in this class.
        /// </summary>
        public bool IsScreenInFocus { get; set; }
        /// <summary>
        /// Starts null. Any method that dereferences it needs it assigned first, or a
        /// NullReferenceException follows.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device = null;
        /// <summary>
        /// Created eagerly because GetSerialText calls it for every non-null item. If this were
        /// null, the first serial lookup would fail.
        /// </summary>
        private TeldaNix.Configuration.Forms.Assistant _assistant = new TeldaNix.Configuration.Forms.Assistant();
        private LegendWindow _legend_win = null;
        /// <summary>
        /// Initial state: offline, not posted, editable.
        /// </summary>
        private bool _online = false, _posted = false, _editable = true;
        /// <summary>
        /// These three start null, under the same rule as _device: assign them before any use.
        /// </summary>
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager = null;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        private TeldaNix.Configuration.Data.Connectivity.Parameters _communication_parameters = null;

        /// <summary>
        /// Decimal rather than a binary floating type, so a version such as 1.1 compares exactly.
        /// It starts at 0.
        /// </summary>
        private decimal DeviceVer = 0;

        /// <summary>
        /// Static, so all instances share one logger reference. The constructor assigns it only
        /// while it is still null, so the first window fetches it and later windows reuse it.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;
        /// <summary>
        /// Readonly references assigned once in the constructor. The lists' contents could still
        /// change, but the constructor fixes their order, and that order is the zero-based slot
        /// index for each kind.
        /// </summary>
        private readonly List<Control> _containers_Detectors,
                                       _containers_Sirens,
                                       _containers_keyfobs,
                                       _containersKeypads,
                                       _container_io,
                                       _container_io_detectors,
                                       _container_io_outputs;

        /// <summary>
        /// Detectors and sirens both start from the same address, 0.
        /// </summary>
        private int BaseOffsetDetectors = 0;
        private int BaseOffsetSiren = 0;
        /// <summary>
        /// Null until the first click on the first detector slot. After that it holds whichever
        /// tree was built most recently.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Control SourcePanelControl;
        /// <summary>
        /// Field-like events: each stays null until a handler is attached, so any code that raises
        /// them must check for null or use ?.Invoke.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// The order here matters. InitializeComponent creates the designer panels, so the slot
        /// arrays can only be built after it; built before it, they would hold nulls.
        /// </summary>
        public OverviewWindow()
        {
            // GetCurrentMethod here returns this constructor. Its Module.Name is the module's file
            // name, and DeclaringType.Name is the simple class name, OverviewWindow.
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // This check makes only the first instance read the shared logger. The cast yields
            // null if nothing is stored under the key, and throws InvalidCastException if the
            // stored data is of another type.
            if(_RalnotixLoggingClass == null)
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            InitializeComponent();
            // Runs after InitializeComponent so that it may reach designer-created controls.
            InitializeGUI();
            // Array order, not declaration order, sets the slot numbers. Index 0 is
            // panelDetector01 and index 31 is panelDetector32, so a detector's zero-based index is
            // its panel number minus one; panelDetector10 is index 9.
            Control[] detectors = {
                                    panelDetector01, panelDetector02, panelDetector03, panelDetector04,
                                    panelDetector05, panelDetector06, panelDetector07, panelDetector08,
                                    panelDetector09, panelDetector10, panelDetector11, panelDetector12,
                                    panelDetector13, panelDetector14, panelDetector15, panelDetector16,
                                    panelDetector17, panelDetector18, panelDetector19, panelDetector20,
                                    panelDetector21, panelDetector22, panelDetector23, panelDetector24,
                                    panelDetector25, panelDetector26, panelDetector27, panelDetector28,
                                    panelDetector29, panelDetector30, panelDetector31, panelDetector32
                                   };
            _containers_Detectors = new List<Control>(detectors);
            // Three siren slots: index 0 is panelSiren01 and index 2 is panelSiren03.
            Control[] sirens = {
                                    panelSiren01,  panelSiren02,  panelSiren03
                               };

            _containers_Sirens = new List<Control>(sirens);

            // Eight key-fob slots: index 0 is panelKeyFOB1 and index 7 is panelKeyFOB8.
            Control[] keyfOB = {
                                    panelKeyFOB1,panelKeyFOB2, panelKeyFOB3, panelKeyFOB4,
                                    panelKeyFOB5, panelKeyFOB6, panelKeyFOB7, panelKeyFOB8
                               };

            _containers_keyfobs = new List<Control>(keyfOB);
            // Three keypad slots, indexes 0 to 2, in panel order 1 to 3.
            Control[] keypads = {
                                    panelKeyPad1,panelKeyPad2, panelKeyPad3
                          
                               };

            _containersKeypads = new List<Control>(keypads);

            // A list with a single element, so the I/O board can be handled the same way as the
            // kinds that have several slots.
            Control[] io = { panelIO };

            _container_io = new List<Control>(io);

            // Four I/O detector inputs: panelIODetector1 is index 0 and panelIODetector4 is index
            // 3.
            Control[] io_detectors = { panelIODetector1, panelIODetector2, panelIODetector3, panelIODetector4 };

            _container_io_detectors = new List<Control>(io_detectors);

            // Four I/O outputs, ordered by the same rule as the inputs.
            Control[] io_outputs = { panelIOOutput1, panelIOOutput2, panelIOOutput3, panelIOOutput4 };

            _container_io_outputs = new List<Control>(io_outputs);


            // This constructor wires a click handler to the first detector slot only. Attaching it
            // a second time would run the handler twice for each click.
            panelDetector01.Click += panelDetector01_Click;
        }

        /// <summary>
        /// Each click flips the main icon's visibility. It also replaces the tree view with a new
        /// one that has two roots, Panel and Gateway, and Gateway has one child, Detector1.
        /// </summary>
        private void panelDetector01_Click(object sender, EventArgs e)
        {
            IconAgility.Visible = !IconAgility.Visible;

            // The old tree is removed and disposed first, so this method leaves at most one of its
            // trees on the form. Without this step, each click would add another TreeView and keep
            // the old one's window handle alive.
            if (treeView1 != null)
            {
                Controls.Remove(treeView1);
                treeView1.Dispose();
            }
            // A fresh tree is built on every click, so any expansion or selection state from the
            // previous tree is lost.
            treeView1 = new TreeView();

            TreeNode node_level0 = new TreeNode("Panel");
                    
            TreeNode node_level02 = new TreeNode("Detector1");
                
            // The child array is passed to the constructor, so Detector1 already sits under
            // Gateway before the tree reaches the form.
            TreeNode node_level1 = new TreeNode("Gateway", new TreeNode[] { node_level02 });

            // Placed at 12,12 and sized 139 by 224 pixels. It goes into the form's own Controls,
            // not into one of the slot panels.
            treeView1.Location = new System.Drawing.Point(12, 12);
            treeView1.Name = "treeView1";
            // The Text values repeat what the constructors set. The Names act as keys, so a lookup
            // such as Nodes.Find on Node0, Node1 or Node2 can locate each node.
            node_level0.Name = "Node0";
            node_level0.Text = "Panel";

            node_level02.Name = "Node2";
            node_level02.Text = "Detector1";

            node_level1.Name = "Node1";
            node_level1.Text = "Gateway";
            // Only the two roots are added here; Detector1 comes along as Gateway's child.
            treeView1.Nodes.AddRange(new TreeNode[] { node_level0, node_level1 });

            treeView1.Size = new System.Drawing.Size(139, 224);
            treeView1.TabIndex = 1;
            Controls.Add(treeView1);
        }
        #region Methods

        private void InitializeGUI()
        {
            
        }

        private bool SetIconEvent = false;
        /// <summary>
        /// Shows a detector slot's indicator only when its item yields serial text that
        /// SerialCode.Legality accepts. A null item skips the check, leaves ValidatedZone false and
        /// hides the indicator.
        /// </summary>
        private void SetZoneView(ICDI cdi, VariantItem item, int index)
        {
            bool ValidatedZone = false;

           
            if (item != null)
            {
                // GetSerialText has already replaced a serial that the assistant rejects with an
                // empty string, so Legality sees either the accepted serial or empty text.
                ValidatedZone = SerialCode.Legality(GetSerialText(item));
            }

            // Colour and blink are set whether or not the indicator ends up visible, so a hidden
            // slot already has the steady colour when it is shown later.
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = ValidatedZone;                          

        }

        /// <summary>
        /// Same rule as SetZoneView, applied to a siren slot: visible only for a non-null item
        /// whose serial passes both checks.
        /// </summary>
        private void SetSirenView(ICDI cdi, VariantItem item, int index)
        {
            bool ValidatedZone = false;

            
            if (item != null)
            {
                ValidatedZone = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = ValidatedZone;               
           
        }
        /// <summary>
        /// Same visibility and colour rule, applied to a key-fob slot.
        /// </summary>
        private void SetKeyFOBView(ICDI cdi, VariantItem item, int index)
        {
            bool ValidatedZone = false;


            if (item != null)
            {
                ValidatedZone = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = ValidatedZone;

        }
        /// <summary>
        /// Same visibility and colour rule, applied to a keypad slot.
        /// </summary>
        private void SetKeyPadView(ICDI cdi, VariantItem item, int index)
        {
            bool ValidatedZone = false;


            if (item != null)
            {
                ValidatedZone = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = ValidatedZone;

        }
        /// <summary>
        /// Uses an RSSI_SystemView only for its conversion: the raw value goes into Value,
        /// GetPercentRssi turns it into a percentage, and that number comes back as text. The
        /// control is created for each call and is never added to a form.
        /// </summary>
        private string GetRssiPercentText(int RssiValue  )
        {
            RSSI_SystemView rssiSysWiresless = new RSSI_SystemView { Value = RssiValue ,  };
            return rssiSysWiresless.GetPercentRssi().ToString();

        } 

        /// <summary>
        /// Returns the item's value as text, or an empty string for a null item. A null Value gives
        /// null, and a Value that is not a string makes the cast throw InvalidCastException.
        /// </summary>
        private string GetVersionText(VariantItem item)
        {
            string item_text = string.Empty; 
            if (item != null)
            {
                item_text = (string)item.Value;
            }

            return item_text;
            
        }

        /// <summary>
        /// Keeps the serial only when _assistant.ValidateEmptySerialCode accepts it. Otherwise, and
        /// for a null item, the result is an empty string, which the Set*View methods then pass on
        /// to SerialCode.Legality.
        /// </summary>
        private string GetSerialText(VariantItem item)
        {
            string item_text = string.Empty;
            if (item != null)
            {
                // Same cast rule as GetVersionText: the Value must be a string or null.
                string report = (string)item.Value;
                item_text = (_assistant.ValidateEmptySerialCode(report)) ? report : string.Empty;
            }

            return item_text;
        }

        /// <summary>
        /// Turns the item's numeric zone type into display text by a linear scan of the zone-type
        /// drop-down list. The first match wins, and a null item or no match gives an empty string.
        /// </summary>
        private string GetZoneTypeText(VariantItem item)
        {
            string item_text = string.Empty;

            if (item != null)
            {

                // The list is fetched on every call and only read here.
                List<DropDownItem> zone_types = DropDownResourceManager.GetZoneTypes();

                foreach (DropDownItem item_search in zone_types)
                {
                    // Both casts unbox, so each Value must be a boxed int; a boxed short or long
                    // throws InvalidCastException. For example, an item Value of 3 matches the
                    // entry whose Value is 3, and that entry's Text is returned.
                    if ((int)item_search.Value == (int)item.Value)
                    {
                        item_text = item_search.Text.ToString();
                        // Stopping at the first hit means that, when two entries share a value,
                        // the earlier entry's text wins.
                        break;
                    }
                }
            }

            return item_text;
        }
        private void ChangeListItemBackColor(int lead, int row, Color backcolor)
        {

        }

        /// <summary>
        /// Four lookups from a variant name to an integer, one for each device kind. Readonly fixes
        /// each dictionary reference, not its contents, so entries can still be added or replaced.
        /// </summary>
        readonly Dictionary<string, int> DetectorsVariantNameParameters = new Dictionary<string, int>();
        readonly Dictionary<string, int> SirensVariantNameParameters = new Dictionary<string, int>();
        readonly Dictionary<string, int> KeyfobsVariantNameParameters = new Dictionary<string, int>();
        readonly Dictionary<string, int>KeypadsVariantNameParameters = new Dictionary<string, int>();
        #region Linkages
        /// <summary>
        /// Convenience overload: it links the control and item with accessory type None and 0 as
        /// the last argument, and leaves the work to the four-argument Linkage.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            Linkage(control, item, tagAccessoryType.None, 0);
        }
        #endregion Linkages

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripZoneBypass;
        private System.Windows.Forms.ToolStripMenuItem bypassToolStripMenuItem;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.Panel IconAgility;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel GroupHeaderDetectors;
        private System.Windows.Forms.Label GroupLabelDetectors;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPartitionArmDisarm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPartitionArmDisarm;
        private System.Windows.Forms.Panel AgilityBorderBox;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel71;
        private System.Windows.Forms.Label label65;
        /// <summary>
        /// Keypad area: three boxes, each with a label, and three RSSI views, KeyPadRssi01 to 03,
        /// one for each of the three keypad slots.
        /// </summary>
        private System.Windows.Forms.Panel BoxBorderKeyPad;
        private System.Windows.Forms.Panel KeyPadBox01;
        private System.Windows.Forms.Label KeyPadLabel01;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LabelKeyPad;
        private System.Windows.Forms.Panel KeyPadBox03;
        private System.Windows.Forms.Label KeyPadLabel03;
        private System.Windows.Forms.Panel KeyPadBox02;
        private System.Windows.Forms.Label KeyPadLabel02;
        /// <summary>
        /// Key-fob area with eight boxes and their labels. The matching RSSI views, KeyFobRssi01 to
        /// 08, are declared below.
        /// </summary>
        private System.Windows.Forms.Panel KeyFobBox;
        private System.Windows.Forms.Panel HeaderKeyFob;
        private System.Windows.Forms.Label labelKeyFobs;
        private System.Windows.Forms.Panel BoxKeyFob01;
        private System.Windows.Forms.Label KeyFoblabel01;
        private System.Windows.Forms.Panel BoxKeyFob05;
        private System.Windows.Forms.Label KeyFoblabel05;
        private System.Windows.Forms.Panel BoxKeyFob02;
        private System.Windows.Forms.Label KeyFoblabel02;
        private System.Windows.Forms.Panel BoxKeyFob06;
        private System.Windows.Forms.Panel BoxKeyFob03;
        private System.Windows.Forms.Label KeyFoblabel03;
        private System.Windows.Forms.Panel BoxKeyFob07;
        private System.Windows.Forms.Label KeyFoblabel07;
        private System.Windows.Forms.Label KeyFoblabel06;
        private System.Windows.Forms.Panel BoxKeyFob04;
        private System.Windows.Forms.Label KeyFoblabel04;
        private System.Windows.Forms.Panel BoxKeyFob08;
        private System.Windows.Forms.Label KeyFoblabel08;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyPadRssi01;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyPadRssi03;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyPadRssi02;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi01;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi02;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi03;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi04;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi05;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi06;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi07;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView KeyFobRssi08;
        /// <summary>
        /// Siren area: three RSSI views and three boxes with labels, one for each siren slot.
        /// </summary>
        private System.Windows.Forms.Panel panelSiren;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiSiren03;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiSiren01;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiSiren02;
        private System.Windows.Forms.Panel BoxSiren01;
        private System.Windows.Forms.Label LabelSiren01;
        private System.Windows.Forms.Panel BoxSiren02;
        private System.Windows.Forms.Label LabelSiren02;
        private System.Windows.Forms.Panel BoxSiren03;
        private System.Windows.Forms.Label LabelSiren03;
        /// <summary>
        /// Communication area with GSM, IP and PSTN boxes. Only GSM has an RSSI view.
        /// </summary>
        private System.Windows.Forms.Panel HeaderCommunication;
        private System.Windows.Forms.Label LabelCommunication;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiGsm;
        private System.Windows.Forms.Panel BoxGsm;
        private System.Windows.Forms.Label labelGsm;
        private System.Windows.Forms.Panel BoxIP;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.Panel BoxPSTN;
        private System.Windows.Forms.Label labelPSTN;
        /// <summary>
        /// I/O area: one main box, four detector-input boxes, four output boxes, and line panels
        /// between them.
        /// </summary>
        private System.Windows.Forms.Panel PanelMainIO;
        private System.Windows.Forms.Panel BoxIO;
        private System.Windows.Forms.Label labelIO01;
        private System.Windows.Forms.Panel panelIODetectors;
        private System.Windows.Forms.Panel HeaderIODetectors;
        private System.Windows.Forms.Label labelIODetectors;
        private System.Windows.Forms.Panel BoxIODetector01;
        private System.Windows.Forms.Label LabelIODetector01;
        private System.Windows.Forms.Panel BoxIODetector02;
        private System.Windows.Forms.Label LabelIODetector02;
        private System.Windows.Forms.Panel BoxIODetector04;
        private System.Windows.Forms.Label LabelIODetector04;
        private System.Windows.Forms.Panel BoxIODetector03;
        private System.Windows.Forms.Label LabelIODetector03;
        private System.Windows.Forms.Panel panelIOOutputs;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label labelIOOutputs;
        private System.Windows.Forms.Panel BoxIOOutput01;
        private System.Windows.Forms.Label labelIOOutput01;
        private System.Windows.Forms.Panel BoxIOOutput02;
        private System.Windows.Forms.Label labelIOOutput02;
        private System.Windows.Forms.Panel BoxIOOutput04;
        private System.Windows.Forms.Label labelIOOutput04;
        private System.Windows.Forms.Panel BoxIOOutput03;
        private System.Windows.Forms.Label labelIOOutput03;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel LineIO02;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel LineIO01;
        /// <summary>
        /// Thirty-two detector boxes, each paired with a label. The label field names do not all
        /// end the same way, so copy each one exactly as declared.
        /// </summary>
        private System.Windows.Forms.Panel alarmDetectorBox01;
        private System.Windows.Forms.Label alarmDetectorBoxLabel01;
        private System.Windows.Forms.Panel alarmDetectorBox02;
        private System.Windows.Forms.Label alarmDetectorBoxLabel02;
        private System.Windows.Forms.Panel alarmDetectorBox03;
        private System.Windows.Forms.Label alarmDetectorBoxLabe03;
        private System.Windows.Forms.Panel alarmDetectorBox04;
        private System.Windows.Forms.Label alarmDetectorBoxLabe04;
        private System.Windows.Forms.Panel alarmDetectorBox05;
        private System.Windows.Forms.Label alarmDetectorBoxLabe05;
        private System.Windows.Forms.Panel alarmDetectorBox06;
        private System.Windows.Forms.Label alarmDetectorBoxLabe06;
        private System.Windows.Forms.Panel alarmDetectorBox07;
        private System.Windows.Forms.Label alarmDetectorBoxLabe07;
        private System.Windows.Forms.Panel alarmDetectorBox08;
        private System.Windows.Forms.Label alarmDetectorBoxLabel08;
        private System.Windows.Forms.Panel alarmDetectorBox09;
        private System.Windows.Forms.Label alarmDetectorBoxLabe09;
        private System.Windows.Forms.Panel alarmDetectorBox10;
        private System.Windows.Forms.Label alarmDetectorBoxLabe10;
        private System.Windows.Forms.Panel alarmDetectorBox11;
        private System.Windows.Forms.Label alarmDetectorBoxLabe11;
        private System.Windows.Forms.Panel alarmDetectorBox12;
        private System.Windows.Forms.Label alarmDetectorBoxLabe12;
        private System.Windows.Forms.Panel alarmDetectorBox13;
        private System.Windows.Forms.Label alarmDetectorBoxLabe13;
        private System.Windows.Forms.Panel alarmDetectorBox14;
        private System.Windows.Forms.Label alarmDetectorBoxLabe14;
        private System.Windows.Forms.Panel alarmDetectorBox15;
        private System.Windows.Forms.Label alarmDetectorBoxLabe15;
        private System.Windows.Forms.Panel alarmDetectorBox16;
        private System.Windows.Forms.Label alarmDetectorBoxLabe16;
        private System.Windows.Forms.Panel alarmDetectorBox17;
        private System.Windows.Forms.Label alarmDetectorBoxLabe17;
        private System.Windows.Forms.Panel alarmDetectorBox18;
        private System.Windows.Forms.Label alarmDetectorBoxLabe18;
        private System.Windows.Forms.Panel alarmDetectorBox19;
        private System.Windows.Forms.Label alarmDetectorBoxLabe19;
        private System.Windows.Forms.Panel alarmDetectorBox20;
        private System.Windows.Forms.Label alarmDetectorBoxLabe20;
        private System.Windows.Forms.Panel alarmDetectorBox21;
        private System.Windows.Forms.Label alarmDetectorBoxLabe21;
        private System.Windows.Forms.Panel alarmDetectorBox22;
        private System.Windows.Forms.Label alarmDetectorBoxLabe22;
        private System.Windows.Forms.Panel alarmDetectorBox23;
        private System.Windows.Forms.Label alarmDetectorBoxLabe23;
        private System.Windows.Forms.Panel alarmDetectorBox24;
        private System.Windows.Forms.Label alarmDetectorBoxLabe24;
        private System.Windows.Forms.Panel alarmDetectorBox25;
        private System.Windows.Forms.Label alarmDetectorBoxLabe25;
        private System.Windows.Forms.Panel alarmDetectorBox26;
        private System.Windows.Forms.Label alarmDetectorBoxLabe26;
        private System.Windows.Forms.Panel alarmDetectorBox27;
        private System.Windows.Forms.Label alarmDetectorBoxLabe27;
        private System.Windows.Forms.Panel alarmDetectorBox28;
        private System.Windows.Forms.Label alarmDetectorBoxLabe28;
        private System.Windows.Forms.Panel alarmDetectorBox29;
        private System.Windows.Forms.Label alarmDetectorBoxLabe29;
        private System.Windows.Forms.Panel alarmDetectorBox30;
        private System.Windows.Forms.Label alarmDetectorBoxLabe30;
        private System.Windows.Forms.Panel alarmDetectorBox31;
        private System.Windows.Forms.Label alarmDetectorBoxLabe31;
        private System.Windows.Forms.Panel alarmDetectorBox32;
        private System.Windows.Forms.Label alarmDetectorBoxLabe32;
        /// <summary>
        /// One RSSI view per detector box, numbered 01 to 32 like the boxes.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi01;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi02;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi03;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi04;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi05;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi06;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi07;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi08;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi09;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi10;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi11;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi12;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi13;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi14;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi15;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi16;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi17;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi18;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi19;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi20;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi21;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi22;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi23;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi24;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi25;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi26;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi27;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi28;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi29;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi30;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi31;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView alarmDetectorRssi32;
        private System.Windows.Forms.Panel InerBoxDetectors;
        private System.Windows.Forms.Panel HeaderSiren;
        private System.Windows.Forms.Label labelSiren;
        private System.Windows.Forms.Panel HeaderIO;
        private System.Windows.Forms.Label LabelIO;
        /// <summary>
        /// Detector slot panels, declared out of numeric order. The constructor's array, not this
        /// order, decides each slot's index.
        /// </summary>
        private System.Windows.Forms.Panel panelDetector04;
        private System.Windows.Forms.Panel panelDetector03;
        private System.Windows.Forms.Panel panelDetector02;
        private System.Windows.Forms.Panel panelDetector01;
        private System.Windows.Forms.Panel panelDetector05;
        private System.Windows.Forms.Panel panelDetector16;
        private System.Windows.Forms.Panel panelDetector15;
        private System.Windows.Forms.Panel panelDetector14;
        private System.Windows.Forms.Panel panelDetector13;
        private System.Windows.Forms.Panel panelDetector12;
        private System.Windows.Forms.Panel panelDetector11;
        private System.Windows.Forms.Panel panelDetector10;
        private System.Windows.Forms.Panel panelDetector09;
        private System.Windows.Forms.Panel panelDetector08;
        private System.Windows.Forms.Panel panelDetector07;
        private System.Windows.Forms.Panel panelDetector06;
        private System.Windows.Forms.Panel panelDetector18;
        private System.Windows.Forms.Panel panelDetector17;
        private System.Windows.Forms.Panel panelDetector32;
        private System.Windows.Forms.Panel panelDetector31;
        private System.Windows.Forms.Panel panelDetector30;
        private System.Windows.Forms.Panel panelDetector29;
        private System.Windows.Forms.Panel panelDetector28;
        private System.Windows.Forms.Panel panelDetector27;
        private System.Windows.Forms.Panel panelDetector26;
        private System.Windows.Forms.Panel panelDetector25;
        private System.Windows.Forms.Panel panelDetector24;
        private System.Windows.Forms.Panel panelDetector23;
        private System.Windows.Forms.Panel panelDetector22;
        private System.Windows.Forms.Panel panelDetector21;
        private System.Windows.Forms.Panel panelDetector20;
        private System.Windows.Forms.Panel panelDetector19;
        private System.Windows.Forms.Panel panelLabelTabIO;
        private System.Windows.Forms.Panel panelLabelTabCommunication;
        private System.Windows.Forms.Panel PanelLabelTabSiren;
        private System.Windows.Forms.Panel panelLabelTabKeyFobs;
        private System.Windows.Forms.Panel panelLabelTabKeyPad;
        private System.Windows.Forms.Panel panelLabelTabIO_Outputs;
        private System.Windows.Forms.Panel panelLabelTabIO_Detectors;
        private System.Windows.Forms.Panel panelLabelTabDetectors;
        /// <summary>
        /// Siren slot panels that the constructor gathers into _containers_Sirens.
        /// </summary>
        private System.Windows.Forms.Panel panelSiren01;
        private System.Windows.Forms.Panel panelSiren02;
        private System.Windows.Forms.Panel panelSiren03;
        /// <summary>
        /// Separate tooltip components for each area, so each area's hint settings can differ
        /// without affecting the others.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipDetectors;
        private System.Windows.Forms.ToolTip toolTipSiren;
        private System.Windows.Forms.ToolTip toolTipKeyPad;
        private System.Windows.Forms.ToolTip toolTipKeyFob;
        private System.Windows.Forms.ToolTip toolTipIO;
        private System.Windows.Forms.ToolTip toolTipIOOutputs;
        private System.Windows.Forms.ToolTip toolTipGSM;
        private System.Windows.Forms.ToolTip toolTipPSTN;
        private System.Windows.Forms.ToolTip toolTipIP;
        private System.Windows.Forms.ToolTip toolTipAgilityMain;
        private System.Windows.Forms.ToolTip toolTipRssiLevel;
        private System.Windows.Forms.PictureBox pictureGSMIcon;
        private System.Windows.Forms.PictureBox picturePSTNIcon;
        private System.Windows.Forms.PictureBox pictureIPIcon;
        private System.Windows.Forms.Label labelAgilityVersion;
        private System.Windows.Forms.PictureBox pictureBoxMainBoard;
        /// <summary>
        /// I/O output and input slot panels and the key-fob and keypad slots that the constructor
        /// gathers into lists. Their declaration order here does not affect slot indexes.
        /// </summary>
        private System.Windows.Forms.Panel panelIOOutput1;
        private System.Windows.Forms.Panel panelIOOutput2;
        private System.Windows.Forms.Panel panelIOOutput4;
        private System.Windows.Forms.Panel panelIOOutput3;
        private System.Windows.Forms.Panel panelIODetector1;
        private System.Windows.Forms.Panel panelIODetector2;
        private System.Windows.Forms.Panel panelIODetector4;
        private System.Windows.Forms.Panel panelIODetector3;
        private System.Windows.Forms.Panel panelKeyFOB1;
        private System.Windows.Forms.Panel panelKeyFOB5;
        private System.Windows.Forms.Panel panelKeyFOB2;
        private System.Windows.Forms.Panel panelKeyFOB6;
        private System.Windows.Forms.Panel panelKeyFOB3;
        private System.Windows.Forms.Panel panelKeyFOB7;
        private System.Windows.Forms.Panel panelKeyFOB4;
        private System.Windows.Forms.Panel panelKeyFOB8;
        private System.Windows.Forms.Panel panelIOLines;
        private System.Windows.Forms.Panel panelKeyPad3;
        private System.Windows.Forms.Panel panelKeyPad2;
        private System.Windows.Forms.Panel panelKeyPad1;
        private System.Windows.Forms.Panel panelIO;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiIO;
        /// <summary>
        /// Context menu holding an add item and a delete item.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAllocateAccessories;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;

        /// <summary>
        /// Light grey, with RGB 240,240,240 and full alpha. Every Set*View call paints its
        /// indicator with it. It is an instance field rather than a const because C# allows const
        /// only for built-in types, and Color is a struct.
        /// </summary>
        Color ACTIVE_CDI_COLOR = System.Drawing.Color.FromArgb(240, 240, 240);
    }
}
