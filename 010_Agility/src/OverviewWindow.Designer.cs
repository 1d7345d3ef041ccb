namespace Agility
{
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Forms.Controls;
    using System;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    public partial class OverviewWindow : FormEx,  IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Created with the components container, so it is disposed with the form. It holds a
        /// single item, bypassToolStripMenuItem.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripZoneBypass;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem bypassToolStripMenuItem;
        private Panel panel78;
        private Panel IconAgility;
        /// <summary>
        /// Signal-strength gauges for the cellular link, the I/O module and the three sirens. Each
        /// one sits beside its box in the same parent panel, not inside the box.
        /// </summary>
        private RSSI_SystemView RssiGsm;
        private RSSI_SystemView RssiIO;
        private RSSI_SystemView RssiSiren01;
        private RSSI_SystemView RssiSiren02;
        private RSSI_SystemView RssiSiren03;
        /// <summary>
        /// Four black connector panels drawn between the main panel and the I/O module. Only
        /// LineIO02 has a child (panel11). Their geometry comes entirely from resources.
        /// </summary>
        private Panel panelIOLines;
        private Panel LineIO01;
        private Panel panel17;
        private Panel LineIO02;
        private Panel panel11;
        private Panel panel16;
        private Panel PanelMainIO;
        private Panel HeaderIO;
        private Label LabelIO;
        private Panel panelLabelTabIO;
        private Panel BoxIO;
        private Panel panelIO;
        private Label labelIO01;
        /// <summary>
        /// Four I/O output boxes, added in the same 1, 2, 4, 3 order as the inputs.
        /// </summary>
        private Panel panelIOOutputs;
        private Panel panel12;
        private Label labelIOOutputs;
        private Panel panelLabelTabIO_Outputs;
        private Panel BoxIOOutput01;
        private Panel panelIOOutput1;
        private Label labelIOOutput01;
        private Panel BoxIOOutput02;
        private Panel panelIOOutput2;
        private Label labelIOOutput02;
        private Panel BoxIOOutput04;
        private Panel panelIOOutput4;
        private Label labelIOOutput04;
        private Panel BoxIOOutput03;
        private Panel panelIOOutput3;
        private Label labelIOOutput03;
        /// <summary>
        /// Four I/O input boxes, added to panelIODetectors in the order 1, 2, 4, 3. That order is
        /// their z-order, not their numbering.
        /// </summary>
        private Panel panelIODetectors;
        private Panel HeaderIODetectors;
        private Label labelIODetectors;
        private Panel panelLabelTabIO_Detectors;
        private Panel BoxIODetector01;
        private Panel panelIODetector1;
        private Label LabelIODetector01;
        private Panel BoxIODetector02;
        private Panel panelIODetector2;
        private Label LabelIODetector02;
        private Panel BoxIODetector04;
        private Panel panelIODetector4;
        private Label LabelIODetector04;
        private Panel BoxIODetector03;
        private Panel panelIODetector3;
        private Label LabelIODetector03;
        private Panel HeaderCommunication;
        private Label LabelCommunication;
        private Panel panelLabelTabCommunication;
        private Panel panel4;
        private Panel BoxIP;
        /// <summary>
        /// The IP, PSTN and GSM icons share OnCDIControlDoubleClick. Their Tag strings ("IP_ICON",
        /// "PSTN_ICON", "GSM_ICON") are the only per-icon value set here that tells the three
        /// senders apart.
        /// </summary>
        private PictureBox pictureIPIcon;
        private Label labelIP;
        private Panel BoxPSTN;
        private PictureBox picturePSTNIcon;
        private Label labelPSTN;
        private Panel BoxGsm;
        private PictureBox pictureGSMIcon;
        private Label labelGsm;
        private Panel panelSiren;
        private Panel HeaderSiren;
        private Label labelSiren;
        private Panel PanelLabelTabSiren;
        private Panel BoxSiren01;
        private Panel panelSiren01;
        private Label LabelSiren01;
        private Panel BoxSiren02;
        private Panel panelSiren02;
        private Label LabelSiren02;
        private Panel BoxSiren03;
        private Panel panelSiren03;
        private Label LabelSiren03;
        private Panel KeyFobBox;
        private Panel HeaderKeyFob;
        private Label labelKeyFobs;
        private Panel panelLabelTabKeyFobs;
        /// <summary>
        /// Eight key-fob boxes and eight gauges all share KeyFobBox directly. The order they are
        /// added in there sets their z-order.
        /// </summary>
        private RSSI_SystemView KeyFobRssi08;
        private Panel BoxKeyFob01;
        private Panel panelKeyFOB1;
        private Label KeyFoblabel01;
        private Panel BoxKeyFob05;
        private Panel panelKeyFOB5;
        private Label KeyFoblabel05;
        private RSSI_SystemView KeyFobRssi04;
        private Panel BoxKeyFob02;
        private Panel panelKeyFOB2;
        private Label KeyFoblabel02;
        private Panel BoxKeyFob06;
        private Panel panelKeyFOB6;
        private Label KeyFoblabel06;
        private RSSI_SystemView KeyFobRssi07;
        private Panel BoxKeyFob03;
        private Panel panelKeyFOB3;
        private Label KeyFoblabel03;
        private Panel BoxKeyFob07;
        private Panel panelKeyFOB7;
        private Label KeyFoblabel07;
        private RSSI_SystemView KeyFobRssi06;
        private Panel BoxKeyFob04;
        private Panel panelKeyFOB4;
        private Label KeyFoblabel04;
        private RSSI_SystemView KeyFobRssi03;
        private Panel BoxKeyFob08;
        private Panel panelKeyFOB8;
        private Label KeyFoblabel08;
        private RSSI_SystemView KeyFobRssi05;
        private RSSI_SystemView KeyFobRssi01;
        private RSSI_SystemView KeyFobRssi02;
        /// <summary>
        /// Three keypads, each with a box and a gauge. The header panel for this group is panel2.
        /// </summary>
        private Panel BoxBorderKeyPad;
        private RSSI_SystemView KeyPadRssi03;
        private RSSI_SystemView KeyPadRssi02;
        private Panel KeyPadBox03;
        private Panel panelKeyPad3;
        private Label KeyPadLabel03;
        private RSSI_SystemView KeyPadRssi01;
        private Panel KeyPadBox02;
        private Panel panelKeyPad2;
        private Label KeyPadLabel02;
        private Panel KeyPadBox01;
        private Panel panelKeyPad1;
        private Label KeyPadLabel01;
        private Panel panel2;
        private Label LabelKeyPad;
        private Panel panelLabelTabKeyPad;
        /// <summary>
        /// The only container that gets PerformLayout after ResumeLayout, so its version label and
        /// board picture are laid out at once rather than on the next layout pass.
        /// </summary>
        private Panel AgilityBorderBox;
        private Label labelAgilityVersion;
        private PictureBox pictureBoxMainBoard;
        private Panel panelZonesRepeaters;
        /// <summary>
        /// Four repeaters; panel5 with label1 is this group's header.
        /// </summary>
        private Panel BoxBorderRepeater;
        private Panel panel5;
        private Label label1;
        private Panel panel6;
        private Panel RepeaterBox01;
        private Panel panelRepeater1;
        private Label RepeaterLabel01;
        private RSSI_SystemView RepeaterRssi04;
        private Panel RepeaterBox02;
        private Panel panelRepeater2;
        private Label RepeaterLabel02;
        private Panel RepeaterBox03;
        private Panel panelRepeater3;
        private Label RepeaterLabel03;
        private Panel RepeaterBox04;
        private Panel panelRepeater4;
        private Label RepeaterLabel04;
        private RSSI_SystemView RepeaterRssi03;
        private RSSI_SystemView RepeaterRssi01;
        private RSSI_SystemView RepeaterRssi02;
        private Panel panel9;
        private Panel panel13;
        private Panel InerBoxDetectors;
        /// <summary>
        /// One gauge per zone detector, 32 in all, each paired by number with alarmDetectorBoxNN
        /// below. The declaration order is not zone order, and every gauge starts at Value 0.
        /// </summary>
        private RSSI_SystemView alarmDetectorRssi01;
        private RSSI_SystemView alarmDetectorRssi32;
        private RSSI_SystemView alarmDetectorRssi31;
        private RSSI_SystemView alarmDetectorRssi24;
        private RSSI_SystemView alarmDetectorRssi30;
        private RSSI_SystemView alarmDetectorRssi16;
        private RSSI_SystemView alarmDetectorRssi23;
        private RSSI_SystemView alarmDetectorRssi08;
        private RSSI_SystemView alarmDetectorRssi29;
        private RSSI_SystemView alarmDetectorRssi15;
        private RSSI_SystemView alarmDetectorRssi22;
        private RSSI_SystemView alarmDetectorRssi07;
        private RSSI_SystemView alarmDetectorRssi28;
        private RSSI_SystemView alarmDetectorRssi14;
        private RSSI_SystemView alarmDetectorRssi21;
        private RSSI_SystemView alarmDetectorRssi06;
        private RSSI_SystemView alarmDetectorRssi27;
        private RSSI_SystemView alarmDetectorRssi13;
        private RSSI_SystemView alarmDetectorRssi20;
        private RSSI_SystemView alarmDetectorRssi05;
        private RSSI_SystemView alarmDetectorRssi26;
        private RSSI_SystemView alarmDetectorRssi12;
        private RSSI_SystemView alarmDetectorRssi19;
        private RSSI_SystemView alarmDetectorRssi04;
        private RSSI_SystemView alarmDetectorRssi25;
        private RSSI_SystemView alarmDetectorRssi11;
        private RSSI_SystemView alarmDetectorRssi18;
        private RSSI_SystemView alarmDetectorRssi03;
        private RSSI_SystemView alarmDetectorRssi17;
        private RSSI_SystemView alarmDetectorRssi10;
        private RSSI_SystemView alarmDetectorRssi09;
        private RSSI_SystemView alarmDetectorRssi02;
        /// <summary>
        /// Label field names are inconsistent (alarmDetectorBoxLabel01/02/08 versus
        /// alarmDetectorBoxLabe03 and the rest). The resource keys use the same spellings, so both
        /// must change together or not at all.
        /// </summary>
        private Panel alarmDetectorBox32;
        private Panel panelDetector32;
        private Label alarmDetectorBoxLabe32;
        private Panel alarmDetectorBox31;
        private Panel panelDetector31;
        private Label alarmDetectorBoxLabe31;
        private Panel alarmDetectorBox30;
        private Panel panelDetector30;
        private Label alarmDetectorBoxLabe30;
        private Panel alarmDetectorBox29;
        private Panel panelDetector29;
        private Label alarmDetectorBoxLabe29;
        private Panel alarmDetectorBox28;
        private Panel panelDetector28;
        private Label alarmDetectorBoxLabe28;
        private Panel alarmDetectorBox27;
        private Panel panelDetector27;
        private Label alarmDetectorBoxLabe27;
        private Panel alarmDetectorBox26;
        private Panel panelDetector26;
        private Label alarmDetectorBoxLabe26;
        private Panel alarmDetectorBox25;
        private Panel panelDetector25;
        private Label alarmDetectorBoxLabe25;
        private Panel alarmDetectorBox24;
        private Panel panelDetector24;
        private Label alarmDetectorBoxLabe24;
        private Panel alarmDetectorBox23;
        private Panel panelDetector23;
        private Label alarmDetectorBoxLabe23;
        private Panel alarmDetectorBox22;
        private Panel panelDetector22;
        private Label alarmDetectorBoxLabe22;
        private Panel alarmDetectorBox21;
        private Panel panelDetector21;
        private Label alarmDetectorBoxLabe21;
        private Panel alarmDetectorBox20;
        private Panel panelDetector20;
        private Label alarmDetectorBoxLabe20;
        private Panel alarmDetectorBox19;
        private Panel panelDetector19;
        private Label alarmDetectorBoxLabe19;
        private Panel alarmDetectorBox18;
        private Panel panelDetector18;
        private Label alarmDetectorBoxLabe18;
        private Panel alarmDetectorBox17;
        private Panel panelDetector17;
        private Label alarmDetectorBoxLabe17;
        private Panel alarmDetectorBox16;
        private Panel panelDetector16;
        private Label alarmDetectorBoxLabe16;
        private Panel alarmDetectorBox15;
        private Panel panelDetector15;
        private Label alarmDetectorBoxLabe15;
        private Panel alarmDetectorBox14;
        private Panel panelDetector14;
        private Label alarmDetectorBoxLabe14;
        private Panel alarmDetectorBox13;
        private Panel panelDetector13;
        private Label alarmDetectorBoxLabe13;
        private Panel alarmDetectorBox12;
        private Panel panelDetector12;
        private Label alarmDetectorBoxLabe12;
        private Panel alarmDetectorBox11;
        private Panel panelDetector11;
        private Label alarmDetectorBoxLabe11;
        private Panel alarmDetectorBox10;
        private Panel panelDetector10;
        private Label alarmDetectorBoxLabe10;
        private Panel alarmDetectorBox09;
        private Panel panelDetector09;
        private Label alarmDetectorBoxLabe09;
        private Panel alarmDetectorBox08;
        private Panel panelDetector08;
        private Label alarmDetectorBoxLabel08;
        private Panel alarmDetectorBox07;
        private Panel panelDetector07;
        private Label alarmDetectorBoxLabe07;
        private Panel alarmDetectorBox06;
        private Panel panelDetector06;
        private Label alarmDetectorBoxLabe06;
        private Panel alarmDetectorBox05;
        private Panel panelDetector05;
        private Label alarmDetectorBoxLabe05;
        private Panel alarmDetectorBox04;
        private Panel panelDetector04;
        private Label alarmDetectorBoxLabe04;
        private Panel alarmDetectorBox03;
        private Panel panelDetector03;
        private Label alarmDetectorBoxLabe03;
        private Panel alarmDetectorBox02;
        private Panel panelDetector02;
        private Label alarmDetectorBoxLabel02;
        private Panel alarmDetectorBox01;
        private Panel panelDetector01;
        private Label alarmDetectorBoxLabel01;
        private Panel GroupHeaderDetectors;
        private Label GroupLabelDetectors;
        private Panel panelLabelTabDetectors;
        /// <summary>
        /// 8-bit colour depth with a transparent key colour. The images themselves are loaded from
        /// resources.
        /// </summary>
        private ImageList imageListMain;
        /// <summary>
        /// Every tooltip is a balloon with the Info icon. Only the detector, siren, GSM, PSTN, IP
        /// and main-panel tooltips get a title here; the keypad, key-fob, I/O, output, RSSI and
        /// repeater tooltips have none.
        /// </summary>
        private ToolTip toolTipDetectors;
        private ContextMenuStrip contextMenuStripPartitionArmDisarm;
        private Panel panel52;
        private Panel panel71;
        private Label label65;
        private ToolStripMenuItem toolStripMenuItemPartitionArmDisarm;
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
        private ToolTip toolTipRepeater;
        /// <summary>
        /// Builds the whole overview layout. Sizes, positions, docking and texts come from
        /// resources.ApplyResources, keyed by the string passed in, so renaming a field without
        /// renaming its resource key leaves that control with default layout. Every container is
        /// suspended before its children are added and resumed only at the end, so layout runs once
        /// over the finished tree instead of after each Add.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverviewWindow));
            this.contextMenuStripZoneBypass = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bypassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel78 = new System.Windows.Forms.Panel();
            this.IconAgility = new System.Windows.Forms.Panel();
            this.panelIOLines = new System.Windows.Forms.Panel();
            this.LineIO01 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.LineIO02 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.PanelMainIO = new System.Windows.Forms.Panel();
            this.RssiIO = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.HeaderIO = new System.Windows.Forms.Panel();
            this.LabelIO = new System.Windows.Forms.Label();
            this.panelLabelTabIO = new System.Windows.Forms.Panel();
            this.BoxIO = new System.Windows.Forms.Panel();
            this.panelIO = new System.Windows.Forms.Panel();
            this.labelIO01 = new System.Windows.Forms.Label();
            this.panelIOOutputs = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelIOOutputs = new System.Windows.Forms.Label();
            this.panelLabelTabIO_Outputs = new System.Windows.Forms.Panel();
            this.BoxIOOutput01 = new System.Windows.Forms.Panel();
            this.panelIOOutput1 = new System.Windows.Forms.Panel();
            this.labelIOOutput01 = new System.Windows.Forms.Label();
            this.BoxIOOutput02 = new System.Windows.Forms.Panel();
            this.panelIOOutput2 = new System.Windows.Forms.Panel();
            this.labelIOOutput02 = new System.Windows.Forms.Label();
            this.BoxIOOutput04 = new System.Windows.Forms.Panel();
            this.panelIOOutput4 = new System.Windows.Forms.Panel();
            this.labelIOOutput04 = new System.Windows.Forms.Label();
            this.BoxIOOutput03 = new System.Windows.Forms.Panel();
            this.panelIOOutput3 = new System.Windows.Forms.Panel();
            this.labelIOOutput03 = new System.Windows.Forms.Label();
            this.panelIODetectors = new System.Windows.Forms.Panel();
            this.HeaderIODetectors = new System.Windows.Forms.Panel();
            this.labelIODetectors = new System.Windows.Forms.Label();
            this.panelLabelTabIO_Detectors = new System.Windows.Forms.Panel();
            this.BoxIODetector01 = new System.Windows.Forms.Panel();
            this.panelIODetector1 = new System.Windows.Forms.Panel();
            this.LabelIODetector01 = new System.Windows.Forms.Label();
            this.BoxIODetector02 = new System.Windows.Forms.Panel();
            this.panelIODetector2 = new System.Windows.Forms.Panel();
            this.LabelIODetector02 = new System.Windows.Forms.Label();
            this.BoxIODetector04 = new System.Windows.Forms.Panel();
            this.panelIODetector4 = new System.Windows.Forms.Panel();
            this.LabelIODetector04 = new System.Windows.Forms.Label();
            this.BoxIODetector03 = new System.Windows.Forms.Panel();
            this.panelIODetector3 = new System.Windows.Forms.Panel();
            this.LabelIODetector03 = new System.Windows.Forms.Label();
            this.HeaderCommunication = new System.Windows.Forms.Panel();
            this.LabelCommunication = new System.Windows.Forms.Label();
            this.panelLabelTabCommunication = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BoxIP = new System.Windows.Forms.Panel();
            this.pictureIPIcon = new System.Windows.Forms.PictureBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.BoxPSTN = new System.Windows.Forms.Panel();
            this.picturePSTNIcon = new System.Windows.Forms.PictureBox();
            this.labelPSTN = new System.Windows.Forms.Label();
            this.RssiGsm = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxGsm = new System.Windows.Forms.Panel();
            this.pictureGSMIcon = new System.Windows.Forms.PictureBox();
            this.labelGsm = new System.Windows.Forms.Label();
            this.panelSiren = new System.Windows.Forms.Panel();
            this.HeaderSiren = new System.Windows.Forms.Panel();
            this.labelSiren = new System.Windows.Forms.Label();
            this.PanelLabelTabSiren = new System.Windows.Forms.Panel();
            this.RssiSiren03 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.RssiSiren01 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.RssiSiren02 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxSiren01 = new System.Windows.Forms.Panel();
            this.panelSiren01 = new System.Windows.Forms.Panel();
            this.LabelSiren01 = new System.Windows.Forms.Label();
            this.BoxSiren02 = new System.Windows.Forms.Panel();
            this.panelSiren02 = new System.Windows.Forms.Panel();
            this.LabelSiren02 = new System.Windows.Forms.Label();
            this.BoxSiren03 = new System.Windows.Forms.Panel();
            this.panelSiren03 = new System.Windows.Forms.Panel();
            this.LabelSiren03 = new System.Windows.Forms.Label();
            this.KeyFobBox = new System.Windows.Forms.Panel();
            this.HeaderKeyFob = new System.Windows.Forms.Panel();
            this.labelKeyFobs = new System.Windows.Forms.Label();
            this.panelLabelTabKeyFobs = new System.Windows.Forms.Panel();
            this.KeyFobRssi08 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxKeyFob01 = new System.Windows.Forms.Panel();
            this.panelKeyFOB1 = new System.Windows.Forms.Panel();
            this.KeyFoblabel01 = new System.Windows.Forms.Label();
            this.BoxKeyFob05 = new System.Windows.Forms.Panel();
            this.panelKeyFOB5 = new System.Windows.Forms.Panel();
            this.KeyFoblabel05 = new System.Windows.Forms.Label();
            this.KeyFobRssi04 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxKeyFob02 = new System.Windows.Forms.Panel();
            this.panelKeyFOB2 = new System.Windows.Forms.Panel();
            this.KeyFoblabel02 = new System.Windows.Forms.Label();
            this.BoxKeyFob06 = new System.Windows.Forms.Panel();
            this.panelKeyFOB6 = new System.Windows.Forms.Panel();
            this.KeyFoblabel06 = new System.Windows.Forms.Label();
            this.KeyFobRssi07 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxKeyFob03 = new System.Windows.Forms.Panel();
            this.panelKeyFOB3 = new System.Windows.Forms.Panel();
            this.KeyFoblabel03 = new System.Windows.Forms.Label();
            this.BoxKeyFob07 = new System.Windows.Forms.Panel();
            this.panelKeyFOB7 = new System.Windows.Forms.Panel();
            this.KeyFoblabel07 = new System.Windows.Forms.Label();
            this.KeyFobRssi06 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxKeyFob04 = new System.Windows.Forms.Panel();
            this.panelKeyFOB4 = new System.Windows.Forms.Panel();
            this.KeyFoblabel04 = new System.Windows.Forms.Label();
            this.KeyFobRssi03 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxKeyFob08 = new System.Windows.Forms.Panel();
            this.panelKeyFOB8 = new System.Windows.Forms.Panel();
            this.KeyFoblabel08 = new System.Windows.Forms.Label();
            this.KeyFobRssi05 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.KeyFobRssi01 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.KeyFobRssi02 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.BoxBorderKeyPad = new System.Windows.Forms.Panel();
            this.KeyPadRssi03 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.KeyPadRssi02 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.KeyPadBox03 = new System.Windows.Forms.Panel();
            this.panelKeyPad3 = new System.Windows.Forms.Panel();
            this.KeyPadLabel03 = new System.Windows.Forms.Label();
            this.KeyPadRssi01 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.KeyPadBox02 = new System.Windows.Forms.Panel();
            this.panelKeyPad2 = new System.Windows.Forms.Panel();
            this.KeyPadLabel02 = new System.Windows.Forms.Label();
            this.KeyPadBox01 = new System.Windows.Forms.Panel();
            this.panelKeyPad1 = new System.Windows.Forms.Panel();
            this.KeyPadLabel01 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LabelKeyPad = new System.Windows.Forms.Label();
            this.panelLabelTabKeyPad = new System.Windows.Forms.Panel();
            this.AgilityBorderBox = new System.Windows.Forms.Panel();
            this.labelAgilityVersion = new System.Windows.Forms.Label();
            this.pictureBoxMainBoard = new System.Windows.Forms.PictureBox();
            this.panelZonesRepeaters = new System.Windows.Forms.Panel();
            this.BoxBorderRepeater = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.RepeaterBox01 = new System.Windows.Forms.Panel();
            this.panelRepeater1 = new System.Windows.Forms.Panel();
            this.RepeaterLabel01 = new System.Windows.Forms.Label();
            this.RepeaterRssi04 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.RepeaterBox02 = new System.Windows.Forms.Panel();
            this.panelRepeater2 = new System.Windows.Forms.Panel();
            this.RepeaterLabel02 = new System.Windows.Forms.Label();
            this.RepeaterBox03 = new System.Windows.Forms.Panel();
            this.panelRepeater3 = new System.Windows.Forms.Panel();
            this.RepeaterLabel03 = new System.Windows.Forms.Label();
            this.RepeaterBox04 = new System.Windows.Forms.Panel();
            this.panelRepeater4 = new System.Windows.Forms.Panel();
            this.RepeaterLabel04 = new System.Windows.Forms.Label();
            this.RepeaterRssi03 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.RepeaterRssi01 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.RepeaterRssi02 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.InerBoxDetectors = new System.Windows.Forms.Panel();
            this.alarmDetectorRssi01 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi32 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi31 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi24 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi30 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi16 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi23 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi08 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi29 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi15 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi22 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi07 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi28 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi14 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi21 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi06 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi27 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi13 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi20 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi05 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi26 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi12 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi19 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi04 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi25 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi11 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi18 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi03 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi17 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi10 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi09 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorRssi02 = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            this.alarmDetectorBox32 = new System.Windows.Forms.Panel();
            this.panelDetector32 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe32 = new System.Windows.Forms.Label();
            this.alarmDetectorBox31 = new System.Windows.Forms.Panel();
            this.panelDetector31 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe31 = new System.Windows.Forms.Label();
            this.alarmDetectorBox30 = new System.Windows.Forms.Panel();
            this.panelDetector30 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe30 = new System.Windows.Forms.Label();
            this.alarmDetectorBox29 = new System.Windows.Forms.Panel();
            this.panelDetector29 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe29 = new System.Windows.Forms.Label();
            this.alarmDetectorBox28 = new System.Windows.Forms.Panel();
            this.panelDetector28 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe28 = new System.Windows.Forms.Label();
            this.alarmDetectorBox27 = new System.Windows.Forms.Panel();
            this.panelDetector27 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe27 = new System.Windows.Forms.Label();
            this.alarmDetectorBox26 = new System.Windows.Forms.Panel();
            this.panelDetector26 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe26 = new System.Windows.Forms.Label();
            this.alarmDetectorBox25 = new System.Windows.Forms.Panel();
            this.panelDetector25 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe25 = new System.Windows.Forms.Label();
            this.alarmDetectorBox24 = new System.Windows.Forms.Panel();
            this.panelDetector24 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe24 = new System.Windows.Forms.Label();
            this.alarmDetectorBox23 = new System.Windows.Forms.Panel();
            this.panelDetector23 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe23 = new System.Windows.Forms.Label();
            this.alarmDetectorBox22 = new System.Windows.Forms.Panel();
            this.panelDetector22 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe22 = new System.Windows.Forms.Label();
            this.alarmDetectorBox21 = new System.Windows.Forms.Panel();
            this.panelDetector21 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe21 = new System.Windows.Forms.Label();
            this.alarmDetectorBox20 = new System.Windows.Forms.Panel();
            this.panelDetector20 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe20 = new System.Windows.Forms.Label();
            this.alarmDetectorBox19 = new System.Windows.Forms.Panel();
            this.panelDetector19 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe19 = new System.Windows.Forms.Label();
            this.alarmDetectorBox18 = new System.Windows.Forms.Panel();
            this.panelDetector18 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe18 = new System.Windows.Forms.Label();
            this.alarmDetectorBox17 = new System.Windows.Forms.Panel();
            this.panelDetector17 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe17 = new System.Windows.Forms.Label();
            this.alarmDetectorBox16 = new System.Windows.Forms.Panel();
            this.panelDetector16 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe16 = new System.Windows.Forms.Label();
            this.alarmDetectorBox15 = new System.Windows.Forms.Panel();
            this.panelDetector15 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe15 = new System.Windows.Forms.Label();
            this.alarmDetectorBox14 = new System.Windows.Forms.Panel();
            this.panelDetector14 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe14 = new System.Windows.Forms.Label();
            this.alarmDetectorBox13 = new System.Windows.Forms.Panel();
            this.panelDetector13 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe13 = new System.Windows.Forms.Label();
            this.alarmDetectorBox12 = new System.Windows.Forms.Panel();
            this.panelDetector12 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe12 = new System.Windows.Forms.Label();
            this.alarmDetectorBox11 = new System.Windows.Forms.Panel();
            this.panelDetector11 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe11 = new System.Windows.Forms.Label();
            this.alarmDetectorBox10 = new System.Windows.Forms.Panel();
            this.panelDetector10 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe10 = new System.Windows.Forms.Label();
            this.alarmDetectorBox09 = new System.Windows.Forms.Panel();
            this.panelDetector09 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe09 = new System.Windows.Forms.Label();
            this.alarmDetectorBox08 = new System.Windows.Forms.Panel();
            this.panelDetector08 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabel08 = new System.Windows.Forms.Label();
            this.alarmDetectorBox07 = new System.Windows.Forms.Panel();
            this.panelDetector07 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe07 = new System.Windows.Forms.Label();
            this.alarmDetectorBox06 = new System.Windows.Forms.Panel();
            this.panelDetector06 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe06 = new System.Windows.Forms.Label();
            this.alarmDetectorBox05 = new System.Windows.Forms.Panel();
            this.panelDetector05 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe05 = new System.Windows.Forms.Label();
            this.alarmDetectorBox04 = new System.Windows.Forms.Panel();
            this.panelDetector04 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe04 = new System.Windows.Forms.Label();
            this.alarmDetectorBox03 = new System.Windows.Forms.Panel();
            this.panelDetector03 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabe03 = new System.Windows.Forms.Label();
            this.alarmDetectorBox02 = new System.Windows.Forms.Panel();
            this.panelDetector02 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabel02 = new System.Windows.Forms.Label();
            this.alarmDetectorBox01 = new System.Windows.Forms.Panel();
            this.panelDetector01 = new System.Windows.Forms.Panel();
            this.alarmDetectorBoxLabel01 = new System.Windows.Forms.Label();
            this.GroupHeaderDetectors = new System.Windows.Forms.Panel();
            this.GroupLabelDetectors = new System.Windows.Forms.Label();
            this.panelLabelTabDetectors = new System.Windows.Forms.Panel();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.toolTipDetectors = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripPartitionArmDisarm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel71 = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.toolStripMenuItemPartitionArmDisarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipSiren = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipKeyPad = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipKeyFob = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipIO = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipIOOutputs = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipGSM = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipPSTN = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipIP = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipAgilityMain = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipRssiLevel = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipRepeater = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripZoneBypass.SuspendLayout();
            this.panel78.SuspendLayout();
            this.IconAgility.SuspendLayout();
            this.panelIOLines.SuspendLayout();
            this.LineIO02.SuspendLayout();
            this.PanelMainIO.SuspendLayout();
            this.HeaderIO.SuspendLayout();
            this.BoxIO.SuspendLayout();
            this.panelIOOutputs.SuspendLayout();
            this.panel12.SuspendLayout();
            this.BoxIOOutput01.SuspendLayout();
            this.BoxIOOutput02.SuspendLayout();
            this.BoxIOOutput04.SuspendLayout();
            this.BoxIOOutput03.SuspendLayout();
            this.panelIODetectors.SuspendLayout();
            this.HeaderIODetectors.SuspendLayout();
            this.BoxIODetector01.SuspendLayout();
            this.BoxIODetector02.SuspendLayout();
            this.BoxIODetector04.SuspendLayout();
            this.BoxIODetector03.SuspendLayout();
            this.HeaderCommunication.SuspendLayout();
            this.panel4.SuspendLayout();
            this.BoxIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIPIcon)).BeginInit();
            this.BoxPSTN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePSTNIcon)).BeginInit();
            this.BoxGsm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGSMIcon)).BeginInit();
            this.panelSiren.SuspendLayout();
            this.HeaderSiren.SuspendLayout();
            this.BoxSiren01.SuspendLayout();
            this.BoxSiren02.SuspendLayout();
            this.BoxSiren03.SuspendLayout();
            this.KeyFobBox.SuspendLayout();
            this.HeaderKeyFob.SuspendLayout();
            this.BoxKeyFob01.SuspendLayout();
            this.BoxKeyFob05.SuspendLayout();
            this.BoxKeyFob02.SuspendLayout();
            this.BoxKeyFob06.SuspendLayout();
            this.BoxKeyFob03.SuspendLayout();
            this.BoxKeyFob07.SuspendLayout();
            this.BoxKeyFob04.SuspendLayout();
            this.BoxKeyFob08.SuspendLayout();
            this.BoxBorderKeyPad.SuspendLayout();
            this.KeyPadBox03.SuspendLayout();
            this.KeyPadBox02.SuspendLayout();
            this.KeyPadBox01.SuspendLayout();
            this.panel2.SuspendLayout();
            this.AgilityBorderBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainBoard)).BeginInit();
            this.panelZonesRepeaters.SuspendLayout();
            this.BoxBorderRepeater.SuspendLayout();
            this.panel5.SuspendLayout();
            this.RepeaterBox01.SuspendLayout();
            this.RepeaterBox02.SuspendLayout();
            this.RepeaterBox03.SuspendLayout();
            this.RepeaterBox04.SuspendLayout();
            this.panel13.SuspendLayout();
            this.InerBoxDetectors.SuspendLayout();
            this.alarmDetectorBox32.SuspendLayout();
            this.alarmDetectorBox31.SuspendLayout();
            this.alarmDetectorBox30.SuspendLayout();
            this.alarmDetectorBox29.SuspendLayout();
            this.alarmDetectorBox28.SuspendLayout();
            this.alarmDetectorBox27.SuspendLayout();
            this.alarmDetectorBox26.SuspendLayout();
            this.alarmDetectorBox25.SuspendLayout();
            this.alarmDetectorBox24.SuspendLayout();
            this.alarmDetectorBox23.SuspendLayout();
            this.alarmDetectorBox22.SuspendLayout();
            this.alarmDetectorBox21.SuspendLayout();
            this.alarmDetectorBox20.SuspendLayout();
            this.alarmDetectorBox19.SuspendLayout();
            this.alarmDetectorBox18.SuspendLayout();
            this.alarmDetectorBox17.SuspendLayout();
            this.alarmDetectorBox16.SuspendLayout();
            this.alarmDetectorBox15.SuspendLayout();
            this.alarmDetectorBox14.SuspendLayout();
            this.alarmDetectorBox13.SuspendLayout();
            this.alarmDetectorBox12.SuspendLayout();
            this.alarmDetectorBox11.SuspendLayout();
            this.alarmDetectorBox10.SuspendLayout();
            this.alarmDetectorBox09.SuspendLayout();
            this.alarmDetectorBox08.SuspendLayout();
            this.alarmDetectorBox07.SuspendLayout();
            this.alarmDetectorBox06.SuspendLayout();
            this.alarmDetectorBox05.SuspendLayout();
            this.alarmDetectorBox04.SuspendLayout();
            this.alarmDetectorBox03.SuspendLayout();
            this.alarmDetectorBox02.SuspendLayout();
            this.alarmDetectorBox01.SuspendLayout();
            this.GroupHeaderDetectors.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripZoneBypass
            // 
            resources.ApplyResources(this.contextMenuStripZoneBypass, "contextMenuStripZoneBypass");
            this.contextMenuStripZoneBypass.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bypassToolStripMenuItem});
            this.contextMenuStripZoneBypass.Name = "contextMenuStripZoneBypass";
            // 
            // bypassToolStripMenuItem
            // 
            this.bypassToolStripMenuItem.Name = "bypassToolStripMenuItem";
            resources.ApplyResources(this.bypassToolStripMenuItem, "bypassToolStripMenuItem");
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.IconAgility);
            resources.ApplyResources(this.panel78, "panel78");
            this.panel78.Name = "panel78";
            // 
            // IconAgility
            // 
            this.IconAgility.Controls.Add(this.panelIOLines);
            this.IconAgility.Controls.Add(this.PanelMainIO);
            this.IconAgility.Controls.Add(this.panelIOOutputs);
            this.IconAgility.Controls.Add(this.panelIODetectors);
            this.IconAgility.Controls.Add(this.HeaderCommunication);
            this.IconAgility.Controls.Add(this.panel4);
            this.IconAgility.Controls.Add(this.panelSiren);
            this.IconAgility.Controls.Add(this.KeyFobBox);
            this.IconAgility.Controls.Add(this.BoxBorderKeyPad);
            this.IconAgility.Controls.Add(this.AgilityBorderBox);
            this.IconAgility.Controls.Add(this.panelZonesRepeaters);
            resources.ApplyResources(this.IconAgility, "IconAgility");
            this.IconAgility.Name = "IconAgility";
            // 
            // panelIOLines
            // 
            this.panelIOLines.Controls.Add(this.LineIO01);
            this.panelIOLines.Controls.Add(this.panel17);
            this.panelIOLines.Controls.Add(this.LineIO02);
            this.panelIOLines.Controls.Add(this.panel16);
            resources.ApplyResources(this.panelIOLines, "panelIOLines");
            this.panelIOLines.Name = "panelIOLines";
            // 
            // LineIO01
            // 
            this.LineIO01.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.LineIO01, "LineIO01");
            this.LineIO01.Name = "LineIO01";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // LineIO02
            // 
            this.LineIO02.BackColor = System.Drawing.Color.Black;
            this.LineIO02.Controls.Add(this.panel11);
            resources.ApplyResources(this.LineIO02, "LineIO02");
            this.LineIO02.Name = "LineIO02";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // PanelMainIO
            // 
            this.PanelMainIO.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.PanelMainIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelMainIO.Controls.Add(this.RssiIO);
            this.PanelMainIO.Controls.Add(this.HeaderIO);
            this.PanelMainIO.Controls.Add(this.BoxIO);
            resources.ApplyResources(this.PanelMainIO, "PanelMainIO");
            this.PanelMainIO.Name = "PanelMainIO";
            // 
            // RssiIO
            // 
            this.RssiIO.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RssiIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RssiIO, "RssiIO");
            this.RssiIO.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RssiIO.Name = "RssiIO";
            this.RssiIO.Value = 0;
            // 
            // HeaderIO
            // 
            this.HeaderIO.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.HeaderIO.Controls.Add(this.LabelIO);
            this.HeaderIO.Controls.Add(this.panelLabelTabIO);
            resources.ApplyResources(this.HeaderIO, "HeaderIO");
            this.HeaderIO.Name = "HeaderIO";
            // 
            // LabelIO
            // 
            this.LabelIO.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.LabelIO, "LabelIO");
            this.LabelIO.Name = "LabelIO";
            // 
            // panelLabelTabIO
            // 
            resources.ApplyResources(this.panelLabelTabIO, "panelLabelTabIO");
            this.panelLabelTabIO.Name = "panelLabelTabIO";
            // 
            // BoxIO
            // 
            this.BoxIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIO.Controls.Add(this.panelIO);
            this.BoxIO.Controls.Add(this.labelIO01);
            resources.ApplyResources(this.BoxIO, "BoxIO");
            this.BoxIO.Name = "BoxIO";
            // 
            // panelIO
            // 
            resources.ApplyResources(this.panelIO, "panelIO");
            this.panelIO.Name = "panelIO";
            // 
            // labelIO01
            // 
            this.labelIO01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelIO01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelIO01, "labelIO01");
            this.labelIO01.Name = "labelIO01";
            // 
            // panelIOOutputs
            // 
            this.panelIOOutputs.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelIOOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIOOutputs.Controls.Add(this.panel12);
            this.panelIOOutputs.Controls.Add(this.BoxIOOutput01);
            this.panelIOOutputs.Controls.Add(this.BoxIOOutput02);
            this.panelIOOutputs.Controls.Add(this.BoxIOOutput04);
            this.panelIOOutputs.Controls.Add(this.BoxIOOutput03);
            resources.ApplyResources(this.panelIOOutputs, "panelIOOutputs");
            this.panelIOOutputs.Name = "panelIOOutputs";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel12.Controls.Add(this.labelIOOutputs);
            this.panel12.Controls.Add(this.panelLabelTabIO_Outputs);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // labelIOOutputs
            // 
            this.labelIOOutputs.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelIOOutputs, "labelIOOutputs");
            this.labelIOOutputs.Name = "labelIOOutputs";
            // 
            // panelLabelTabIO_Outputs
            // 
            resources.ApplyResources(this.panelLabelTabIO_Outputs, "panelLabelTabIO_Outputs");
            this.panelLabelTabIO_Outputs.Name = "panelLabelTabIO_Outputs";
            // 
            // BoxIOOutput01
            // 
            this.BoxIOOutput01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIOOutput01.Controls.Add(this.panelIOOutput1);
            this.BoxIOOutput01.Controls.Add(this.labelIOOutput01);
            resources.ApplyResources(this.BoxIOOutput01, "BoxIOOutput01");
            this.BoxIOOutput01.Name = "BoxIOOutput01";
            // 
            // panelIOOutput1
            // 
            resources.ApplyResources(this.panelIOOutput1, "panelIOOutput1");
            this.panelIOOutput1.Name = "panelIOOutput1";
            // 
            // labelIOOutput01
            // 
            this.labelIOOutput01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelIOOutput01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelIOOutput01, "labelIOOutput01");
            this.labelIOOutput01.Name = "labelIOOutput01";
            // 
            // BoxIOOutput02
            // 
            this.BoxIOOutput02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIOOutput02.Controls.Add(this.panelIOOutput2);
            this.BoxIOOutput02.Controls.Add(this.labelIOOutput02);
            resources.ApplyResources(this.BoxIOOutput02, "BoxIOOutput02");
            this.BoxIOOutput02.Name = "BoxIOOutput02";
            // 
            // panelIOOutput2
            // 
            resources.ApplyResources(this.panelIOOutput2, "panelIOOutput2");
            this.panelIOOutput2.Name = "panelIOOutput2";
            // 
            // labelIOOutput02
            // 
            this.labelIOOutput02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelIOOutput02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelIOOutput02, "labelIOOutput02");
            this.labelIOOutput02.Name = "labelIOOutput02";
            // 
            // BoxIOOutput04
            // 
            this.BoxIOOutput04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIOOutput04.Controls.Add(this.panelIOOutput4);
            this.BoxIOOutput04.Controls.Add(this.labelIOOutput04);
            resources.ApplyResources(this.BoxIOOutput04, "BoxIOOutput04");
            this.BoxIOOutput04.Name = "BoxIOOutput04";
            // 
            // panelIOOutput4
            // 
            resources.ApplyResources(this.panelIOOutput4, "panelIOOutput4");
            this.panelIOOutput4.Name = "panelIOOutput4";
            // 
            // labelIOOutput04
            // 
            this.labelIOOutput04.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelIOOutput04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelIOOutput04, "labelIOOutput04");
            this.labelIOOutput04.Name = "labelIOOutput04";
            // 
            // BoxIOOutput03
            // 
            this.BoxIOOutput03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIOOutput03.Controls.Add(this.panelIOOutput3);
            this.BoxIOOutput03.Controls.Add(this.labelIOOutput03);
            resources.ApplyResources(this.BoxIOOutput03, "BoxIOOutput03");
            this.BoxIOOutput03.Name = "BoxIOOutput03";
            // 
            // panelIOOutput3
            // 
            resources.ApplyResources(this.panelIOOutput3, "panelIOOutput3");
            this.panelIOOutput3.Name = "panelIOOutput3";
            // 
            // labelIOOutput03
            // 
            this.labelIOOutput03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelIOOutput03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelIOOutput03, "labelIOOutput03");
            this.labelIOOutput03.Name = "labelIOOutput03";
            // 
            // panelIODetectors
            // 
            this.panelIODetectors.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelIODetectors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIODetectors.Controls.Add(this.HeaderIODetectors);
            this.panelIODetectors.Controls.Add(this.BoxIODetector01);
            this.panelIODetectors.Controls.Add(this.BoxIODetector02);
            this.panelIODetectors.Controls.Add(this.BoxIODetector04);
            this.panelIODetectors.Controls.Add(this.BoxIODetector03);
            resources.ApplyResources(this.panelIODetectors, "panelIODetectors");
            this.panelIODetectors.Name = "panelIODetectors";
            // 
            // HeaderIODetectors
            // 
            this.HeaderIODetectors.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.HeaderIODetectors.Controls.Add(this.labelIODetectors);
            this.HeaderIODetectors.Controls.Add(this.panelLabelTabIO_Detectors);
            resources.ApplyResources(this.HeaderIODetectors, "HeaderIODetectors");
            this.HeaderIODetectors.Name = "HeaderIODetectors";
            // 
            // labelIODetectors
            // 
            this.labelIODetectors.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelIODetectors, "labelIODetectors");
            this.labelIODetectors.Name = "labelIODetectors";
            // 
            // panelLabelTabIO_Detectors
            // 
            resources.ApplyResources(this.panelLabelTabIO_Detectors, "panelLabelTabIO_Detectors");
            this.panelLabelTabIO_Detectors.Name = "panelLabelTabIO_Detectors";
            // 
            // BoxIODetector01
            // 
            this.BoxIODetector01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIODetector01.Controls.Add(this.panelIODetector1);
            this.BoxIODetector01.Controls.Add(this.LabelIODetector01);
            resources.ApplyResources(this.BoxIODetector01, "BoxIODetector01");
            this.BoxIODetector01.Name = "BoxIODetector01";
            // 
            // panelIODetector1
            // 
            resources.ApplyResources(this.panelIODetector1, "panelIODetector1");
            this.panelIODetector1.Name = "panelIODetector1";
            // 
            // LabelIODetector01
            // 
            this.LabelIODetector01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.LabelIODetector01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LabelIODetector01, "LabelIODetector01");
            this.LabelIODetector01.Name = "LabelIODetector01";
            // 
            // BoxIODetector02
            // 
            this.BoxIODetector02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIODetector02.Controls.Add(this.panelIODetector2);
            this.BoxIODetector02.Controls.Add(this.LabelIODetector02);
            resources.ApplyResources(this.BoxIODetector02, "BoxIODetector02");
            this.BoxIODetector02.Name = "BoxIODetector02";
            // 
            // panelIODetector2
            // 
            resources.ApplyResources(this.panelIODetector2, "panelIODetector2");
            this.panelIODetector2.Name = "panelIODetector2";
            // 
            // LabelIODetector02
            // 
            this.LabelIODetector02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.LabelIODetector02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LabelIODetector02, "LabelIODetector02");
            this.LabelIODetector02.Name = "LabelIODetector02";
            // 
            // BoxIODetector04
            // 
            this.BoxIODetector04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIODetector04.Controls.Add(this.panelIODetector4);
            this.BoxIODetector04.Controls.Add(this.LabelIODetector04);
            resources.ApplyResources(this.BoxIODetector04, "BoxIODetector04");
            this.BoxIODetector04.Name = "BoxIODetector04";
            // 
            // panelIODetector4
            // 
            resources.ApplyResources(this.panelIODetector4, "panelIODetector4");
            this.panelIODetector4.Name = "panelIODetector4";
            // 
            // LabelIODetector04
            // 
            this.LabelIODetector04.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.LabelIODetector04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LabelIODetector04, "LabelIODetector04");
            this.LabelIODetector04.Name = "LabelIODetector04";
            // 
            // BoxIODetector03
            // 
            this.BoxIODetector03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIODetector03.Controls.Add(this.panelIODetector3);
            this.BoxIODetector03.Controls.Add(this.LabelIODetector03);
            resources.ApplyResources(this.BoxIODetector03, "BoxIODetector03");
            this.BoxIODetector03.Name = "BoxIODetector03";
            // 
            // panelIODetector3
            // 
            resources.ApplyResources(this.panelIODetector3, "panelIODetector3");
            this.panelIODetector3.Name = "panelIODetector3";
            // 
            // LabelIODetector03
            // 
            this.LabelIODetector03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.LabelIODetector03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LabelIODetector03, "LabelIODetector03");
            this.LabelIODetector03.Name = "LabelIODetector03";
            // 
            // HeaderCommunication
            // 
            this.HeaderCommunication.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.HeaderCommunication.Controls.Add(this.LabelCommunication);
            this.HeaderCommunication.Controls.Add(this.panelLabelTabCommunication);
            resources.ApplyResources(this.HeaderCommunication, "HeaderCommunication");
            this.HeaderCommunication.Name = "HeaderCommunication";
            // 
            // LabelCommunication
            // 
            this.LabelCommunication.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.LabelCommunication, "LabelCommunication");
            this.LabelCommunication.Name = "LabelCommunication";
            // 
            // panelLabelTabCommunication
            // 
            resources.ApplyResources(this.panelLabelTabCommunication, "panelLabelTabCommunication");
            this.panelLabelTabCommunication.Name = "panelLabelTabCommunication";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.BoxIP);
            this.panel4.Controls.Add(this.BoxPSTN);
            this.panel4.Controls.Add(this.RssiGsm);
            this.panel4.Controls.Add(this.BoxGsm);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // BoxIP
            // 
            this.BoxIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxIP.Controls.Add(this.pictureIPIcon);
            this.BoxIP.Controls.Add(this.labelIP);
            resources.ApplyResources(this.BoxIP, "BoxIP");
            this.BoxIP.Name = "BoxIP";
            // 
            // pictureIPIcon
            // 
            this.pictureIPIcon.Image = global::Agility.Properties.Resources._switch;
            resources.ApplyResources(this.pictureIPIcon, "pictureIPIcon");
            this.pictureIPIcon.Name = "pictureIPIcon";
            this.pictureIPIcon.TabStop = false;
            this.pictureIPIcon.Tag = "IP_ICON";
            this.pictureIPIcon.DoubleClick += new System.EventHandler(this.OnCDIControlDoubleClick);
            // 
            // labelIP
            // 
            this.labelIP.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelIP, "labelIP");
            this.labelIP.Name = "labelIP";
            // 
            // BoxPSTN
            // 
            this.BoxPSTN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxPSTN.Controls.Add(this.picturePSTNIcon);
            this.BoxPSTN.Controls.Add(this.labelPSTN);
            resources.ApplyResources(this.BoxPSTN, "BoxPSTN");
            this.BoxPSTN.Name = "BoxPSTN";
            // 
            // picturePSTNIcon
            // 
            this.picturePSTNIcon.Image = global::Agility.Properties.Resources.modem;
            resources.ApplyResources(this.picturePSTNIcon, "picturePSTNIcon");
            this.picturePSTNIcon.Name = "picturePSTNIcon";
            this.picturePSTNIcon.TabStop = false;
            this.picturePSTNIcon.Tag = "PSTN_ICON";
            this.picturePSTNIcon.DoubleClick += new System.EventHandler(this.OnCDIControlDoubleClick);
            // 
            // labelPSTN
            // 
            this.labelPSTN.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelPSTN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelPSTN, "labelPSTN");
            this.labelPSTN.Name = "labelPSTN";
            // 
            // RssiGsm
            // 
            this.RssiGsm.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RssiGsm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RssiGsm, "RssiGsm");
            this.RssiGsm.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RssiGsm.Name = "RssiGsm";
            this.RssiGsm.Value = 0;
            // 
            // BoxGsm
            // 
            this.BoxGsm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxGsm.Controls.Add(this.pictureGSMIcon);
            this.BoxGsm.Controls.Add(this.labelGsm);
            resources.ApplyResources(this.BoxGsm, "BoxGsm");
            this.BoxGsm.Name = "BoxGsm";
            // 
            // pictureGSMIcon
            // 
            this.pictureGSMIcon.Image = global::Agility.Properties.Resources.mobilephone;
            resources.ApplyResources(this.pictureGSMIcon, "pictureGSMIcon");
            this.pictureGSMIcon.Name = "pictureGSMIcon";
            this.pictureGSMIcon.TabStop = false;
            this.pictureGSMIcon.Tag = "GSM_ICON";
            this.pictureGSMIcon.DoubleClick += new System.EventHandler(this.OnCDIControlDoubleClick);
            // 
            // labelGsm
            // 
            this.labelGsm.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelGsm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelGsm, "labelGsm");
            this.labelGsm.Name = "labelGsm";
            // 
            // panelSiren
            // 
            this.panelSiren.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelSiren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSiren.Controls.Add(this.HeaderSiren);
            this.panelSiren.Controls.Add(this.RssiSiren03);
            this.panelSiren.Controls.Add(this.RssiSiren01);
            this.panelSiren.Controls.Add(this.RssiSiren02);
            this.panelSiren.Controls.Add(this.BoxSiren01);
            this.panelSiren.Controls.Add(this.BoxSiren02);
            this.panelSiren.Controls.Add(this.BoxSiren03);
            resources.ApplyResources(this.panelSiren, "panelSiren");
            this.panelSiren.Name = "panelSiren";
            // 
            // HeaderSiren
            // 
            this.HeaderSiren.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.HeaderSiren.Controls.Add(this.labelSiren);
            this.HeaderSiren.Controls.Add(this.PanelLabelTabSiren);
            resources.ApplyResources(this.HeaderSiren, "HeaderSiren");
            this.HeaderSiren.Name = "HeaderSiren";
            // 
            // labelSiren
            // 
            this.labelSiren.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelSiren, "labelSiren");
            this.labelSiren.Name = "labelSiren";
            // 
            // PanelLabelTabSiren
            // 
            resources.ApplyResources(this.PanelLabelTabSiren, "PanelLabelTabSiren");
            this.PanelLabelTabSiren.Name = "PanelLabelTabSiren";
            // 
            // RssiSiren03
            // 
            this.RssiSiren03.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RssiSiren03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RssiSiren03, "RssiSiren03");
            this.RssiSiren03.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RssiSiren03.Name = "RssiSiren03";
            this.RssiSiren03.Value = 0;
            // 
            // RssiSiren01
            // 
            this.RssiSiren01.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RssiSiren01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RssiSiren01, "RssiSiren01");
            this.RssiSiren01.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RssiSiren01.Name = "RssiSiren01";
            this.RssiSiren01.Value = 0;
            // 
            // RssiSiren02
            // 
            this.RssiSiren02.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RssiSiren02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RssiSiren02, "RssiSiren02");
            this.RssiSiren02.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RssiSiren02.Name = "RssiSiren02";
            this.RssiSiren02.Value = 0;
            // 
            // BoxSiren01
            // 
            this.BoxSiren01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxSiren01.Controls.Add(this.panelSiren01);
            this.BoxSiren01.Controls.Add(this.LabelSiren01);
            resources.ApplyResources(this.BoxSiren01, "BoxSiren01");
            this.BoxSiren01.Name = "BoxSiren01";
            // 
            // panelSiren01
            // 
            resources.ApplyResources(this.panelSiren01, "panelSiren01");
            this.panelSiren01.Name = "panelSiren01";
            // 
            // LabelSiren01
            // 
            this.LabelSiren01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.LabelSiren01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LabelSiren01, "LabelSiren01");
            this.LabelSiren01.Name = "LabelSiren01";
            // 
            // BoxSiren02
            // 
            this.BoxSiren02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxSiren02.Controls.Add(this.panelSiren02);
            this.BoxSiren02.Controls.Add(this.LabelSiren02);
            resources.ApplyResources(this.BoxSiren02, "BoxSiren02");
            this.BoxSiren02.Name = "BoxSiren02";
            // 
            // panelSiren02
            // 
            resources.ApplyResources(this.panelSiren02, "panelSiren02");
            this.panelSiren02.Name = "panelSiren02";
            // 
            // LabelSiren02
            // 
            this.LabelSiren02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.LabelSiren02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LabelSiren02, "LabelSiren02");
            this.LabelSiren02.Name = "LabelSiren02";
            // 
            // BoxSiren03
            // 
            this.BoxSiren03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxSiren03.Controls.Add(this.panelSiren03);
            this.BoxSiren03.Controls.Add(this.LabelSiren03);
            resources.ApplyResources(this.BoxSiren03, "BoxSiren03");
            this.BoxSiren03.Name = "BoxSiren03";
            // 
            // panelSiren03
            // 
            resources.ApplyResources(this.panelSiren03, "panelSiren03");
            this.panelSiren03.Name = "panelSiren03";
            // 
            // LabelSiren03
            // 
            this.LabelSiren03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.LabelSiren03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LabelSiren03, "LabelSiren03");
            this.LabelSiren03.Name = "LabelSiren03";
            // 
            // KeyFobBox
            // 
            this.KeyFobBox.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFobBox.Controls.Add(this.HeaderKeyFob);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi08);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob01);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob05);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi04);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob02);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob06);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi07);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob03);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob07);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi06);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob04);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi03);
            this.KeyFobBox.Controls.Add(this.BoxKeyFob08);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi05);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi01);
            this.KeyFobBox.Controls.Add(this.KeyFobRssi02);
            resources.ApplyResources(this.KeyFobBox, "KeyFobBox");
            this.KeyFobBox.Name = "KeyFobBox";
            // 
            // HeaderKeyFob
            // 
            this.HeaderKeyFob.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.HeaderKeyFob.Controls.Add(this.labelKeyFobs);
            this.HeaderKeyFob.Controls.Add(this.panelLabelTabKeyFobs);
            resources.ApplyResources(this.HeaderKeyFob, "HeaderKeyFob");
            this.HeaderKeyFob.Name = "HeaderKeyFob";
            // 
            // labelKeyFobs
            // 
            this.labelKeyFobs.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelKeyFobs, "labelKeyFobs");
            this.labelKeyFobs.Name = "labelKeyFobs";
            // 
            // panelLabelTabKeyFobs
            // 
            resources.ApplyResources(this.panelLabelTabKeyFobs, "panelLabelTabKeyFobs");
            this.panelLabelTabKeyFobs.Name = "panelLabelTabKeyFobs";
            // 
            // KeyFobRssi08
            // 
            this.KeyFobRssi08.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi08, "KeyFobRssi08");
            this.KeyFobRssi08.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi08.Name = "KeyFobRssi08";
            this.KeyFobRssi08.Value = 0;
            // 
            // BoxKeyFob01
            // 
            this.BoxKeyFob01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob01.Controls.Add(this.panelKeyFOB1);
            this.BoxKeyFob01.Controls.Add(this.KeyFoblabel01);
            resources.ApplyResources(this.BoxKeyFob01, "BoxKeyFob01");
            this.BoxKeyFob01.Name = "BoxKeyFob01";
            // 
            // panelKeyFOB1
            // 
            resources.ApplyResources(this.panelKeyFOB1, "panelKeyFOB1");
            this.panelKeyFOB1.Name = "panelKeyFOB1";
            // 
            // KeyFoblabel01
            // 
            this.KeyFoblabel01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel01, "KeyFoblabel01");
            this.KeyFoblabel01.Name = "KeyFoblabel01";
            // 
            // BoxKeyFob05
            // 
            this.BoxKeyFob05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob05.Controls.Add(this.panelKeyFOB5);
            this.BoxKeyFob05.Controls.Add(this.KeyFoblabel05);
            resources.ApplyResources(this.BoxKeyFob05, "BoxKeyFob05");
            this.BoxKeyFob05.Name = "BoxKeyFob05";
            // 
            // panelKeyFOB5
            // 
            resources.ApplyResources(this.panelKeyFOB5, "panelKeyFOB5");
            this.panelKeyFOB5.Name = "panelKeyFOB5";
            // 
            // KeyFoblabel05
            // 
            this.KeyFoblabel05.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel05, "KeyFoblabel05");
            this.KeyFoblabel05.Name = "KeyFoblabel05";
            // 
            // KeyFobRssi04
            // 
            this.KeyFobRssi04.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi04, "KeyFobRssi04");
            this.KeyFobRssi04.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi04.Name = "KeyFobRssi04";
            this.KeyFobRssi04.Value = 0;
            // 
            // BoxKeyFob02
            // 
            this.BoxKeyFob02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob02.Controls.Add(this.panelKeyFOB2);
            this.BoxKeyFob02.Controls.Add(this.KeyFoblabel02);
            resources.ApplyResources(this.BoxKeyFob02, "BoxKeyFob02");
            this.BoxKeyFob02.Name = "BoxKeyFob02";
            // 
            // panelKeyFOB2
            // 
            resources.ApplyResources(this.panelKeyFOB2, "panelKeyFOB2");
            this.panelKeyFOB2.Name = "panelKeyFOB2";
            // 
            // KeyFoblabel02
            // 
            this.KeyFoblabel02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel02, "KeyFoblabel02");
            this.KeyFoblabel02.Name = "KeyFoblabel02";
            // 
            // BoxKeyFob06
            // 
            this.BoxKeyFob06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob06.Controls.Add(this.panelKeyFOB6);
            this.BoxKeyFob06.Controls.Add(this.KeyFoblabel06);
            resources.ApplyResources(this.BoxKeyFob06, "BoxKeyFob06");
            this.BoxKeyFob06.Name = "BoxKeyFob06";
            // 
            // panelKeyFOB6
            // 
            resources.ApplyResources(this.panelKeyFOB6, "panelKeyFOB6");
            this.panelKeyFOB6.Name = "panelKeyFOB6";
            // 
            // KeyFoblabel06
            // 
            this.KeyFoblabel06.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel06, "KeyFoblabel06");
            this.KeyFoblabel06.Name = "KeyFoblabel06";
            // 
            // KeyFobRssi07
            // 
            this.KeyFobRssi07.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi07, "KeyFobRssi07");
            this.KeyFobRssi07.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi07.Name = "KeyFobRssi07";
            this.KeyFobRssi07.Value = 0;
            // 
            // BoxKeyFob03
            // 
            this.BoxKeyFob03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob03.Controls.Add(this.panelKeyFOB3);
            this.BoxKeyFob03.Controls.Add(this.KeyFoblabel03);
            resources.ApplyResources(this.BoxKeyFob03, "BoxKeyFob03");
            this.BoxKeyFob03.Name = "BoxKeyFob03";
            // 
            // panelKeyFOB3
            // 
            resources.ApplyResources(this.panelKeyFOB3, "panelKeyFOB3");
            this.panelKeyFOB3.Name = "panelKeyFOB3";
            // 
            // KeyFoblabel03
            // 
            this.KeyFoblabel03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel03, "KeyFoblabel03");
            this.KeyFoblabel03.Name = "KeyFoblabel03";
            // 
            // BoxKeyFob07
            // 
            this.BoxKeyFob07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob07.Controls.Add(this.panelKeyFOB7);
            this.BoxKeyFob07.Controls.Add(this.KeyFoblabel07);
            resources.ApplyResources(this.BoxKeyFob07, "BoxKeyFob07");
            this.BoxKeyFob07.Name = "BoxKeyFob07";
            // 
            // panelKeyFOB7
            // 
            resources.ApplyResources(this.panelKeyFOB7, "panelKeyFOB7");
            this.panelKeyFOB7.Name = "panelKeyFOB7";
            // 
            // KeyFoblabel07
            // 
            this.KeyFoblabel07.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel07, "KeyFoblabel07");
            this.KeyFoblabel07.Name = "KeyFoblabel07";
            // 
            // KeyFobRssi06
            // 
            this.KeyFobRssi06.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi06, "KeyFobRssi06");
            this.KeyFobRssi06.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi06.Name = "KeyFobRssi06";
            this.KeyFobRssi06.Value = 0;
            // 
            // BoxKeyFob04
            // 
            this.BoxKeyFob04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob04.Controls.Add(this.panelKeyFOB4);
            this.BoxKeyFob04.Controls.Add(this.KeyFoblabel04);
            resources.ApplyResources(this.BoxKeyFob04, "BoxKeyFob04");
            this.BoxKeyFob04.Name = "BoxKeyFob04";
            // 
            // panelKeyFOB4
            // 
            resources.ApplyResources(this.panelKeyFOB4, "panelKeyFOB4");
            this.panelKeyFOB4.Name = "panelKeyFOB4";
            // 
            // KeyFoblabel04
            // 
            this.KeyFoblabel04.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel04, "KeyFoblabel04");
            this.KeyFoblabel04.Name = "KeyFoblabel04";
            // 
            // KeyFobRssi03
            // 
            this.KeyFobRssi03.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi03, "KeyFobRssi03");
            this.KeyFobRssi03.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi03.Name = "KeyFobRssi03";
            this.KeyFobRssi03.Value = 0;
            // 
            // BoxKeyFob08
            // 
            this.BoxKeyFob08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob08.Controls.Add(this.panelKeyFOB8);
            this.BoxKeyFob08.Controls.Add(this.KeyFoblabel08);
            resources.ApplyResources(this.BoxKeyFob08, "BoxKeyFob08");
            this.BoxKeyFob08.Name = "BoxKeyFob08";
            // 
            // panelKeyFOB8
            // 
            resources.ApplyResources(this.panelKeyFOB8, "panelKeyFOB8");
            this.panelKeyFOB8.Name = "panelKeyFOB8";
            // 
            // KeyFoblabel08
            // 
            this.KeyFoblabel08.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyFoblabel08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFoblabel08, "KeyFoblabel08");
            this.KeyFoblabel08.Name = "KeyFoblabel08";
            // 
            // KeyFobRssi05
            // 
            this.KeyFobRssi05.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi05, "KeyFobRssi05");
            this.KeyFobRssi05.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi05.Name = "KeyFobRssi05";
            this.KeyFobRssi05.Value = 0;
            // 
            // KeyFobRssi01
            // 
            this.KeyFobRssi01.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi01, "KeyFobRssi01");
            this.KeyFobRssi01.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi01.Name = "KeyFobRssi01";
            this.KeyFobRssi01.Value = 0;
            // 
            // KeyFobRssi02
            // 
            this.KeyFobRssi02.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyFobRssi02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyFobRssi02, "KeyFobRssi02");
            this.KeyFobRssi02.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyFobRssi02.Name = "KeyFobRssi02";
            this.KeyFobRssi02.Value = 0;
            // 
            // BoxBorderKeyPad
            // 
            this.BoxBorderKeyPad.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.BoxBorderKeyPad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadRssi03);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadRssi02);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadBox03);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadRssi01);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadBox02);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadBox01);
            this.BoxBorderKeyPad.Controls.Add(this.panel2);
            resources.ApplyResources(this.BoxBorderKeyPad, "BoxBorderKeyPad");
            this.BoxBorderKeyPad.Name = "BoxBorderKeyPad";
            // 
            // KeyPadRssi03
            // 
            this.KeyPadRssi03.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyPadRssi03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyPadRssi03, "KeyPadRssi03");
            this.KeyPadRssi03.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyPadRssi03.Name = "KeyPadRssi03";
            this.KeyPadRssi03.Value = 0;
            // 
            // KeyPadRssi02
            // 
            this.KeyPadRssi02.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyPadRssi02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyPadRssi02, "KeyPadRssi02");
            this.KeyPadRssi02.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyPadRssi02.Name = "KeyPadRssi02";
            this.KeyPadRssi02.Value = 0;
            // 
            // KeyPadBox03
            // 
            this.KeyPadBox03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadBox03.Controls.Add(this.panelKeyPad3);
            this.KeyPadBox03.Controls.Add(this.KeyPadLabel03);
            resources.ApplyResources(this.KeyPadBox03, "KeyPadBox03");
            this.KeyPadBox03.Name = "KeyPadBox03";
            // 
            // panelKeyPad3
            // 
            resources.ApplyResources(this.panelKeyPad3, "panelKeyPad3");
            this.panelKeyPad3.Name = "panelKeyPad3";
            // 
            // KeyPadLabel03
            // 
            this.KeyPadLabel03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyPadLabel03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyPadLabel03, "KeyPadLabel03");
            this.KeyPadLabel03.Name = "KeyPadLabel03";
            // 
            // KeyPadRssi01
            // 
            this.KeyPadRssi01.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.KeyPadRssi01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyPadRssi01, "KeyPadRssi01");
            this.KeyPadRssi01.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.KeyPadRssi01.Name = "KeyPadRssi01";
            this.KeyPadRssi01.Value = 0;
            // 
            // KeyPadBox02
            // 
            this.KeyPadBox02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadBox02.Controls.Add(this.panelKeyPad2);
            this.KeyPadBox02.Controls.Add(this.KeyPadLabel02);
            resources.ApplyResources(this.KeyPadBox02, "KeyPadBox02");
            this.KeyPadBox02.Name = "KeyPadBox02";
            // 
            // panelKeyPad2
            // 
            resources.ApplyResources(this.panelKeyPad2, "panelKeyPad2");
            this.panelKeyPad2.Name = "panelKeyPad2";
            // 
            // KeyPadLabel02
            // 
            this.KeyPadLabel02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyPadLabel02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyPadLabel02, "KeyPadLabel02");
            this.KeyPadLabel02.Name = "KeyPadLabel02";
            // 
            // KeyPadBox01
            // 
            this.KeyPadBox01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadBox01.Controls.Add(this.panelKeyPad1);
            this.KeyPadBox01.Controls.Add(this.KeyPadLabel01);
            resources.ApplyResources(this.KeyPadBox01, "KeyPadBox01");
            this.KeyPadBox01.Name = "KeyPadBox01";
            // 
            // panelKeyPad1
            // 
            resources.ApplyResources(this.panelKeyPad1, "panelKeyPad1");
            this.panelKeyPad1.Name = "panelKeyPad1";
            // 
            // KeyPadLabel01
            // 
            this.KeyPadLabel01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyPadLabel01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.KeyPadLabel01, "KeyPadLabel01");
            this.KeyPadLabel01.Name = "KeyPadLabel01";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel2.Controls.Add(this.LabelKeyPad);
            this.panel2.Controls.Add(this.panelLabelTabKeyPad);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // LabelKeyPad
            // 
            this.LabelKeyPad.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.LabelKeyPad, "LabelKeyPad");
            this.LabelKeyPad.Name = "LabelKeyPad";
            // 
            // panelLabelTabKeyPad
            // 
            resources.ApplyResources(this.panelLabelTabKeyPad, "panelLabelTabKeyPad");
            this.panelLabelTabKeyPad.Name = "panelLabelTabKeyPad";
            // 
            // AgilityBorderBox
            // 
            this.AgilityBorderBox.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.AgilityBorderBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AgilityBorderBox.Controls.Add(this.labelAgilityVersion);
            this.AgilityBorderBox.Controls.Add(this.pictureBoxMainBoard);
            resources.ApplyResources(this.AgilityBorderBox, "AgilityBorderBox");
            this.AgilityBorderBox.Name = "AgilityBorderBox";
            // 
            // labelAgilityVersion
            // 
            resources.ApplyResources(this.labelAgilityVersion, "labelAgilityVersion");
            this.labelAgilityVersion.Name = "labelAgilityVersion";
            // 
            // pictureBoxMainBoard
            // 
            this.pictureBoxMainBoard.Image = global::Agility.Properties.Resources.agility_main_panel;
            resources.ApplyResources(this.pictureBoxMainBoard, "pictureBoxMainBoard");
            this.pictureBoxMainBoard.Name = "pictureBoxMainBoard";
            this.pictureBoxMainBoard.TabStop = false;
            // 
            // panelZonesRepeaters
            // 
            this.panelZonesRepeaters.Controls.Add(this.BoxBorderRepeater);
            this.panelZonesRepeaters.Controls.Add(this.panel9);
            this.panelZonesRepeaters.Controls.Add(this.panel13);
            resources.ApplyResources(this.panelZonesRepeaters, "panelZonesRepeaters");
            this.panelZonesRepeaters.Name = "panelZonesRepeaters";
            // 
            // BoxBorderRepeater
            // 
            this.BoxBorderRepeater.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.BoxBorderRepeater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxBorderRepeater.Controls.Add(this.panel5);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterBox01);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterRssi04);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterBox02);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterBox03);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterBox04);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterRssi03);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterRssi01);
            this.BoxBorderRepeater.Controls.Add(this.RepeaterRssi02);
            resources.ApplyResources(this.BoxBorderRepeater, "BoxBorderRepeater");
            this.BoxBorderRepeater.Name = "BoxBorderRepeater";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // RepeaterBox01
            // 
            this.RepeaterBox01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RepeaterBox01.Controls.Add(this.panelRepeater1);
            this.RepeaterBox01.Controls.Add(this.RepeaterLabel01);
            resources.ApplyResources(this.RepeaterBox01, "RepeaterBox01");
            this.RepeaterBox01.Name = "RepeaterBox01";
            // 
            // panelRepeater1
            // 
            resources.ApplyResources(this.panelRepeater1, "panelRepeater1");
            this.panelRepeater1.Name = "panelRepeater1";
            // 
            // RepeaterLabel01
            // 
            this.RepeaterLabel01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.RepeaterLabel01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterLabel01, "RepeaterLabel01");
            this.RepeaterLabel01.Name = "RepeaterLabel01";
            // 
            // RepeaterRssi04
            // 
            this.RepeaterRssi04.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RepeaterRssi04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterRssi04, "RepeaterRssi04");
            this.RepeaterRssi04.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RepeaterRssi04.Name = "RepeaterRssi04";
            this.RepeaterRssi04.Value = 0;
            // 
            // RepeaterBox02
            // 
            this.RepeaterBox02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RepeaterBox02.Controls.Add(this.panelRepeater2);
            this.RepeaterBox02.Controls.Add(this.RepeaterLabel02);
            resources.ApplyResources(this.RepeaterBox02, "RepeaterBox02");
            this.RepeaterBox02.Name = "RepeaterBox02";
            // 
            // panelRepeater2
            // 
            resources.ApplyResources(this.panelRepeater2, "panelRepeater2");
            this.panelRepeater2.Name = "panelRepeater2";
            // 
            // RepeaterLabel02
            // 
            this.RepeaterLabel02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.RepeaterLabel02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterLabel02, "RepeaterLabel02");
            this.RepeaterLabel02.Name = "RepeaterLabel02";
            // 
            // RepeaterBox03
            // 
            this.RepeaterBox03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RepeaterBox03.Controls.Add(this.panelRepeater3);
            this.RepeaterBox03.Controls.Add(this.RepeaterLabel03);
            resources.ApplyResources(this.RepeaterBox03, "RepeaterBox03");
            this.RepeaterBox03.Name = "RepeaterBox03";
            // 
            // panelRepeater3
            // 
            resources.ApplyResources(this.panelRepeater3, "panelRepeater3");
            this.panelRepeater3.Name = "panelRepeater3";
            // 
            // RepeaterLabel03
            // 
            this.RepeaterLabel03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.RepeaterLabel03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterLabel03, "RepeaterLabel03");
            this.RepeaterLabel03.Name = "RepeaterLabel03";
            // 
            // RepeaterBox04
            // 
            this.RepeaterBox04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RepeaterBox04.Controls.Add(this.panelRepeater4);
            this.RepeaterBox04.Controls.Add(this.RepeaterLabel04);
            resources.ApplyResources(this.RepeaterBox04, "RepeaterBox04");
            this.RepeaterBox04.Name = "RepeaterBox04";
            // 
            // panelRepeater4
            // 
            resources.ApplyResources(this.panelRepeater4, "panelRepeater4");
            this.panelRepeater4.Name = "panelRepeater4";
            // 
            // RepeaterLabel04
            // 
            this.RepeaterLabel04.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.RepeaterLabel04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterLabel04, "RepeaterLabel04");
            this.RepeaterLabel04.Name = "RepeaterLabel04";
            // 
            // RepeaterRssi03
            // 
            this.RepeaterRssi03.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RepeaterRssi03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterRssi03, "RepeaterRssi03");
            this.RepeaterRssi03.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RepeaterRssi03.Name = "RepeaterRssi03";
            this.RepeaterRssi03.Value = 0;
            // 
            // RepeaterRssi01
            // 
            this.RepeaterRssi01.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RepeaterRssi01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterRssi01, "RepeaterRssi01");
            this.RepeaterRssi01.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RepeaterRssi01.Name = "RepeaterRssi01";
            this.RepeaterRssi01.Value = 0;
            // 
            // RepeaterRssi02
            // 
            this.RepeaterRssi02.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RepeaterRssi02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RepeaterRssi02, "RepeaterRssi02");
            this.RepeaterRssi02.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.RepeaterRssi02.Name = "RepeaterRssi02";
            this.RepeaterRssi02.Value = 0;
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.InerBoxDetectors);
            this.panel13.Controls.Add(this.GroupHeaderDetectors);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // InerBoxDetectors
            // 
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi01);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi32);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi31);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi24);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi30);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi16);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi23);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi08);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi29);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi15);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi22);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi07);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi28);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi14);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi21);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi06);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi27);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi13);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi20);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi05);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi26);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi12);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi19);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi04);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi25);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi11);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi18);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi03);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi17);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi10);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi09);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorRssi02);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox32);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox31);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox30);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox29);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox28);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox27);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox26);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox25);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox24);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox23);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox22);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox21);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox20);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox19);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox18);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox17);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox16);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox15);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox14);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox13);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox12);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox11);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox10);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox09);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox08);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox07);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox06);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox05);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox04);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox03);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox02);
            this.InerBoxDetectors.Controls.Add(this.alarmDetectorBox01);
            resources.ApplyResources(this.InerBoxDetectors, "InerBoxDetectors");
            this.InerBoxDetectors.Name = "InerBoxDetectors";
            // 
            // alarmDetectorRssi01
            // 
            this.alarmDetectorRssi01.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.alarmDetectorRssi01.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi01, "alarmDetectorRssi01");
            this.alarmDetectorRssi01.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi01.Name = "alarmDetectorRssi01";
            this.alarmDetectorRssi01.Value = 0;
            // 
            // alarmDetectorRssi32
            // 
            this.alarmDetectorRssi32.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi32, "alarmDetectorRssi32");
            this.alarmDetectorRssi32.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi32.Name = "alarmDetectorRssi32";
            this.alarmDetectorRssi32.Value = 0;
            // 
            // alarmDetectorRssi31
            // 
            this.alarmDetectorRssi31.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi31, "alarmDetectorRssi31");
            this.alarmDetectorRssi31.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi31.Name = "alarmDetectorRssi31";
            this.alarmDetectorRssi31.Value = 0;
            // 
            // alarmDetectorRssi24
            // 
            this.alarmDetectorRssi24.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi24, "alarmDetectorRssi24");
            this.alarmDetectorRssi24.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi24.Name = "alarmDetectorRssi24";
            this.alarmDetectorRssi24.Value = 0;
            // 
            // alarmDetectorRssi30
            // 
            this.alarmDetectorRssi30.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi30, "alarmDetectorRssi30");
            this.alarmDetectorRssi30.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi30.Name = "alarmDetectorRssi30";
            this.alarmDetectorRssi30.Value = 0;
            // 
            // alarmDetectorRssi16
            // 
            this.alarmDetectorRssi16.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi16, "alarmDetectorRssi16");
            this.alarmDetectorRssi16.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi16.Name = "alarmDetectorRssi16";
            this.alarmDetectorRssi16.Value = 0;
            // 
            // alarmDetectorRssi23
            // 
            this.alarmDetectorRssi23.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi23, "alarmDetectorRssi23");
            this.alarmDetectorRssi23.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi23.Name = "alarmDetectorRssi23";
            this.alarmDetectorRssi23.Value = 0;
            // 
            // alarmDetectorRssi08
            // 
            this.alarmDetectorRssi08.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi08, "alarmDetectorRssi08");
            this.alarmDetectorRssi08.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi08.Name = "alarmDetectorRssi08";
            this.alarmDetectorRssi08.Value = 0;
            // 
            // alarmDetectorRssi29
            // 
            this.alarmDetectorRssi29.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi29, "alarmDetectorRssi29");
            this.alarmDetectorRssi29.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi29.Name = "alarmDetectorRssi29";
            this.alarmDetectorRssi29.Value = 0;
            // 
            // alarmDetectorRssi15
            // 
            this.alarmDetectorRssi15.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi15, "alarmDetectorRssi15");
            this.alarmDetectorRssi15.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi15.Name = "alarmDetectorRssi15";
            this.alarmDetectorRssi15.Value = 0;
            // 
            // alarmDetectorRssi22
            // 
            this.alarmDetectorRssi22.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi22, "alarmDetectorRssi22");
            this.alarmDetectorRssi22.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi22.Name = "alarmDetectorRssi22";
            this.alarmDetectorRssi22.Value = 0;
            // 
            // alarmDetectorRssi07
            // 
            this.alarmDetectorRssi07.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi07, "alarmDetectorRssi07");
            this.alarmDetectorRssi07.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi07.Name = "alarmDetectorRssi07";
            this.alarmDetectorRssi07.Value = 0;
            // 
            // alarmDetectorRssi28
            // 
            this.alarmDetectorRssi28.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi28, "alarmDetectorRssi28");
            this.alarmDetectorRssi28.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi28.Name = "alarmDetectorRssi28";
            this.alarmDetectorRssi28.Value = 0;
            // 
            // alarmDetectorRssi14
            // 
            this.alarmDetectorRssi14.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi14, "alarmDetectorRssi14");
            this.alarmDetectorRssi14.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi14.Name = "alarmDetectorRssi14";
            this.alarmDetectorRssi14.Value = 0;
            // 
            // alarmDetectorRssi21
            // 
            this.alarmDetectorRssi21.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi21, "alarmDetectorRssi21");
            this.alarmDetectorRssi21.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi21.Name = "alarmDetectorRssi21";
            this.alarmDetectorRssi21.Value = 0;
            // 
            // alarmDetectorRssi06
            // 
            this.alarmDetectorRssi06.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi06, "alarmDetectorRssi06");
            this.alarmDetectorRssi06.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi06.Name = "alarmDetectorRssi06";
            this.alarmDetectorRssi06.Value = 0;
            // 
            // alarmDetectorRssi27
            // 
            this.alarmDetectorRssi27.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi27, "alarmDetectorRssi27");
            this.alarmDetectorRssi27.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi27.Name = "alarmDetectorRssi27";
            this.alarmDetectorRssi27.Value = 0;
            // 
            // alarmDetectorRssi13
            // 
            this.alarmDetectorRssi13.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi13, "alarmDetectorRssi13");
            this.alarmDetectorRssi13.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi13.Name = "alarmDetectorRssi13";
            this.alarmDetectorRssi13.Value = 0;
            // 
            // alarmDetectorRssi20
            // 
            this.alarmDetectorRssi20.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi20, "alarmDetectorRssi20");
            this.alarmDetectorRssi20.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi20.Name = "alarmDetectorRssi20";
            this.alarmDetectorRssi20.Value = 0;
            // 
            // alarmDetectorRssi05
            // 
            this.alarmDetectorRssi05.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi05, "alarmDetectorRssi05");
            this.alarmDetectorRssi05.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi05.Name = "alarmDetectorRssi05";
            this.alarmDetectorRssi05.Value = 0;
            // 
            // alarmDetectorRssi26
            // 
            this.alarmDetectorRssi26.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi26, "alarmDetectorRssi26");
            this.alarmDetectorRssi26.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi26.Name = "alarmDetectorRssi26";
            this.alarmDetectorRssi26.Value = 0;
            // 
            // alarmDetectorRssi12
            // 
            this.alarmDetectorRssi12.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi12, "alarmDetectorRssi12");
            this.alarmDetectorRssi12.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi12.Name = "alarmDetectorRssi12";
            this.alarmDetectorRssi12.Value = 0;
            // 
            // alarmDetectorRssi19
            // 
            this.alarmDetectorRssi19.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi19, "alarmDetectorRssi19");
            this.alarmDetectorRssi19.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi19.Name = "alarmDetectorRssi19";
            this.alarmDetectorRssi19.Value = 0;
            // 
            // alarmDetectorRssi04
            // 
            this.alarmDetectorRssi04.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi04, "alarmDetectorRssi04");
            this.alarmDetectorRssi04.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi04.Name = "alarmDetectorRssi04";
            this.alarmDetectorRssi04.Value = 0;
            // 
            // alarmDetectorRssi25
            // 
            this.alarmDetectorRssi25.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi25, "alarmDetectorRssi25");
            this.alarmDetectorRssi25.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi25.Name = "alarmDetectorRssi25";
            this.alarmDetectorRssi25.Value = 0;
            // 
            // alarmDetectorRssi11
            // 
            this.alarmDetectorRssi11.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi11, "alarmDetectorRssi11");
            this.alarmDetectorRssi11.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi11.Name = "alarmDetectorRssi11";
            this.alarmDetectorRssi11.Value = 0;
            // 
            // alarmDetectorRssi18
            // 
            this.alarmDetectorRssi18.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi18, "alarmDetectorRssi18");
            this.alarmDetectorRssi18.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi18.Name = "alarmDetectorRssi18";
            this.alarmDetectorRssi18.Value = 0;
            // 
            // alarmDetectorRssi03
            // 
            this.alarmDetectorRssi03.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi03, "alarmDetectorRssi03");
            this.alarmDetectorRssi03.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi03.Name = "alarmDetectorRssi03";
            this.alarmDetectorRssi03.Value = 0;
            // 
            // alarmDetectorRssi17
            // 
            this.alarmDetectorRssi17.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi17, "alarmDetectorRssi17");
            this.alarmDetectorRssi17.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi17.Name = "alarmDetectorRssi17";
            this.alarmDetectorRssi17.Value = 0;
            // 
            // alarmDetectorRssi10
            // 
            this.alarmDetectorRssi10.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi10, "alarmDetectorRssi10");
            this.alarmDetectorRssi10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi10.Name = "alarmDetectorRssi10";
            this.alarmDetectorRssi10.Value = 0;
            // 
            // alarmDetectorRssi09
            // 
            this.alarmDetectorRssi09.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi09, "alarmDetectorRssi09");
            this.alarmDetectorRssi09.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi09.Name = "alarmDetectorRssi09";
            this.alarmDetectorRssi09.Value = 0;
            // 
            // alarmDetectorRssi02
            // 
            this.alarmDetectorRssi02.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.alarmDetectorRssi02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorRssi02, "alarmDetectorRssi02");
            this.alarmDetectorRssi02.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.alarmDetectorRssi02.Name = "alarmDetectorRssi02";
            this.alarmDetectorRssi02.Value = 0;
            // 
            // alarmDetectorBox32
            // 
            this.alarmDetectorBox32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox32.Controls.Add(this.panelDetector32);
            this.alarmDetectorBox32.Controls.Add(this.alarmDetectorBoxLabe32);
            resources.ApplyResources(this.alarmDetectorBox32, "alarmDetectorBox32");
            this.alarmDetectorBox32.Name = "alarmDetectorBox32";
            // 
            // panelDetector32
            // 
            resources.ApplyResources(this.panelDetector32, "panelDetector32");
            this.panelDetector32.Name = "panelDetector32";
            // 
            // alarmDetectorBoxLabe32
            // 
            this.alarmDetectorBoxLabe32.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe32, "alarmDetectorBoxLabe32");
            this.alarmDetectorBoxLabe32.Name = "alarmDetectorBoxLabe32";
            // 
            // alarmDetectorBox31
            // 
            this.alarmDetectorBox31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox31.Controls.Add(this.panelDetector31);
            this.alarmDetectorBox31.Controls.Add(this.alarmDetectorBoxLabe31);
            resources.ApplyResources(this.alarmDetectorBox31, "alarmDetectorBox31");
            this.alarmDetectorBox31.Name = "alarmDetectorBox31";
            // 
            // panelDetector31
            // 
            resources.ApplyResources(this.panelDetector31, "panelDetector31");
            this.panelDetector31.Name = "panelDetector31";
            // 
            // alarmDetectorBoxLabe31
            // 
            this.alarmDetectorBoxLabe31.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe31, "alarmDetectorBoxLabe31");
            this.alarmDetectorBoxLabe31.Name = "alarmDetectorBoxLabe31";
            // 
            // alarmDetectorBox30
            // 
            this.alarmDetectorBox30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox30.Controls.Add(this.panelDetector30);
            this.alarmDetectorBox30.Controls.Add(this.alarmDetectorBoxLabe30);
            resources.ApplyResources(this.alarmDetectorBox30, "alarmDetectorBox30");
            this.alarmDetectorBox30.Name = "alarmDetectorBox30";
            // 
            // panelDetector30
            // 
            resources.ApplyResources(this.panelDetector30, "panelDetector30");
            this.panelDetector30.Name = "panelDetector30";
            // 
            // alarmDetectorBoxLabe30
            // 
            this.alarmDetectorBoxLabe30.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe30, "alarmDetectorBoxLabe30");
            this.alarmDetectorBoxLabe30.Name = "alarmDetectorBoxLabe30";
            // 
            // alarmDetectorBox29
            // 
            this.alarmDetectorBox29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox29.Controls.Add(this.panelDetector29);
            this.alarmDetectorBox29.Controls.Add(this.alarmDetectorBoxLabe29);
            resources.ApplyResources(this.alarmDetectorBox29, "alarmDetectorBox29");
            this.alarmDetectorBox29.Name = "alarmDetectorBox29";
            // 
            // panelDetector29
            // 
            resources.ApplyResources(this.panelDetector29, "panelDetector29");
            this.panelDetector29.Name = "panelDetector29";
            // 
            // alarmDetectorBoxLabe29
            // 
            this.alarmDetectorBoxLabe29.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe29, "alarmDetectorBoxLabe29");
            this.alarmDetectorBoxLabe29.Name = "alarmDetectorBoxLabe29";
            // 
            // alarmDetectorBox28
            // 
            this.alarmDetectorBox28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox28.Controls.Add(this.panelDetector28);
            this.alarmDetectorBox28.Controls.Add(this.alarmDetectorBoxLabe28);
            resources.ApplyResources(this.alarmDetectorBox28, "alarmDetectorBox28");
            this.alarmDetectorBox28.Name = "alarmDetectorBox28";
            // 
            // panelDetector28
            // 
            resources.ApplyResources(this.panelDetector28, "panelDetector28");
            this.panelDetector28.Name = "panelDetector28";
            // 
            // alarmDetectorBoxLabe28
            // 
            this.alarmDetectorBoxLabe28.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe28, "alarmDetectorBoxLabe28");
            this.alarmDetectorBoxLabe28.Name = "alarmDetectorBoxLabe28";
            // 
            // alarmDetectorBox27
            // 
            this.alarmDetectorBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox27.Controls.Add(this.panelDetector27);
            this.alarmDetectorBox27.Controls.Add(this.alarmDetectorBoxLabe27);
            resources.ApplyResources(this.alarmDetectorBox27, "alarmDetectorBox27");
            this.alarmDetectorBox27.Name = "alarmDetectorBox27";
            // 
            // panelDetector27
            // 
            resources.ApplyResources(this.panelDetector27, "panelDetector27");
            this.panelDetector27.Name = "panelDetector27";
            // 
            // alarmDetectorBoxLabe27
            // 
            this.alarmDetectorBoxLabe27.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe27, "alarmDetectorBoxLabe27");
            this.alarmDetectorBoxLabe27.Name = "alarmDetectorBoxLabe27";
            // 
            // alarmDetectorBox26
            // 
            this.alarmDetectorBox26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox26.Controls.Add(this.panelDetector26);
            this.alarmDetectorBox26.Controls.Add(this.alarmDetectorBoxLabe26);
            resources.ApplyResources(this.alarmDetectorBox26, "alarmDetectorBox26");
            this.alarmDetectorBox26.Name = "alarmDetectorBox26";
            // 
            // panelDetector26
            // 
            resources.ApplyResources(this.panelDetector26, "panelDetector26");
            this.panelDetector26.Name = "panelDetector26";
            // 
            // alarmDetectorBoxLabe26
            // 
            this.alarmDetectorBoxLabe26.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe26, "alarmDetectorBoxLabe26");
            this.alarmDetectorBoxLabe26.Name = "alarmDetectorBoxLabe26";
            // 
            // alarmDetectorBox25
            // 
            this.alarmDetectorBox25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox25.Controls.Add(this.panelDetector25);
            this.alarmDetectorBox25.Controls.Add(this.alarmDetectorBoxLabe25);
            resources.ApplyResources(this.alarmDetectorBox25, "alarmDetectorBox25");
            this.alarmDetectorBox25.Name = "alarmDetectorBox25";
            // 
            // panelDetector25
            // 
            resources.ApplyResources(this.panelDetector25, "panelDetector25");
            this.panelDetector25.Name = "panelDetector25";
            // 
            // alarmDetectorBoxLabe25
            // 
            this.alarmDetectorBoxLabe25.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe25, "alarmDetectorBoxLabe25");
            this.alarmDetectorBoxLabe25.Name = "alarmDetectorBoxLabe25";
            // 
            // alarmDetectorBox24
            // 
            this.alarmDetectorBox24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox24.Controls.Add(this.panelDetector24);
            this.alarmDetectorBox24.Controls.Add(this.alarmDetectorBoxLabe24);
            resources.ApplyResources(this.alarmDetectorBox24, "alarmDetectorBox24");
            this.alarmDetectorBox24.Name = "alarmDetectorBox24";
            // 
            // panelDetector24
            // 
            resources.ApplyResources(this.panelDetector24, "panelDetector24");
            this.panelDetector24.Name = "panelDetector24";
            // 
            // alarmDetectorBoxLabe24
            // 
            this.alarmDetectorBoxLabe24.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe24, "alarmDetectorBoxLabe24");
            this.alarmDetectorBoxLabe24.Name = "alarmDetectorBoxLabe24";
            // 
            // alarmDetectorBox23
            // 
            this.alarmDetectorBox23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox23.Controls.Add(this.panelDetector23);
            this.alarmDetectorBox23.Controls.Add(this.alarmDetectorBoxLabe23);
            resources.ApplyResources(this.alarmDetectorBox23, "alarmDetectorBox23");
            this.alarmDetectorBox23.Name = "alarmDetectorBox23";
            // 
            // panelDetector23
            // 
            resources.ApplyResources(this.panelDetector23, "panelDetector23");
            this.panelDetector23.Name = "panelDetector23";
            // 
            // alarmDetectorBoxLabe23
            // 
            this.alarmDetectorBoxLabe23.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe23, "alarmDetectorBoxLabe23");
            this.alarmDetectorBoxLabe23.Name = "alarmDetectorBoxLabe23";
            // 
            // alarmDetectorBox22
            // 
            this.alarmDetectorBox22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox22.Controls.Add(this.panelDetector22);
            this.alarmDetectorBox22.Controls.Add(this.alarmDetectorBoxLabe22);
            resources.ApplyResources(this.alarmDetectorBox22, "alarmDetectorBox22");
            this.alarmDetectorBox22.Name = "alarmDetectorBox22";
            // 
            // panelDetector22
            // 
            resources.ApplyResources(this.panelDetector22, "panelDetector22");
            this.panelDetector22.Name = "panelDetector22";
            // 
            // alarmDetectorBoxLabe22
            // 
            this.alarmDetectorBoxLabe22.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe22, "alarmDetectorBoxLabe22");
            this.alarmDetectorBoxLabe22.Name = "alarmDetectorBoxLabe22";
            // 
            // alarmDetectorBox21
            // 
            this.alarmDetectorBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox21.Controls.Add(this.panelDetector21);
            this.alarmDetectorBox21.Controls.Add(this.alarmDetectorBoxLabe21);
            resources.ApplyResources(this.alarmDetectorBox21, "alarmDetectorBox21");
            this.alarmDetectorBox21.Name = "alarmDetectorBox21";
            // 
            // panelDetector21
            // 
            resources.ApplyResources(this.panelDetector21, "panelDetector21");
            this.panelDetector21.Name = "panelDetector21";
            // 
            // alarmDetectorBoxLabe21
            // 
            this.alarmDetectorBoxLabe21.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe21, "alarmDetectorBoxLabe21");
            this.alarmDetectorBoxLabe21.Name = "alarmDetectorBoxLabe21";
            // 
            // alarmDetectorBox20
            // 
            this.alarmDetectorBox20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox20.Controls.Add(this.panelDetector20);
            this.alarmDetectorBox20.Controls.Add(this.alarmDetectorBoxLabe20);
            resources.ApplyResources(this.alarmDetectorBox20, "alarmDetectorBox20");
            this.alarmDetectorBox20.Name = "alarmDetectorBox20";
            // 
            // panelDetector20
            // 
            resources.ApplyResources(this.panelDetector20, "panelDetector20");
            this.panelDetector20.Name = "panelDetector20";
            // 
            // alarmDetectorBoxLabe20
            // 
            this.alarmDetectorBoxLabe20.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe20, "alarmDetectorBoxLabe20");
            this.alarmDetectorBoxLabe20.Name = "alarmDetectorBoxLabe20";
            // 
            // alarmDetectorBox19
            // 
            this.alarmDetectorBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox19.Controls.Add(this.panelDetector19);
            this.alarmDetectorBox19.Controls.Add(this.alarmDetectorBoxLabe19);
            resources.ApplyResources(this.alarmDetectorBox19, "alarmDetectorBox19");
            this.alarmDetectorBox19.Name = "alarmDetectorBox19";
            // 
            // panelDetector19
            // 
            resources.ApplyResources(this.panelDetector19, "panelDetector19");
            this.panelDetector19.Name = "panelDetector19";
            // 
            // alarmDetectorBoxLabe19
            // 
            this.alarmDetectorBoxLabe19.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe19, "alarmDetectorBoxLabe19");
            this.alarmDetectorBoxLabe19.Name = "alarmDetectorBoxLabe19";
            // 
            // alarmDetectorBox18
            // 
            this.alarmDetectorBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox18.Controls.Add(this.panelDetector18);
            this.alarmDetectorBox18.Controls.Add(this.alarmDetectorBoxLabe18);
            resources.ApplyResources(this.alarmDetectorBox18, "alarmDetectorBox18");
            this.alarmDetectorBox18.Name = "alarmDetectorBox18";
            // 
            // panelDetector18
            // 
            resources.ApplyResources(this.panelDetector18, "panelDetector18");
            this.panelDetector18.Name = "panelDetector18";
            // 
            // alarmDetectorBoxLabe18
            // 
            this.alarmDetectorBoxLabe18.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe18, "alarmDetectorBoxLabe18");
            this.alarmDetectorBoxLabe18.Name = "alarmDetectorBoxLabe18";
            // 
            // alarmDetectorBox17
            // 
            this.alarmDetectorBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox17.Controls.Add(this.panelDetector17);
            this.alarmDetectorBox17.Controls.Add(this.alarmDetectorBoxLabe17);
            resources.ApplyResources(this.alarmDetectorBox17, "alarmDetectorBox17");
            this.alarmDetectorBox17.Name = "alarmDetectorBox17";
            // 
            // panelDetector17
            // 
            resources.ApplyResources(this.panelDetector17, "panelDetector17");
            this.panelDetector17.Name = "panelDetector17";
            // 
            // alarmDetectorBoxLabe17
            // 
            this.alarmDetectorBoxLabe17.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe17, "alarmDetectorBoxLabe17");
            this.alarmDetectorBoxLabe17.Name = "alarmDetectorBoxLabe17";
            // 
            // alarmDetectorBox16
            // 
            this.alarmDetectorBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox16.Controls.Add(this.panelDetector16);
            this.alarmDetectorBox16.Controls.Add(this.alarmDetectorBoxLabe16);
            resources.ApplyResources(this.alarmDetectorBox16, "alarmDetectorBox16");
            this.alarmDetectorBox16.Name = "alarmDetectorBox16";
            // 
            // panelDetector16
            // 
            resources.ApplyResources(this.panelDetector16, "panelDetector16");
            this.panelDetector16.Name = "panelDetector16";
            // 
            // alarmDetectorBoxLabe16
            // 
            this.alarmDetectorBoxLabe16.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe16, "alarmDetectorBoxLabe16");
            this.alarmDetectorBoxLabe16.Name = "alarmDetectorBoxLabe16";
            // 
            // alarmDetectorBox15
            // 
            this.alarmDetectorBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox15.Controls.Add(this.panelDetector15);
            this.alarmDetectorBox15.Controls.Add(this.alarmDetectorBoxLabe15);
            resources.ApplyResources(this.alarmDetectorBox15, "alarmDetectorBox15");
            this.alarmDetectorBox15.Name = "alarmDetectorBox15";
            // 
            // panelDetector15
            // 
            resources.ApplyResources(this.panelDetector15, "panelDetector15");
            this.panelDetector15.Name = "panelDetector15";
            // 
            // alarmDetectorBoxLabe15
            // 
            this.alarmDetectorBoxLabe15.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe15, "alarmDetectorBoxLabe15");
            this.alarmDetectorBoxLabe15.Name = "alarmDetectorBoxLabe15";
            // 
            // alarmDetectorBox14
            // 
            this.alarmDetectorBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox14.Controls.Add(this.panelDetector14);
            this.alarmDetectorBox14.Controls.Add(this.alarmDetectorBoxLabe14);
            resources.ApplyResources(this.alarmDetectorBox14, "alarmDetectorBox14");
            this.alarmDetectorBox14.Name = "alarmDetectorBox14";
            // 
            // panelDetector14
            // 
            resources.ApplyResources(this.panelDetector14, "panelDetector14");
            this.panelDetector14.Name = "panelDetector14";
            // 
            // alarmDetectorBoxLabe14
            // 
            this.alarmDetectorBoxLabe14.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe14, "alarmDetectorBoxLabe14");
            this.alarmDetectorBoxLabe14.Name = "alarmDetectorBoxLabe14";
            // 
            // alarmDetectorBox13
            // 
            this.alarmDetectorBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox13.Controls.Add(this.panelDetector13);
            this.alarmDetectorBox13.Controls.Add(this.alarmDetectorBoxLabe13);
            resources.ApplyResources(this.alarmDetectorBox13, "alarmDetectorBox13");
            this.alarmDetectorBox13.Name = "alarmDetectorBox13";
            // 
            // panelDetector13
            // 
            resources.ApplyResources(this.panelDetector13, "panelDetector13");
            this.panelDetector13.Name = "panelDetector13";
            // 
            // alarmDetectorBoxLabe13
            // 
            this.alarmDetectorBoxLabe13.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe13, "alarmDetectorBoxLabe13");
            this.alarmDetectorBoxLabe13.Name = "alarmDetectorBoxLabe13";
            // 
            // alarmDetectorBox12
            // 
            this.alarmDetectorBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox12.Controls.Add(this.panelDetector12);
            this.alarmDetectorBox12.Controls.Add(this.alarmDetectorBoxLabe12);
            resources.ApplyResources(this.alarmDetectorBox12, "alarmDetectorBox12");
            this.alarmDetectorBox12.Name = "alarmDetectorBox12";
            // 
            // panelDetector12
            // 
            resources.ApplyResources(this.panelDetector12, "panelDetector12");
            this.panelDetector12.Name = "panelDetector12";
            // 
            // alarmDetectorBoxLabe12
            // 
            this.alarmDetectorBoxLabe12.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe12, "alarmDetectorBoxLabe12");
            this.alarmDetectorBoxLabe12.Name = "alarmDetectorBoxLabe12";
            // 
            // alarmDetectorBox11
            // 
            this.alarmDetectorBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox11.Controls.Add(this.panelDetector11);
            this.alarmDetectorBox11.Controls.Add(this.alarmDetectorBoxLabe11);
            resources.ApplyResources(this.alarmDetectorBox11, "alarmDetectorBox11");
            this.alarmDetectorBox11.Name = "alarmDetectorBox11";
            // 
            // panelDetector11
            // 
            resources.ApplyResources(this.panelDetector11, "panelDetector11");
            this.panelDetector11.Name = "panelDetector11";
            // 
            // alarmDetectorBoxLabe11
            // 
            this.alarmDetectorBoxLabe11.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe11, "alarmDetectorBoxLabe11");
            this.alarmDetectorBoxLabe11.Name = "alarmDetectorBoxLabe11";
            // 
            // alarmDetectorBox10
            // 
            this.alarmDetectorBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox10.Controls.Add(this.panelDetector10);
            this.alarmDetectorBox10.Controls.Add(this.alarmDetectorBoxLabe10);
            resources.ApplyResources(this.alarmDetectorBox10, "alarmDetectorBox10");
            this.alarmDetectorBox10.Name = "alarmDetectorBox10";
            // 
            // panelDetector10
            // 
            resources.ApplyResources(this.panelDetector10, "panelDetector10");
            this.panelDetector10.Name = "panelDetector10";
            // 
            // alarmDetectorBoxLabe10
            // 
            this.alarmDetectorBoxLabe10.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe10, "alarmDetectorBoxLabe10");
            this.alarmDetectorBoxLabe10.Name = "alarmDetectorBoxLabe10";
            // 
            // alarmDetectorBox09
            // 
            this.alarmDetectorBox09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox09.Controls.Add(this.panelDetector09);
            this.alarmDetectorBox09.Controls.Add(this.alarmDetectorBoxLabe09);
            resources.ApplyResources(this.alarmDetectorBox09, "alarmDetectorBox09");
            this.alarmDetectorBox09.Name = "alarmDetectorBox09";
            // 
            // panelDetector09
            // 
            resources.ApplyResources(this.panelDetector09, "panelDetector09");
            this.panelDetector09.Name = "panelDetector09";
            // 
            // alarmDetectorBoxLabe09
            // 
            this.alarmDetectorBoxLabe09.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe09, "alarmDetectorBoxLabe09");
            this.alarmDetectorBoxLabe09.Name = "alarmDetectorBoxLabe09";
            // 
            // alarmDetectorBox08
            // 
            this.alarmDetectorBox08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox08.Controls.Add(this.panelDetector08);
            this.alarmDetectorBox08.Controls.Add(this.alarmDetectorBoxLabel08);
            resources.ApplyResources(this.alarmDetectorBox08, "alarmDetectorBox08");
            this.alarmDetectorBox08.Name = "alarmDetectorBox08";
            // 
            // panelDetector08
            // 
            resources.ApplyResources(this.panelDetector08, "panelDetector08");
            this.panelDetector08.Name = "panelDetector08";
            // 
            // alarmDetectorBoxLabel08
            // 
            this.alarmDetectorBoxLabel08.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabel08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabel08, "alarmDetectorBoxLabel08");
            this.alarmDetectorBoxLabel08.Name = "alarmDetectorBoxLabel08";
            // 
            // alarmDetectorBox07
            // 
            this.alarmDetectorBox07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox07.Controls.Add(this.panelDetector07);
            this.alarmDetectorBox07.Controls.Add(this.alarmDetectorBoxLabe07);
            resources.ApplyResources(this.alarmDetectorBox07, "alarmDetectorBox07");
            this.alarmDetectorBox07.Name = "alarmDetectorBox07";
            // 
            // panelDetector07
            // 
            resources.ApplyResources(this.panelDetector07, "panelDetector07");
            this.panelDetector07.Name = "panelDetector07";
            // 
            // alarmDetectorBoxLabe07
            // 
            this.alarmDetectorBoxLabe07.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe07, "alarmDetectorBoxLabe07");
            this.alarmDetectorBoxLabe07.Name = "alarmDetectorBoxLabe07";
            // 
            // alarmDetectorBox06
            // 
            this.alarmDetectorBox06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox06.Controls.Add(this.panelDetector06);
            this.alarmDetectorBox06.Controls.Add(this.alarmDetectorBoxLabe06);
            resources.ApplyResources(this.alarmDetectorBox06, "alarmDetectorBox06");
            this.alarmDetectorBox06.Name = "alarmDetectorBox06";
            // 
            // panelDetector06
            // 
            resources.ApplyResources(this.panelDetector06, "panelDetector06");
            this.panelDetector06.Name = "panelDetector06";
            // 
            // alarmDetectorBoxLabe06
            // 
            this.alarmDetectorBoxLabe06.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe06, "alarmDetectorBoxLabe06");
            this.alarmDetectorBoxLabe06.Name = "alarmDetectorBoxLabe06";
            // 
            // alarmDetectorBox05
            // 
            this.alarmDetectorBox05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox05.Controls.Add(this.panelDetector05);
            this.alarmDetectorBox05.Controls.Add(this.alarmDetectorBoxLabe05);
            resources.ApplyResources(this.alarmDetectorBox05, "alarmDetectorBox05");
            this.alarmDetectorBox05.Name = "alarmDetectorBox05";
            // 
            // panelDetector05
            // 
            resources.ApplyResources(this.panelDetector05, "panelDetector05");
            this.panelDetector05.Name = "panelDetector05";
            // 
            // alarmDetectorBoxLabe05
            // 
            this.alarmDetectorBoxLabe05.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe05, "alarmDetectorBoxLabe05");
            this.alarmDetectorBoxLabe05.Name = "alarmDetectorBoxLabe05";
            // 
            // alarmDetectorBox04
            // 
            this.alarmDetectorBox04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox04.Controls.Add(this.panelDetector04);
            this.alarmDetectorBox04.Controls.Add(this.alarmDetectorBoxLabe04);
            resources.ApplyResources(this.alarmDetectorBox04, "alarmDetectorBox04");
            this.alarmDetectorBox04.Name = "alarmDetectorBox04";
            // 
            // panelDetector04
            // 
            resources.ApplyResources(this.panelDetector04, "panelDetector04");
            this.panelDetector04.Name = "panelDetector04";
            // 
            // alarmDetectorBoxLabe04
            // 
            this.alarmDetectorBoxLabe04.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe04, "alarmDetectorBoxLabe04");
            this.alarmDetectorBoxLabe04.Name = "alarmDetectorBoxLabe04";
            // 
            // alarmDetectorBox03
            // 
            this.alarmDetectorBox03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox03.Controls.Add(this.panelDetector03);
            this.alarmDetectorBox03.Controls.Add(this.alarmDetectorBoxLabe03);
            resources.ApplyResources(this.alarmDetectorBox03, "alarmDetectorBox03");
            this.alarmDetectorBox03.Name = "alarmDetectorBox03";
            // 
            // panelDetector03
            // 
            resources.ApplyResources(this.panelDetector03, "panelDetector03");
            this.panelDetector03.Name = "panelDetector03";
            // 
            // alarmDetectorBoxLabe03
            // 
            this.alarmDetectorBoxLabe03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabe03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabe03, "alarmDetectorBoxLabe03");
            this.alarmDetectorBoxLabe03.Name = "alarmDetectorBoxLabe03";
            // 
            // alarmDetectorBox02
            // 
            this.alarmDetectorBox02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox02.Controls.Add(this.panelDetector02);
            this.alarmDetectorBox02.Controls.Add(this.alarmDetectorBoxLabel02);
            resources.ApplyResources(this.alarmDetectorBox02, "alarmDetectorBox02");
            this.alarmDetectorBox02.Name = "alarmDetectorBox02";
            // 
            // panelDetector02
            // 
            resources.ApplyResources(this.panelDetector02, "panelDetector02");
            this.panelDetector02.Name = "panelDetector02";
            // 
            // alarmDetectorBoxLabel02
            // 
            this.alarmDetectorBoxLabel02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabel02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabel02, "alarmDetectorBoxLabel02");
            this.alarmDetectorBoxLabel02.Name = "alarmDetectorBoxLabel02";
            // 
            // alarmDetectorBox01
            // 
            this.alarmDetectorBox01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmDetectorBox01.Controls.Add(this.panelDetector01);
            this.alarmDetectorBox01.Controls.Add(this.alarmDetectorBoxLabel01);
            resources.ApplyResources(this.alarmDetectorBox01, "alarmDetectorBox01");
            this.alarmDetectorBox01.Name = "alarmDetectorBox01";
            // 
            // panelDetector01
            // 
            resources.ApplyResources(this.panelDetector01, "panelDetector01");
            this.panelDetector01.Name = "panelDetector01";
            // 
            // alarmDetectorBoxLabel01
            // 
            this.alarmDetectorBoxLabel01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.alarmDetectorBoxLabel01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alarmDetectorBoxLabel01, "alarmDetectorBoxLabel01");
            this.alarmDetectorBoxLabel01.Name = "alarmDetectorBoxLabel01";
            // 
            // GroupHeaderDetectors
            // 
            this.GroupHeaderDetectors.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.GroupHeaderDetectors.Controls.Add(this.GroupLabelDetectors);
            this.GroupHeaderDetectors.Controls.Add(this.panelLabelTabDetectors);
            resources.ApplyResources(this.GroupHeaderDetectors, "GroupHeaderDetectors");
            this.GroupHeaderDetectors.Name = "GroupHeaderDetectors";
            // 
            // GroupLabelDetectors
            // 
            this.GroupLabelDetectors.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.GroupLabelDetectors, "GroupLabelDetectors");
            this.GroupLabelDetectors.Name = "GroupLabelDetectors";
            // 
            // panelLabelTabDetectors
            // 
            resources.ApplyResources(this.panelLabelTabDetectors, "panelLabelTabDetectors");
            this.panelLabelTabDetectors.Name = "panelLabelTabDetectors";
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListMain, "imageListMain");
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolTipDetectors
            // 
            this.toolTipDetectors.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipDetectors.IsBalloon = true;
            this.toolTipDetectors.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipDetectors.ToolTipTitle = "Detector Information";
            // 
            // contextMenuStripPartitionArmDisarm
            // 
            resources.ApplyResources(this.contextMenuStripPartitionArmDisarm, "contextMenuStripPartitionArmDisarm");
            this.contextMenuStripPartitionArmDisarm.Name = "contextMenuStripPartitionArmDisarm";
            // 
            // panel52
            // 
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.Name = "panel52";
            // 
            // panel71
            // 
            this.panel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel71, "panel71");
            this.panel71.Name = "panel71";
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // toolStripMenuItemPartitionArmDisarm
            // 
            this.toolStripMenuItemPartitionArmDisarm.Name = "toolStripMenuItemPartitionArmDisarm";
            resources.ApplyResources(this.toolStripMenuItemPartitionArmDisarm, "toolStripMenuItemPartitionArmDisarm");
            // 
            // toolTipSiren
            // 
            this.toolTipSiren.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipSiren.IsBalloon = true;
            this.toolTipSiren.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipSiren.ToolTipTitle = "Siren Information";
            // 
            // toolTipKeyPad
            // 
            this.toolTipKeyPad.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipKeyPad.IsBalloon = true;
            this.toolTipKeyPad.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // toolTipKeyFob
            // 
            this.toolTipKeyFob.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipKeyFob.IsBalloon = true;
            this.toolTipKeyFob.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // toolTipIO
            // 
            this.toolTipIO.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipIO.IsBalloon = true;
            this.toolTipIO.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // toolTipIOOutputs
            // 
            this.toolTipIOOutputs.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipIOOutputs.IsBalloon = true;
            this.toolTipIOOutputs.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // toolTipGSM
            // 
            this.toolTipGSM.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipGSM.IsBalloon = true;
            this.toolTipGSM.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipGSM.ToolTipTitle = "GSM";
            // 
            // toolTipPSTN
            // 
            this.toolTipPSTN.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipPSTN.IsBalloon = true;
            this.toolTipPSTN.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipPSTN.ToolTipTitle = "PSTN";
            // 
            // toolTipIP
            // 
            this.toolTipIP.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipIP.IsBalloon = true;
            this.toolTipIP.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipIP.ToolTipTitle = "IP";
            // 
            // toolTipAgilityMain
            // 
            this.toolTipAgilityMain.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipAgilityMain.IsBalloon = true;
            this.toolTipAgilityMain.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipAgilityMain.ToolTipTitle = "Main";
            // 
            // toolTipRssiLevel
            // 
            this.toolTipRssiLevel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipRssiLevel.IsBalloon = true;
            this.toolTipRssiLevel.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // toolTipRepeater
            // 
            this.toolTipRepeater.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolTipRepeater.IsBalloon = true;
            this.toolTipRepeater.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // OverviewWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel78);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "OverviewWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.contextMenuStripZoneBypass.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.IconAgility.ResumeLayout(false);
            this.panelIOLines.ResumeLayout(false);
            this.LineIO02.ResumeLayout(false);
            this.PanelMainIO.ResumeLayout(false);
            this.HeaderIO.ResumeLayout(false);
            this.BoxIO.ResumeLayout(false);
            this.panelIOOutputs.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.BoxIOOutput01.ResumeLayout(false);
            this.BoxIOOutput02.ResumeLayout(false);
            this.BoxIOOutput04.ResumeLayout(false);
            this.BoxIOOutput03.ResumeLayout(false);
            this.panelIODetectors.ResumeLayout(false);
            this.HeaderIODetectors.ResumeLayout(false);
            this.BoxIODetector01.ResumeLayout(false);
            this.BoxIODetector02.ResumeLayout(false);
            this.BoxIODetector04.ResumeLayout(false);
            this.BoxIODetector03.ResumeLayout(false);
            this.HeaderCommunication.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.BoxIP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureIPIcon)).EndInit();
            this.BoxPSTN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePSTNIcon)).EndInit();
            this.BoxGsm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureGSMIcon)).EndInit();
            this.panelSiren.ResumeLayout(false);
            this.HeaderSiren.ResumeLayout(false);
            this.BoxSiren01.ResumeLayout(false);
            this.BoxSiren02.ResumeLayout(false);
            this.BoxSiren03.ResumeLayout(false);
            this.KeyFobBox.ResumeLayout(false);
            this.HeaderKeyFob.ResumeLayout(false);
            this.BoxKeyFob01.ResumeLayout(false);
            this.BoxKeyFob05.ResumeLayout(false);
            this.BoxKeyFob02.ResumeLayout(false);
            this.BoxKeyFob06.ResumeLayout(false);
            this.BoxKeyFob03.ResumeLayout(false);
            this.BoxKeyFob07.ResumeLayout(false);
            this.BoxKeyFob04.ResumeLayout(false);
            this.BoxKeyFob08.ResumeLayout(false);
            this.BoxBorderKeyPad.ResumeLayout(false);
            this.KeyPadBox03.ResumeLayout(false);
            this.KeyPadBox02.ResumeLayout(false);
            this.KeyPadBox01.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.AgilityBorderBox.ResumeLayout(false);
            this.AgilityBorderBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainBoard)).EndInit();
            this.panelZonesRepeaters.ResumeLayout(false);
            this.BoxBorderRepeater.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.RepeaterBox01.ResumeLayout(false);
            this.RepeaterBox02.ResumeLayout(false);
            this.RepeaterBox03.ResumeLayout(false);
            this.RepeaterBox04.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.InerBoxDetectors.ResumeLayout(false);
            this.alarmDetectorBox32.ResumeLayout(false);
            this.alarmDetectorBox31.ResumeLayout(false);
            this.alarmDetectorBox30.ResumeLayout(false);
            this.alarmDetectorBox29.ResumeLayout(false);
            this.alarmDetectorBox28.ResumeLayout(false);
            this.alarmDetectorBox27.ResumeLayout(false);
            this.alarmDetectorBox26.ResumeLayout(false);
            this.alarmDetectorBox25.ResumeLayout(false);
            this.alarmDetectorBox24.ResumeLayout(false);
            this.alarmDetectorBox23.ResumeLayout(false);
            this.alarmDetectorBox22.ResumeLayout(false);
            this.alarmDetectorBox21.ResumeLayout(false);
            this.alarmDetectorBox20.ResumeLayout(false);
            this.alarmDetectorBox19.ResumeLayout(false);
            this.alarmDetectorBox18.ResumeLayout(false);
            this.alarmDetectorBox17.ResumeLayout(false);
            this.alarmDetectorBox16.ResumeLayout(false);
            this.alarmDetectorBox15.ResumeLayout(false);
            this.alarmDetectorBox14.ResumeLayout(false);
            this.alarmDetectorBox13.ResumeLayout(false);
            this.alarmDetectorBox12.ResumeLayout(false);
            this.alarmDetectorBox11.ResumeLayout(false);
            this.alarmDetectorBox10.ResumeLayout(false);
            this.alarmDetectorBox09.ResumeLayout(false);
            this.alarmDetectorBox08.ResumeLayout(false);
            this.alarmDetectorBox07.ResumeLayout(false);
            this.alarmDetectorBox06.ResumeLayout(false);
            this.alarmDetectorBox05.ResumeLayout(false);
            this.alarmDetectorBox04.ResumeLayout(false);
            this.alarmDetectorBox03.ResumeLayout(false);
            this.alarmDetectorBox02.ResumeLayout(false);
            this.alarmDetectorBox01.ResumeLayout(false);
            this.GroupHeaderDetectors.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
