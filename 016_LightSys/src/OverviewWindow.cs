/*
 * Builds the overview window for one device, showing detectors, sirens, keyfobs, keypads, I/O
 * lines and communication channels as designer panels with icons. The constructor sets the
 * per-window state and fetches a shared logger from the application domain. It then runs
 * InitializeComponent and groups the designer panels into ordered lists, so a device's position in
 * a list matches its panel number. The Set*View helpers decide whether each device icon is shown
 * by passing the serial text from GetSerialText to SerialCode.Legality. The remaining helpers turn
 * VariantItem values into display text: version, serial, zone type and RSSI percentage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using CDICommonLib;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using Timer = System.Timers.Timer;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;
using ProsysPlus;

namespace LightSys
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
		#region CTOR and Initialization
		const int INDEX_TOOLTIP_TITLE = 0;
		const int INDEX_TOOLTIP_TEXT = 1;
		public const string EMPTY_SERIAL_NUMBER = "00000000000";
		/// <summary>
		/// Both names are filled in the constructor by reflection on the constructor itself, so
		/// ModuleName holds the module's file name and ClassName holds the declaring type's name,
		/// "OverviewWindow".
		/// </summary>
		string ModuleName;
		string ClassName;
		/// <summary>
		/// Set to a fresh Guid in every constructor call, so two windows open at the same time
		/// never share an id.
		/// </summary>
		private Guid _screen_id;
		Device _device;
		/// <summary>
		/// Created in the constructor and used by GetSerialText to decide whether a serial value is
		/// kept or replaced by an empty string.
		/// </summary>
		private Assistant _assistant;
		private LegendWindow _legend_win;
		
		/// <summary>
		/// The constructor starts a window as not online, not posted and editable.
		/// </summary>
		bool _online, _posted, _editable;
		decimal DeviceVer;
		public bool IsScreenInFocus { get; set; }
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
		Parameters _communication_parameters;
		/// <summary>
		/// Static, so one logger is shared by every OverviewWindow in the process; it is looked up
		/// in the application domain only while it is still null.
		/// </summary>
		static RalnotixLoggingClass _RalnotixLoggingClass = null;

		public event RequestExecuteEventHandler RequestExecute;
		public event RequestBankSaveEventHandler RequestBankSave;
		public event RequestTransferEventHandler RequestTransfer;

        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
		/// <summary>
		/// Each container list is built once in the constructor in numeric panel order, so the
		/// panel for device number n sits at index n - 1.
		/// </summary>
		private readonly List<Control> _containers_Detectors;
		private readonly List<Control> _containers_Sirens;
		private readonly List<Control> _containers_keyfobs;
		private readonly List<Control> _containersKeypads;
	    private readonly List<Control> _container_io;
	    private readonly List<Control> _container_io_detectors;
	    private readonly List<Control> _container_io_outputs;
		/// <summary>
		/// Both offsets start at zero and are not changed anywhere in this class.
		/// </summary>
		int BaseOffsetDetectors = 0;
		int BaseOffsetSiren = 0;
		/// <summary>
		/// Light grey (240, 240, 240) applied by every Set*View helper, whether the device is shown
		/// or hidden.
		/// </summary>
		private Color ACTIVE_CDI_COLOR = Color.FromArgb(240, 240, 240);
		private Manager _cdi_manager;//this is the main point of entry for reading and writing to the device
		/// <summary>
		/// Created by panelDetector01_Click; each click disposes the previous tree and builds a new
		/// one.
		/// </summary>
		private TreeView treeView1;
        private Control SourcePanelControl;
		private bool SetIconEvent;
		/// <summary>
		/// The four name-to-number maps are created empty in the constructor.
		/// </summary>
		private readonly Dictionary<string, int> DetectorsVariantNameParameters;
		private readonly Dictionary<string, int> SirensVariantNameParameters;
		private readonly Dictionary<string, int> KeyfobsVariantNameParameters;
		private readonly Dictionary<string, int> KeypadsVariantNameParameters;

		private IContainer components;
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

        public OverviewWindow()
        {
			// Each window gets its own identifier at construction time.
			_screen_id = Guid.NewGuid();
			_device = null;
			_assistant = new Assistant();
			_legend_win = null;
			_online = false;
			_posted = false;
			_editable = true;
			_cdi_manager = null;
			this._authorize_screen = null;

			this.DeviceVer = 0;

			// GetCurrentMethod here returns this constructor, so its Module and DeclaringType
			// describe the assembly module and the OverviewWindow class.
			ModuleName = MethodBase.GetCurrentMethod().Module.Name;
			ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
			//if log4Net is null, get it from Application Domain
			if (_RalnotixLoggingClass == null)
			{
				// The slot is read with AppDomain.GetData. If nothing is stored under "LOG4NET",
				// the field stays null and the next constructor tries again. If the slot holds
				// another type, the cast throws InvalidCastException.
				_RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
			}
			// InitializeComponent must run before the lists below are built, because it creates
			// the panels. Building the lists earlier would fill them with null references.
			InitializeComponent();
			InitializeGUI();

			// Index 0 holds panelDetector01 and index 31 holds panelDetector32, 32 entries in all.
			_containers_Detectors = new List<Control>
			{
				panelDetector01,
				panelDetector02,
				panelDetector03,
				panelDetector04,
				panelDetector05,
				panelDetector06,
				panelDetector07,
				panelDetector08,
				panelDetector09,
				panelDetector10,
				panelDetector11,
				panelDetector12,
				panelDetector13,
				panelDetector14,
				panelDetector15,
				panelDetector16,
				panelDetector17,
				panelDetector18,
				panelDetector19,
				panelDetector20,
				panelDetector21,
				panelDetector22,
				panelDetector23,
				panelDetector24,
				panelDetector25,
				panelDetector26,
				panelDetector27,
				panelDetector28,
				panelDetector29,
				panelDetector30,
				panelDetector31,
				panelDetector32
			};

			SetIconEvent = false;
			// Three siren panels, in the same order as their numbers.
			_containers_Sirens = new List<Control>
			{
				panelSiren01,
				panelSiren02,
				panelSiren03
			};

			// The fields are declared in a mixed order (1, 5, 2, 6 …), but this list is in numeric
			// order, 1 through 8, at indexes 0 through 7.
			_containers_keyfobs = new List<Control>
			{
				panelKeyFOB1,
				panelKeyFOB2,
				panelKeyFOB3,
				panelKeyFOB4,
				panelKeyFOB5,
				panelKeyFOB6,
				panelKeyFOB7,
				panelKeyFOB8
			};

			_containersKeypads = new List<Control>
			{
				panelKeyPad1,
				panelKeyPad2,
				panelKeyPad3
			};

			// A single I/O panel is kept in a list so it can be handled like the other device
			// groups.
			_container_io = new List<Control>
			{
				panelIO
            };

			// Four I/O detector panels, at indexes 0 to 3 in numeric order.
			_container_io_detectors = new List<Control>
			{
				this.panelIODetector1,
				this.panelIODetector2,
				this.panelIODetector3,
				this.panelIODetector4
            };

			// Four I/O output panels, at indexes 0 to 3 in numeric order.
			_container_io_outputs = new List<Control>
			{
				this.panelIOOutput1,
				this.panelIOOutput2,
				this.panelIOOutput3,
				this.panelIOOutput4
            };

			// The handler is attached after InitializeComponent has created the panel. Only
			// detector 1 gets this click handler here.
			this.panelDetector01.Click += new EventHandler(panelDetector01_Click);

            // Dictionaries are created in the constructor because readonly fields can only be
            // assigned there or in their declaration.
            this.DetectorsVariantNameParameters = new Dictionary<string, int>();
            this.SirensVariantNameParameters = new Dictionary<string, int>();
            this.KeypadsVariantNameParameters = new Dictionary<string, int>();
            this.SirensVariantNameParameters = new Dictionary<string, int>();
            this.KeyfobsVariantNameParameters = new Dictionary<string, int>();
        }

        /// <summary>
        /// Each click toggles the visibility of IconAgility and replaces the window's TreeView with
        /// a new one holding "Panel" and "Gateway" at the root and "Detector1" under "Gateway".
        /// </summary>
        private void panelDetector01_Click(object sender, EventArgs e)
        {
            this.IconAgility.Visible = !this.IconAgility.Visible;

            // The old tree is removed from Controls before Dispose, so repeated clicks leave one
            // tree on the form, not a stack of them.
            if (this.treeView1 != null)
            {
                this.Controls.Remove(this.treeView1);
                this.treeView1.Dispose();
            }
            this.treeView1 = new TreeView();
            TreeNode nd00 = new TreeNode("Panel");
            // The child node is created first because the Gateway node takes its children as a
            // constructor argument.
            TreeNode nd02 = new TreeNode("Detector1");
            TreeNode nd01 = new TreeNode("Gateway", new TreeNode[] { nd02 });
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            nd00.Name = "Node0";
            nd00.Text = "Panel";
            // 
            // nd02
            // 
            nd02.Name = "Node2";
            nd02.Text = "Detector1";
            // 
            // nd01
            //             
            nd01.Name = "Node1";
            nd01.Text = "Gateway";
            // Only nd00 and nd01 are added at the root; nd02 is already a child of nd01, so it
            // appears nested under Gateway.
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { nd00, nd01 });
            this.treeView1.Size = new System.Drawing.Size(139, 224);
            this.treeView1.TabIndex = 1;
            // The tree is placed at (12, 12) with size 139 × 224 and added on top of the form's
            // existing controls.
            this.Controls.Add(this.treeView1);


        }

        private void InitializeGUI()
		{
		}
		#endregion
		
		/// <summary>
		/// Shows a zone icon only when the item exists and its serial text passes
		/// SerialCode.Legality. For example, a null item leaves available false, so the icon is
		/// hidden but still gets the default colour and no blinking.
		/// </summary>
		private void SetZoneView(CDICommonLib.ICDI cdi, VariantItem item, int index)
		{

			var available = false;

			if (item != null)
			{
				// GetSerialText has already turned a serial rejected by the assistant into an
				// empty string, so Legality sees either that empty string or the raw serial.
				available = SerialCode.Legality(GetSerialText(item));
			}
			// Colour and blink are reset on every call, so an icon that is hidden and later shown
			// again starts in the neutral state.
			cdi.StatusColor = ACTIVE_CDI_COLOR;
			cdi.Blink = false;
			cdi.Visible = available; //the picturebox does not get shown so it seems like the device does not exist
		}

		/// <summary>
		/// Same visibility rule as SetZoneView, applied to a siren icon.
		/// </summary>
		private void SetSirenView(CDICommonLib.ICDI cdi, VariantItem item, int index)
		{
			var available = false;
			if (item != null)
			{
				available = SerialCode.Legality(GetSerialText(item));
			}
			cdi.StatusColor = ACTIVE_CDI_COLOR;
			cdi.Blink = false;
			cdi.Visible = available; //the picturebox does not get shown so it seems like the device does not exist
		}

		/// <summary>
		/// Same visibility rule as SetZoneView, applied to a keyfob icon.
		/// </summary>
		private void SetKeyFOBView(CDICommonLib.ICDI cdi, VariantItem item, int index)
		{
			var available = false;
			if (item != null)
			{
				available = SerialCode.Legality(GetSerialText(item));
			}
			cdi.StatusColor = ACTIVE_CDI_COLOR;
			cdi.Blink = false;
			cdi.Visible = available; //the picturebox does not get shown so it seems like the device does not exist
		}

		/// <summary>
		/// Same visibility rule as SetZoneView, applied to a keypad icon.
		/// </summary>
		private void SetKeyPadView(CDICommonLib.ICDI cdi, VariantItem item, int index)
		{
			var available = false;
			if (item != null)
			{
				available = SerialCode.Legality(GetSerialText(item));
			}
			cdi.StatusColor = ACTIVE_CDI_COLOR;
			cdi.Blink = false;
			cdi.Visible = available; //the picturebox does not get shown so it seems like the device does not exist
		}


	    /// <summary>
	    /// Creates a temporary RSSI_SystemView that is never added to a form, only to reuse its
	    /// GetPercentRssi conversion. The result is returned as text in the current culture's
	    /// number format.
	    /// </summary>
	    private string GetRssiPercentText(int RssiValue)
	    {
	        var RSSI_Sys = new RSSI_SystemView { Value = RssiValue };
	        var Percent = RSSI_Sys.GetPercentRssi();
	        return Percent.ToString();
	    }

		/// <summary>
		/// Returns the item's value as a string, or an empty string when the item is null.
		/// </summary>
		private string GetVersionText(VariantItem item)
		{

			var returnStr = string.Empty;


			if (item != null)
			{
				// An explicit cast: a non-string value throws InvalidCastException, and a null
				// value makes the method return null, not an empty string.
				returnStr = (string)item.Value;

			}

			return returnStr;
		}

		/// <summary>
		/// Returns the raw serial only when the item exists and the assistant accepts it. Otherwise
		/// it returns an empty string, which the Set*View helpers then pass to SerialCode.Legality.
		/// </summary>
		private string GetSerialText(VariantItem item)
		{
			var returnStr = string.Empty;


			if (item != null)
			{

				var returnText = (string)item.Value;

				// When ValidateEmptySerialCode returns true the text is kept unchanged; when it
				// returns false the caller gets an empty string.
				returnStr = !_assistant.ValidateEmptySerialCode(returnText) ? string.Empty : returnText;

			}

			return returnStr;
		}

		/// <summary>
		/// Maps a numeric zone type to its display text by a linear search of the drop-down list.
		/// For example, an item whose value is 3 returns the text of the first entry whose value is
		/// 3. If no entry matches, or the item is null, the result is an empty string.
		/// </summary>
		private string GetZoneTypeText(VariantItem item)
		{
			var returnStr = string.Empty;


			if (item != null)
			{
				foreach (var dropDownItem in DropDownResourceManager.GetZoneTypes())
				{
					// Both sides are unboxed to int, so each value must be a boxed int. Any other
					// boxed type, such as a byte or a long, throws InvalidCastException instead of
					// being compared.
					if ((int)dropDownItem.Value == (int)item.Value)
					{
						returnStr = dropDownItem.Text.ToString();
						// Stops at the first match, so if the list holds two entries with the same
						// value, the earlier one's text wins.
						break;
					}
				}



			}

			return returnStr;
		}

		private void ChangeListItemBackColor(int lead, int row, Color backcolor)
		{
		}


		/// <summary>
		/// The two-argument form forwards to the four-argument overload with zero for both extra
		/// arguments.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
            Linkage(control, item, 0, 0);
		}
    }
}
