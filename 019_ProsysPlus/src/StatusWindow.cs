using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GLTreeControl.Properties;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;

using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{
		const int NO_IMAGE_INDEX = -1;
		const int TROUBLE_IMAGE_INDEX = 0;
		const int STATUS_IMAGE_INDEX = 1;
		const int NO_COLUMN_INDEX = -1;
		
		const int LEAD_PARTITION = 1;
		const int LEAD_UO = 3;
		const int LEAD_ACTIONS = 4;
		// Partition COLUMN indexes
		const int PARTITION_COLUMN_INDEX_NUMER = 0;
		const int PARTITION_COLUMN_INDEX_LABEL = 1;
		const int PARTITION_COLUMN_INDEX_STATUS = 2;

		// UO COLUMN indexes
		const int UO_COLUMN_INDEX_NUMER = 0;
		const int UO_COLUMN_INDEX_LABEL = 1;
		const int UO_COLUMN_INDEX_STATUS = 2;
		
		// Trouble COLUMN indexes
		const int TROUBLE_COLUMN_INDEX_UNIT = 0;
		const int TROUBLE_COLUMN_INDEX_TROUBLES = 1;

		// Partition ROW indexes
		const int SYSTEM_TROUBLE_ROW_INDEX_ = 0;
		const int KEYFOB_TROUBLE_ROW_INDEX_ = 1;
		const int KEYPAD_TROUBLE_ROW_INDEX_ = 2;
		const int SIREN_TROUBLE_ROW_INDEX_ = 3;
		const int IO_TROUBLE_ROW_INDEX_ = 4;
		const int GSM_TROUBLE_ROW_INDEX_ = 5;
		const int IPC_TROUBLE_ROW_INDEX_ = 6;

		const char SIREN_MENU_TOOL_STRIP_DELIMETER = '.';

		const string PROG_START_COMMAND = "PROG_START";
		const string PROG_STOP_COMMAND = "PROG_STOP";
		const string PROG_START_VALUE = "1";
		const string PROG_STOP_VALUE = "2";


		const string STU_OUTPUT_EXP_TYPE = "STU";
		const string STU_OUTPUT_EXP_TYPE2 = "STU2";
		const int STU_OUTPUT_COUNT = 8;


		/// <summary>
		/// Class name, for logger.
		/// </summary>
		private string _moduleName;
		private string _className;
		/// <summary>
		/// Logging class.
		/// </summary>
		static private RalnotixLoggingClass _ralnotixLoggingClass;
		private Guid _screen_id;
		private Device _device = null;
		private Assistant _assistant;
		private List<VariantItem> _assistantFirstItems;
		private LegendWindow _legend_win;

		StatusZoneArgs _system_status_zones;
		StatusPartitionArgs _system_status_partitions;

		decimal _deviceVer=0;

		bool _online=false;
		bool _posted = false;

		bool _captured_system_status_detectors;
		bool _captured_system_status_partitions;
		bool _editable = false;
		List<Control> _containers = new List<Control>();
		List<Led> _partitionLedControl = new List<Led>();
		Manager _cdi_manager;
		private Screen _authorize_screen;
		private AccessRights _access_rights;


		/// <summary>
		/// For waiting change in "Bell Mute" button text
		/// </summary>
		buttonStatusWaitChange _buttonMainBoxBypassTamperWaitFor;
		buttonStatusWaitChange _buttonSirenMuteWaitFor;
		buttonStatusWaitChange _buttonServiceModeWaitFor;
		string _sirenMuteText;
		bool _bFirstRequest;

		TeldaNix.Configuration.Data.BankStorage _bank;
		private const int MAX_PARTITION = 32;

		private IContainer components;
		private ContextMenuStrip contextMenuStripZoneBypass;
		private ToolStripMenuItem bypassToolStripMenuItem;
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
		private Panel ZonePanel;
		private Panel panel22;
		private Label label2;
		private Panel panel16;
		private Label label25;
		private Panel panel77;
		private Label labelPartitionStatus;
		private Label label42;
		private ImageList imageListMain;
		private ButtonBlue buttonLegend;
		private ToolTip toolTipDetectors;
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
		private Label label1;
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
		private Panel panelDetector01;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItemArmAll;
		private ToolStripMenuItem toolStripMenuItemDisarmAll;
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
		private Panel panel196;
		private Panel panel198;
		private Label label72;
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
		private Panel panelDetector33;
		private Panel panelDetector71;
		private Panel panelDetector81;
		private Panel panelDetector94;
		private Panel panelDetector377;
		private Panel PartitionPanel;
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
		private Panel ZonesPanel;
		private ButtonBlue buttonLegendPartition;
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
		private CheckBox checkBoxKeypadExEn03;
		private CheckBox checkBoxKeypadExEn02;
		private CheckBox checkBoxKeypadExEn01;
		private Label labelActionsStatus;
		private Label label40;
		private ButtonOrange ButtonSirenMute;
		private ButtonOrange buttonBypassMainUnitTamper;
		private ButtonOrange buttonRemoteReset;
		private Panel panelOutputPadding;
		private Panel panelClockPadding;

		public StatusWindow(Device updateDevice, Manager cdi_manager) : this()
		{
			_cdi_manager = cdi_manager;
			_authorize_screen = Screen.OUTPUT_WINDOW_SCREEN;
			_access_rights = new AccessRights();

			AttachDevice(updateDevice, true);

			InitializeControllersDevice();
		}



		public void SetAssistant( Assistant assistant )
		{
			base.AppendCaption(assistant);
			_assistant = assistant;
		}

		public void SetAssistantFirstItems(List<VariantItem> list)
		{
			_assistantFirstItems = list;
		}
		public void ShowLegend()
		{
			if (_legend_win == null || !_legend_win.IsHandleCreated)
			{
				_legend_win = new LegendWindow(Constants.LEGEND_STATUS_WIN);
				_legend_win.Show();
			}
		}

		public void Show()
		{
			AttachDevice(null, true);
			base.Show();
		}

		public void SetStatus(TemporaryConfiguration status)
		{
			GLColumn column = glacialListViewPartitions.Columns[PARTITION_COLUMN_INDEX_STATUS];
			GLItem item;
			GLSubItem sub_item;
			// Falls back to the default partition count when no device is attached. In that case
			// the version checks below are skipped entirely.
			int partitionCount = PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT;
			if (_device != null)
			{
				// Define partition count
				bool isXRsytem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION;
				bool isLTEsytem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION;

				// Neither threshold reached: default count. Only the 16 threshold: 16 partitions.
				// Both thresholds: 32 partitions.
				if (!isLTEsytem && !isXRsytem)
				{
					partitionCount = PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT;
				}
				else if( isXRsytem && !isLTEsytem )
				{
					partitionCount = 16;
				}
				else
				{
					partitionCount = 32;
				}
			}

			// Partition numbers are 1-based and list rows are 0-based, so partition N is shown in
			// row N-1. The list must already hold at least partitionCount rows, or the indexer
			// throws.
			for (int partiotoin = 1; partiotoin <= partitionCount; partiotoin++)
			{
				item = glacialListViewPartitions.Items[partiotoin - 1];
				sub_item = item.SubItems[column.Index];

				// Partitions up to the default count are checked one by one against the status.
				// Those above it all use a single range check on CDIArgs.PARTITION_32, so they
				// light up or go dark together.
				if( partiotoin <= PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT )
				{
					if (status.Partitions.IsItemExist(partiotoin))
					{
						sub_item.Text = Res.STR_TCONFIG_DETECTED;
						// The message is logged only on the transition to the online colour. Polls
						// that repeat the same state therefore do not flood the log.
						if (sub_item.ForeColor != Constants.OnLineColor)
						{
							// The last default partition is logged without the "(P=n)" suffix.
							// Every other partition carries its number in the suffix.
							if (partiotoin == PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT)
							{
								MConfigurator.AppLog.Write(this.GetType().Name, Constants.LOG_LEV_MSG, Constants.GetMessagesString());
							}
							else
							{
								MConfigurator.AppLog.Write(this.GetType().Name, Constants.LOG_LEV_MSG, Constants.GetMessagesString() + " (P=" + partiotoin.ToString() + ")");
							}
						}
						sub_item.ForeColor = Constants.OnLineColor;
					}
					else
					{
						sub_item.Text = Res.STR_TCONFIG_NOT_DETECTED;
						sub_item.ForeColor = Constants.OffLineColor;
					}
				}
				else
				{
					if (PartitionClass.IsPartitionExistAndInRange(CDIArgs.PARTITION_32, _deviceVer, status.Partitions.DEFAULT_PARTITIONS_COUNT))
					{
						sub_item.Text = Res.STR_TCONFIG_DETECTED;
						if (sub_item.ForeColor != Constants.OnLineColor)
						{
							MConfigurator.AppLog.Write(this.GetType().Name, Constants.LOG_LEV_MSG, Constants.GetMessagesString() + " (P=" + partiotoin.ToString() + ")");
						}
						sub_item.ForeColor = Constants.OnLineColor;
					}
					else
					{
						sub_item.Text = Res.STR_TCONFIG_NOT_DETECTED;
						sub_item.ForeColor = Constants.OffLineColor;
					}
				}
				// The list is refreshed inside the loop, once per partition row rather than once
				// at the end.
				glacialListViewPartitions.Refresh();
			}

		}

		public void ClearDetectorsError()
		{
			// Resets every detector bank row in the trouble tree to "cleared". The tree must
			// already contain rows up to DetectorsBanksCount, which InitializeWindow creates.
			for (int bank = TCBanks.Bank1; bank < TCBanks.DetectorsBanksCount; bank++)
			{
				glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_CLEARED;
				glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OnLineColor;
			}
		}
		/// <summary>
		/// INITIALIZE DEVICE FOR "Online" MODE
		/// </summary>
		public void InitializeControllersDevice()
		{
			InitializeWindow(false);
		}

		/// <summary>
		/// Entry point for live status pushed from the controller. Partition and zone data are
		/// handled in mutually exclusive branches, but system status in the same args is processed
		/// in either case.
		/// </summary>
		public void FeedArgs( EventArgs e)
		{
			StatusReceivedEventArgs args = e as StatusReceivedEventArgs;
			// Args that are not status updates are ignored silently.
			if ( args == null )
			{
				return;
			}

			if (args.GetData(typeof(PartitionStatusArgs)) is PartitionStatusArgs partitionStatus)
			{
				if (partitionStatus != null)
				{
					// AfterSelect is unhooked while the LEDs are updated and the selection is
					// forced. Setting SelectedIndex would otherwise fire EnsureVisible and scroll
					// the tree on every poll.
					glacialTreeTroubles.AfterSelect -= glacialTreeTroubles_AfterSelect;

					// Walks the LEDs with 1-based partition numbers. Partitions out of range for
					// the device version are skipped, so their LEDs keep their last colour.
					for (var index = 1; index <= _partitionLedControl.Count; index++)
					{
						if (PartitionClass.IsPartitionExistAndInRange(index, _deviceVer, _partitionLedControl.Count))
						{
							var statusLed = PartitionClass.CheckPartitionStatus(partitionStatus, index);
							// A partition that did not answer blinks violet. Every other status
							// uses the colour CDIArgs maps it to.
							if (statusLed == PartitionStatusArgs.STATUS.NO_RESPONSE)
							{
								_partitionLedControl[index - 1].Blink(Color.Violet);
							}
							else
							{
								_partitionLedControl[index - 1].Blink(CDIArgs.GetMatchingColor(statusLed));
							}
						}
					}
					// Selection jumps back to the first trouble row unless the status asks to keep
					// the current one.
					if (partitionStatus[PartitionStatusArgs.REVERT_TYPE] != PartitionStatusArgs.REVERT_TYPE_PARTITION_NOT_FORCE_STAY)
					{
						glacialTreeTroubles.SelectedIndex = 0;
					}

					// Reattached only after all updates; see the unhook above.
					glacialTreeTroubles.AfterSelect += glacialTreeTroubles_AfterSelect;
				}
				
				// Kept so that a later system-status update can re-run the partition template
				// check without fresh partition data.
				_system_status_partitions = partitionStatus;
				CheckControllerTemplate(CDIArgs.PARTITION, partitionStatus);
			}
			else
			{
				object value = args.GetData(typeof(ZoneStatusArgs));
				if (value is ZoneStatusArgs zoneStatus)
				{ 
					{
						Panel tmpPanel; 
						Label tmpLabel;
						Control currentControl;
						// The upper bound is exclusive, so ZONE_ILEGAL_MAX itself is not drawn by
						// this loop. Status values not listed in the switch leave the zone panel
						// unchanged.
						for (int block = CDIArgs.ZONE_ILEGAL_MIN; block < CDIArgs.ZONE_ILEGAL_MAX; block++)
						{
							switch (zoneStatus[block])
							{
								case ZoneStatusArgs.STATUS_BLANK:
									tmpPanel = PartitionZonePanel.GetControl(block);
									// Each zone panel is expected to contain children named
									// "number_label<n>" and "detector_panel<n>". Find(...)[0]
									// throws if the designer names do not match.
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.GRAY_BACK;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.GRAY_BACK;

									// Blank zones are greyed and then hidden, so they take no
									// visible space until a later status shows them again.
									tmpPanel.Hide();
									break;
								case ZoneStatusArgs.STATUS_FAULT:
									tmpPanel = PartitionZonePanel.GetControl(block);
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.RED_ZONE;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.RED_ZONE;

									tmpPanel.Show();
									break;
								case ZoneStatusArgs.STATUS_BY_PASS:
									tmpPanel = PartitionZonePanel.GetControl(block);
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.PURPLE_ZONE;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.PURPLE_ZONE;

									tmpPanel.Show();
									break;
								case ZoneStatusArgs.STATUS_CLOSE:
									tmpPanel = PartitionZonePanel.GetControl(block);
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.GREEN_ZONE;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.GREEN_ZONE;

									tmpPanel.Show();
									break;

							}
						}
						// The 2-wire and tamper blocks sit in their own panels with fixed label
						// names, not the numbered pattern. They are handled outside the loop.
						tmpPanel = PartitionZonePanel.GetControl(CDIArgs.ILLEGAL_2WIRE_BLOCK);
						tmpLabel = tmpPanel.Controls.Find("number_label2WIRE", true)[0] as Label;

						switch (zoneStatus[CDIArgs.ILLEGAL_2WIRE])
						{
							case ZoneStatusArgs.STATUS_BLANK:
								tmpPanel.Hide();
								break;

							case ZoneStatusArgs.STATUS_FAULT:
								tmpPanel.BackColor = Constants.RED_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;

							case ZoneStatusArgs.STATUS_CLOSE:
								tmpPanel.BackColor = Constants.GREEN_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;
						}
						tmpPanel = PartitionZonePanel.GetControl(CDIArgs.ILLEGAL_TAMPER_BLOCK);
						tmpLabel = tmpPanel.Controls.Find("number_labelTAMPER", true)[0] as Label;

						// Unlike 2-wire, the tamper block also knows TROUBLE (orange) and BY_PASS
						// (purple).
						switch (zoneStatus[CDIArgs.ILLEGAL_TAMPER])
						{
							case ZoneStatusArgs.STATUS_BLANK:
								tmpPanel.Hide();
								break;

							case ZoneStatusArgs.STATUS_FAULT:
								tmpPanel.BackColor = Constants.RED_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;
							case ZoneStatusArgs.STATUS_TROUBLE:
								tmpPanel.BackColor = Constants.ORANGE_ZONE;
                                tmpLabel.ForeColor = Constants.GRAY_BACK;
                                tmpPanel.Show();
								break;

							case ZoneStatusArgs.STATUS_CLOSE:
								tmpPanel.BackColor = Constants.GREEN_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;

							case ZoneStatusArgs.STATUS_BY_PASS:
								tmpPanel.BackColor = Constants.PURPLE_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;
						}
					}
					// Stored for found_detector, which reads the per-zone status byte from it.
					_system_status_zones = zoneStatus;
					CheckControllerTemplate(CDIArgs.DETECTORS, zoneStatus);
				}
			}


			object statusValue = args.GetData(typeof(SystemStatusArgs));
			if (statusValue is SystemStatusArgs systemStatus)
			{
				// Each trouble-tree row is matched to the system-status entry with the same index.
				// Row order in InitializeWindow must therefore follow the status layout.
				foreach (TreeListItem item in glacialTreeTroubles.Root.Items)
				{
					switch (systemStatus[item.Index])
					{
						case SystemStatusArgs.SERVICE_ON:
							// For the main-unit-tamper status, the state only updates the tamper
							// button's wait flag. The trouble row is left untouched.
							if (systemStatus.Id == SystemStatusArgs.BELL_MUTE_MAIN_UNIT_TAMPER)
							{
								_buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.ByPassed;
							}
							else
							{
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_TAMPER;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
							}
							break;
						case SystemStatusArgs.SERVICE_TEST_BY_47:
							_buttonServiceModeWaitFor = buttonStatusWaitChange.ByPassed;
							break;
						case SystemStatusArgs.SERVICE_OFF:
							if (systemStatus.Id == SystemStatusArgs.BELL_MUTE_MAIN_UNIT_TAMPER)
							{
									_buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.Live;
							}
							else
							{
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_NOT_DETECTED;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OffLineColor;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.White;
							}
							break;

						case SystemStatusArgs.SERVICE_TEST:
							// Each SERVICE_TEST report toggles the expected service-mode state.
							// From ByPassed or StateOn it goes to StateOff; from anything else it
							// goes to StateOn.
							if (_buttonServiceModeWaitFor == buttonStatusWaitChange.ByPassed || _buttonServiceModeWaitFor == buttonStatusWaitChange.StateOn)
							{
								_buttonServiceModeWaitFor = buttonStatusWaitChange.StateOff;
							}
							else
							{
								_buttonServiceModeWaitFor = buttonStatusWaitChange.StateOn;
							}
							break;

						case SystemStatusArgs.SERVICE_BYPASS:
							// Only the bell-mute row drives the siren wait flag. SERVICE_BYPASS on
							// other rows is ignored.
							if (item.Index == SystemStatusArgs.BELL_MUTE_WAIT_FOR)
							{
								if (_buttonSirenMuteWaitFor == buttonStatusWaitChange.StateOn || _buttonSirenMuteWaitFor == buttonStatusWaitChange.StateOff
									|| 
									_buttonSirenMuteWaitFor == buttonStatusWaitChange.FailedSet)
								{
									_buttonSirenMuteWaitFor = buttonStatusWaitChange.ByPassed;
								}
								else
								{
									_buttonSirenMuteWaitFor = buttonStatusWaitChange.StateOn;
								}
							}
							break;
					}
				}
				// Re-evaluated with the last stored partition status. Before any partition status
				// has arrived this is null and the check below returns early.
				CheckControllerTemplate(CDIArgs.PARTITION, _system_status_partitions);
			}
		}

        /// <summary>
        /// Paints trouble-tree rows and zone panels for one module template. It returns at design
        /// time and for any status that is not TemplateControllerArgs.
        /// </summary>
        private void CheckControllerTemplate(int type, object status)
		{
			if (DesignMode)
			{
				return;
			}

			if (!(status is TemplateControllerArgs))
			{
				return;
			}

			switch (type)
			{
				case CDIArgs.DETECTORS:
					// Starts at Bank2, so the first bank row is never written here.
					for (int i = TCBanks.Bank2; i < TCBanks.DetectorsBanksCount; i++)
					{
						bool _bPanelExist = false;
						switch ((ZoneStatusArgs.STATUS)status)
						{
							case ZoneStatusArgs.STATUS.NO_RESPONSE:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_NOT_RECEIVED_RESPONSE;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Blue;
								break;

							case ZoneStatusArgs.STATUS.REMOVED:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_REMOVED;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.FAULT:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_FAULTY;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.FAULT_PLUSE_MINUS:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_PLUS_MINUS_FAULTY;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.CLOSE:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_CLEARED;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OnLineColor;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.White;
								_bPanelExist = true;
								break;

							default:
								break;
						}

						int first;
						int last;
						// Only the two RIO banks have zone ranges. Every other bank row gets its
						// trouble text but no panel colouring.
						if (i == RioBanks.Rio1 - 1)
						{
							first = CDIArgs.ZONE_MIN;
							last = CDIArgs.BANK_2_LAST;
						}
						else if (i == RioBanks.Rio2 - 1)
						{
							first = CDIArgs.BANK_3_FIRST;
							last = CDIArgs.BANK_3_LAST;
						}
						else
						{
							// Skips the panel loop for non-RIO banks.
							continue;
						}

						// The last zone is exclusive. The panel index is bank * MAX_PARTITION +
						// zone; for example bank 2, zone 5 gives panel 69.
						for (int detector = first; detector < last; detector++)
						{
							Panel pnl = PartitionZonePanel.GetControl((i * MAX_PARTITION) + detector);
							// Panels turn green only when the bank reported CLOSE. Every other
							// status greys them.
							pnl.BackColor = (_bPanelExist == true) ? Constants.GREEN_ZONE : Constants.GREY_ZONE;
							if (PartitionZonePanel.GetControl((i * MAX_PARTITION) + detector).Controls.Find("number_label" + detector, true)[0] is Label label)
							{
								label.ForeColor = Constants.GRAY_BACK;
							}
							found_detector(detector);
						}
					}

					int rioIndx;
					// One pass per configured RIO controller. All of them write the same OS16
					// trouble row, so the last controller's status is the one left showing.
					for (int buildIndx = 1; buildIndx <= _device.RioControllers.Count; buildIndx++)
					{
						bool _bPanelExist = false;
						switch ((ZoneStatusArgs.STATUS)status)
						{
							case ZoneStatusArgs.STATUS.NO_RESPONSE:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_NOT_RECEIVED_RESPONSE;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Blue;
								break;

							case ZoneStatusArgs.STATUS.REMOVED:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_REMOVED;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Red; break;

							case ZoneStatusArgs.STATUS.FAULT:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_FAULTY;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Red; break;

							case ZoneStatusArgs.STATUS.FAULT_PLUSE_MINUS:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_PLUS_MINUS_FAULTY;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.CLOSE:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_CLEARED;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Constants.OnLineColor;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.White; 
								_bPanelExist = true;
								break;
							default:
								break;
						}

                        // Worked example: with the address taken mod 100 as base b, controller 1
                        // uses panel b*8+1 and controller 2 uses (b+1)*8+2.
                        rioIndx = CDIArgs.OS16_FIRST_LOGICAL_ADDRESS % 100 + (buildIndx - 1);
                        Panel pnl = PartitionZonePanel.GetControl((rioIndx * 8) + buildIndx);
                        pnl.BackColor = (_bPanelExist) ? Constants.GREEN_ZONE : Constants.GREY_ZONE;

                        if (PartitionZonePanel.GetControl((rioIndx * 8) + buildIndx).Controls.Find("number_label" + CDIArgs.OS16_FIRST_LOGICAL_ADDRESS.ToString(), true)[0] is Label label)
                        {
                            label.ForeColor = Constants.GRAY_BACK;
                        }

                        // The LED index uses MAX_PARTITION (32) as multiplier, whereas the panel
                        // above uses 8.
                        found_detector(rioIndx * MAX_PARTITION + buildIndx);
					}

					break;

				case CDIArgs.PARTITION:
					// Every bank row, Bank1 included, takes the same partition status.
					for (int bank = TCBanks.Bank1; bank < TCBanks.DetectorsBanksCount; bank++)
					{
						switch ((PartitionStatusArgs.STATUS)status)
						{
							case PartitionStatusArgs.STATUS.NO_RESPONSE:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_NOT_RECEIVED_RESPONSE;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Blue;
								break;

							case PartitionStatusArgs.STATUS.REMOVED:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_REMOVED;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case PartitionStatusArgs.STATUS.FAULT:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_FAULTY;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case PartitionStatusArgs.STATUS.CLOSE:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_CLEARED;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OnLineColor;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.White;
								break;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Called on activation. It rebuilds the zone layout, repaints partitions, asks the engine
		/// to refresh controllers, and starts both templates as NO_RESPONSE until real data
		/// arrives.
		/// </summary>
		public void Screen_Activated()
		{
			// Marks that the next status reply is the first one after activation.
			_bFirstRequest = true;

			setComboItems();

			// _device must be attached before activation. Both this line and setComboItems
			// dereference it.
			checkComboReadTroublesPartitionlLed(_device.Partitions, null);

			EventArgsSender.GetInstance().InvokeEvent(this, new RequestRefreshControllersArgs());

			CheckControllerTemplate(CDIArgs.DETECTORS, (int)ZoneStatusArgs.STATUS.NO_RESPONSE);
			CheckControllerTemplate(CDIArgs.PARTITION, (int)PartitionStatusArgs.STATUS.NO_RESPONSE);
		}

		/// <summary>
		/// Repaints partitions. Only TemplateControllerArgs narrow the repaint to changed devices;
		/// anything else triggers a full repaint.
		/// </summary>
		public void TroubleUpdated(object argumentsFamilyObject)
		{
			if (argumentsFamilyObject is TemplateControllerArgs)
			{
				checkComboReadTroublesPartitionlLed(_device.Partitions, argumentsFamilyObject as TemplateControllerArgs);
			}
			else
			{
				checkComboReadTroublesPartitionlLed(_device.Partitions, null);
			}
		}



		/// <summary>
		/// Builds the zone grid for the device type. It first resets every partition row and panel,
		/// then lays detector labels out in columns.
		/// </summary>
		void ShowControllers(Device device)
		{
			bool isXRSystem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION;
			bool isLTESystem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION;

			ComboItems tmpComboItems = null;
			TransitionMap tmpMap;

			//	Partition Handle 
			for (int i = 0; i < CDIArgs.PARTITIONS_MAX_COUNT; i++)
			{
				// Every partition panel is hidden first and shown again only where the version
				// allows it.
				PartitionZonePanel.GetControl(i).Hide();

				if (!isXRSystem && !isLTESystem)
				{
					// Older devices show partitions below GSM_PARTITION. The rest are marked "not
					// in range" and stay hidden.
					if (i < CDIArgs.GSM_PARTITION)
					{
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_TCONFIG_NON_DETECED + " )";
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;
						PartitionZonePanel.GetControl(i).Show();
					}
					else
					{
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_NOT_IN_RANGE + " )";
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;
					}
				}

				else if (isXRSystem && !isLTESystem)
				{
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_TCONFIG_NON_DETECED + " )";
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;

					PartitionZonePanel.GetControl(i).Show();
				}

				else if (isLTESystem)
				{
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_TCONFIG_NON_DETECED + " )";
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;

					PartitionZonePanel.GetControl(i).Show();
				}
			}
			int partitionNum = 1;
			// Each controller type has its own label builder. A type not listed leaves
			// tmpComboItems null, and the row count below then throws.
			switch (((byte)device.TypeByte))
			{

				case CDIArgs.TYPE_EXT:

					tmpComboItems = BuildZonePanel.SetLabelEXT(ref partitionNum);

					break;

				case CDIArgs.TYPE_GR:
					tmpComboItems = BuildZonePanel.SetLabelGR(ref partitionNum);

					break;

				case CDIArgs.TYPE_SP1:
					tmpComboItems = BuildZonePanel.SetLabelSP1(ref partitionNum);

					break;

				case CDIArgs.TYPE_PRMTR8:
				case CDIArgs.TYPE_PRMTR16:
					tmpComboItems = BuildZonePanel.SetLabelPRIMA(ref partitionNum);

					break;

				case CDIArgs.TYPE_PRMTR100:
					tmpComboItems = BuildZonePanel.SetLabelPRIMA(ref partitionNum);

					break;

				case CDIArgs.TYPE_PRMTR20:
				case CDIArgs.TYPE_PRMTR30:
				case CDIArgs.TYPE_PRMTR40:
					tmpMap = new PrimaVariants(device);
					tmpComboItems = tmpMap.GetItems();

					break;

				case CDIArgs.TYPE_AGR:
					tmpComboItems = BuildZonePanel.SetLabelAGR(ref partitionNum);

					break;

				case CDIArgs.TYPE_EVOLUTION:

					if (device.IsModelNameExist(Device.MODEL_NAME_PA100) ||
						device.IsModelNameExist(Device.MODEL_NAME_PA200))
					{
						tmpComboItems = BuildZonePanel.SetLabelLightSpeedPA(device, ref partitionNum);
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_DA))
					{
						tmpComboItems = BuildZonePanel.SetLabelDA(ref partitionNum);
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP30))
					{
						tmpComboItems = BuildZonePanel.SetLabelPrima30(ref partitionNum);
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP40))
					{
						tmpComboItems = BuildZonePanel.SetLabelEvolution40(ref partitionNum);
					}
					else
					{
						tmpComboItems = BuildZonePanel.SetLabelEvolution(ref partitionNum);
					}
					break;
			}

			int rowsZone;
			int column;
			int indexColumn;
			int row = 0;
			int startRow = 0;
			bool xrsController = ControllersGeneral.IsXRSystemController(_device);
			bool ltesystem = ((PartitionsClass)_device.Partitions).System32Partitions;
			// Ceiling division. For example, 70 detectors at 16 per line gives 4 full lines plus 6
			// left over, so 5 lines.
			rowsZone = tmpComboItems.DetectorItems.Count / (ltesystem || xrsController ? CDIArgs.MAX_DETECTORS_IN_LINE_LTE : CDIArgs.MAX_DETECTORS_IN_LINE_XR);
			if ((tmpComboItems.DetectorItems.Count % (ltesystem || xrsController ? CDIArgs.MAX_DETECTORS_IN_LINE_LTE : 
				CDIArgs.MAX_DETECTORS_IN_LINE_XR)) > 0)
			{
				rowsZone++;
			}
			int point;
			indexColumn = 0;
			bool busy = false;
			bool nextFirstTime = false;
			// Same ceiling division to spread lines over display columns. For example, 5 lines
			// over 2 columns gives 3 lines per column.
			int rowsPerColumn = rowsZone / ((ltesystem || xrsController) ? CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_LTE : 
				CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_XR);

			if ((rowsZone % (ltesystem || xrsController ? CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_LTE : 
				CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_XR)) > 0)
			{
				rowsPerColumn++;
			}
			for (int i = 0; i < tmpComboItems.DetectorItems.Count; i++)
			{
				int indX = 0;
				if (i == tmpComboItems.DetectorItems.Count)
				{
					rowsPerColumn = 0;
				}

				column = i;

				// The first column takes labels directly. A suffix of 6 marks a 2-wire item and 7
				// a tamper item; when an item is both, tamper wins.
				if (i < rowsPerColumn)
				{
					indX = 5;
					if (tmpComboItems.DetectorItems[i].Wired2)
					{
						indX = 6;
					}
					if (tmpComboItems.DetectorItems[i].Tamper)
					{
						indX = 7;
					}

					// For plain detectors, a zone configured as main-unit tamper is relabelled
					// with the main-unit tamper text.
					if (indX == 5)
					{
						foreach (PartitionClass item in device.Partitions)
						{
							if (item.ZoneType != CDIArgs.ZONE_IS_NOT_USED && item.ZoneType != CDIArgs.ZONE_TAMPER_ID)
							{
								if (item.Zone == (i + 1))
								{
									string allDecimal;
									if (indX == 5)
									{
										allDecimal = string.Empty;
									}
									else
									{
										allDecimal = indX.ToString();
									}

									if (item.ZoneType == CDIArgs.MAIN_TAMPER_ID)
									{
										tmpComboItems.DetectorItems[i].DetectorLabel = Res.STR_MAIN_UNIT_TAMPER + " " + allDecimal;
									}
									break;
								}
							}
						}
					}
				}
				else
				{
					// indexColumn is incremented after use. Row is the position inside the column
					// that i falls in.
					row = i - (rowsPerColumn * indexColumn++);
					busy = false;

					for (int ind = 0; ind < indexColumn && !busy; ind++)
					{
						point = i - (rowsPerColumn * ind);

						if (row >= tmpComboItems.DetectorItems.Count)//The new column line is shorter than the previous columns line
						{
							busy = true;
							break;
						}

						if (tmpComboItems.DetectorItems[i].DetectorLabel == Res.STR_TAMPER)
						{
							busy = true;
							continue;
						}

						startRow = i - (rowsPerColumn * indexColumn);
						nextFirstTime = true;
					}
				}

				// Rewinds i to the start of the new column. The for-loop increment then moves it
				// on by one.
				if (nextFirstTime)
				{
					i = startRow;
					nextFirstTime = false;
				}
				else
				{
					if (!busy)
					{
						row = i - (rowsPerColumn * indexColumn);

						int status;
						// Only rows that exist in the panel list are written. Others are skipped
						// without error.
						if ((row >= 0) && (row < PartitionZonePanel.Panels.Count))
						{
							status = (int)ZoneStatusArgs.STATUS.NO_RESPONSE;
							PartitionZonePanel.GetControl(row, column).BackColor = Constants.GRAY_BACK_NO_RESPONSE;

							if (indX != 5)
							{
								if ((tmpComboItems.DetectorItems[i].DetectorLabel != Res.STR_UNUSED) &&
									(tmpComboItems.DetectorItems[i].DetectorLabel != Res.STR_UNUSED_SPACE))
								{
									tmpComboItems.DetectorItems[i].DetectorLabel = tmpComboItems.DetectorItems[i].DetectorLabel + " " + indX.ToString();
								}
							}

							PartitionZonePanel.GetControl(row, column).Controls.Find("number_label", true)[0].Text =
								tmpComboItems.DetectorItems[i].DetectorLabel;
						}
					}
					else
					{
						point = i - (rowsPerColumn * (indexColumn - 1));

						if ((tmpComboItems.DetectorItems[point].DetectorLabel != Res.STR_UNUSED) &&
							(tmpComboItems.DetectorItems[point].DetectorLabel != Res.STR_UNUSED_SPACE))
						{
							tmpComboItems.DetectorItems[point].DetectorLabel = tmpComboItems.DetectorItems[point].
								DetectorLabel + " " + indX.ToString();
						}
						PartitionZonePanel.GetControl(row, column - 1).Controls.Find("number_label", true)[0].Text = tmpComboItems.DetectorItems[point].DetectorLabel;
					}
				}
			}
		}
		

		/// <summary>
		/// Relabels the four panels from XR_TAMPER_ZONE_NUMBER onward as "Partition 1:" to
		/// "Partition 4:". They expect the labels number_label33 to 36.
		/// </summary>
		private void SetTypeXR()
		{
			int number = 1;
			Panel tmpPanel;
			Label tmpLabel;
			Panel tmpPanel2;
			Label tmpLabel2;
			Panel tmpPanel3;
			Label tmpLabel3;
			Panel tmpPanel4;
			Label tmpLabel4;
			tmpPanel = PartitionZonePanel.GetControl(CDIArgs.XR_TAMPER_ZONE_NUMBER);
			tmpPanel.Controls.Find("number_label33", true)[0].Text = Res.STR_PARTITON + " 1:";
			tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

			tmpLabel.TextAlign = ContentAlignment.MiddleCenter;

			// Panel 34 is addressed by number. The others are offsets from XR_TAMPER_ZONE_NUMBER,
			// so they line up only while that constant is 33.
			tmpPanel2 = PartitionZonePanel.GetControl(34);
			// The prefix increment means the labels read 2, 3 and 4 in order.
			tmpPanel2.Controls.Find("number_label34", true)[0].Text = Res.STR_PARTITON + " " + ++number + ":";
			tmpLabel2 = tmpPanel2.Controls.Find("number_label34", true)[0] as Label;
			tmpLabel2.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel2.Show();

			tmpPanel3 = PartitionZonePanel.GetControl(CDIArgs.XR_TAMPER_ZONE_NUMBER + 2);
			tmpPanel3.Controls.Find("number_label35", true)[0].Text = Res.STR_PARTITON + " " + ++number + ":";
			tmpLabel3 = tmpPanel3.Controls.Find("number_label35", true)[0] as Label;
			tmpLabel3.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel3.Show();

			tmpPanel4 = PartitionZonePanel.GetControl(CDIArgs.XR_TAMPER_ZONE_NUMBER + 3);
			tmpPanel4.Controls.Find("number_label36", true)[0].Text = Res.STR_PARTITON + " " + ++number + ":";
			tmpLabel4 = tmpPanel4.Controls.Find("number_label36", true)[0] as Label;
			tmpLabel4.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel4.Show();

			tmpPanel.Show();
		}
		/// <summary>
		/// Picks the zone layout by device class. LTE is checked before XR, and the generic path
		/// can still apply the XR partition labels for listed XR and XT families from the
		/// 16-partition version upward.
		/// </summary>
		void setComboItems()
		{
			bool isXRDevice = ControllersGeneral.IsXRSystemController(_device);
			bool isLTEDevice = (_device.ControllerType == (UInt64)CDIArgs.DEVICE_TYPE.CDI_BUS_LTE_TYPE);

			if (isLTEDevice)
			{
				ShowControllers(_device);
				LTE_Zone_Order(ref PartitionZonePanel, _device);
			}
			else if (isXRDevice)
			{
                ShowControllers(_device);
				XR_Zone_Order(ref PartitionZonePanel, _device);
				SetTypeXR();
			}
			else
			{
				ShowControllers(_device);
				AlarmZoneOrder(ref PartitionZonePanel, _device);
				BuildZonePanel.ReBuildParitonZonePanels(ref PartitionZonePanel);

				if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION && (
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR550_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR550_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR550_TYPE3) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR150_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR150_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR350_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR350_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XRV) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT30_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT30_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT50_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT50_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_HC800_TYPE1)))
				{
					SetTypeXR();
				}
			}
		}

		/// <summary>
		/// Attaching event handlers and setting display for "online/offline" modes 
		/// </summary>
		/// <param name="isOnline">Is online</param>
		private void AttachDevice(Device updateDevice, bool isOnline)
		{
			// A null device is accepted and stored. The online branch below then dereferences it,
			// so Show() relies on isOnline paths tolerating this.
			_device = updateDevice;
			int partitionPanelHeight = ZonePanel.Top + ZonePanel.Bottom;
			if (isOnline)
			{
					const int initialPartitionPanelHeight = 240;
					const int spacingPartitionHeight = 10;
					// Heights are derived from the level count times the zone panel bottom, plus
					// 10 px spacing. For example, 3 levels of 60 px give 190.
					int level1Height = (BuildZonePanel.GetLevelCount(_device, false) * ZonePanel.Bottom) + spacingPartitionHeight;

					int level2Height = (BuildZonePanel.GetLevelCount(_device, true) * ZonePanel.Bottom) + spacingPartitionHeight;

					// return the max size > initial && < max
					partitionPanelHeight = BuildZonePanel.MaxSizeInRange(new int[] { initialPartitionPanelHeight, level1Height, level2Height },
						spacingPartitionHeight,
						initialPartitionPanelHeight);


					// Non-LTE controllers get at least 250 px. For example, 190 is raised to 250.
					if (_device.ControllerType != (int)CDIArgs.DEVICE_TYPE.CDI_BUS_LTE_TYPE)
					{
						const int inital = 250;
						partitionPanelHeight = partitionPanelHeight < inital ? inital : partitionPanelHeight;
					}
				
				panel3.Show();
				// The height is added to the current height rather than assigned, so each call
				// makes the panel taller.
				panelPartition.Height += partitionPanelHeight;

				// Must be read before the version checks below and before any status handling.
				// Every partition-count decision uses it.
				_deviceVer = _device.GetDeviceVersion();

				if (ControllersGeneral.IsXRSystemController(_device))
				{
					panelOutput.Hide();
					panelClock.Hide();
					panelTroubleStatus.Hide();
					panelTroublStatusOutputActionClock.Hide();
					if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION)
					{
						PartitionPanel.Location = new Point(3, -38);
						PartitionPanel.Size = new Size(387, 843);
					}
					else
					{
						PartitionPanel.Dock = DockStyle.Left;
						PartitionPanel.Size = new Size(387, 843);
                    }
                    // Sized from the trouble-tree rows. For example, 15 rows give (14*16+35)*2 =
                    // 518 px.
                    PartitionPanel.Height = ((glacialTreeTroubles.Root.Items.Count-1) * 16 + 35) * 2;
                    Controller controller = ControllersGeneral.XR_LTEController(_device);

					labelDeviceClock.BackColor = Constants.HEADER_COLOR;
				}
				else
				{
					labelDeviceClock.Hide();
				}

				// The LED count follows the version band: 8 below the 16-partition version, 16 up
				// to the 32-partition version, 32 from there on.
				if (_deviceVer < CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION)
				{
					ShowLed((int)GranularityArg.GRANULARITY.USE_8_PARTITION, false, null);
				}
				else if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION &&
					_deviceVer < CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION)
				{
					ShowLed((int)GranularityArg.GRANULARITY.USE_16_PARTITION, false, null);
				}
				else if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION)
				{
					ShowLed((int)GranularityArg.GRANULARITY.USE_32_PARTITION, false, null);
				}
          
				panelOutput.Hide();
			}
			else
			{
				panel3.Hide();
				panelPartition.Height = 245;
			}

        }

		/// <summary>
		/// Colours the LED of one zone panel. Only indexes below 40 are handled; any higher index
		/// does nothing.
		/// </summary>
		private void found_detector( int index)
		{
			if (index < 40)
			{
				int detect_number = index;
				// Maps the panel index to a detector number. For example, 35 becomes 3, 20 becomes
				// 4, and 10 stays 10.
				if (detect_number > 32)
				{
					detect_number -= 32;
				}
				else
				{
					if (detect_number > 16)
					{
						detect_number -= 16;
					}
				}

				if (_device.Detectors.IsItemExist(detect_number) && (_device.Detectors[detect_number].GetZoneType() != CDIArgs.ZONE_IS_NOT_USED))
				{
					EnumerationItem item;
					// Without any zone status received yet, the zone is shown as NO_RESPONSE.
					if (_system_status_zones != null)
					{
						item = _device.GlobalEnumerationList.GetItemByValueStatus(
							(DetectorCellularType)_device.Detectors[detect_number].DetectorType,
							CDIArgs.OFF,
							(byte)_system_status_zones[detect_number]);
					}
					else
					{
						item = new MoonLineEnumerationItem((byte)ZoneStatusArgs.STATUS.NO_RESPONSE, string.Empty);
					}

					// An unknown status value also falls back to NO_RESPONSE, so Blink always gets
					// a valid item.
					if (item == null)
					{
						item = new MoonLineEnumerationItem((byte)ZoneStatusArgs.STATUS.NO_RESPONSE, string.Empty);
					}

					Panel tempPanel = PartitionZonePanel.GetControl(index);
					tempPanel.ContextMenuStrip = contextMenuStripZoneBypass;
					tempPanel.Tag = _device.Detectors[detect_number];

					Led tempLed = tempPanel.Controls.Find("detector_panel" + index, true)[0] as Led;

					if (item.GetValue() == (byte)ZoneStatusArgs.STATUS.NO_RESPONSE)
					{
						tempLed.Blink(Color.GreenYellow);
					}
					else
					{
						// Status can arrive off the UI thread, so the blink is marshalled to the
						// LED's thread when needed.
						if (tempLed.InvokeRequired)
						{
							tempLed.BeginInvoke(
							   (Action)delegate ()
							   {
									tempLed.Blink(CDIArgs.GetMatchingColor(item.GetValueStatus()));
							    }
								);
						}
						else
						{
							tempLed.Blink(CDIArgs.GetMatchingColor(item.GetValueStatus()));
						}
					}
				}
				else
				{
                    byte reportIndex;
                    // Report index from index/8. temp 0 gives 39; odd temp gives 51+temp, for
                    // example index 9 gives 52; even temp gives 27+(temp-2)/2, for example index
                    // 20 gives 27.
                    uint temp = (uint) index / 8;
                    System.Diagnostics.Debug.WriteLine("temp=>" + temp);

                    if (temp == 0)
                    {
                        reportIndex = 39;
                        System.Diagnostics.Debug.WriteLine("1" + reportIndex);
                    }

                    else if (temp % 2 == 1)
                    {
                        reportIndex =  (byte)(51 + temp );


                        System.Diagnostics.Debug.WriteLine("2" + reportIndex + "single");
                    }
                    else
                    {
                        reportIndex = (byte)(27+ (( temp -2)/2));
                        System.Diagnostics.Debug.WriteLine("3" + reportIndex + "double");
                    }


                    Panel tempPanel = PartitionZonePanel.GetControl(index);
					Led tempLed = tempPanel.Controls.Find("detector_panel" + index, true)[0] as Led;

					EnumerationItem item = _device.GlobalEnumerationList.GetItemByValueStatus(
						(DetectorCellularType)_device.GlobalEnumerationList.Report[reportIndex].Member[CDIArgs.OFF].Type, CDIArgs.OFF,
						(byte)_system_status_zones[index]);

					// With no enumeration match, the panel gets neither the bypass menu nor a
					// blink.
					if (item != null)
					{
						tempPanel.ContextMenuStrip = contextMenuStripZoneBypass;
						tempPanel.Tag = _device.Detectors[index];

						if (item.GetValue() == (byte)ZoneStatusArgs.STATUS.NO_RESPONSE)
						{
							tempLed.Blink(Color.GreenYellow);
						}
						else
						{
							tempLed.Blink(CDIArgs.GetMatchingColor(item.GetValue()));
						}
					}
				}
			}
		}

		/// <summary>
		/// Labels the extra GSM and PRIMA panels from the partition list rows, starting at
		/// LEAD_PARTITION+4. Which rows are used depends on the device type.
		/// </summary>
		private void AlarmZoneOrder(ref PartitionZone zone, Device device)
		{
			Panel tmpPanel;
			Label tmpLabel;

			switch (((byte)device.TypeByte))
			{
				case CDIArgs.TYPE_EXT://GSM2
					tmpPanel = zone.GetControl(CDIArgs.GSM);
                    tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
                    tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
					tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
					tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
					tmpPanel.Show();         

					break;

				case CDIArgs.TYPE_GR://GSM1 
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);
                    tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

                    tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_SP1:
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);// GSM1
					tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);// GSM2 in Partitions
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_PRMTR8:
				case CDIArgs.TYPE_PRMTR16:
				case CDIArgs.TYPE_PRMTR100:
					tmpPanel = zone.GetControl(CDIArgs.GSM);
					tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
					tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
					tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_PRMTR20:
				case CDIArgs.TYPE_PRMTR30:
				case CDIArgs.TYPE_PRMTR40:
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);// GSM1
					tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);// GSM2 in Partitions
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_AGR:
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);
                    tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

                    tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);

					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();

					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
					tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
					tmpPanel.Show();

					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
					tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
					tmpPanel.Show();

					break;

				case CDIArgs.TYPE_EVOLUTION:
					if (device.IsModelNameExist(Device.MODEL_NAME_DA))
					{
						tmpPanel = zone.GetControl(CDIArgs.GSM_0);
						tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
						tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
						tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
						tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
						tmpPanel.Show();
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP30))
					{

						tmpPanel = zone.GetControl(CDIArgs.GSM_0);
						tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
						tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
						tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
						tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
						tmpPanel.Show();
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP40))
					{
						tmpPanel = zone.GetControl(CDIArgs.GSM_0);// GSM1
                        tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

                        tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);// GSM2 in Partitions
						tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
						tmpPanel.Show();
					}
					break;
			} 

		}

		/// <summary>
		/// LTE panels are relabelled "Partition 1:" to "Partition 4:". Only the first one is shown
		/// here; the others keep their current visibility.
		/// </summary>
		private void LTE_Zone_Order(ref PartitionZone zone, Device device)
		{
			Panel tmpPanel1;
			Panel tmpPanel2;
			Panel tmpPanel3;
			Panel tmpPanel4;

			Label tmpLabel1;
			Label tmpLabel2;
			Label tmpLabel3;
			Label tmpLabel4;

			//Labels
			tmpPanel1 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS1);
		    tmpPanel1.Show();
            tmpLabel1 = tmpPanel1.Controls.Find("number_label33", true)[0] as Label;
            tmpLabel1.Text = Res.STR_PARTITON + " 1:";
			tmpLabel1.TextAlign = ContentAlignment.MiddleCenter;

			tmpPanel2 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS2);
			tmpPanel2.Controls.Find("number_label34", true)[0].Text = Res.STR_PARTITON + " 2:";
			tmpLabel2 = tmpPanel2.Controls.Find("number_label34", true)[0] as Label;
			tmpLabel2.TextAlign = ContentAlignment.MiddleCenter;

			tmpPanel3 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS3);
			tmpPanel3.Controls.Find("number_label35", true)[0].Text = Res.STR_PARTITON + " 3:";
            tmpLabel3 = tmpPanel3.Controls.Find("number_label35", true)[0] as Label;
            tmpLabel3.TextAlign = ContentAlignment.MiddleCenter;

			tmpPanel4 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS4);	
			tmpPanel4.Controls.Find("number_label36", true)[0].Text = Res.STR_PARTITON + " 4:";
			tmpLabel4 = tmpPanel4.Controls.Find("number_label36", true)[0] as Label;
			tmpLabel4.TextAlign = ContentAlignment.MiddleCenter;
		
		}

		/// <summary>
		/// XR shows a logic-partition panel and a main-unit tamper panel in place of the first two
		/// extra zones.
		/// </summary>
		private void XR_Zone_Order(ref PartitionZone zone, Device device)
		{
			Panel tmpPanel;
			Panel tmpPanelXR;

			Label tmpLabel;
			Label tmpLabelXR;

			tmpPanelXR = zone.GetControl(CDIArgs.XR_LOGIC_PARTITION_ZONE);
			tmpPanelXR.Controls.Find("number_label33", true)[0].Text = "Logic partition:";
			tmpLabelXR = tmpPanelXR.Controls.Find("number_label33", true)[0] as Label;
			tmpLabelXR.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel = zone.GetControl(CDIArgs.XR_SYSTEM_TAMPER_ZONE);
			tmpPanel.Controls.Find("number_label34", true)[0].Text = "Main unit tamper:";
			tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
			tmpLabel.TextAlign = ContentAlignment.MiddleCenter;
		}

		/// <summary>
		/// Each trouble row needs these sub-items so that the column indexes used elsewhere exist.
		/// </summary>
		private void AddRowSubItem(CGlacialTreeRootItem item)
		{
			item.SubItems.Add(Res.STR_DETECTION);
			item.SubItems.Add(Res.STR_PARTITON_STATUS);
			item.SubItems.Add(Res.STR_OUTPUTS_ACTIONS);
			item.SubItems.Add(Res.STR_SETTINGS);
			item.SubItems.Add(Res.STR_PASSCODE);
			item.SubItems.Add(Res.STR_OUTPUTS_ONCE);
			item.SubItems.Add(Res.STR_CLEAR_DETECTOR_ERRORS);
		}

		/// <summary>
		/// Builds the fixed trouble-tree rows. Eight module rows come first, followed by the system
		/// rows in the order of the *_TROUBLE_ROW_INDEX_ constants. The system-status handler
		/// matches rows by index, so this order must not change.
		/// </summary>
		private void InitializeWindow(bool isOnline)
		{
			for (int index = 0; index < 8; index++) // detectors and tamper
			{
				AddRowSubItem(glacialTreeTroubles.Root.Items.Add(CDIArgs.GLACIAL_OUTPUT_NAME + (index + 1)));
				glacialTreeTroubles.Root.Items[index].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_NONDETECED_EXP;
				glacialTreeTroubles.Root.Items[index].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OffLineColor;
				glacialTreeTroubles.Root.Items[index].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Constants.GRAY_BACK;
			}
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_SYSTEM_TROUBLE ));
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_KEYFOBTROUBLE ));
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_KEYBOARD_TROUBLE ) );

			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_SIREN_TROUBLE ) );
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add(Res.STR_IO_TROUBLE + " (" + Res.STR_NOT_USED+")") );
			
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add(Res.STR_GSM_TROUBLE) );
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add(Res.STR_IPC_TROUBLE + " (" + Res.STR_NOT_USED+")"));

			if (isOnline)
			{
				_containers.Add(panel17);
				_containers.Add(panel42);		
			}
			else
			{
				panelPartition.Location = new Point(13, 12);
				panelOutput.Hide();
			}

			// Placeholders fill the list to PARTITIONS_MAX_COUNT so that the Tag-indexed
			// assignments below can overwrite each slot.
			for (byte index = 0; index < CDIArgs.PARTITIONS_MAX_COUNT; index++)
			{
				Led led = new Led();
				_partitionLedControl.Add(led);
			}
			// Tag holds the 0-based slot of each designer LED. Partition N sits at index N-1,
			// which FeedArgs relies on.
			Partition1Led.Tag = 0;
			Partition2Led.Tag = 1;
			Partition3Led.Tag = 2;
			Partition4Led.Tag = 3;
			Partition5Led.Tag = 4;
			Partition6Led.Tag = 5;
			Partition7Led.Tag = 6;
			Partition8Led.Tag = 7;
			Partition9Led.Tag = 8;
			Partition10Led.Tag = 9;
			Partition11Led.Tag = 10;
			Partition12Led.Tag = 11;
			Partition13Led.Tag = 12;
			Partition14Led.Tag = 13;
			Partition15Led.Tag = 14;
			Partition16Led.Tag = 15;
			Partition17Led.Tag = 16;
			Partition18Led.Tag = 17;
			Partition19Led.Tag = 18;
			Partition20Led.Tag = 19;
			Partition21Led.Tag = 20;
			Partition22Led.Tag = 21;
			Partition23Led.Tag = 22;
			Partition24Led.Tag = 23;
			Partition25Led.Tag = 24;
			Partition26Led.Tag = 25;
			Partition27Led.Tag = 26;
			Partition28Led.Tag = 27;
			Partition29Led.Tag = 28;
			Partition30Led.Tag = 29;
			Partition31Led.Tag = 30;
			Partition32Led.Tag = 31;

			_partitionLedControl[(int)Partition1Led.Tag] = Partition1Led;
			_partitionLedControl[(int)Partition2Led.Tag] = Partition2Led;
			_partitionLedControl[(int)Partition3Led.Tag] = Partition3Led;
			_partitionLedControl[(int)Partition4Led.Tag] = Partition4Led;
			_partitionLedControl[(int)Partition5Led.Tag] = Partition5Led;
			_partitionLedControl[(int)Partition6Led.Tag] = Partition6Led;
			_partitionLedControl[(int)Partition7Led.Tag] = Partition7Led;
			_partitionLedControl[(int)Partition8Led.Tag] = Partition8Led;

			_partitionLedControl[(int)Partition9Led.Tag] = Partition9Led;
			_partitionLedControl[(int)Partition10Led.Tag] = Partition10Led;
			_partitionLedControl[(int)Partition11Led.Tag] = Partition11Led;
			_partitionLedControl[(int)Partition12Led.Tag] = Partition12Led;
			_partitionLedControl[(int)Partition13Led.Tag] = Partition13Led;
			_partitionLedControl[(int)Partition14Led.Tag] = Partition14Led;
			_partitionLedControl[(int)Partition15Led.Tag] = Partition15Led;
			_partitionLedControl[(int)Partition16Led.Tag] = Partition16Led;

			_partitionLedControl[(int)Partition17Led.Tag] = Partition17Led;
			_partitionLedControl[(int)Partition18Led.Tag] = Partition18Led;
			_partitionLedControl[(int)Partition19Led.Tag] = Partition19Led;
			_partitionLedControl[(int)Partition20Led.Tag] = Partition20Led;
			_partitionLedControl[(int)Partition21Led.Tag] = Partition21Led;
			_partitionLedControl[(int)Partition22Led.Tag] = Partition22Led;
			_partitionLedControl[(int)Partition23Led.Tag] = Partition23Led;
			_partitionLedControl[(int)Partition24Led.Tag] = Partition24Led;

			_partitionLedControl[(int)Partition25Led.Tag] = Partition25Led;
			_partitionLedControl[(int)Partition26Led.Tag] = Partition26Led;
			_partitionLedControl[(int)Partition27Led.Tag] = Partition27Led;
			_partitionLedControl[(int)Partition28Led.Tag] = Partition28Led;
			_partitionLedControl[(int)Partition29Led.Tag] = Partition29Led;
			_partitionLedControl[(int)Partition30Led.Tag] = Partition30Led;
			_partitionLedControl[(int)Partition31Led.Tag] = Partition31Led;
			_partitionLedControl[(int)Partition32Led.Tag] = Partition32Led;

		}

		/// <summary>
		/// Shows the first `led` partition LEDs and hides the rest. When the last LED is reached,
		/// the 16-partition header is removed and the panel is shrunk by 36 px.
		/// </summary>
		private void ShowLed(int led, bool showHeder, TemplateControllerArgs args)
		{
			checkComboReadTroublesPartitionlLed(_device.Partitions, args);
			for (var i = 0; i < _partitionLedControl.Count; i++)
			{
				item_partition16.Show();
				if (i >= led)
				{
					if (i != _partitionLedControl.Count - 1  && item_partition16.Visible)
					{
						_partitionLedControl[i].Visible = false;
					}
					else
					{ // remove header
						int TOP_PIXELS = 18;

						panelPartition.Padding = new Padding(0, -TOP_PIXELS, 0, 0);
						// Twice the header height is removed. For example, 18 px gives 36 px off
						// the panel height.
						panelPartition.Height -= TOP_PIXELS * 2;
						item_partition16.Hide();
						break;
					}
				}

				// Count-9 is the last LED of the first 24 when there are 32.
				if (showHeder && i == _partitionLedControl.Count - 9 && item_partition16.Visible)
				{
					if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION)
					{
						item_partition16.Show();
					
						_partitionLedControl[i + 1].Visible = false;
						break;
					}
					else
					{
						_partitionLedControl[i + 1].Hide();
					}
				}
			}
		}

		/// <summary>
		/// Chooses how the partition rows are painted. Without args, or when nothing changed, the
		/// value is NO_CHANGE, which falls to the default painter.
		/// </summary>
		private void checkComboReadTroublesPartitionlLed(PartitionsClass partitions, TemplateControllerArgs args)
		{
			List<byte> edtedDevices = null;
			int tmpController;
			if (args != null)
			{
				edtedDevices = new List<byte>();
				// Stops on the first update reported for partition data. edtedDevices collects
				// what changed.
				for (var c = 0; c < partitions.DEFAULT_PARTITIONS_COUNT; c++)
				{
					if (ControllersMngHolder.UpdatedData(edtedDevices, args, CDIArgs.PARTITION, CDIArgs.MElumia_DATA_0))
					{
						break;
					}
				}
				// NO_CHANGE when nothing changed; otherwise the template type carried in the data.
				tmpController = edtedDevices.Count == 0 ? (int)PartitionStatusArgs.STATUS.NO_CHANGE : args.Data[CDIArgs.PARTITION_TYPE];
			}
			else
			{
				tmpController = (int)PartitionStatusArgs.STATUS.NO_CHANGE;
			}

			switch (tmpController)
			{
				case CDIArgs.MElumia_Template:
					showMelumiaTemplate(partitions, edtedDevices);
					break;
				case CDIArgs.Melumia_XRLTE_Template:
					showMelumiaXRLTE_Template(partitions, edtedDevices);
					break;
				case CDIArgs.Melumia_XR_Template:
					showMelumiaXRTemplate(partitions, edtedDevices);
					break;
				case CDIArgs.Melumia_LTE_Template:
					showMelumiaLTETemplate(partitions, edtedDevices);
					break;
				default:
					showMelumia(partitions, edtedDevices);
					break;
			}
		}

		private void showMelumiaXRTemplate(PartitionsClass partitions, List<byte> edtedDevices)
		{

		}
		private void showMelumiaXRLTE_Template(PartitionsClass partitions, List<byte> edtedDevices)
		{

		}

		private void showMelumiaLTETemplate(PartitionsClass partitions, List<byte> edtedDevices)
		{

		}

		private void showMelumiaTemplate(PartitionsClass partitions, List<byte> edtedDevices)
		{
			// Row 7 shows the program mode, and the service-mode button is offered only in
			// partition mode.
			switch (partitions.ProgramMode)
			{
				case PartitionsClass.PROGRAM_MODE_PARTITIONS:
					glacialListViewPartitions.Items[7].Text = Res.STR_PARTITION_MODE;
					buttonServiceMode.Show();
					break;

				case PartitionsClass.PROGRAM_MODE_GLOBAL:
					glacialListViewPartitions.Items[7].Text = Res.STR_GLOBAL_MODE;
					buttonServiceMode.Hide();
					break;
			}

			glacialListViewPartitions.Items[LEAD_PARTITION + 6].ForeColor = Color.White;	//Add Config
			glacialListViewPartitions.Items[LEAD_PARTITION + 6].BackColor = Color.Blue;

			// A null list means a full repaint. Otherwise partitions are repainted only when the
			// partition device is in the list.
			if (edtedDevices != null)
			{
				foreach (byte index in edtedDevices)
				{
					switch (index)
					{
						case CDIArgs.PARTITION:

							showPartitions(partitions);
							break;

						default:
							break;
					}
				}
			}
			else
			{
				showPartitions(partitions);
			}
		}

		/// <summary>
		/// Paints the partition list rows: the mode row, one type row per partition, and non-used
		/// markers for missing GSM and IPC entries.
		/// </summary>
		private void showPartitions(PartitionsClass partitions)
		{
			const byte LEAD_TYPE = 5;
			const int FIRST_FIELD_ID = 0;
			const int LAST_FIELD_ID = 15;

			// Mode MAX_PARTITION_0 with more than one partition shows the switch-partition/area
			// caption.
			if (partitions.ProgramMode == PartitionsClass.MAX_PARTITION_0 && (byte)partitions.DeviceCount > 1)
			{
				glacialListViewPartitions.Items[7].Text = "Switch partition/area";
				buttonServiceMode.Show();
			}
			else
			{
				if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_PARTITIONS &&
					(byte)partitions.DeviceCount > 1)
				{
					glacialListViewPartitions.Items[7].Text = Res.STR_PARTITION_MODE;
					buttonServiceMode.Show();
				}
				else
				{
					glacialListViewPartitions.Items[7].Text = Res.STR_GLOBAL_MODE;
					buttonServiceMode.Hide();
				}
			}


			// Runs from GET_PARTITION_AREA up to DeviceCount inclusive. Row targets are offset by
			// LEAD_PARTITION.
			for (int indx = PartitionRequestArgs.GET_PARTITION_AREA; indx <= (int)partitions.DeviceCount; indx++)
			{
				int target = LEAD_PARTITION + 0 + indx;

				bool b = (partitions.IsItemExist((int)PartitionsClass.FIRST_PARTITION)) && (indx == PartitionRequestArgs.GET_PARTITION_AREA);
				if (partitions.IsItemExist((int)PartitionsClass.FIRST_PARTITION))
				{
					if ((b))
					{
						glacialListViewPartitions.Items[target].Text = Res.STR_TYPE + " 16";
					}
					else
					{
						if (partitions.EnumGranularityList == null)
						{
							glacialListViewPartitions.Items[indx + LEAD_PARTITION].Text = "'           :               -'";
						}
						else
						{
							EnumerationItem item = partitions.EnumGranularityList.GetItemByValueStatus(
								ControllersGeneral.XR_LTEController(_device), 
									CDIArgs.OFF, 
										(Byte)partitions.EnumGranularityList.
											GetReportIndex((Byte)GlobalEnumeration.ReportType.Granularity)
									);

							if (item == null)
							{
								glacialListViewPartitions.Items[indx + LEAD_PARTITION].Text = "'           :               -'";
							}
							else
							{
								uint enumValue = (b) ? (uint)CDIArgs.XR_16_PARTITIONS : partitions.GetEntryTypeByte();
								bool ltesystem = ((PartitionsClass)_device.Partitions).System32Partitions;
								glacialListViewPartitions.Items[indx + LEAD_PARTITION].Text = Res.STR_TYPE + " " + item.GetValue(enumValue).ToString();

								// In a 32-partition system, a granularity of 0 is shown as "Type
								// 32" on the second row.
								if (ltesystem)
								{
									if (item.GetValue(enumValue) == 0)
									{
										glacialListViewPartitions.Items[LEAD_PARTITION + 1].Text = Res.STR_TYPE + "  32";
									}
								}
							}
						}
						// Older descriptors carry no granularity, so the type is chosen by family:
						// 16 for the listed XR and XT families and 8 for the others.
						if (_device.Descriptor.Version < CDIArgs.DESCRIPTOR_VERSION)
						{
							if (_device.Descriptor.Family >= CDIArgs.FAMILY_OF_XR)
							{
								if (_device.Descriptor.Family == CDIArgs.XR550_FAMILY || _device.Descriptor.Family == CDIArgs.XR150_FAMILY || _device.Descriptor.Family == CDIArgs.XR350_FAMILY || _device.Descriptor.Family == CDIArgs.XRV_FAMILY || _device.Descriptor.Family == CDIArgs.XT30_FAMILY || _device.Descriptor.Family == CDIArgs.XT50_FAMILY || _device.Descriptor.Family == CDIArgs.HC800_FAMILY)
								{
									glacialListViewPartitions.Items[LEAD_PARTITION + 1].Text = Res.STR_TYPE + "  16";
								}
								else
								{
									glacialListViewPartitions.Items[LEAD_PARTITION + 1].Text = Res.STR_TYPE + "  8";
								}
							}
						}
					}
				}
				// Keys are looked up by the string "<n>-". A missing key greys the row.
				if (!partitions.IsItemExist($"{indx - 1}-"))
				{
					NonUsedStatus(glacialListViewPartitions.Items[LEAD_PARTITION + indx], Res.STR_NON_EXIST_PARTITION, Constants.GRAY_BACK_NO_RESPONSE);
					for (int j = FIRST_FIELD_ID; j <= LAST_FIELD_ID; j++)
					{
						if (_partitionLedControl.Count > 0)
						{
							checkComboReadTroublesPartitionlLed(partitions, null);
						}
					}
				}
			}

			// In global mode the extra partition rows and the LED panels for partitions 17 to 32
			// are hidden, stopping once the used-partition count is reached.
			if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_GLOBAL)
			{
				NonUsedStatus(glacialListViewPartitions.Items[3 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
				NonUsedStatus(glacialListViewPartitions.Items[4 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);

				for (int j = 16; j < 32; j++)
				{
					Control item = panelPartition.Controls.Find("detector_panel" + (j + 1), false)[0];
					// Panel names are item_partition1 to item_partition4, for groups of 8. For
					// example, j=16 gives (17)/8 = 2.
					Control item_panel = panelPartition.Controls.Find("item_partition" + ((j + 1) / 8), false)[0];
					Control item_panel_16 = null;
					switch (j)
					{
						case (int)GranularityArg.GRANULARITY.USE_9_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_10_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_11_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_13_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_15_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_18_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_17_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_19_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_21_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_23_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_25_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_27_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_29_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_31_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_32_PARTITION:
							item_panel = panelPartition.Controls.Find("item_partition" + ((j + 1) / 8), false)[0];
							item_panel_16 = panelPartition.Controls.Find("item_partition16", false)[0];

							item_panel.Hide();
							item_panel_16.Hide();
							break;
						default:
							item.Hide();
							break;
					}

					if (GetUsedPartitionsCount(partitions) == j + 1)
					{
						break;
					}
				}

				glacialListViewPartitions.Items[2 + LEAD_PARTITION].DefaultItem.ForeColor = Constants.NoConnectionColor;
				glacialListViewPartitions.Items[2 + LEAD_PARTITION].DefaultItem.BackColor = Constants.TabViewsBackColor;
			}
			else
			{
				if (glacialListViewPartitions.Items.Count > 8 + LEAD_PARTITION)
				{
					glacialListViewPartitions.Items[8 + LEAD_PARTITION].Text = Res.STR_ZONE_TYPE;
				}
			}

			if (!partitions.IsItemExist(PartitionsClass.PHONE_NUMBER_KEY))
			{
				NonUsedStatus(glacialListViewPartitions.Items[1 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
			}

			if (!partitions.IsItemExist(PartitionsClass.REPORTING_KEY))
			{
				NonUsedStatus(glacialListViewPartitions.Items[2 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION,
					Constants.NoConnectionColor);
			}

			if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_GLOBAL)
			{
				NonUsedStatus(glacialListViewPartitions.Items[1 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
				NonUsedStatus(glacialListViewPartitions.Items[2 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
			}
			else
			{
				if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_PARTITIONS && (!partitions.IsItemExist(PartitionsClass.GSM1_KEY) || !partitions.IsItemExist(PartitionsClass.GSM2_KEY)))
				{
					NonUsedStatus(glacialListViewPartitions.Items[1 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
					NonUsedStatus(glacialListViewPartitions.Items[2 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
				}
			}

			if (!partitions.IsItemExist(PartitionsClass.GSM1_KEY))
			{

				if (!_device.IsControllerTypeSp1())
				{
					NonUsedStatus(glacialListViewPartitions.Items[4 + LEAD_PARTITION], Res.STR_GSM_TYPE,
						Constants.NoConnectionColor);
				}
			}

			if (!partitions.IsItemExist(PartitionsClass.GSM2_KEY))
			{
				if (_device.IsControllerTypeSp1() == false)
				{
					NonUsedStatus(
						glacialListViewPartitions.Items[5 + LEAD_PARTITION], Res.STR_GSM_TYPE,
						Constants.NoConnectionColor);
				}

			}

			if (MConfigurator.IPCPresent && _device.IpcApi == CDIArgs.API_V5)
			{
				if (!partitions.IsItemExist(PartitionsClass.IPC_FUNCTION_KEY) || _device.VideoJacksValues == null || (int)_device.VideoJacksValues.GetSelectedValue() == CDIArgs.VIDEO_JACKS_DISABLED)
				{
					// Row index depends on DeviceCount. For example, DeviceCount 4 gives 5+4-2+1 =
					// row 8.
					NonUsedStatus(glacialListViewPartitions.Items[LEAD_TYPE + partitions.DeviceCount - 2 + LEAD_PARTITION], Res.STR_NODE_NAME_EXTENSION +
					"2  (" + Res.STR_ORDER_IPC_JACK + ")");
				}
			}
			else
			{
				NonUsedStatus(glacialListViewPartitions.Items[LEAD_TYPE + partitions.DeviceCount - 2 + LEAD_PARTITION], Res.STR_NODE_NAME_EXTENSION +
				"2  (" + Res.STR_ORDER_IPC_JACK + ")");
			}
		}

		/// <summary>
		/// Counts partitions whose option bit is 0 in CurrentSystemOptionP1, for j from 1 up to
		/// DeviceCount-1.
		/// </summary>
		private int GetUsedPartitionsCount(PartitionsClass partitions)
		{
			int count = 0;
			for (int j = 1; j < partitions.DeviceCount; j++)
			{
				uint data = CDIArgs.PROX_DATA_MASKS[j];
				if (((partitions.CurrentSystemOptionP1 & data) >> (int)(j - 1)) == 0)
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Greys a row and writes the reason into the sub-item at LEAD_PARTITION, with the given
		/// background.
		/// </summary>
		private void NonUsedStatus(GLItem item, string text, Color color)
		{
			item.ForeColor = Constants.OffLineColor;
			item.BackColor = Constants.TabViewsBackColor;
			item.SubItems[LEAD_PARTITION].Text = text;
			item.SubItems[LEAD_PARTITION].ForeColor = item.ForeColor;
			item.SubItems[LEAD_PARTITION].BackColor = color;
		}
		private void NonUsedStatus(GLItem item, string text)
		{
			NonUsedStatus(item, text, Constants.TabViewsBackColor);
		}

		/// <summary>
		/// Colours rows LEAD_PARTITION+1 to +6 by template family. For template controllers, row +1
		/// is red and row +2 blue; for others they are swapped.
		/// </summary>
		private void showMelumia(PartitionsClass partitions, List<byte> edtedDevices = null)
		{
			Color phoneNumColor;
			Color controlNumColor;
			if (partitions.TemplateControllerType == CDIArgs.MElumia_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_LTE_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XR_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XRLTE_Template)
			{
				phoneNumColor = Color.Red;
				controlNumColor = Color.Blue;
			}
			else
			{
				phoneNumColor = Color.Blue;
				controlNumColor = Color.Red;
			}

			glacialListViewPartitions.Items[LEAD_PARTITION + 1].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 1].BackColor = phoneNumColor;

			glacialListViewPartitions.Items[LEAD_PARTITION + 2].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 2].BackColor = controlNumColor;

			glacialListViewPartitions.Items[LEAD_PARTITION + 3].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 3].BackColor = Color.Blue;

			glacialListViewPartitions.Items[LEAD_PARTITION + 4].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 4].BackColor = Color.Purple;

			glacialListViewPartitions.Items[LEAD_PARTITION + 5].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 5].BackColor = Color.Purple;

			glacialListViewPartitions.Items[LEAD_PARTITION + 6].ForeColor = Color.White; //Add Config
			glacialListViewPartitions.Items[LEAD_PARTITION + 6].BackColor = Color.Blue;

			// Non-template controllers get their own fixed colouring, which replaces the colours
			// set just above.
			if (!(partitions.TemplateControllerType == CDIArgs.MElumia_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_LTE_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XR_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XRLTE_Template))
			{
				glacialListViewPartitions.Items[LEAD_PARTITION + 1].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 1].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 2].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 2].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 3].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 3].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 4].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 4].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 5].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 5].BackColor = Color.Red;


				glacialListViewPartitions.Items[LEAD_PARTITION + 6].ForeColor = Color.White; //Add Config
				glacialListViewPartitions.Items[LEAD_PARTITION + 6].BackColor = Color.Red;
			}

			if (edtedDevices != null)
			{
				foreach (byte index in edtedDevices)
				{
					switch (index)
					{
						case CDIArgs.PARTITION:
							showPartitions( partitions );
                            showPartitionsWithoutPartitionsCountChanging(edtedDevices);
                            break;
						default:
							break;
					}
				}
			}
			else
			{
				showPartitions( partitions );
			}
		}

            void showPartitionsWithoutPartitionsCountChanging(List<byte> edtedDevices)
            {
                if (edtedDevices != null)
                {
                    // The panel is rebuilt only when partition data changed without a
                    // partition-config change, so the visible count stays as configured.
                    if (!edtedDevices.Contains(CDIArgs.PARTITION_CONGFIG) && edtedDevices.Contains(CDIArgs.PARTITION))
                    {
                        BuildPartitionPanel();
                    }
                }
            }

		void BuildPartitionPanel()
		{
			// Invoke runs the rebuild on the UI thread and blocks the caller until it finishes.
			this.Invoke
			(  		
				new MethodInvoker
				(
					() =>
					{
						int visiblePartitions = this.glacialListViewPartitions.MaxLineNumber;

						int panelShowed = 0;
						int sigleShowed = 0;
						int litleLine = 0;
                        for (int i = PartitionRequestArgs.GET_PARTITION_AREA; i <= _device.LinesPerPartition; i++)
						{
							if (_device.Partitions.IsItemExist(i - 1 + CDIArgs.STATE_PARTITIONS_MIN))
							{
								GLItem item = glacialListViewPartitions.Items[1 + LEAD_PARTITION + i - 1];
								sigleShowed++;
								item.ForeColor = Constants.OnLineColor;
								item.BackColor = item.GetBackgroundColor();
							}

							// Once past the visible and per-panel limits, the LED group panel for
							// this index is shown and the single-row counter is reset.
							if (i >= visiblePartitions && i >= CDIArgs.NUM_OF_PARTITIONS_PER_PANEL)
							{
								Control itempPanel = panelPartition.Controls.Find("item_partition" + ((i + 1) / 8), true)[0];
								itempPanel.Show();
								litleLine = i;
								sigleShowed = 0;
							}
						}

						// Exactly one partition is left in the last group on a default-count list
						// with a newer descriptor, so the header space (2×18 px) is removed.
						if (sigleShowed == 1 && litleLine >= CDIArgs.NUM_OF_PARTITIONS_PER_PANEL && visiblePartitions == PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT && _device.Descriptor.Version >= CDIArgs.DESCRIPTOR_VERSION2)
						{
							panelPartition.Padding = new Padding(0, -18, 0, 0);
							panelPartition.Size = new Size(384, 375 - 18 * 2);
						}
					}));
		}

		private void checkBoxKeypadExEn_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void ButtonSirenMute_Click(object sender, EventArgs e)
		{
			// The current text is saved so that the mute request can tell whether the button text
			// has changed since the click.
			_sirenMuteText = ButtonSirenMute.Text;

			buttonStatusSetText(buttonStatusWaitChange.NotReceived, Res.STR_COMPARE_WAITING);
		}

		private void buttonBypassMainUnitTamper_Click(object sender, EventArgs e)
		{
			buttonOpenSettingsArgs button = ((buttonOpenSettingsArgs)buttonBypassMainUnitTamper.Tag);
			SystemStatusArgs args = button.Status;

			// The requested state is the opposite of what the status currently reports: SERVICE_ON
			// asks to turn off, anything else asks to turn on.
			bool btnState = args[args.GetItemCode]== SystemStatusArgs.SERVICE_ON;

			if (btnState)
			{
				buttonStatusSetText(buttonStatusWaitChange.StateOff, Res.STR_COMPARE_WAITING );
			}
			else
			{
				buttonStatusSetText(buttonStatusWaitChange.StateOn, Res.STR_COMPARE_WAITING);
			}			
		}

		/// <summary>
		/// Updates the button caption for the request and sends the matching engineer command.
		/// Bypassed_Changed and State_Changed are sent as a siren-mute request.
		/// </summary>
		private void buttonStatusSetText(buttonStatusWaitChange buttonStatusSetState, string buttonStatusSetText)
		{
			switch (buttonStatusSetState)
			{
				case buttonStatusWaitChange.ByPassed:
				case buttonStatusWaitChange.Bypassed_Changed:
					_buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.FailedSet;
					{
						buttonBypassMainUnitTamper.Text = buttonStatusSetText;
						buttonBypassMainUnitTamper.Refresh();
					}
					break;
				case buttonStatusWaitChange.StateOff:
				case buttonStatusWaitChange.State_Changed:
					_buttonServiceModeWaitFor = buttonStatusWaitChange.FailedSet;
					{
						buttonServiceMode.Text = buttonStatusSetText;
						buttonServiceMode.Refresh();
					}
					break;
			}

			EngineerCode sendObject = null;
			switch (buttonStatusSetState)
			{
				case buttonStatusWaitChange.Bypassed_Changed:
				case buttonStatusWaitChange.State_Changed:
					buttonStatusSetState = buttonStatusWaitChange.NotReceived;
					break;
			}
			switch (buttonStatusSetState)
			{
				// bypass
				case buttonStatusWaitChange.StateOn:
				case buttonStatusWaitChange.StateOff:
					// The command object is disposed at the end of the using block.
					using (sendObject = new EngineerCode(this))
					{
						sendObject.AddMainUnitTamper(buttonStatusSetState == buttonStatusWaitChange.StateOn);
					}
					break;

				// service mode
				case buttonStatusWaitChange.Live:
				case buttonStatusWaitChange.ByPassed:
					using (sendObject = new EngineerCode(this))
					{
						sendObject.AddServiceMode(buttonStatusSetState == buttonStatusWaitChange.ByPassed);
					}
					break;
				// siren/bell Mute
				case buttonStatusWaitChange.NotReceived:
					_buttonSirenMuteWaitFor = buttonStatusSetState;
					using (sendObject = new EngineerCode(this))
					{
						sendObject.AddSirenMute(ButtonSirenMute.Text != _sirenMuteText);
					}
					break;
			}

		}

		private void button_order_Click(object sender, EventArgs e)
		{
			new _SetOrderForm(_deviceVer, _device).ShowDialog();
		}

		private void panelOutputPadding_Paint(object sender, PaintEventArgs e)
		{

		}

        private void StatusWindow_Shown(object sender, EventArgs e)
        {
            Activate();
        }

        private void contextMenuStripZoneBypass_Opening(object sender, CancelEventArgs e)
        {
			// The detector comes from the Tag set in found_detector. Panels opened before a status
			// arrived have no Tag there.
			Detector tempDetector = (Detector)((ContextMenuStrip)sender).SourceControl.Tag;

			// The whole menu is disabled during walk test. Bypass is offered only for used zones
			// and is shown checked when the zone is already bypassed.
			contextMenuStripZoneBypass.Enabled = tempDetector.WalkTest == CDIArgs.PART_WALK_TEST_DISABLED;

			bypassToolStripMenuItem.Enabled = tempDetector.GetZoneType() != CDIArgs.ZONE_IS_NOT_USED;

			bypassToolStripMenuItem.Checked = tempDetector.Bypass == CDIArgs.BYPASS_BLOCK;
		}

		private void statusBypass_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem get = (ToolStripMenuItem)sender;
			Detector tempDetector = (Detector)((ContextMenuStrip)get.GetCurrentParent()).SourceControl.Tag;
			EngineerCode sendData = new EngineerCode(this);
			// Sends the current bypass state with the detector index. The command decides the
			// toggle.
			sendData.AddBypass(tempDetector.Bypass == CDIArgs.BYPASS_BLOCK, tempDetector.Index);
		}

		private void StatusWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		private void PartitionStatusFromDesign(object o)
		{
			
		}

		private void _Tab_ZoneSime_Click(object sender, EventArgs e)
		{
			PartitionStatusFromDesign((int)PartitionStatusArgs.STATUS.TRIGGERED);
		}

		private void _Tab_PStatus_Click(object sender, EventArgs e)
		{
			PartitionStatusFromDesign((int)PartitionStatusArgs.STATUS.REBOOT);
		}

		private void glacialTreeTroubles_AfterSelect(object sender, AfterSelectEventArgs e)
		{
			// Keeps the selected trouble row scrolled into view. It is detached while FeedArgs
			// changes the selection.
			glacialTreeTroubles.EnsureVisible(e.Item);
		}

		private void glacialTreeTroubles_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void StatusWindow_FormClosing(object sender, FormClosingEventArgs e)
		{

		}

		private void panelPartition_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Reapplies the header captions and colours from the constructor.
		/// </summary>
		private void buttonSetClock_Click(object sender, EventArgs e)
		{
			label2.Text = Res.STR_ZONE_STATUS;
			label25.Text = Res.STR_PARTITION_STATUS;
			labelDeviceClock.Text = Res.STR_DEVICE + " " + Res.STR_CLOCK + ":";

			label2.BackColor = Constants.HEADER_COLOR;
			label25.BackColor = Constants.HEADER_COLOR;
			label36.BackColor = Constants.HEADER_COLOR;
			label37.BackColor = Constants.HEADER_COLOR;
			labelDeviceClock.BackColor = Constants.HEADER_COLOR;
		}

		private void label217_Click(object sender, EventArgs e)
		{

		}
	}
}
