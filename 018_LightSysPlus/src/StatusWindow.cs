/*
 * Declares the constants, per-instance state and control fields of StatusWindow, a partial Windows
 * Forms form built on FormEx that also implements IScreen and IWindowIdentifier. The constants
 * fix, at compile time, the image-list slots, list column positions, trouble-row positions,
 * command and value strings, and a few counts. The state fields hold device, assistant, status,
 * CDI and authorization objects, plus several flags and one static logger shared by every
 * instance. No field has an initializer, so until a method assigns them each bool is false, each
 * number is zero and each reference is null. The rest of the fields name the panels, labels,
 * lists, menus, buttons, check boxes and LEDs that make up the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
        /// <summary>
        /// Value -1 lies outside the 0 to Count-1 range of valid image positions. It can therefore
        /// mark "no image" without clashing with TROUBLE_IMAGE_INDEX (0) or STATUS_IMAGE_INDEX (1).
        /// </summary>
        private const int NO_IMAGE_INDEX = -1;

        /// <summary>
        /// Slot 0 of an image list. Together with STATUS_IMAGE_INDEX (slot 1), index 1 is in range
        /// only when the list holds at least two images.
        /// </summary>
        private const int TROUBLE_IMAGE_INDEX = 0;

        private const int STATUS_IMAGE_INDEX = 1;

        /// <summary>
        /// -1 is never a valid zero-based column position. It can stand for "no column" next to the
        /// PARTITION_, UO_ and TROUBLE_ column constants, all of which count from 0.
        /// </summary>
        private const int NO_COLUMN_INDEX = -1;

        /// <summary>
        /// LEAD_PARTITION, LEAD_UO and LEAD_ACTIONS hold the distinct values 1, 3 and 4, so a
        /// comparison against any one of them matches only that one. No LEAD_ constant here has the
        /// value 2.
        /// </summary>
        private const int LEAD_PARTITION = 1;

        private const int LEAD_UO = 3;

        private const int LEAD_ACTIONS = 4;

        /// <summary>
        /// Partition columns sit at positions 0, 1 and 2 in the order the names give (NUMER, LABEL,
        /// STATUS). Reordering the list's columns means renumbering all three constants together,
        /// or a status text would land in the label column.
        /// </summary>
        private const int PARTITION_COLUMN_INDEX_NUMER = 0;

        private const int PARTITION_COLUMN_INDEX_LABEL = 1;

        private const int PARTITION_COLUMN_INDEX_STATUS = 2;

        /// <summary>
        /// These use the same 0-1-2 positions as the PARTITION_COLUMN_ constants, so column 2 is
        /// the STATUS column in both layouts. Changing one set without the other makes the two
        /// layouts differ.
        /// </summary>
        private const int UO_COLUMN_INDEX_NUMER = 0;

        private const int UO_COLUMN_INDEX_LABEL = 1;

        private const int UO_COLUMN_INDEX_STATUS = 2;

        /// <summary>
        /// Only positions 0 and 1 are named for troubles, so a list needs just two columns for both
        /// constants to be in range.
        /// </summary>
        private const int TROUBLE_COLUMN_INDEX_UNIT = 0;

        private const int TROUBLE_COLUMN_INDEX_TROUBLES = 1;

        /// <summary>
        /// The seven _TROUBLE_ROW_INDEX_ constants run without gaps from 0 to 6, so each names one
        /// zero-based row. For example, GSM_TROUBLE_ROW_INDEX_ is 5, the sixth row. Inserting a new
        /// row in the middle means shifting every later constant by one to keep the values unique
        /// and in order. The trailing underscore is part of each name.
        /// </summary>
        private const int SYSTEM_TROUBLE_ROW_INDEX_ = 0;

        private const int KEYFOB_TROUBLE_ROW_INDEX_ = 1;

        private const int KEYPAD_TROUBLE_ROW_INDEX_ = 2;

        private const int SIREN_TROUBLE_ROW_INDEX_ = 3;

        private const int IO_TROUBLE_ROW_INDEX_ = 4;

        private const int GSM_TROUBLE_ROW_INDEX_ = 5;

        private const int IPC_TROUBLE_ROW_INDEX_ = 6;

        /// <summary>
        /// Declared as a char rather than a string, so it fits the char overloads of String.Split
        /// and IndexOf directly. With '.' as the separator, text such as "A.B" splits into the two
        /// pieces "A" and "B".
        /// </summary>
        private const char SIREN_MENU_TOOL_STRIP_DELIMETER = '.';

        private const string PROG_START_COMMAND = "PROG_START";

        private const string PROG_STOP_COMMAND = "PROG_STOP";

        /// <summary>
        /// Held as the text "1", not the number 1, so matching it against an int needs a parse or a
        /// ToString first. String equality is exact, so " 1" or "01" would not match.
        /// </summary>
        private const string PROG_START_VALUE = "1";

        /// <summary>
        /// The text "2". It differs from PROG_START_VALUE by its single character, so one string
        /// comparison tells the two values apart.
        /// </summary>
        private const string PROG_STOP_VALUE = "2";

        /// <summary>
        /// "STU" is a prefix of STU_OUTPUT_EXP_TYPE2 ("STU2"), so a StartsWith or Contains test on
        /// this value also matches STU2. Only an exact comparison distinguishes the two types.
        /// </summary>
        private const string STU_OUTPUT_EXP_TYPE = "STU";

        private const string STU_OUTPUT_EXP_TYPE2 = "STU2";

        /// <summary>
        /// A count of 8. As a zero-based loop bound it covers indices 0 to 7, and counted from 1 it
        /// covers 1 to 8.
        /// </summary>
        private const int STU_OUTPUT_COUNT = 8;

        /// <summary>
        /// No access modifier is given, so this field and _className default to private.
        /// </summary>
        string _moduleName;

        string _className;

        /// <summary>
        /// Static, so one logger reference is shared by every StatusWindow instance. Assigning it
        /// from one window replaces it for all of them, and it stays null until first assigned.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Guid is a value type, so this field always holds a value and can never be null.
        /// </summary>
        private Guid _screen_id;

        /// <summary>
        /// Typed through the Device alias, so it is the class
        /// TeldaNix.Configuration.Data.Device.Device and not the namespace of the same name. It
        /// starts null.
        /// </summary>
        private Device _device;

        private Assistant _assistant;

        /// <summary>
        /// Only the list reference is declared, and it starts null. A method must create the list
        /// before anything calls Add or reads Count on it.
        /// </summary>
        private List<VariantItem> _assistantFirstItems;

        private LegendWindow _legend_win;

        /// <summary>
        /// Both status argument references, this one and _system_status_partitions, start null, so
        /// any read before assignment needs a null check.
        /// </summary>
        private StatusZoneArgs _system_status_zones;

        private StatusPartitionArgs _system_status_partitions;

        /// <summary>
        /// Decimal holds a value such as 1.1 exactly, in base 10, with no binary rounding. It
        /// starts at 0 until set.
        /// </summary>
        private decimal _deviceVer;

        /// <summary>
        /// This bool and the four that follow (_posted, _captured_system_status_detectors,
        /// _captured_system_status_partitions, _editable) have no initializer. Each starts false
        /// until a method sets it.
        /// </summary>
        private bool _online;

        private bool _posted;

        private bool _captured_system_status_detectors;

        private bool _captured_system_status_partitions;

        private bool _editable;

        /// <summary>
        /// Typed as List&lt;Control&gt;, so it can hold any mix of panels, labels, lists or other
        /// controls. The list itself starts null.
        /// </summary>
        private List<Control> _containers;

        /// <summary>
        /// Its element type Led matches the Partition1Led to Partition32Led fields declared below,
        /// which number 32, the same as MAX_PARTITION. The list starts null.
        /// </summary>
        private List<Led> _partitionLedControl;

        /// <summary>
        /// Fully qualified because the CDI namespace is not among the usings, so a bare Manager
        /// would not resolve here.
        /// </summary>
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;

        /// <summary>
        /// Fully qualified because System.Windows.Forms, also imported, declares its own Screen
        /// class. An unqualified Screen would be ambiguous between that class and
        /// Authorization.Screen.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;

        private AccessRights _access_rights;

        /// <summary>
        /// This field and _buttonServiceModeWaitFor share the nested type
        /// StatusWindow.buttonStatusWaitChange. Each starts at that type's default value: null if
        /// it is a class, zero if it is an enum or struct.
        /// </summary>
        private StatusWindow.buttonStatusWaitChange _buttonSirenMuteWaitFor;

        private StatusWindow.buttonStatusWaitChange _buttonServiceModeWaitFor;

        private string _sirenMuteText;

        /// <summary>
        /// No initializer, so it starts false.
        /// </summary>
        private bool _bFirstRequest;

        private BankStorage _bank;

        /// <summary>
        /// 32 equals the number of Partition*Led fields (Partition1Led through Partition32Led). A
        /// loop from 1 to MAX_PARTITION, or from 0 to MAX_PARTITION-1, touches exactly that many.
        /// </summary>
        private const int MAX_PARTITION = 32;

        /// <summary>
        /// An IContainer holds IComponent instances so they can be disposed together. It is null
        /// until created.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The menu and its item bypassToolStripMenuItem are separate fields. Which items the menu
        /// shows, and in what order, comes from the menu's Items collection, not from the order of
        /// these declarations.
        /// </summary>
        private ContextMenuStrip contextMenuStripZoneBypass;

        private ToolStripMenuItem bypassToolStripMenuItem;

        /// <summary>
        /// Spelled panelTroublStatusOutputActionClock. Searches and references by name must use
        /// that exact spelling.
        /// </summary>
        private Panel panelTroublStatusOutputActionClock;

        private Panel panelTroubleStatus;

        private Panel panel61;

        private Panel panel63;

        private Label label39;

        private Panel panel64;

        private Panel panelPartition;

        private Panel panel43;

        private Panel panel46;

        private GLListView glacialListViewPartitions;

        private Panel panel44;

        private Label label41;

        private Panel panel45;

        private Panel panel1;

        private Panel panel13;

        private Panel panel14;

        /// <summary>
        /// ZonePanel differs from ZonesPanel, declared near the end, by one letter. They are two
        /// separate fields, so a reference to the wrong one compiles without error.
        /// </summary>
        private Panel ZonePanel;

        private Panel panel22;

        private Label label2;

        private Panel panel16;

        private Label label25;

        private Panel panel77;

        private Label labelPartitionStatus;

        private Label label42;

        /// <summary>
        /// This is the only ImageList field declared here. Positions 0 and 1 named by the
        /// image-index constants exist in it only if it holds at least two images.
        /// </summary>
        private ImageList imageListMain;

        private ButtonBlue buttonLegend;

        /// <summary>
        /// One ToolTip component can carry separate text for any number of controls through
        /// SetToolTip, so a single field covers many controls.
        /// </summary>
        private ToolTip toolTipDetectors;

        /// <summary>
        /// As with the bypass menu, the menu's Items collection decides which items it shows and in
        /// what order. Field order does not.
        /// </summary>
        private ContextMenuStrip contextMenuStripPartitionArmDisarm;

        private ToolStripMenuItem toolStripMenuItemPartitionArmDisarm;

        private Panel panelOutput;

        private Panel panel55;

        private Panel panel56;

        private GLListView glacialListViewOutputsStatus;

        private Panel panel57;

        private Label label37;

        private Panel panel58;

        private GLTreeView glacialTreeTroubles;

        private Panel panelClock;

        private Panel panel49;

        private Panel panel51;

        private Label label38;

        private Panel panel53;

        /// <summary>
        /// Detector fields follow a four-field pattern: a panel, a panelDetectorNN, a second panel
        /// and a label, for example panel26, panelDetector08, panel28, label8. Declarations run
        /// downward in blocks rather than in detector order, so find a detector by its name, not by
        /// its position in this list.
        /// </summary>
        private Panel panel3;

        private Panel panel26;

        private Panel panelDetector08;

        private Panel panel28;

        private Label label8;

        private Panel panel23;

        private Panel panelDetector07;

        private Panel panel25;

        private Label label7;

        private Panel panel19;

        private Panel panelDetector06;

        private Panel panel21;

        private Label label6;

        private Panel panel15;

        private Panel panelDetector05;

        private Panel panel18;

        private Label label5;

        private Panel panel10;

        private Panel panelDetector04;

        private Panel panel12;

        private Label label4;

        private Panel panel7;

        private Panel panelDetector03;

        private Panel panel9;

        private Label label3;

        private Panel panel4;

        private Panel panelDetector02;

        private Panel panel6;

        /// <summary>
        /// Label numbers do not always track detector numbers. Here label1 is declared beside
        /// panelDetector02, while detectors 03 to 08 sit beside label3 to label8.
        /// </summary>
        private Label label1;

        /// <summary>
        /// In the block of detectors 32 down to 25, the label number rises as the detector number
        /// falls, with each pair summing to 58. For example, panelDetector32 sits with label26 and
        /// panelDetector25 with label33.
        /// </summary>
        private Panel panel115;

        private Panel panelDetector32;

        private Panel panel117;

        private Label label26;

        private Panel panel118;

        private Panel panelDetector31;

        private Panel panel120;

        private Label label27;

        private Panel panel121;

        private Panel panelDetector30;

        private Panel panel123;

        private Label label28;

        private Panel panel124;

        private Panel panelDetector29;

        private Panel panel126;

        private Label label29;

        private Panel panel127;

        private Panel panelDetector28;

        private Panel panel129;

        private Label label30;

        private Panel panel130;

        private Panel panelDetector27;

        private Panel panel132;

        private Label label31;

        private Panel panel133;

        private Panel panelDetector26;

        private Panel panel135;

        private Label label32;

        private Panel panel136;

        private Panel panelDetector25;

        private Panel panel138;

        private Label label33;

        /// <summary>
        /// Detectors 24 down to 17 pair with label17 up to label24 (each pair sums to 41).
        /// Detectors 16 down to 9 that follow pair with label9 up to label16 (each pair sums to
        /// 25).
        /// </summary>
        private Panel panel91;

        private Panel panelDetector24;

        private Panel panel93;

        private Label label17;

        private Panel panel94;

        private Panel panelDetector23;

        private Panel panel96;

        private Label label18;

        private Panel panel97;

        private Panel panelDetector22;

        private Panel panel99;

        private Label label19;

        private Panel panel100;

        private Panel panelDetector21;

        private Panel panel102;

        private Label label20;

        private Panel panel103;

        private Panel panelDetector20;

        private Panel panel105;

        private Label label21;

        private Panel panel106;

        private Panel panelDetector19;

        private Panel panel108;

        private Label label22;

        private Panel panel109;

        private Panel panelDetector18;

        private Panel panel111;

        private Label label23;

        private Panel panel112;

        private Panel panelDetector17;

        private Panel panel114;

        private Label label24;

        private Panel panel29;

        private Panel panelDetector16;

        private Panel panel31;

        private Label label9;

        private Panel panel32;

        private Panel panelDetector15;

        private Panel panel34;

        private Label label10;

        private Panel panel35;

        private Panel panelDetector14;

        private Panel panel59;

        private Label label11;

        private Panel panel62;

        private Panel panelDetector13;

        private Panel panel69;

        private Label label12;

        private Panel panel70;

        private Panel panelDetector12;

        private Panel panel76;

        private Label label13;

        private Panel panel79;

        private Panel panelDetector11;

        private Panel panel81;

        private Label label14;

        private Panel panel82;

        private Panel panelDetector10;

        private Panel panel86;

        private Label label15;

        private Panel panel88;

        private Panel panelDetector09;

        private Panel panel90;

        private Label label16;

        /// <summary>
        /// Declared on its own, with no neighbouring panels or label, unlike detectors 02 to 32
        /// above it.
        /// </summary>
        private Panel panelDetector01;

        /// <summary>
        /// These three fields are declared side by side. Their order inside any menu comes from the
        /// Items collection they are added to, not from this order.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem toolStripMenuItemArmAll;

        private ToolStripMenuItem toolStripMenuItemDisarmAll;

        /// <summary>
        /// The two UO menu items are declared apart, with buttonSetClock between them. Field order
        /// has no effect on menu or layout order.
        /// </summary>
        private ContextMenuStrip contextMenuStripUOActivate;

        private ToolStripMenuItem toolStripMenuItemUOActive;

        private ButtonOrange buttonSetClock;

        private ToolStripMenuItem toolStripMenuItemUODeactive;

        private Panel panelAction;

        private Panel panel17;

        private Label labelActions;

        private Panel panel20;

        private Label labelDeviceClock;

        private Label label36;

        /// <summary>
        /// Detectors 64 down to 34 follow the same four-field pattern, with labels rising as
        /// detector numbers fall. For example, panelDetector62 sits with label43 and
        /// panelDetector34 with label71.
        /// </summary>
        private Panel panel27;

        private Panel panelDetector64;

        private Panel panel33;

        private Label label34;

        private Panel panel36;

        private Panel panelDetector63;

        private Panel panel39;

        private Label label35;

        private Panel panel52;

        private Panel panelDetector62;

        private Panel panel67;

        private Label label43;

        private Panel panel68;

        private Panel panelDetector61;

        private Panel panel72;

        private Label label44;

        private Panel panel73;

        private Panel panelDetector60;

        private Panel panel75;

        private Label label45;

        private Panel panel80;

        private Panel panelDetector59;

        private Panel panel85;

        private Label label46;

        private Panel panel87;

        private Panel panelDetector58;

        private Panel panel92;

        private Label label47;

        private Panel panel95;

        private Panel panelDetector57;

        private Panel panel101;

        private Label label48;

        private Panel panel104;

        private Panel panelDetector56;

        private Panel panel110;

        private Label label49;

        private Panel panel113;

        private Panel panelDetector55;

        private Panel panel119;

        private Label label50;

        private Panel panel122;

        private Panel panelDetector54;

        private Panel panel128;

        private Label label51;

        private Panel panel131;

        private Panel panelDetector53;

        private Panel panel137;

        private Label label52;

        private Panel panel139;

        private Panel panelDetector52;

        private Panel panel141;

        private Label label53;

        private Panel panel142;

        private Panel panelDetector51;

        private Panel panel144;

        private Label label54;

        private Panel panel145;

        private Panel panelDetector50;

        private Panel panel147;

        private Label label55;

        private Panel panel148;

        private Panel panelDetector49;

        private Panel panel150;

        private Label label56;

        private Panel panel151;

        private Panel panelDetector48;

        private Panel panel153;

        private Label label57;

        private Panel panel154;

        private Panel panelDetector47;

        private Panel panel156;

        private Label label58;

        private Panel panel157;

        private Panel panelDetector46;

        private Panel panel159;

        private Label label59;

        private Panel panel160;

        private Panel panelDetector45;

        private Panel panel162;

        private Label label60;

        private Panel panel163;

        private Panel panelDetector44;

        private Panel panel165;

        private Label label61;

        private Panel panel166;

        private Panel panelDetector43;

        private Panel panel168;

        private Label label62;

        private Panel panel169;

        private Panel panelDetector42;

        private Panel panel171;

        private Label label63;

        private Panel panel172;

        private Panel panelDetector41;

        private Panel panel174;

        private Label label64;

        private Panel panel175;

        private Panel panelDetector40;

        private Panel panel177;

        private Label label65;

        private Panel panel178;

        private Panel panelDetector39;

        private Panel panel180;

        private Label label66;

        private Panel panel181;

        private Panel panelDetector38;

        private Panel panel183;

        private Label label67;

        private Panel panel184;

        private Panel panelDetector37;

        private Panel panel186;

        private Label label68;

        private Panel panel187;

        private Panel panelDetector36;

        private Panel panel189;

        private Label label69;

        private Panel panel190;

        private Panel panelDetector35;

        private Panel panel192;

        private Label label70;

        private Panel panel193;

        private Panel panelDetector34;

        private Panel panel195;

        private Label label71;

        /// <summary>
        /// This group (panel196, panel198, label72) has no panelDetector field between its panels.
        /// panelDetector33 is declared near the end, together with detectors 71, 81, 94 and 377.
        /// </summary>
        private Panel panel196;

        private Panel panel198;

        private Label label72;

        /// <summary>
        /// Detectors 256 down to 129 start here, each beside a label whose number plus the detector
        /// number equals 393. For example, panelDetector256 sits with label137 and panelDetector129
        /// with label264.
        /// </summary>
        private Panel panel391;

        private Panel panelDetector256;

        private Panel panel393;

        private Label label137;

        private Panel panel394;

        private Panel panelDetector255;

        private Panel panel396;

        private Label label138;

        private Panel panel397;

        private Panel panelDetector254;

        private Panel panel399;

        private Label label139;

        private Panel panel400;

        private Panel panelDetector253;

        private Panel panel402;

        private Label label140;

        private Panel panel403;

        private Panel panelDetector252;

        private Panel panel405;

        private Label label141;

        private Panel panel406;

        private Panel panelDetector251;

        private Panel panel408;

        private Label label142;

        private Panel panel409;

        private Panel panelDetector250;

        private Panel panel411;

        private Label label143;

        private Panel panel412;

        private Panel panelDetector249;

        private Panel panel414;

        private Label label144;

        private Panel panel415;

        private Panel panelDetector248;

        private Panel panel417;

        private Label label145;

        private Panel panel418;

        private Panel panelDetector247;

        private Panel panel420;

        private Label label146;

        private Panel panel421;

        private Panel panelDetector246;

        private Panel panel423;

        private Label label147;

        private Panel panel424;

        private Panel panelDetector245;

        private Panel panel426;

        private Label label148;

        private Panel panel427;

        private Panel panelDetector244;

        private Panel panel429;

        private Label label149;

        private Panel panel430;

        private Panel panelDetector243;

        private Panel panel432;

        private Label label150;

        private Panel panel433;

        private Panel panelDetector242;

        private Panel panel435;

        private Label label151;

        private Panel panel436;

        private Panel panelDetector241;

        private Panel panel438;

        private Label label152;

        private Panel panel439;

        private Panel panelDetector240;

        private Panel panel441;

        private Label label153;

        private Panel panel442;

        private Panel panelDetector239;

        private Panel panel444;

        private Label label154;

        private Panel panel445;

        private Panel panelDetector238;

        private Panel panel447;

        private Label label155;

        private Panel panel448;

        private Panel panelDetector237;

        private Panel panel450;

        private Label label156;

        private Panel panel451;

        private Panel panelDetector236;

        private Panel panel453;

        private Label label157;

        private Panel panel454;

        private Panel panelDetector235;

        private Panel panel456;

        private Label label158;

        private Panel panel457;

        private Panel panelDetector234;

        private Panel panel459;

        private Label label159;

        private Panel panel460;

        private Panel panelDetector233;

        private Panel panel462;

        private Label label160;

        private Panel panel463;

        private Panel panelDetector232;

        private Panel panel465;

        private Label label161;

        private Panel panel466;

        private Panel panelDetector231;

        private Panel panel468;

        private Label label162;

        private Panel panel469;

        private Panel panelDetector230;

        private Panel panel471;

        private Label label163;

        private Panel panel472;

        private Panel panelDetector229;

        private Panel panel474;

        private Label label164;

        private Panel panel475;

        private Panel panelDetector228;

        private Panel panel477;

        private Label label165;

        private Panel panel478;

        private Panel panelDetector227;

        private Panel panel480;

        private Label label166;

        private Panel panel481;

        private Panel panelDetector226;

        private Panel panel483;

        private Label label167;

        private Panel panel484;

        private Panel panelDetector225;

        private Panel panel486;

        private Label label168;

        private Panel panel487;

        private Panel panelDetector224;

        private Panel panel489;

        private Label label169;

        private Panel panel490;

        private Panel panelDetector223;

        private Panel panel492;

        private Label label170;

        private Panel panel493;

        private Panel panelDetector222;

        private Panel panel495;

        private Label label171;

        private Panel panel496;

        private Panel panelDetector221;

        private Panel panel498;

        private Label label172;

        private Panel panel499;

        private Panel panelDetector220;

        private Panel panel501;

        private Label label173;

        private Panel panel502;

        private Panel panelDetector219;

        private Panel panel504;

        private Label label174;

        private Panel panel505;

        private Panel panelDetector218;

        private Panel panel507;

        private Label label175;

        private Panel panel508;

        private Panel panelDetector217;

        private Panel panel510;

        private Label label176;

        private Panel panel511;

        private Panel panelDetector216;

        private Panel panel513;

        private Label label177;

        private Panel panel514;

        private Panel panelDetector215;

        private Panel panel516;

        private Label label178;

        private Panel panel517;

        private Panel panelDetector214;

        private Panel panel519;

        private Label label179;

        private Panel panel520;

        private Panel panelDetector213;

        private Panel panel522;

        private Label label180;

        private Panel panel523;

        private Panel panelDetector212;

        private Panel panel525;

        private Label label181;

        private Panel panel526;

        private Panel panelDetector211;

        private Panel panel528;

        private Label label182;

        private Panel panel529;

        private Panel panelDetector210;

        private Panel panel531;

        private Label label183;

        private Panel panel532;

        private Panel panelDetector209;

        private Panel panel534;

        private Label label184;

        private Panel panel535;

        private Panel panelDetector208;

        private Panel panel537;

        private Label label185;

        private Panel panel538;

        private Panel panelDetector207;

        private Panel panel540;

        private Label label186;

        private Panel panel541;

        private Panel panelDetector206;

        private Panel panel543;

        private Label label187;

        private Panel panel544;

        private Panel panelDetector205;

        private Panel panel546;

        private Label label188;

        private Panel panel547;

        private Panel panelDetector204;

        private Panel panel549;

        private Label label189;

        private Panel panel550;

        private Panel panelDetector203;

        private Panel panel552;

        private Label label190;

        private Panel panel553;

        private Panel panelDetector202;

        private Panel panel555;

        private Label label191;

        private Panel panel556;

        private Panel panelDetector201;

        private Panel panel558;

        private Label label192;

        private Panel panel559;

        private Panel panelDetector200;

        private Panel panel561;

        private Label label193;

        private Panel panel562;

        private Panel panelDetector199;

        private Panel panel564;

        private Label label194;

        private Panel panel565;

        private Panel panelDetector198;

        private Panel panel567;

        private Label label195;

        private Panel panel568;

        private Panel panelDetector197;

        private Panel panel570;

        private Label label196;

        private Panel panel571;

        private Panel panelDetector196;

        private Panel panel573;

        private Label label197;

        private Panel panel574;

        private Panel panelDetector195;

        private Panel panel576;

        private Label label198;

        private Panel panel577;

        private Panel panelDetector194;

        private Panel panel579;

        private Label label199;

        private Panel panel580;

        private Panel panelDetector193;

        private Panel panel582;

        private Label label200;

        private Panel panel583;

        private Panel panelDetector192;

        private Panel panel585;

        private Label label201;

        private Panel panel586;

        private Panel panelDetector191;

        private Panel panel588;

        private Label label202;

        private Panel panel589;

        private Panel panelDetector190;

        private Panel panel591;

        private Label label203;

        private Panel panel592;

        private Panel panelDetector189;

        private Panel panel594;

        private Label label204;

        private Panel panel595;

        private Panel panelDetector188;

        private Panel panel597;

        private Label label205;

        private Panel panel598;

        private Panel panelDetector187;

        private Panel panel600;

        private Label label206;

        private Panel panel601;

        private Panel panelDetector186;

        private Panel panel603;

        private Label label207;

        private Panel panel604;

        private Panel panelDetector185;

        private Panel panel606;

        private Label label208;

        private Panel panel607;

        private Panel panelDetector184;

        private Panel panel609;

        private Label label209;

        private Panel panel610;

        private Panel panelDetector183;

        private Panel panel612;

        private Label label210;

        private Panel panel613;

        private Panel panelDetector182;

        private Panel panel615;

        private Label label211;

        private Panel panel616;

        private Panel panelDetector181;

        private Panel panel618;

        private Label label212;

        private Panel panel619;

        private Panel panelDetector180;

        private Panel panel621;

        private Label label213;

        private Panel panel622;

        private Panel panelDetector179;

        private Panel panel624;

        private Label label214;

        private Panel panel625;

        private Panel panelDetector178;

        private Panel panel627;

        private Label label215;

        private Panel panel628;

        private Panel panelDetector177;

        private Panel panel630;

        private Label label216;

        private Panel panel631;

        private Panel panelDetector176;

        private Panel panel633;

        private Label label217;

        private Panel panel634;

        private Panel panelDetector175;

        private Panel panel636;

        private Label label218;

        private Panel panel637;

        private Panel panelDetector174;

        private Panel panel639;

        private Label label219;

        private Panel panel640;

        private Panel panelDetector173;

        private Panel panel642;

        private Label label220;

        private Panel panel643;

        private Panel panelDetector172;

        private Panel panel645;

        private Label label221;

        private Panel panel646;

        private Panel panelDetector171;

        private Panel panel648;

        private Label label222;

        private Panel panel649;

        private Panel panelDetector170;

        private Panel panel651;

        private Label label223;

        private Panel panel652;

        private Panel panelDetector169;

        private Panel panel654;

        private Label label224;

        private Panel panel655;

        private Panel panelDetector168;

        private Panel panel657;

        private Label label225;

        private Panel panel658;

        private Panel panelDetector167;

        private Panel panel660;

        private Label label226;

        private Panel panel661;

        private Panel panelDetector166;

        private Panel panel663;

        private Label label227;

        private Panel panel664;

        private Panel panelDetector165;

        private Panel panel666;

        private Label label228;

        private Panel panel667;

        private Panel panelDetector164;

        private Panel panel669;

        private Label label229;

        private Panel panel670;

        private Panel panelDetector163;

        private Panel panel672;

        private Label label230;

        private Panel panel673;

        private Panel panelDetector162;

        private Panel panel675;

        private Label label231;

        private Panel panel676;

        private Panel panelDetector161;

        private Panel panel678;

        private Label label232;

        private Panel panel679;

        private Panel panelDetector160;

        private Panel panel681;

        private Label label233;

        private Panel panel682;

        private Panel panelDetector159;

        private Panel panel684;

        private Label label234;

        private Panel panel685;

        private Panel panelDetector158;

        private Panel panel687;

        private Label label235;

        private Panel panel688;

        private Panel panelDetector157;

        private Panel panel690;

        private Label label236;

        private Panel panel691;

        private Panel panelDetector156;

        private Panel panel693;

        private Label label237;

        private Panel panel694;

        private Panel panelDetector155;

        private Panel panel696;

        private Label label238;

        private Panel panel697;

        private Panel panelDetector154;

        private Panel panel699;

        private Label label239;

        private Panel panel700;

        private Panel panelDetector153;

        private Panel panel702;

        private Label label240;

        private Panel panel703;

        private Panel panelDetector152;

        private Panel panel705;

        private Label label241;

        private Panel panel706;

        private Panel panelDetector151;

        private Panel panel708;

        private Label label242;

        private Panel panel709;

        private Panel panelDetector150;

        private Panel panel711;

        private Label label243;

        private Panel panel712;

        private Panel panelDetector149;

        private Panel panel714;

        private Label label244;

        private Panel panel715;

        private Panel panelDetector148;

        private Panel panel717;

        private Label label245;

        private Panel panel718;

        private Panel panelDetector147;

        private Panel panel720;

        private Label label246;

        private Panel panel721;

        private Panel panelDetector146;

        private Panel panel723;

        private Label label247;

        private Panel panel724;

        private Panel panelDetector145;

        private Panel panel726;

        private Label label248;

        private Panel panel727;

        private Panel panelDetector144;

        private Panel panel729;

        private Label label249;

        private Panel panel730;

        private Panel panelDetector143;

        private Panel panel732;

        private Label label250;

        private Panel panel733;

        private Panel panelDetector142;

        private Panel panel735;

        private Label label251;

        private Panel panel736;

        private Panel panelDetector141;

        private Panel panel738;

        private Label label252;

        private Panel panel739;

        private Panel panelDetector140;

        private Panel panel741;

        private Label label253;

        private Panel panel742;

        private Panel panelDetector139;

        private Panel panel744;

        private Label label254;

        private Panel panel745;

        private Panel panelDetector138;

        private Panel panel747;

        private Label label255;

        private Panel panel748;

        private Panel panelDetector137;

        private Panel panel750;

        private Label label256;

        private Panel panel751;

        private Panel panelDetector136;

        private Panel panel753;

        private Label label257;

        private Panel panel754;

        private Panel panelDetector135;

        private Panel panel756;

        private Label label258;

        private Panel panel757;

        private Panel panelDetector134;

        private Panel panel759;

        private Label label259;

        private Panel panel760;

        private Panel panelDetector133;

        private Panel panel762;

        private Label label260;

        private Panel panel763;

        private Panel panelDetector132;

        private Panel panel765;

        private Label label261;

        private Panel panel766;

        private Panel panelDetector131;

        private Panel panel768;

        private Label label262;

        private Panel panel769;

        private Panel panelDetector130;

        private Panel panel771;

        private Label label263;

        private Panel panel772;

        private Panel panelDetector129;

        private Panel panel774;

        private Label label264;

        /// <summary>
        /// Detectors 128 down to 65 start here, with label plus detector equal to 201. For example,
        /// panelDetector128 sits with label73 and panelDetector65 with label136. The groups for 94,
        /// 81 and 71 hold no panelDetector field.
        /// </summary>
        private Panel panel199;

        private Panel panelDetector128;

        private Panel panel201;

        private Label label73;

        private Panel panel202;

        private Panel panelDetector127;

        private Panel panel204;

        private Label label74;

        private Panel panel205;

        private Panel panelDetector126;

        private Panel panel207;

        private Label label75;

        private Panel panel208;

        private Panel panelDetector125;

        private Panel panel210;

        private Label label76;

        private Panel panel211;

        private Panel panelDetector124;

        private Panel panel213;

        private Label label77;

        private Panel panel214;

        private Panel panelDetector123;

        private Panel panel216;

        private Label label78;

        private Panel panel217;

        private Panel panelDetector122;

        private Panel panel219;

        private Label label79;

        private Panel panel220;

        private Panel panelDetector121;

        private Panel panel222;

        private Label label80;

        private Panel panel223;

        private Panel panelDetector120;

        private Panel panel225;

        private Label label81;

        private Panel panel226;

        private Panel panelDetector119;

        private Panel panel228;

        private Label label82;

        private Panel panel229;

        private Panel panelDetector118;

        private Panel panel231;

        private Label label83;

        private Panel panel232;

        private Panel panelDetector117;

        private Panel panel234;

        private Label label84;

        private Panel panel235;

        private Panel panelDetector116;

        private Panel panel237;

        private Label label85;

        private Panel panel238;

        private Panel panelDetector115;

        private Panel panel240;

        private Label label86;

        private Panel panel241;

        private Panel panelDetector114;

        private Panel panel243;

        private Label label87;

        private Panel panel244;

        private Panel panelDetector113;

        private Panel panel246;

        private Label label88;

        private Panel panel247;

        private Panel panelDetector112;

        private Panel panel249;

        private Label label89;

        private Panel panel250;

        private Panel panelDetector111;

        private Panel panel252;

        private Label label90;

        private Panel panel253;

        private Panel panelDetector110;

        private Panel panel255;

        private Label label91;

        private Panel panel256;

        private Panel panelDetector109;

        private Panel panel258;

        private Label label92;

        private Panel panel259;

        private Panel panelDetector108;

        private Panel panel261;

        private Label label93;

        private Panel panel262;

        private Panel panelDetector107;

        private Panel panel264;

        private Label label94;

        private Panel panel265;

        private Panel panelDetector106;

        private Panel panel267;

        private Label label95;

        private Panel panel268;

        private Panel panelDetector105;

        private Panel panel270;

        private Label label96;

        private Panel panel271;

        private Panel panelDetector104;

        private Panel panel273;

        private Label label97;

        private Panel panel274;

        private Panel panelDetector103;

        private Panel panel276;

        private Label label98;

        private Panel panel277;

        private Panel panelDetector102;

        private Panel panel279;

        private Label label99;

        private Panel panel280;

        private Panel panelDetector101;

        private Panel panel282;

        private Label label100;

        private Panel panel283;

        private Panel panelDetector100;

        private Panel panel285;

        private Label label101;

        private Panel panel286;

        private Panel panelDetector99;

        private Panel panel288;

        private Label label102;

        private Panel panel289;

        private Panel panelDetector98;

        private Panel panel291;

        private Label label103;

        private Panel panel292;

        private Panel panelDetector97;

        private Panel panel294;

        private Label label104;

        private Panel panel295;

        private Panel panelDetector96;

        private Panel panel297;

        private Label label105;

        private Panel panel298;

        private Panel panelDetector95;

        private Panel panel300;

        private Label label106;

        /// <summary>
        /// No panelDetector94 sits between panel301 and panel303. That field is declared near the
        /// end with the other out-of-sequence detectors.
        /// </summary>
        private Panel panel301;

        private Panel panel303;

        private Label label107;

        private Panel panel304;

        private Panel panelDetector93;

        private Panel panel306;

        private Label label108;

        private Panel panel307;

        private Panel panelDetector92;

        private Panel panel309;

        private Label label109;

        private Panel panel310;

        private Panel panelDetector91;

        private Panel panel312;

        private Label label110;

        private Panel panel313;

        private Panel panelDetector90;

        private Panel panel315;

        private Label label111;

        private Panel panel316;

        private Panel panelDetector89;

        private Panel panel318;

        private Label label112;

        private Panel panel319;

        private Panel panelDetector88;

        private Panel panel321;

        private Label label113;

        private Panel panel322;

        private Panel panelDetector87;

        private Panel panel324;

        private Label label114;

        private Panel panel325;

        private Panel panelDetector86;

        private Panel panel327;

        private Label label115;

        private Panel panel328;

        private Panel panelDetector85;

        private Panel panel330;

        private Label label116;

        private Panel panel331;

        private Panel panelDetector84;

        private Panel panel333;

        private Label label117;

        private Panel panel334;

        private Panel panelDetector83;

        private Panel panel336;

        private Label label118;

        private Panel panel337;

        private Panel panelDetector82;

        private Panel panel339;

        private Label label119;

        /// <summary>
        /// No panelDetector81 sits between panel340 and panel342. It is declared near the end, and
        /// label120 still fits the 201 sum for this block.
        /// </summary>
        private Panel panel340;

        private Panel panel342;

        private Label label120;

        private Panel panel343;

        private Panel panelDetector80;

        private Panel panel345;

        private Label label121;

        private Panel panel346;

        private Panel panelDetector79;

        private Panel panel348;

        private Label label122;

        private Panel panel349;

        private Panel panelDetector78;

        private Panel panel351;

        private Label label123;

        private Panel panel352;

        private Panel panelDetector77;

        private Panel panel354;

        private Label label124;

        private Panel panel355;

        private Panel panelDetector76;

        private Panel panel357;

        private Label label125;

        private Panel panel358;

        private Panel panelDetector75;

        private Panel panel360;

        private Label label126;

        private Panel panel361;

        private Panel panelDetector74;

        private Panel panel363;

        private Label label127;

        private Panel panel364;

        private Panel panelDetector73;

        private Panel panel366;

        private Label label128;

        private Panel panel367;

        private Panel panelDetector72;

        private Panel panel369;

        private Label label129;

        /// <summary>
        /// No panelDetector71 sits between panel370 and panel372. It is declared near the end, and
        /// label130 still fits the 201 sum for this block.
        /// </summary>
        private Panel panel370;

        private Panel panel372;

        private Label label130;

        private Panel panel373;

        private Panel panelDetector70;

        private Panel panel375;

        private Label label131;

        private Panel panel376;

        private Panel panelDetector69;

        private Panel panel378;

        private Label label132;

        private Panel panel379;

        private Panel panelDetector68;

        private Panel panel381;

        private Label label133;

        private Panel panel382;

        private Panel panelDetector67;

        private Panel panel384;

        private Label label134;

        private Panel panel385;

        private Panel panelDetector66;

        private Panel panel387;

        private Label label135;

        private Panel panel388;

        private Panel panelDetector65;

        private Panel panel390;

        private Label label136;

        /// <summary>
        /// Detectors 512 down to 257 use label265 up to label520, with label plus detector equal to
        /// 777. For example, panelDetector300 sits with label477.
        /// </summary>
        private Panel panel775;

        private Panel panelDetector512;

        private Panel panel777;

        private Label label265;

        private Panel panel778;

        private Panel panelDetector511;

        private Panel panel780;

        private Label label266;

        private Panel panel781;

        private Panel panelDetector510;

        private Panel panel783;

        private Label label267;

        private Panel panel784;

        private Panel panelDetector509;

        private Panel panel786;

        private Label label268;

        private Panel panel787;

        private Panel panelDetector508;

        private Panel panel789;

        private Label label269;

        private Panel panel790;

        private Panel panelDetector507;

        private Panel panel792;

        private Label label270;

        private Panel panel793;

        private Panel panelDetector506;

        private Panel panel795;

        private Label label271;

        private Panel panel796;

        private Panel panelDetector505;

        private Panel panel798;

        private Label label272;

        private Panel panel799;

        private Panel panelDetector504;

        private Panel panel801;

        private Label label273;

        private Panel panel802;

        private Panel panelDetector503;

        private Panel panel804;

        private Label label274;

        private Panel panel805;

        private Panel panelDetector502;

        private Panel panel807;

        private Label label275;

        private Panel panel808;

        private Panel panelDetector501;

        private Panel panel810;

        private Label label276;

        private Panel panel811;

        private Panel panelDetector500;

        private Panel panel813;

        private Label label277;

        private Panel panel814;

        private Panel panelDetector499;

        private Panel panel816;

        private Label label278;

        private Panel panel817;

        private Panel panelDetector498;

        private Panel panel819;

        private Label label279;

        private Panel panel820;

        private Panel panelDetector497;

        private Panel panel822;

        private Label label280;

        private Panel panel823;

        private Panel panelDetector496;

        private Panel panel825;

        private Label label281;

        private Panel panel826;

        private Panel panelDetector495;

        private Panel panel828;

        private Label label282;

        private Panel panel829;

        private Panel panelDetector494;

        private Panel panel831;

        private Label label283;

        private Panel panel832;

        private Panel panelDetector493;

        private Panel panel834;

        private Label label284;

        private Panel panel835;

        private Panel panelDetector492;

        private Panel panel837;

        private Label label285;

        private Panel panel838;

        private Panel panelDetector491;

        private Panel panel840;

        private Label label286;

        private Panel panel841;

        private Panel panelDetector490;

        private Panel panel843;

        private Label label287;

        private Panel panel844;

        private Panel panelDetector489;

        private Panel panel846;

        private Label label288;

        private Panel panel847;

        private Panel panelDetector488;

        private Panel panel849;

        private Label label289;

        private Panel panel850;

        private Panel panelDetector487;

        private Panel panel852;

        private Label label290;

        private Panel panel853;

        private Panel panelDetector486;

        private Panel panel855;

        private Label label291;

        private Panel panel856;

        private Panel panelDetector485;

        private Panel panel858;

        private Label label292;

        private Panel panel859;

        private Panel panelDetector484;

        private Panel panel861;

        private Label label293;

        private Panel panel862;

        private Panel panelDetector483;

        private Panel panel864;

        private Label label294;

        private Panel panel865;

        private Panel panelDetector482;

        private Panel panel867;

        private Label label295;

        private Panel panel868;

        private Panel panelDetector481;

        private Panel panel870;

        private Label label296;

        private Panel panel871;

        private Panel panelDetector480;

        private Panel panel873;

        private Label label297;

        private Panel panel874;

        private Panel panelDetector479;

        private Panel panel876;

        private Label label298;

        private Panel panel877;

        private Panel panelDetector478;

        private Panel panel879;

        private Label label299;

        private Panel panel880;

        private Panel panelDetector477;

        private Panel panel882;

        private Label label300;

        private Panel panel883;

        private Panel panelDetector476;

        private Panel panel885;

        private Label label301;

        private Panel panel886;

        private Panel panelDetector475;

        private Panel panel888;

        private Label label302;

        private Panel panel889;

        private Panel panelDetector474;

        private Panel panel891;

        private Label label303;

        private Panel panel892;

        private Panel panelDetector473;

        private Panel panel894;

        private Label label304;

        private Panel panel895;

        private Panel panelDetector472;

        private Panel panel897;

        private Label label305;

        private Panel panel898;

        private Panel panelDetector471;

        private Panel panel900;

        private Label label306;

        private Panel panel901;

        private Panel panelDetector470;

        private Panel panel903;

        private Label label307;

        private Panel panel904;

        private Panel panelDetector469;

        private Panel panel906;

        private Label label308;

        private Panel panel907;

        private Panel panelDetector468;

        private Panel panel909;

        private Label label309;

        private Panel panel910;

        private Panel panelDetector467;

        private Panel panel912;

        private Label label310;

        private Panel panel913;

        private Panel panelDetector466;

        private Panel panel915;

        private Label label311;

        private Panel panel916;

        private Panel panelDetector465;

        private Panel panel918;

        private Label label312;

        private Panel panel919;

        private Panel panelDetector464;

        private Panel panel921;

        private Label label313;

        private Panel panel922;

        private Panel panelDetector463;

        private Panel panel924;

        private Label label314;

        private Panel panel925;

        private Panel panelDetector462;

        private Panel panel927;

        private Label label315;

        private Panel panel928;

        private Panel panelDetector461;

        private Panel panel930;

        private Label label316;

        private Panel panel931;

        private Panel panelDetector460;

        private Panel panel933;

        private Label label317;

        private Panel panel934;

        private Panel panelDetector459;

        private Panel panel936;

        private Label label318;

        private Panel panel937;

        private Panel panelDetector458;

        private Panel panel939;

        private Label label319;

        private Panel panel940;

        private Panel panelDetector457;

        private Panel panel942;

        private Label label320;

        private Panel panel943;

        private Panel panelDetector456;

        private Panel panel945;

        private Label label321;

        private Panel panel946;

        private Panel panelDetector455;

        private Panel panel948;

        private Label label322;

        private Panel panel949;

        private Panel panelDetector454;

        private Panel panel951;

        private Label label323;

        private Panel panel952;

        private Panel panelDetector453;

        private Panel panel954;

        private Label label324;

        private Panel panel955;

        private Panel panelDetector452;

        private Panel panel957;

        private Label label325;

        private Panel panel958;

        private Panel panelDetector451;

        private Panel panel960;

        private Label label326;

        private Panel panel961;

        private Panel panelDetector450;

        private Panel panel963;

        private Label label327;

        private Panel panel964;

        private Panel panelDetector449;

        private Panel panel966;

        private Label label328;

        private Panel panel967;

        private Panel panelDetector448;

        private Panel panel969;

        private Label label329;

        private Panel panel970;

        private Panel panelDetector447;

        private Panel panel972;

        private Label label330;

        private Panel panel973;

        private Panel panelDetector446;

        private Panel panel975;

        private Label label331;

        private Panel panel976;

        private Panel panelDetector445;

        private Panel panel978;

        private Label label332;

        private Panel panel979;

        private Panel panelDetector444;

        private Panel panel981;

        private Label label333;

        private Panel panel982;

        private Panel panelDetector443;

        private Panel panel984;

        private Label label334;

        private Panel panel985;

        private Panel panelDetector442;

        private Panel panel987;

        private Label label335;

        private Panel panel988;

        private Panel panelDetector441;

        private Panel panel990;

        private Label label336;

        private Panel panel991;

        private Panel panelDetector440;

        private Panel panel993;

        private Label label337;

        private Panel panel994;

        private Panel panelDetector439;

        private Panel panel996;

        private Label label338;

        private Panel panel997;

        private Panel panelDetector438;

        private Panel panel999;

        private Label label339;

        private Panel panel1000;

        private Panel panelDetector437;

        private Panel panel1002;

        private Label label340;

        private Panel panel1003;

        private Panel panelDetector436;

        private Panel panel1005;

        private Label label341;

        private Panel panel1006;

        private Panel panelDetector435;

        private Panel panel1008;

        private Label label342;

        private Panel panel1009;

        private Panel panelDetector434;

        private Panel panel1011;

        private Label label343;

        private Panel panel1012;

        private Panel panelDetector433;

        private Panel panel1014;

        private Label label344;

        private Panel panel1015;

        private Panel panelDetector432;

        private Panel panel1017;

        private Label label345;

        private Panel panel1018;

        private Panel panelDetector431;

        private Panel panel1020;

        private Label label346;

        private Panel panel1021;

        private Panel panelDetector430;

        private Panel panel1023;

        private Label label347;

        private Panel panel1024;

        private Panel panelDetector429;

        private Panel panel1026;

        private Label label348;

        private Panel panel1027;

        private Panel panelDetector428;

        private Panel panel1029;

        private Label label349;

        private Panel panel1030;

        private Panel panelDetector427;

        private Panel panel1032;

        private Label label350;

        private Panel panel1033;

        private Panel panelDetector426;

        private Panel panel1035;

        private Label label351;

        private Panel panel1036;

        private Panel panelDetector425;

        private Panel panel1038;

        private Label label352;

        private Panel panel1039;

        private Panel panelDetector424;

        private Panel panel1041;

        private Label label353;

        private Panel panel1042;

        private Panel panelDetector423;

        private Panel panel1044;

        private Label label354;

        private Panel panel1045;

        private Panel panelDetector422;

        private Panel panel1047;

        private Label label355;

        private Panel panel1048;

        private Panel panelDetector421;

        private Panel panel1050;

        private Label label356;

        private Panel panel1051;

        private Panel panelDetector420;

        private Panel panel1053;

        private Label label357;

        private Panel panel1054;

        private Panel panelDetector419;

        private Panel panel1056;

        private Label label358;

        private Panel panel1057;

        private Panel panelDetector418;

        private Panel panel1059;

        private Label label359;

        private Panel panel1060;

        private Panel panelDetector417;

        private Panel panel1062;

        private Label label360;

        private Panel panel1063;

        private Panel panelDetector416;

        private Panel panel1065;

        private Label label361;

        private Panel panel1066;

        private Panel panelDetector415;

        private Panel panel1068;

        private Label label362;

        private Panel panel1069;

        private Panel panelDetector414;

        private Panel panel1071;

        private Label label363;

        private Panel panel1072;

        private Panel panelDetector413;

        private Panel panel1074;

        private Label label364;

        private Panel panel1075;

        private Panel panelDetector412;

        private Panel panel1077;

        private Label label365;

        private Panel panel1078;

        private Panel panelDetector411;

        private Panel panel1080;

        private Label label366;

        private Panel panel1081;

        private Panel panelDetector410;

        private Panel panel1083;

        private Label label367;

        private Panel panel1084;

        private Panel panelDetector409;

        private Panel panel1086;

        private Label label368;

        private Panel panel1087;

        private Panel panelDetector408;

        private Panel panel1089;

        private Label label369;

        private Panel panel1090;

        private Panel panelDetector407;

        private Panel panel1092;

        private Label label370;

        private Panel panel1093;

        private Panel panelDetector406;

        private Panel panel1095;

        private Label label371;

        private Panel panel1096;

        private Panel panelDetector405;

        private Panel panel1098;

        private Label label372;

        private Panel panel1099;

        private Panel panelDetector404;

        private Panel panel1101;

        private Label label373;

        private Panel panel1102;

        private Panel panelDetector403;

        private Panel panel1104;

        private Label label374;

        private Panel panel1105;

        private Panel panelDetector402;

        private Panel panel1107;

        private Label label375;

        private Panel panel1108;

        private Panel panelDetector401;

        private Panel panel1110;

        private Label label376;

        private Panel panel1111;

        private Panel panelDetector400;

        private Panel panel1113;

        private Label label377;

        private Panel panel1114;

        private Panel panelDetector399;

        private Panel panel1116;

        private Label label378;

        private Panel panel1117;

        private Panel panelDetector398;

        private Panel panel1119;

        private Label label379;

        private Panel panel1120;

        private Panel panelDetector397;

        private Panel panel1122;

        private Label label380;

        private Panel panel1123;

        private Panel panelDetector396;

        private Panel panel1125;

        private Label label381;

        private Panel panel1126;

        private Panel panelDetector395;

        private Panel panel1128;

        private Label label382;

        private Panel panel1129;

        private Panel panelDetector394;

        private Panel panel1131;

        private Label label383;

        private Panel panel1132;

        private Panel panelDetector393;

        private Panel panel1134;

        private Label label384;

        private Panel panel1135;

        private Panel panelDetector392;

        private Panel panel1137;

        private Label label385;

        private Panel panel1138;

        private Panel panelDetector391;

        private Panel panel1140;

        private Label label386;

        private Panel panel1141;

        private Panel panelDetector390;

        private Panel panel1143;

        private Label label387;

        private Panel panel1144;

        private Panel panelDetector389;

        private Panel panel1146;

        private Label label388;

        private Panel panel1147;

        private Panel panelDetector388;

        private Panel panel1149;

        private Label label389;

        private Panel panel1150;

        private Panel panelDetector387;

        private Panel panel1152;

        private Label label390;

        private Panel panel1153;

        private Panel panelDetector386;

        private Panel panel1155;

        private Label label391;

        private Panel panel1156;

        private Panel panelDetector385;

        private Panel panel1158;

        private Label label392;

        private Panel panel1159;

        private Panel panelDetector384;

        private Panel panel1161;

        private Label label393;

        private Panel panel1162;

        private Panel panelDetector383;

        private Panel panel1164;

        private Label label394;

        private Panel panel1165;

        private Panel panelDetector382;

        private Panel panel1167;

        private Label label395;

        private Panel panel1168;

        private Panel panelDetector381;

        private Panel panel1170;

        private Label label396;

        private Panel panel1171;

        private Panel panelDetector380;

        private Panel panel1173;

        private Label label397;

        private Panel panel1174;

        private Panel panelDetector379;

        private Panel panel1176;

        private Label label398;

        private Panel panel1177;

        private Panel panelDetector378;

        private Panel panel1179;

        private Label label399;

        /// <summary>
        /// No panelDetector377 sits between panel1180 and panel1182. It is declared near the end,
        /// and label400 still fits the 777 sum for this block.
        /// </summary>
        private Panel panel1180;

        private Panel panel1182;

        private Label label400;

        private Panel panel1183;

        private Panel panelDetector376;

        private Panel panel1185;

        private Label label401;

        private Panel panel1186;

        private Panel panelDetector375;

        private Panel panel1188;

        private Label label402;

        private Panel panel1189;

        private Panel panelDetector374;

        private Panel panel1191;

        private Label label403;

        private Panel panel1192;

        private Panel panelDetector373;

        private Panel panel1194;

        private Label label404;

        private Panel panel1195;

        private Panel panelDetector372;

        private Panel panel1197;

        private Label label405;

        private Panel panel1198;

        private Panel panelDetector371;

        private Panel panel1200;

        private Label label406;

        private Panel panel1201;

        private Panel panelDetector370;

        private Panel panel1203;

        private Label label407;

        private Panel panel1204;

        private Panel panelDetector369;

        private Panel panel1206;

        private Label label408;

        private Panel panel1207;

        private Panel panelDetector368;

        private Panel panel1209;

        private Label label409;

        private Panel panel1210;

        private Panel panelDetector367;

        private Panel panel1212;

        private Label label410;

        private Panel panel1213;

        private Panel panelDetector366;

        private Panel panel1215;

        private Label label411;

        private Panel panel1216;

        private Panel panelDetector365;

        private Panel panel1218;

        private Label label412;

        private Panel panel1219;

        private Panel panelDetector364;

        private Panel panel1221;

        private Label label413;

        private Panel panel1222;

        private Panel panelDetector363;

        private Panel panel1224;

        private Label label414;

        private Panel panel1225;

        private Panel panelDetector362;

        private Panel panel1227;

        private Label label415;

        private Panel panel1228;

        private Panel panelDetector361;

        private Panel panel1230;

        private Label label416;

        private Panel panel1231;

        private Panel panelDetector360;

        private Panel panel1233;

        private Label label417;

        private Panel panel1234;

        private Panel panelDetector359;

        private Panel panel1236;

        private Label label418;

        private Panel panel1237;

        private Panel panelDetector358;

        private Panel panel1239;

        private Label label419;

        private Panel panel1240;

        private Panel panelDetector357;

        private Panel panel1242;

        private Label label420;

        private Panel panel1243;

        private Panel panelDetector356;

        private Panel panel1245;

        private Label label421;

        private Panel panel1246;

        private Panel panelDetector355;

        private Panel panel1248;

        private Label label422;

        private Panel panel1249;

        private Panel panelDetector354;

        private Panel panel1251;

        private Label label423;

        private Panel panel1252;

        private Panel panelDetector353;

        private Panel panel1254;

        private Label label424;

        private Panel panel1255;

        private Panel panelDetector352;

        private Panel panel1257;

        private Label label425;

        private Panel panel1258;

        private Panel panelDetector351;

        private Panel panel1260;

        private Label label426;

        private Panel panel1261;

        private Panel panelDetector350;

        private Panel panel1263;

        private Label label427;

        private Panel panel1264;

        private Panel panelDetector349;

        private Panel panel1266;

        private Label label428;

        private Panel panel1267;

        private Panel panelDetector348;

        private Panel panel1269;

        private Label label429;

        private Panel panel1270;

        private Panel panelDetector347;

        private Panel panel1272;

        private Label label430;

        private Panel panel1273;

        private Panel panelDetector346;

        private Panel panel1275;

        private Label label431;

        private Panel panel1276;

        private Panel panelDetector345;

        private Panel panel1278;

        private Label label432;

        private Panel panel1279;

        private Panel panelDetector344;

        private Panel panel1281;

        private Label label433;

        private Panel panel1282;

        private Panel panelDetector343;

        private Panel panel1284;

        private Label label434;

        private Panel panel1285;

        private Panel panelDetector342;

        private Panel panel1287;

        private Label label435;

        private Panel panel1288;

        private Panel panelDetector341;

        private Panel panel1290;

        private Label label436;

        private Panel panel1291;

        private Panel panelDetector340;

        private Panel panel1293;

        private Label label437;

        private Panel panel1294;

        private Panel panelDetector339;

        private Panel panel1296;

        private Label label438;

        private Panel panel1297;

        private Panel panelDetector338;

        private Panel panel1299;

        private Label label439;

        private Panel panel1300;

        private Panel panelDetector337;

        private Panel panel1302;

        private Label label440;

        private Panel panel1303;

        private Panel panelDetector336;

        private Panel panel1305;

        private Label label441;

        private Panel panel1306;

        private Panel panelDetector335;

        private Panel panel1308;

        private Label label442;

        private Panel panel1309;

        private Panel panelDetector334;

        private Panel panel1311;

        private Label label443;

        private Panel panel1312;

        private Panel panelDetector333;

        private Panel panel1314;

        private Label label444;

        private Panel panel1315;

        private Panel panelDetector332;

        private Panel panel1317;

        private Label label445;

        private Panel panel1318;

        private Panel panelDetector331;

        private Panel panel1320;

        private Label label446;

        private Panel panel1321;

        private Panel panelDetector330;

        private Panel panel1323;

        private Label label447;

        private Panel panel1324;

        private Panel panelDetector329;

        private Panel panel1326;

        private Label label448;

        private Panel panel1327;

        private Panel panelDetector328;

        private Panel panel1329;

        private Label label449;

        private Panel panel1330;

        private Panel panelDetector327;

        private Panel panel1332;

        private Label label450;

        private Panel panel1333;

        private Panel panelDetector326;

        private Panel panel1335;

        private Label label451;

        private Panel panel1336;

        private Panel panelDetector325;

        private Panel panel1338;

        private Label label452;

        private Panel panel1339;

        private Panel panelDetector324;

        private Panel panel1341;

        private Label label453;

        private Panel panel1342;

        private Panel panelDetector323;

        private Panel panel1344;

        private Label label454;

        private Panel panel1345;

        private Panel panelDetector322;

        private Panel panel1347;

        private Label label455;

        private Panel panel1348;

        private Panel panelDetector321;

        private Panel panel1350;

        private Label label456;

        private Panel panel1351;

        private Panel panelDetector320;

        private Panel panel1353;

        private Label label457;

        private Panel panel1354;

        private Panel panelDetector319;

        private Panel panel1356;

        private Label label458;

        private Panel panel1357;

        private Panel panelDetector318;

        private Panel panel1359;

        private Label label459;

        private Panel panel1360;

        private Panel panelDetector317;

        private Panel panel1362;

        private Label label460;

        private Panel panel1363;

        private Panel panelDetector316;

        private Panel panel1365;

        private Label label461;

        private Panel panel1366;

        private Panel panelDetector315;

        private Panel panel1368;

        private Label label462;

        private Panel panel1369;

        private Panel panelDetector314;

        private Panel panel1371;

        private Label label463;

        private Panel panel1372;

        private Panel panelDetector313;

        private Panel panel1374;

        private Label label464;

        private Panel panel1375;

        private Panel panelDetector312;

        private Panel panel1377;

        private Label label465;

        private Panel panel1378;

        private Panel panelDetector311;

        private Panel panel1380;

        private Label label466;

        private Panel panel1381;

        private Panel panelDetector310;

        private Panel panel1383;

        private Label label467;

        private Panel panel1384;

        private Panel panelDetector309;

        private Panel panel1386;

        private Label label468;

        private Panel panel1387;

        private Panel panelDetector308;

        private Panel panel1389;

        private Label label469;

        private Panel panel1390;

        private Panel panelDetector307;

        private Panel panel1392;

        private Label label470;

        private Panel panel1393;

        private Panel panelDetector306;

        private Panel panel1395;

        private Label label471;

        private Panel panel1396;

        private Panel panelDetector305;

        private Panel panel1398;

        private Label label472;

        private Panel panel1399;

        private Panel panelDetector304;

        private Panel panel1401;

        private Label label473;

        private Panel panel1402;

        private Panel panelDetector303;

        private Panel panel1404;

        private Label label474;

        private Panel panel1405;

        private Panel panelDetector302;

        private Panel panel1407;

        private Label label475;

        private Panel panel1408;

        private Panel panelDetector301;

        private Panel panel1410;

        private Label label476;

        private Panel panel1411;

        private Panel panelDetector300;

        private Panel panel1413;

        private Label label477;

        private Panel panel1414;

        private Panel panelDetector299;

        private Panel panel1416;

        private Label label478;

        private Panel panel1417;

        private Panel panelDetector298;

        private Panel panel1419;

        private Label label479;

        private Panel panel1420;

        private Panel panelDetector297;

        private Panel panel1422;

        private Label label480;

        private Panel panel1423;

        private Panel panelDetector296;

        private Panel panel1425;

        private Label label481;

        private Panel panel1426;

        private Panel panelDetector295;

        private Panel panel1428;

        private Label label482;

        private Panel panel1429;

        private Panel panelDetector294;

        private Panel panel1431;

        private Label label483;

        private Panel panel1432;

        private Panel panelDetector293;

        private Panel panel1434;

        private Label label484;

        private Panel panel1435;

        private Panel panelDetector292;

        private Panel panel1437;

        private Label label485;

        private Panel panel1438;

        private Panel panelDetector291;

        private Panel panel1440;

        private Label label486;

        private Panel panel1441;

        private Panel panelDetector290;

        private Panel panel1443;

        private Label label487;

        private Panel panel1444;

        private Panel panelDetector289;

        private Panel panel1446;

        private Label label488;

        private Panel panel1447;

        private Panel panelDetector288;

        private Panel panel1449;

        private Label label489;

        private Panel panel1450;

        private Panel panelDetector287;

        private Panel panel1452;

        private Label label490;

        private Panel panel1453;

        private Panel panelDetector286;

        private Panel panel1455;

        private Label label491;

        private Panel panel1456;

        private Panel panelDetector285;

        private Panel panel1458;

        private Label label492;

        private Panel panel1459;

        private Panel panelDetector284;

        private Panel panel1461;

        private Label label493;

        private Panel panel1462;

        private Panel panelDetector283;

        private Panel panel1464;

        private Label label494;

        private Panel panel1465;

        private Panel panelDetector282;

        private Panel panel1467;

        private Label label495;

        private Panel panel1468;

        private Panel panelDetector281;

        private Panel panel1470;

        private Label label496;

        private Panel panel1471;

        private Panel panelDetector280;

        private Panel panel1473;

        private Label label497;

        private Panel panel1474;

        private Panel panelDetector279;

        private Panel panel1476;

        private Label label498;

        private Panel panel1477;

        private Panel panelDetector278;

        private Panel panel1479;

        private Label label499;

        private Panel panel1480;

        private Panel panelDetector277;

        private Panel panel1482;

        private Label label500;

        private Panel panel1483;

        private Panel panelDetector276;

        private Panel panel1485;

        private Label label501;

        private Panel panel1486;

        private Panel panelDetector275;

        private Panel panel1488;

        private Label label502;

        private Panel panel1489;

        private Panel panelDetector274;

        private Panel panel1491;

        private Label label503;

        private Panel panel1492;

        private Panel panelDetector273;

        private Panel panel1494;

        private Label label504;

        private Panel panel1495;

        private Panel panelDetector272;

        private Panel panel1497;

        private Label label505;

        private Panel panel1498;

        private Panel panelDetector271;

        private Panel panel1500;

        private Label label506;

        private Panel panel1501;

        private Panel panelDetector270;

        private Panel panel1503;

        private Label label507;

        private Panel panel1504;

        private Panel panelDetector269;

        private Panel panel1506;

        private Label label508;

        private Panel panel1507;

        private Panel panelDetector268;

        private Panel panel1509;

        private Label label509;

        private Panel panel1510;

        private Panel panelDetector267;

        private Panel panel1512;

        private Label label510;

        private Panel panel1513;

        private Panel panelDetector266;

        private Panel panel1515;

        private Label label511;

        private Panel panel1516;

        private Panel panelDetector265;

        private Panel panel1518;

        private Label label512;

        private Panel panel1519;

        private Panel panelDetector264;

        private Panel panel1521;

        private Label label513;

        private Panel panel1522;

        private Panel panelDetector263;

        private Panel panel1524;

        private Label label514;

        private Panel panel1525;

        private Panel panelDetector262;

        private Panel panel1527;

        private Label label515;

        private Panel panel1528;

        private Panel panelDetector261;

        private Panel panel1530;

        private Label label516;

        private Panel panel1531;

        private Panel panelDetector260;

        private Panel panel1533;

        private Label label517;

        private Panel panel1534;

        private Panel panelDetector259;

        private Panel panel1536;

        private Label label518;

        private Panel panel1537;

        private Panel panelDetector258;

        private Panel panel1539;

        private Label label519;

        private Panel panel1540;

        private Panel panelDetector257;

        private Panel panel1542;

        private Label label520;

        /// <summary>
        /// These five detector panels (33, 71, 81, 94 and 377) are declared here rather than inside
        /// their groups above. Each of those groups keeps its two panels and its label without the
        /// detector field.
        /// </summary>
        private Panel panelDetector33;

        private Panel panelDetector71;

        private Panel panelDetector81;

        private Panel panelDetector94;

        private Panel panelDetector377;

        private Panel PartitionPanel;

        /// <summary>
        /// The partition LEDs are declared from 32 down to 1, and there are 32 of them, matching
        /// MAX_PARTITION. Their type matches the element type of _partitionLedControl.
        /// </summary>
        private Led Partition32Led;

        private Led Partition31Led;

        private Led Partition30Led;

        private Led Partition29Led;

        private Led Partition28Led;

        private Led Partition27Led;

        private Led Partition26Led;

        private Led Partition25Led;

        private Led Partition24Led;

        private Led Partition23Led;

        private Led Partition22Led;

        private Led Partition21Led;

        private Led Partition20Led;

        private Led Partition19Led;

        private Led Partition18Led;

        private Led Partition17Led;

        private Led Partition16Led;

        private Led Partition15Led;

        private Led Partition14Led;

        private Led Partition13Led;

        private Led Partition12Led;

        private Led Partition11Led;

        private Led Partition10Led;

        private Led Partition9Led;

        private Led Partition8Led;

        private Led Partition7Led;

        private Led Partition6Led;

        private Led Partition5Led;

        private Led Partition4Led;

        private Led Partition3Led;

        private Led Partition2Led;

        private Led Partition1Led;

        private Panel panel30;

        private Label label521;

        private Panel panel38;

        private Panel panel2;

        /// <summary>
        /// Not the same field as ZonePanel, declared near the top. The names differ only by the
        /// letter s.
        /// </summary>
        private Panel ZonesPanel;

        private ButtonBlue buttonLegendPartition;

        /// <summary>
        /// Thirty-two groups follow, the same count as MAX_PARTITION, each made of three panels and
        /// a label. Their labels run from label522 to label553 but are declared out of numeric
        /// order: 522, 526, 525, 524, 523, then 536 down to 527, then 537 up to 553.
        /// </summary>
        private Panel panel41;

        private Panel panel42;

        private Panel panel50;

        private Label label522;

        private Panel panel98;

        private Panel panel107;

        private Panel panel116;

        private Label label526;

        private Panel panel83;

        private Panel panel84;

        private Panel panel89;

        private Label label525;

        private Panel panel71;

        private Panel panel74;

        private Panel panel78;

        private Label label524;

        private Panel panel60;

        private Panel panel65;

        private Panel panel66;

        private Label label523;

        private Panel panel215;

        private Panel panel218;

        private Panel panel221;

        private Label label536;

        private Panel panel206;

        private Panel panel209;

        private Panel panel212;

        private Label label535;

        private Panel panel197;

        private Panel panel200;

        private Panel panel203;

        private Label label534;

        private Panel panel188;

        private Panel panel191;

        private Panel panel194;

        private Label label533;

        private Panel panel179;

        private Panel panel182;

        private Panel panel185;

        private Label label532;

        private Panel panel170;

        private Panel panel173;

        private Panel panel176;

        private Label label531;

        private Panel panel161;

        private Panel panel164;

        private Panel panel167;

        private Label label530;

        private Panel panel152;

        private Panel panel155;

        private Panel panel158;

        private Label label529;

        private Panel panel143;

        private Panel panel146;

        private Panel panel149;

        private Label label528;

        private Panel panel125;

        private Panel panel134;

        private Panel panel140;

        private Label label527;

        private Panel panel224;

        private Panel panel227;

        private Panel panel230;

        private Label label537;

        private Panel panel233;

        private Panel panel236;

        private Panel panel239;

        private Label label538;

        private Panel panel242;

        private Panel panel245;

        private Panel panel248;

        private Label label539;

        private Panel panel251;

        private Panel panel254;

        private Panel panel257;

        private Label label540;

        private Panel panel260;

        private Panel panel263;

        private Panel panel266;

        private Label label541;

        private Panel panel269;

        private Panel panel272;

        private Panel panel275;

        private Label label542;

        private Panel panel278;

        private Panel panel281;

        private Panel panel284;

        private Label label543;

        private Panel panel287;

        private Panel panel290;

        private Panel panel293;

        private Label label544;

        private Panel panel296;

        private Panel panel299;

        private Panel panel302;

        private Label label545;

        private Panel panel305;

        private Panel panel308;

        private Panel panel311;

        private Label label546;

        private Panel panel314;

        private Panel panel317;

        private Panel panel320;

        private Label label547;

        private Panel panel323;

        private Panel panel326;

        private Panel panel329;

        private Label label548;

        private Panel panel332;

        private Panel panel335;

        private Panel panel338;

        private Label label549;

        private Panel panel341;

        private Panel panel344;

        private Panel panel347;

        private Label label550;

        private Panel panel350;

        private Panel panel353;

        private Panel panel356;

        private Label label551;

        private Panel panel359;

        private Panel panel362;

        private Panel panel365;

        private Label label552;

        private Panel panel368;

        private Panel panel371;

        private Panel panel374;

        private Label label553;

        private Panel panel11;

        private ButtonOrange buttonServiceMode;

        /// <summary>
        /// Declared from 03 down to 01. The numbering lives only in the names, so any handling per
        /// index must map each box by name.
        /// </summary>
        private CheckBox checkBoxKeypadExEn03;

        private CheckBox checkBoxKeypadExEn02;

        private CheckBox checkBoxKeypadExEn01;

        private Label labelActionsStatus;

        private Label label40;

        /// <summary>
        /// Starts with a capital B, unlike the other button fields. References by name are
        /// case-sensitive.
        /// </summary>
        private ButtonOrange ButtonSirenMute;

        private ButtonOrange buttonRemoteReset;

        private Panel panelOutputPadding;

        private Panel panelClockPadding;

        private ButtonOrange buttonOrangePanelRestart;
    }
}
