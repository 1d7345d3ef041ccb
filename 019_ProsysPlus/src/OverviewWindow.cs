/*
 * Shows a device's accessories on one form: 32 detector slots, 3 sirens, 8 key fobs, 3 keypads,
 * and I/O and communication boxes, each built from designer panels, labels and RSSI views. The
 * constructor sets default state and fetches a shared logger from AppDomain data. It then builds
 * the designer controls and collects the fixed panels into one ordered list per accessory kind, so
 * other code can reach a slot by index. The Set…View helpers reset a CDI's colour and blink state,
 * and show it only when its item carries a serial that passes SerialCode.Legality. The Get…Text
 * helpers turn a VariantItem's value into display text and return an empty string for a null item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using CDICommonLib;
using GlacialComponents.Controls;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;



namespace ProsysPlus
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Subscribers attach to these request and notification events. An event with no subscriber
        /// is null, so any code that raises one must check for null before invoking it.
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
        /// Auto-property with no backing logic, so it starts false and holds whatever the host last
        /// assigned.
        /// </summary>
        public bool IsScreenInFocus
        {
            get;
            set;
        }

        private const int INDEX_TOOLTIP_TITLE = 0;							//indexes of the tool tip texts array
        private const int INDEX_TOOLTIP_TEXT = 1;
        /// <summary>
        /// Because this is a public const, other assemblies that read it compile the literal into
        /// their own code; changing it requires rebuilding them as well.
        /// </summary>
        public const string EMPTY_SERIAL_NUMBER = "00000000000";

        /// <summary>
        /// Light grey (240,240,240) that every Set…View helper writes back as the CDI status
        /// colour, undoing colours another window may have applied.
        /// </summary>
        private System.Drawing.Color ACTIVE_CDI_COLOR = Color.FromArgb(240, 240, 240);
        private string ModuleName;			//local copy of module name
        private string ClassName;			//local copy of module class name
        /// <summary>
        /// A fresh Guid from the constructor, so two OverviewWindow instances never share this
        /// identifier.
        /// </summary>
        private Guid _screen_id;				//unique instance identifier
        /// <summary>
        /// Null until a device is assigned; the constructor leaves it null.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device; //loaded device
        /// <summary>
        /// Created in the constructor and used by GetSerialText to decide whether a stored serial
        /// is kept or replaced by an empty string.
        /// </summary>
        private TeldaNix.Configuration.Forms.Assistant _assistant;
        private LegendWindow _legend_win;
        private bool _online;				//indication of online state
        private decimal DeviceVer;
        private bool _posted;				//posted changes binary flag
        private bool _editable;             //editable
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;	//Authorization screen
        private TeldaNix.Configuration.Data.Connectivity.Parameters _communication_parameters;
        /// <summary>
        /// Static, so all instances share one logger; the constructor fills it only while it is
        /// still null.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// The readonly lists are assigned only in the constructor, and slot n of each list is the
        /// panel numbered n+1 on the form.
        /// </summary>
        readonly private List<Control> _containers_Detectors;
        readonly private List<Control> _containers_Sirens;
        readonly private List<Control> _containers_keyfobs;
        readonly private List<Control> _containersKeypads;
        readonly private List<Control> _container_io;
        readonly private List<Control> _container_io_detectors;
        readonly private List<Control> _container_io_outputs;
        private int BaseOffsetDetectors;
        private int BaseOffsetSiren;
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;

        /// <summary>
        /// Holds the tree built by panelDetector01_Click, so the next click can remove and dispose
        /// it before building a new one.
        /// </summary>
        private TreeView treeView1;
        private Control SourcePanelControl;
        private bool SetIconEvent;

        /// <summary>
        /// The four name-to-int maps are created empty in the constructor; the readonly modifier
        /// fixes the dictionary instances, not their contents.
        /// </summary>
        private readonly Dictionary<string, int> DetectorsVariantNameParameters;

        private readonly Dictionary<string, int> SirensVariantNameParameters;

        private readonly Dictionary<string, int> KeyfobsVariantNameParameters;

        private readonly Dictionary<string, int> KeypadsVariantNameParameters;

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer container for components such as the tool tips and image list, which the form
        /// disposes with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStripZoneBypass;
        private ToolStripMenuItem bypassToolStripMenuItem;
        private Panel panel78;
        private Panel IconAgility;
        private Panel panel1;
        private Panel panel13;
        private Panel GroupHeaderDetectors;
        private Label GroupLabelDetectors;
        private ImageList imageListMain;
        private ContextMenuStrip contextMenuStripPartitionArmDisarm;
        private ToolStripMenuItem toolStripMenuItemPartitionArmDisarm;
        private Panel AgilityBorderBox;
        private Panel panel52;
        private Panel panel71;
        private Label label65;
        private Panel BoxBorderKeyPad;
        private Panel KeyPadBox01;
        private Label KeyPadLabel01;
        private Panel panel2;
        private Label LabelKeyPad;
        private Panel KeyPadBox03;
        private Label KeyPadLabel03;
        private Panel KeyPadBox02;
        private Label KeyPadLabel02;
        private Panel KeyFobBox;
        private Panel HeaderKeyFob;
        private Label labelKeyFobs;
        private Panel BoxKeyFob01;
        private Label KeyFoblabel01;
        private Panel BoxKeyFob05;
        private Label KeyFoblabel05;
        private Panel BoxKeyFob02;
        private Label KeyFoblabel02;
        private Panel BoxKeyFob06;
        private Panel BoxKeyFob03;
        private Label KeyFoblabel03;
        private Panel BoxKeyFob07;
        private Label KeyFoblabel07;
        private Label KeyFoblabel06;
        private Panel BoxKeyFob04;
        private Label KeyFoblabel04;
        private Panel BoxKeyFob08;
        private Label KeyFoblabel08;
        private RSSI_SystemView KeyPadRssi01;
        private RSSI_SystemView KeyPadRssi03;
        private RSSI_SystemView KeyPadRssi02;
        private RSSI_SystemView KeyFobRssi01;
        private RSSI_SystemView KeyFobRssi02;
        private RSSI_SystemView KeyFobRssi03;
        private RSSI_SystemView KeyFobRssi04;
        private RSSI_SystemView KeyFobRssi05;
        private RSSI_SystemView KeyFobRssi06;
        private RSSI_SystemView KeyFobRssi07;
        private RSSI_SystemView KeyFobRssi08;
        private Panel panelSiren;
        private RSSI_SystemView RssiSiren03;
        private RSSI_SystemView RssiSiren01;
        private RSSI_SystemView RssiSiren02;
        private Panel BoxSiren01;
        private Label LabelSiren01;
        private Panel BoxSiren02;
        private Label LabelSiren02;
        private Panel BoxSiren03;
        private Label LabelSiren03;
        private Panel HeaderCommunication;
        private Label LabelCommunication;
        private Panel panel4;
        private RSSI_SystemView RssiGsm;
        private Panel BoxGsm;
        private Label labelGsm;
        private Panel BoxIP;
        private Label labelIP;
        private Panel BoxPSTN;
        private Label labelPSTN;
        private Panel PanelMainIO;
        private Panel BoxIO;
        private Label labelIO01;
        private Panel panelIODetectors;
        private Panel HeaderIODetectors;
        private Label labelIODetectors;
        private Panel BoxIODetector01;
        private Label LabelIODetector01;
        private Panel BoxIODetector02;
        private Label LabelIODetector02;
        private Panel BoxIODetector04;
        private Label LabelIODetector04;
        private Panel BoxIODetector03;
        private Label LabelIODetector03;
        private Panel panelIOOutputs;
        private Panel panel12;
        private Label labelIOOutputs;
        private Panel BoxIOOutput01;
        private Label labelIOOutput01;
        private Panel BoxIOOutput02;
        private Label labelIOOutput02;
        private Panel BoxIOOutput04;
        private Label labelIOOutput04;
        private Panel BoxIOOutput03;
        private Label labelIOOutput03;
        private Panel panel17;
        private Panel panel16;
        private Panel LineIO02;
        private Panel panel11;
        private Panel LineIO01;
        private Panel alarmDetectorBox01;
        private Label alarmDetectorBoxLabel01;
        private Panel alarmDetectorBox02;
        private Label alarmDetectorBoxLabel02;
        private Panel alarmDetectorBox03;
        private Label alarmDetectorBoxLabe03;
        private Panel alarmDetectorBox04;
        private Label alarmDetectorBoxLabe04;
        private Panel alarmDetectorBox05;
        private Label alarmDetectorBoxLabe05;
        private Panel alarmDetectorBox06;
        private Label alarmDetectorBoxLabe06;
        private Panel alarmDetectorBox07;
        private Label alarmDetectorBoxLabe07;
        private Panel alarmDetectorBox08;
        private Label alarmDetectorBoxLabel08;
        private Panel alarmDetectorBox09;
        private Label alarmDetectorBoxLabe09;
        private Panel alarmDetectorBox10;
        private Label alarmDetectorBoxLabe10;
        private Panel alarmDetectorBox11;
        private Label alarmDetectorBoxLabe11;
        private Panel alarmDetectorBox12;
        private Label alarmDetectorBoxLabe12;
        private Panel alarmDetectorBox13;
        private Label alarmDetectorBoxLabe13;
        private Panel alarmDetectorBox14;
        private Label alarmDetectorBoxLabe14;
        private Panel alarmDetectorBox15;
        private Label alarmDetectorBoxLabe15;
        private Panel alarmDetectorBox16;
        private Label alarmDetectorBoxLabe16;
        private Panel alarmDetectorBox17;
        private Label alarmDetectorBoxLabe17;
        private Panel alarmDetectorBox18;
        private Label alarmDetectorBoxLabe18;
        private Panel alarmDetectorBox19;
        private Label alarmDetectorBoxLabe19;
        private Panel alarmDetectorBox20;
        private Label alarmDetectorBoxLabe20;
        private Panel alarmDetectorBox21;
        private Label alarmDetectorBoxLabe21;
        private Panel alarmDetectorBox22;
        private Label alarmDetectorBoxLabe22;
        private Panel alarmDetectorBox23;
        private Label alarmDetectorBoxLabe23;
        private Panel alarmDetectorBox24;
        private Label alarmDetectorBoxLabe24;
        private Panel alarmDetectorBox25;
        private Label alarmDetectorBoxLabe25;
        private Panel alarmDetectorBox26;
        private Label alarmDetectorBoxLabe26;
        private Panel alarmDetectorBox27;
        private Label alarmDetectorBoxLabe27;
        private Panel alarmDetectorBox28;
        private Label alarmDetectorBoxLabe28;
        private Panel alarmDetectorBox29;
        private Label alarmDetectorBoxLabe29;
        private Panel alarmDetectorBox30;
        private Label alarmDetectorBoxLabe30;
        private Panel alarmDetectorBox31;
        private Label alarmDetectorBoxLabe31;
        private Panel alarmDetectorBox32;
        private Label alarmDetectorBoxLabe32;
        private RSSI_SystemView alarmDetectorRssi01;
        private RSSI_SystemView alarmDetectorRssi02;
        private RSSI_SystemView alarmDetectorRssi03;
        private RSSI_SystemView alarmDetectorRssi04;
        private RSSI_SystemView alarmDetectorRssi05;
        private RSSI_SystemView alarmDetectorRssi06;
        private RSSI_SystemView alarmDetectorRssi07;
        private RSSI_SystemView alarmDetectorRssi08;
        private RSSI_SystemView alarmDetectorRssi09;
        private RSSI_SystemView alarmDetectorRssi10;
        private RSSI_SystemView alarmDetectorRssi11;
        private RSSI_SystemView alarmDetectorRssi12;
        private RSSI_SystemView alarmDetectorRssi13;
        private RSSI_SystemView alarmDetectorRssi14;
        private RSSI_SystemView alarmDetectorRssi15;
        private RSSI_SystemView alarmDetectorRssi16;
        private RSSI_SystemView alarmDetectorRssi17;
        private RSSI_SystemView alarmDetectorRssi18;
        private RSSI_SystemView alarmDetectorRssi19;
        private RSSI_SystemView alarmDetectorRssi20;
        private RSSI_SystemView alarmDetectorRssi21;
        private RSSI_SystemView alarmDetectorRssi22;
        private RSSI_SystemView alarmDetectorRssi23;
        private RSSI_SystemView alarmDetectorRssi24;
        private RSSI_SystemView alarmDetectorRssi25;
        private RSSI_SystemView alarmDetectorRssi26;
        private RSSI_SystemView alarmDetectorRssi27;
        private RSSI_SystemView alarmDetectorRssi28;
        private RSSI_SystemView alarmDetectorRssi29;
        private RSSI_SystemView alarmDetectorRssi30;
        private RSSI_SystemView alarmDetectorRssi31;
        private RSSI_SystemView alarmDetectorRssi32;
        private Panel InerBoxDetectors;
        private Panel panelTabDetectors;
        private VScrollBar scrollVertical;
        private Panel HeaderSiren;
        private Label labelSiren;
        private Panel HeaderIO;
        private Label LabelIO;
        private Panel panelDetector04;
        private Panel panelDetector03;
        private Panel panelDetector02;
        private Panel panelDetector01;
        private Panel panelDetector05;
        private Panel panelDetector16;
        private Panel panelDetector15;
        private Panel panelDetector14;
        private Panel panelDetector13;
        private Panel panelDetector12;
        private Panel panelDetector11;
        private Panel panelDetector10;
        private Panel panelDetector09;
        private Panel panelDetector08;
        private Panel panelDetector07;
        private Panel panelDetector06;
        private Panel panelDetector18;
        private Panel panelDetector17;
        private Panel panelDetector32;
        private Panel panelDetector31;
        private Panel panelDetector30;
        private Panel panelDetector29;
        private Panel panelDetector28;
        private Panel panelDetector27;
        private Panel panelDetector26;
        private Panel panelDetector25;
        private Panel panelDetector24;
        private Panel panelDetector23;
        private Panel panelDetector22;
        private Panel panelDetector21;
        private Panel panelDetector20;
        private Panel panelDetector19;
        private Panel panelLabelTabIO;
        private Panel panelLabelTabCommunication;
        private Panel PanelLabelTabSiren;
        private Panel panelLabelTabKeyFobs;
        private Panel panelLabelTabKeyPad;
        private Panel panelLabelTabIO_Outputs;
        private Panel panelLabelTabIO_Detectors;
        private Panel panelLabelTabDetectors;
        private Panel panelSiren01;
        private Panel panelSiren02;
        private Panel panelSiren03;
        private ToolTip toolTipDetectors;
        private ToolTip toolTipSiren;
        private ToolTip toolTipKeyPad;
        private ToolTip toolTipKeyFob;
        private ToolTip toolTipIO;
        private ToolTip toolTipIOOutputs;
        private ToolTip toolTipGSM;
        private ToolTip toolTipPSTN;
        private ToolTip toolTipIP;
        private ToolTip toolTipAgilityMain;
        private ToolTip toolTipRssiLevel;
        private PictureBox pictureGSMIcon;
        private PictureBox picturePSTNIcon;
        private PictureBox pictureIPIcon;
        private Label labelAgilityVersion;
        private PictureBox pictureBoxMainBoard;
        private Panel panelIOOutput1;
        private Panel panelIOOutput2;
        private Panel panelIOOutput4;
        private Panel panelIOOutput3;
        private Panel panelIODetector1;
        private Panel panelIODetector2;
        private Panel panelIODetector4;
        private Panel panelIODetector3;
        private Panel panelKeyFOB1;
        private Panel panelKeyFOB5;
        private Panel panelKeyFOB2;
        private Panel panelKeyFOB6;
        private Panel panelKeyFOB3;
        private Panel panelKeyFOB7;
        private Panel panelKeyFOB4;
        private Panel panelKeyFOB8;
        private Panel panelIOLines;
        private Panel panelKeyPad3;
        private Panel panelKeyPad2;
        private Panel panelKeyPad1;
        private Panel panelIO;
        private RSSI_SystemView RssiIO;
        private ContextMenuStrip contextMenuStripAllocateAccessories;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public OverviewWindow()
        {
            // Each window gets its own identifier before anything else is set up.
            _screen_id = Guid.NewGuid();
            _device = null;
            // The assistant must exist before any Get…Text call, because GetSerialText calls it
            // without a null check.
            _assistant = new Assistant();
            _legend_win = null;
            _online = false;
            _posted = false;
            _editable = true;
            this._cdi_manager = null;
            this._authorize_screen = null;
            this.DeviceVer = new Decimal();

            // retrieve local refrences to class and module names aid in loging & debugging definitions
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only a construction that finds the static logger still null does the lookup. If the
            // AppDomain holds no "LOG4NET" entry, GetData returns null and a later construction
            // tries again. A stored object of any other type makes the cast throw
            // InvalidCastException.
            if (_RalnotixLoggingClass == null)
            {
                //Try to get log4 instance from AppDomain
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // InitializeComponent must run before the lists below are built, because the panel
            // fields stay null until it creates them; otherwise the lists would hold nulls.
            InitializeComponent();

            InitializeGUI();

            // The order here fixes detector indexing: index 0 is panelDetector01 and index 31 is
            // panelDetector32.
            Control[] temp = new Control[]{
                this.panelDetector01, this.panelDetector02, this.panelDetector03, this.panelDetector04,
                this.panelDetector05, this.panelDetector06, this.panelDetector07, this.panelDetector08,
                this.panelDetector09, this.panelDetector10, this.panelDetector11, this.panelDetector12,
                this.panelDetector13, this.panelDetector14, this.panelDetector15, this.panelDetector16,
                this.panelDetector17, this.panelDetector18, this.panelDetector19, this.panelDetector20,
                this.panelDetector21, this.panelDetector22, this.panelDetector23, this.panelDetector24,
                this.panelDetector25, this.panelDetector26, this.panelDetector27, this.panelDetector28,
                this.panelDetector29, this.panelDetector30, this.panelDetector31, this.panelDetector32};
            // The icon-event flag starts cleared for each new window.
            SetIconEvent = false;
            _containers_Detectors = new List<Control>(temp);

            temp = new Control[]{
                this.panelSiren01, this.panelSiren02, this.panelSiren03};
            _containers_Sirens = new List<Control>(temp);

            // Key fob slots run 1 to 8 by index even though the designer fields are declared
            // interleaved (1, 5, 2, 6 …).
            temp = new Control[]{
                this.panelKeyFOB1, this.panelKeyFOB2, this.panelKeyFOB3, this.panelKeyFOB4,
                this.panelKeyFOB5, this.panelKeyFOB6, this.panelKeyFOB7, this.panelKeyFOB8
        };
            _containers_keyfobs = new List<Control>(temp);

            temp = new Control[]{
                this.panelKeyPad1, this.panelKeyPad2, this.panelKeyPad3 };
            _containersKeypads = new List<Control>(temp);

            // The I/O group has a single panel, so its only valid index is 0.
            temp = new Control[]{
                this.panelIO};
            _container_io = new List<Control>(temp);

            temp = new Control[]{
                this.panelIODetector1, this.panelIODetector2, this.panelIODetector3,this.panelIODetector4
        };
            _container_io_detectors = new List<Control>(temp);

            temp = new Control[]{
                 this.panelIOOutput1,this.panelIOOutput2,this.panelIOOutput3, this.panelIOOutput4
        };
            _container_io_outputs = new List<Control>(temp);

            // This click handler is wired here rather than in the designer, so it takes effect
            // only once InitializeComponent has created panelDetector01.
            this.panelDetector01.Click += new System.EventHandler(this.panelDetector01_Click);

            // All four maps start empty; nothing is preloaded into them here.
            this.DetectorsVariantNameParameters = new Dictionary<string, int>();
            this.SirensVariantNameParameters = new Dictionary<string, int>();
            this.KeypadsVariantNameParameters = new Dictionary<string, int>();
            this.SirensVariantNameParameters = new Dictionary<string, int>();
            this.KeyfobsVariantNameParameters = new Dictionary<string, int>();
        }


        /// <summary>
        /// Each click on the first detector panel flips IconAgility's visibility and rebuilds a
        /// small tree. The tree has a "Panel" root and a "Gateway" root, with "Detector1" as the
        /// gateway's child. Because the old tree is removed and disposed first, this handler leaves
        /// at most one such tree on the form.
        /// </summary>
        private void panelDetector01_Click(object sender, EventArgs e)
        {
            IconAgility.Visible = !IconAgility.Visible;

            // The tree is taken out of the form's Controls before Dispose, so the form no longer
            // lists a disposed control.
            if (treeView1 != null)
            {
                this.Controls.Remove(treeView1);
                treeView1.Dispose();
            }
            treeView1 = new TreeView();
            TreeNode panelNode = new TreeNode("Panel");
            TreeNode detectorNode = new TreeNode("Detector1");
            // The gateway node takes detectorNode as its child at construction, so Detector1
            // appears under Gateway without a separate Nodes.Add.
            TreeNode gatewayNode = new TreeNode("Gateway", new TreeNode[] { detectorNode });

            // Fixed position (12,12) and size 139×224 place the tree near the form's top-left
            // corner, on top of whatever is already drawn there.
            treeView1.Location = new System.Drawing.Point(12, 12);
            treeView1.Name = "treeView1";
            panelNode.Name = "Node0";
            panelNode.Text = "Panel";
            detectorNode.Name = "Node2";
            detectorNode.Text = "Detector1";
            gatewayNode.Name = "Node1";
            gatewayNode.Text = "Gateway";
            // AddRange keeps the given order, so "Panel" is the first root and "Gateway" the
            // second.
            treeView1.Nodes.AddRange(new TreeNode[] { panelNode, gatewayNode });
            treeView1.Size = new System.Drawing.Size(139, 224);
            treeView1.TabIndex = 1;
            this.Controls.Add(treeView1);
        }



        #endregion

        #region GUI & Event Handlers

        private void InitializeGUI()
        {
        }



        /// <summary>
        /// A zone view becomes visible only when the item is non-null and its serial passes
        /// SerialCode.Legality. A null item, or a serial that GetSerialText turns into an empty
        /// string, is checked as not legal and the view is hidden. Colour and blink are reset
        /// whether or not the view ends up visible.
        /// </summary>
        private void SetZoneView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(this.GetSerialText(item));
            }

            //Set to default since may be reset by the Agility Monitor window
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            // Blink is cleared on each call, so a view that was blinking stops whenever it is
            // refreshed here.
            cdi.Blink = false;
            cdi.Visible = visible;
        }

        /// <summary>
        /// Same rule as SetZoneView applied to a siren view: shown only for a non-null item with a
        /// legal serial, with colour and blink reset either way.
        /// </summary>
        private void SetSirenView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(this.GetSerialText(item));
            }

            //Set to default since may be reset by the Agility Monitor window
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;

            cdi.Visible = visible;
        }

        /// <summary>
        /// Same rule as SetZoneView applied to a key fob view.
        /// </summary>
        private void SetKeyFOBView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(this.GetSerialText(item));
            }

            //Set to default since may be reset by the Agility Monitor window
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;

            cdi.Visible = visible;
        }

        /// <summary>
        /// Same rule as SetZoneView applied to a keypad view.
        /// </summary>
        private void SetKeyPadView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(this.GetSerialText(item));
            }

            //Set to default since may be reset by the Agility Monitor window
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;

            cdi.Visible = visible;
        }

        //Agility Overview
        //These functions return the control properties for format a valid string
        private string GetRssiPercentText(int RssiValue)
        {
            // A throwaway RSSI_SystemView is created only to reuse its raw-to-percent conversion;
            // GetPercentRssi's result is returned as a string.
            TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RSSIView = new RSSI_SystemView();
            RSSIView.Value = RssiValue;

            return RSSIView.GetPercentRssi().ToString();
        }

        /// <summary>
        /// Returns the item's value as a string, or an empty string for a null item. The direct
        /// cast throws InvalidCastException if the value is some other type.
        /// </summary>
        private string GetVersionText(TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            string value = string.Empty;
            if (item != null)
            {
                value = (string)item.Value;
            }
            return value;
        }

        /// <summary>
        /// Returns the stored serial only when the assistant's ValidateEmptySerialCode accepts it;
        /// a null item or a rejected serial gives an empty string. Callers such as SetZoneView pass
        /// this result straight to SerialCode.Legality.
        /// </summary>
        private string GetSerialText(TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            string value = string.Empty;
            if (item != null)
            {
                // The cast expects the value to be a string; a value of any other type throws
                // InvalidCastException here.
                string serial = (string)item.Value;
                if (_assistant.ValidateEmptySerialCode(serial))
                {
                    value = serial;
                }
            }

            return value;
        }

        /// <summary>
        /// Looks the item's integer value up in the zone-type drop-down list and returns the
        /// matching entry's text. For example, an item value of 3 returns the text of the first
        /// entry whose Value is 3. No match, or a null item, gives an empty string.
        /// </summary>
        private string GetZoneTypeText(TeldaNix.Configuration.Data.Device.VariantItem item)
        {

            string value = string.Empty;
            if (item != null)
            {
                var types = DropDownResourceManager.GetZoneTypes();
                foreach (DropDownItem type in types)
                {
                    // Both sides are unboxed with (int), so each must hold a boxed int; a boxed
                    // long or enum value would throw InvalidCastException.
                    if ((int)type.Value == (int)item.Value)
                    {
                        value = type.Text.ToString();
                        // The loop stops at the first match, so if several entries share a value,
                        // the earliest one's text is used.
                        break;
                    }
                }
            }

            return value;
        }

        private void ChangeListItemBackColor(int lead, int row, Color backcolor)
        {
        }

        /// <summary>
        /// Two-argument form that forwards to the four-argument Linkage with tagAccessoryType.None
        /// and 0 for the last two arguments.
        /// </summary>
        private void Linkage(Control control, TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            Linkage(control, item, TeldaNix.Configuration.Common.tagAccessoryType.None, 0);
        }
        #endregion
    }
}
