/*
 * Sets up a Windows Forms overview screen that holds panels for device slots grouped by kind
 * (detectors, sirens, key fobs, keypads, IO lines, door locks, repeaters) and decides whether each
 * slot's indicator is shown. The constructor resets the per-window state and picks up a logger
 * shared by all instances from the application domain. It then runs the form initialisation, and
 * only after that gathers the slot panels into one ordered list per kind, so list position n-1
 * holds slot n. The four Set...View methods apply one rule: the indicator is painted a fixed light
 * gray and stops blinking, and it is visible only when its item exists and the item's serial text
 * passes the SerialCode legality check. Apart from the constants, the only state shared between
 * windows is the static logger field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Connectivity;
using CDICommonLib;

namespace WiCommPro
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Each constructor call assigns a fresh random Guid, so separate OverviewWindow instances
        /// get distinct ids in practice.
        /// </summary>
        Guid _screen_id;
        /// <summary>
        /// Starts null and the constructor loads no device, so any code that reads it must handle
        /// null until a device is assigned.
        /// </summary>
        TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Created eagerly in the constructor, unlike the legend window and the CDI manager, which
        /// both begin as null.
        /// </summary>
        Assistant _assistant;
        LegendWindow _legend_win;

        /// <summary>
        /// The flags start as offline, not posted and editable, and DeviceVer starts at 0m, so any
        /// numeric version comparison treats a new window as lower than any positive version.
        /// </summary>
        bool _online;
        decimal DeviceVer;
        bool _posted;
        bool _editable;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;

        Parameters _communication_parameters;

        /// <summary>
        /// Static, so one logger reference is shared by every OverviewWindow; only a constructor
        /// that finds it null reads it from the application domain.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;


        /// <summary>
        /// -1 serves as the "none" value for both image and column indices, which matches WinForms,
        /// where an ImageIndex of -1 shows no image.
        /// </summary>
        private const int NO_IMAGE_INDEX = -1;
        private const int TROUBLE_IMAGE_INDEX = 0;
        private const int STATUS_IMAGE_INDEX = 1;
        private const int NO_COLUMN_INDEX = -1;
        private const int LEAD_PARTITION = 1;
        private const int LEAD_TROUBLE = 2;


        /// <summary>
        /// Zero-based column positions: a partition row spans columns 0 to 2 and a trouble row
        /// spans columns 0 and 1.
        /// </summary>
        private const int PARTITION_COLUMN_INDEX_NUMER = 0;
        private const int PARTITION_COLUMN_INDEX_LABEL = 1;
        private const int PARTITION_COLUMN_INDEX_STATUS = 2;
        private const int UO_COLUMN_INDEX_NUMER = 0;
        private const int TROUBLE_COLUMN_INDEX_UNIT = 0;
        private const int TROUBLE_COLUMN_INDEX_TROUBLES = 1;
        private const int SYSTEM_TROUBLE_ROW_INDEX_ = 0;
        private const int INDEX_TOOLTIP_TITLE = 0;
        private const int INDEX_TOOLTIP_TEXT = 1;

        /// <summary>
        /// Each slot list is filled in the constructor in slot order, so element i is the panel for
        /// slot i+1, whatever order the matching fields are declared in further down.
        /// </summary>
        private System.Collections.Generic.List<Control> _containers_Detectors;
        private System.Collections.Generic.List<Control> _containers_Sirens;
        private System.Collections.Generic.List<Control> _containers_keyfobs;
        private System.Collections.Generic.List<Control> _containers_keypads;
        
        /// <summary>
        /// A Color cannot be a C# const, so this light gray (240, 240, 240) is an instance field;
        /// each of the four Set...View methods paints its indicator with it.
        /// </summary>
        private Color ACTIVE_CDI_COLOR = Color.FromArgb(240, 240, 240);

        // -- Dimensions of the Icon Boxes and the spacing that start those boxes -- // 
        int BaseOffsetDetectors = 0;
        int BaseOffsetSiren = 0;


        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager = null;

        private BankStorage _bank = null;

        /// <summary>
        /// _container_io holds only panelIO; the IO detector, IO output, door lock and repeater
        /// lists hold 4, 4, 3 and 4 panels.
        /// </summary>
        private System.Collections.Generic.List<Control> _container_io;
        private System.Collections.Generic.List<Control> _container_io_detectors;
        private System.Collections.Generic.List<Control> _container_io_outputs;
        private System.Collections.Generic.List<Control> _containers_Doors_Lock;
        private System.Collections.Generic.List<Control> _containers_Repeaters;

        /// <summary>
        /// The fields from here down are the form's controls; by Windows Forms convention,
        /// components is the container for the form's non-visual components.
        /// </summary>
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
        private System.Windows.Forms.Panel BoxBorderKeyPad;
        private System.Windows.Forms.Panel KeyPadBox01;
        private System.Windows.Forms.Label KeyPadLabel01;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LabelKeyPad;
        private System.Windows.Forms.Panel KeyPadBox03;
        private System.Windows.Forms.Label KeyPadLabel03;
        private System.Windows.Forms.Panel KeyPadBox02;
        private System.Windows.Forms.Label KeyPadLabel02;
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
        /// <summary>
        /// The RSSI_SystemView controls are declared one per slot: 3 keypads, 8 key fobs, 3 sirens,
        /// 32 detectors, 3 door locks and 4 repeaters, plus one each for GSM and IO.
        /// </summary>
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
        private System.Windows.Forms.Panel HeaderCommunication;
        private System.Windows.Forms.Label LabelCommunication;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiGsm;
        private System.Windows.Forms.Panel BoxGsm;
        private System.Windows.Forms.Label labelGsm;
        private System.Windows.Forms.Panel BoxIP;
        private System.Windows.Forms.Label labelIP;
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
        private System.Windows.Forms.Panel alarmDetectorBox01;
        private System.Windows.Forms.Label alarmDetectorBoxLabel01;
        private System.Windows.Forms.Panel alarmDetectorBox02;
        private System.Windows.Forms.Label alarmDetectorBoxLabel02;
        private System.Windows.Forms.Panel alarmDetectorBox03;
        /// <summary>
        /// Detector labels 03 to 07 and 09 to 32 are named alarmDetectorBoxLabe.., while 01, 02 and
        /// 08 use alarmDetectorBoxLabel.., so a search for either spelling alone misses some
        /// labels.
        /// </summary>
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
        /// Declared in no numeric order, but the constructor lists them from 01 to 32, so
        /// _containers_Detectors[0] is panelDetector01 and [31] is panelDetector32.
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
        private System.Windows.Forms.Panel panelSiren01;
        private System.Windows.Forms.Panel panelSiren02;
        private System.Windows.Forms.Panel panelSiren03;
        /// <summary>
        /// A separate ToolTip is declared for each device group, plus toolTipRssiLevel, so the text
        /// for one group can be set without touching the others.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipDetectors;
        private System.Windows.Forms.ToolTip toolTipSiren;
        private System.Windows.Forms.ToolTip toolTipKeyPad;
        private System.Windows.Forms.ToolTip toolTipKeyFob;
        private System.Windows.Forms.ToolTip toolTipIO;
        private System.Windows.Forms.ToolTip toolTipIOOutputs;
        private System.Windows.Forms.ToolTip toolTipGSM;
        private System.Windows.Forms.ToolTip toolTipIP;
        private System.Windows.Forms.ToolTip toolTipAgilityMain;
        private System.Windows.Forms.ToolTip toolTipRssiLevel;
        private System.Windows.Forms.PictureBox pictureGSMIcon;
        private System.Windows.Forms.PictureBox pictureIPIcon;
        private System.Windows.Forms.Label labelAgilityVersion;
        private System.Windows.Forms.PictureBox pictureBoxMainBoard;
        /// <summary>
        /// Declared as 1, 2, 4, 3, but _container_io_outputs holds them as 1, 2, 3, 4, so index 2
        /// is panelIOOutput3.
        /// </summary>
        private System.Windows.Forms.Panel panelIOOutput1;
        private System.Windows.Forms.Panel panelIOOutput2;
        private System.Windows.Forms.Panel panelIOOutput4;
        private System.Windows.Forms.Panel panelIOOutput3;
        /// <summary>
        /// Same declaration order as the outputs (1, 2, 4, 3); _container_io_detectors holds them
        /// as 1, 2, 3, 4.
        /// </summary>
        private System.Windows.Forms.Panel panelIODetector1;
        private System.Windows.Forms.Panel panelIODetector2;
        private System.Windows.Forms.Panel panelIODetector4;
        private System.Windows.Forms.Panel panelIODetector3;
        /// <summary>
        /// Declared interleaved (1, 5, 2, 6, 3, 7, 4, 8), but _containers_keyfobs lists them 1 to
        /// 8, so [4] is panelKeyFOB5.
        /// </summary>
        private System.Windows.Forms.Panel panelKeyFOB1;
        private System.Windows.Forms.Panel panelKeyFOB5;
        private System.Windows.Forms.Panel panelKeyFOB2;
        private System.Windows.Forms.Panel panelKeyFOB6;
        private System.Windows.Forms.Panel panelKeyFOB3;
        private System.Windows.Forms.Panel panelKeyFOB7;
        private System.Windows.Forms.Panel panelKeyFOB4;
        private System.Windows.Forms.Panel panelKeyFOB8;
        private System.Windows.Forms.Panel panelIOLines;
        /// <summary>
        /// Declared as 3, 2, 1; _containers_keypads holds them as 1, 2, 3, so [0] is panelKeyPad1.
        /// </summary>
        private System.Windows.Forms.Panel panelKeyPad3;
        private System.Windows.Forms.Panel panelKeyPad2;
        private System.Windows.Forms.Panel panelKeyPad1;
        private System.Windows.Forms.Panel panelIO;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiIO;
        private System.Windows.Forms.Panel panelDoorLock;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiDoorLock03;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiDoorLock02;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// panelDoorLock3, 2 and 1 appear in that order among the fields, but
        /// _containers_Doors_Lock keeps them as 1, 2, 3.
        /// </summary>
        private System.Windows.Forms.Panel panelDoorLock3;
        private System.Windows.Forms.Label label1;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RssiDoorLock01;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelDoorLock2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panelDoorLock1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ToolTip toolTipDoorLock;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel BoxBorderRepeater;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel RepeaterBox01;
        /// <summary>
        /// The repeater panels are declared and listed in the same order, 1 to 4, so
        /// _containers_Repeaters[3] is panelRepeater4.
        /// </summary>
        private System.Windows.Forms.Panel panelRepeater1;
        private System.Windows.Forms.Label RepeaterLabel01;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RepeaterRssi04;
        private System.Windows.Forms.Panel RepeaterBox02;
        private System.Windows.Forms.Panel panelRepeater2;
        private System.Windows.Forms.Label RepeaterLabel02;
        private System.Windows.Forms.Panel RepeaterBox03;
        private System.Windows.Forms.Panel panelRepeater3;
        private System.Windows.Forms.Label RepeaterLabel03;
        private System.Windows.Forms.Panel RepeaterBox04;
        private System.Windows.Forms.Panel panelRepeater4;
        private System.Windows.Forms.Label RepeaterLabel04;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RepeaterRssi03;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RepeaterRssi01;
        private TeldaNix.Configuration.Forms.Controls.RSSI_SystemView RepeaterRssi02;
        private System.Windows.Forms.ToolTip toolTipRepeater;

        /// <summary>
        /// Public events the host can subscribe to; each stays null until a handler is attached.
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
        /// The order matters: fields are reset first, then the shared logger is fetched, then the
        /// form is initialised, and only then are the panel fields copied into the slot lists.
        /// </summary>
        public OverviewWindow()
        {
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _legend_win = null;
            _online = false;
            _posted = false;
            _editable = true;
            _cdi_manager = null;
            _authorize_screen = null;
            DeviceVer = 0m;

            // GetCurrentMethod returns this constructor, so ClassName is "OverviewWindow" even
            // when a subclass is being built, and ModuleName is the name of the module that holds
            // this class.
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only a construction that finds the static field empty reads the domain slot
            // "LOG4NET". If that slot holds nothing, GetData returns null and the next window
            // tries again. If it holds an object of another type, the cast throws
            // InvalidCastException.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // The slot lists below copy the current values of the panel fields. If the grouping
            // ran before InitializeComponent, those fields would still be null and the lists would
            // hold nulls.
            InitializeComponent();
            InitializeGUI();

            Control[] detectors = new Control[] { panelDetector01, panelDetector02, panelDetector03, panelDetector04, panelDetector05, panelDetector06, panelDetector07, panelDetector08,
                                                  panelDetector09, panelDetector10, panelDetector11, panelDetector12, panelDetector13, panelDetector14, panelDetector15, panelDetector16,
                                                  panelDetector17, panelDetector18, panelDetector19, panelDetector20, panelDetector21, panelDetector22, panelDetector23, panelDetector24,
                                                  panelDetector25, panelDetector26, panelDetector27, panelDetector28, panelDetector29, panelDetector30, panelDetector31, panelDetector32 };
            // The list constructor copies the array, so later changes to the list do not touch the
            // array. Here _containers_Detectors has 32 entries, and _containers_Detectors[4] is
            // panelDetector05.
            _containers_Detectors = new List<Control>(detectors);

            Control[] sirens = new Control[] { panelSiren01, panelSiren02, panelSiren03 };
            // Three siren panels, so valid siren list indices are 0 to 2.
            _containers_Sirens = new List<Control>(sirens);

            Control[] keyfobs = new Control[] { panelKeyFOB1, panelKeyFOB2, panelKeyFOB3, panelKeyFOB4, panelKeyFOB5, panelKeyFOB6, panelKeyFOB7, panelKeyFOB8 };
            // Eight key fob panels in slot order, so valid indices are 0 to 7.
            _containers_keyfobs = new List<Control>(keyfobs);

            Control[] keypads = new Control[] { panelKeyPad1, panelKeyPad2, panelKeyPad3 };
            _containers_keypads = new List<Control>(keypads);

            Control[] io = new Control[] { panelIO };
            // IO has a single panel, kept in a one-element list so it has the same shape as the
            // other groups.
            _container_io = new List<Control>(io);

            Control[] ioDetectors = new Control[] { panelIODetector1, panelIODetector2, panelIODetector3, panelIODetector4 };
            _container_io_detectors = new List<Control>(ioDetectors);

            Control[] ioOutputs = new Control[] { panelIOOutput1, panelIOOutput2, panelIOOutput3, panelIOOutput4 };
            _container_io_outputs = new List<Control>(ioOutputs);

            Control[] doorLocks = new Control[] { panelDoorLock1, panelDoorLock2, panelDoorLock3 };
            _containers_Doors_Lock = new List<Control>(doorLocks);

            Control[] repeaters = new Control[] { panelRepeater1, panelRepeater2, panelRepeater3, panelRepeater4 };
            // Four repeater panels; with door locks above, this finishes the grouping, and nothing
            // after it in the constructor changes the lists.
            _containers_Repeaters = new List<Control>(repeaters);
        }

        /// <summary>
        /// Auto-property that stays false until the host sets it; the constructor does not touch
        /// it.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        private void InitializeGUI()
        {
        }

        //-----------------------------------------------------------------------------
        // -- Event Handler for the Detector Section 
        private void SetZoneView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            // Controls one detector indicator: it starts as hidden and is shown only if the item
            // exists and SerialCode.Legality accepts the text GetSerialText gives for that item.
            bool validSerial = false;

            // A null item skips the serial check, so validSerial stays false and the indicator is
            // hidden; cdi is used without a check, so callers must pass a non-null indicator.
            if (item != null)
            {
                validSerial = TeldaNix.Configuration.Services.Parsers.SerialCode.Legality(GetSerialText(item));
            }

            // Colour and blink are reset whether or not the indicator ends up visible, so a hidden
            // indicator that later becomes visible shows steady light gray with no leftover state.
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            // For example, an item whose serial text fails the legality check gives Visible =
            // false, and an item whose text passes gives Visible = true.
            cdi.Visible = validSerial;
        }

        
        //-----------------------------------------------------------------------------
        // -- Event Handler for the Siren Section 

        private void SetSirenView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            // Same rule as SetZoneView, applied to a siren indicator: it is hidden unless the item
            // exists and its serial text is legal.
            bool validSerial = false;

            if (item != null)
            {
                // The serial text is read only when the item is non-null, so a missing siren never
                // reaches GetSerialText.
                validSerial = TeldaNix.Configuration.Services.Parsers.SerialCode.Legality(GetSerialText(item));
            }

            // Writes the same gray and the same blink state as the detector case, so a siren and a
            // detector with legal serials look alike.
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = validSerial;
        }

        //-------------------------------------------------------------------------
        // -- Event Handler for the KEY FOB Section

        private void SetKeyFOBView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            // Same rule for a key fob indicator: validSerial stays false for a null item, which
            // hides the fob.
            bool validSerial = false;

            if (item != null)
            {
                // The legality result alone decides visibility; nothing here reads any other
                // property of the key fob item.
                validSerial = TeldaNix.Configuration.Services.Parsers.SerialCode.Legality(GetSerialText(item));
            }

            // Colour and blink are set before visibility, so the indicator already has its final
            // look when it is shown.
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = validSerial;
        }

        //--------------------------------------------------------------------------
        // -- Event Handler for the Keypad Section

        private void SetKeyPadView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            // Same rule for a keypad indicator: it is visible only when the item is non-null and
            // its serial text passes SerialCode.Legality.
            bool validSerial = false;

            if (item != null)
            {
                // A keypad item whose serial text fails the check is treated like a missing
                // keypad, and both leave the indicator hidden.
                validSerial = TeldaNix.Configuration.Services.Parsers.SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            // Visibility is the only value here that depends on the item, so calling again with
            // the same item writes the same values whenever the legality check gives the same
            // answer.
            cdi.Visible = validSerial;

        }
    }
}
