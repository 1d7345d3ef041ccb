/*
 * Shows a borderless, topmost legend of detector status LEDs and their labels. The constructor
 * stores the device, builds the controls, then Populate copies each LED's color and blink flag
 * from the device's detector appearance settings. SetDeviceVersion only records a firmware
 * version, and OnPaint reads it on every paint to show or hide the Not Used row before drawing a
 * one-pixel black frame. Callers should set the version before the form paints, or repaint it
 * afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CDICommonLib;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Data.Device;
using Panel = System.Windows.Forms.Panel;

namespace WiCommPro
{
    //--------------------------------------------------------------
    // Class LegendWindow 
    //--------------------------------------------------------------
    #region LegendWindow
    public class LegendWindow : Form
    {
        /// <summary>
        /// Source of every LED's color and blink setting. Populate dereferences it inside the
        /// constructor, so a null device throws there.
        /// </summary>
        private Device _device;             // Receiver
        /// <summary>
        /// Written only by SetDeviceVersion and read only in OnPaint. It stays 0 until set, which
        /// hides the Not Used row.
        /// </summary>
        private decimal _deviceVer;         // Support for new Detector Status Panel
        /// <summary>
        /// Versions at or above this value show the Not Used row. For example, 5.29 hides it and
        /// 5.30 shows it.
        /// </summary>
        private static readonly decimal OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion = 5.30M;

        private IContainer components;
        private Panel panel62;
        private Panel panel80;
        private Led ledBypass;
        private Led ledLowBattery;
        private Led ledTrouble;
        private Led ledTamper;
        private Led ledAlarm;
        private Led ledArm;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label47;
        private Label label46;
        private Label label45;
        private Led ledTrip;
        private Panel panel81;
        private Label label48;
        private Panel panel86;
        private Led ledActive;
        private Label label1;
        private Led ledLost;
        private Label label2;
        private Led ledCommTrouble;
        private Label label3;
        private Led ledSoakTest;
        private Label label4;
        private Led ledNotUsed;
        private Label labelNotUsed;

        //--------------------------------------------------------------
        // C'TOR
        //--------------------------------------------------------------
        public LegendWindow(Device device)
        {
            _device = device;
            // InitializeComponent must run before Populate, because Populate writes to the Led
            // instances it creates. The designer's Lime, non-blinking defaults are then replaced
            // by the device settings.
            InitializeComponent();  
            Populate();
        }

        // Over write OnPaint event
        protected override void OnPaint(PaintEventArgs e)
        {
            // Visibility is recomputed on each paint, so a version set after construction takes
            // effect at the next repaint.
            if (_deviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion)
            {
                ledNotUsed.Visible = true;
                labelNotUsed.Visible = true;
            }
            else
            {
                ledNotUsed.Visible = false;
                labelNotUsed.Visible = false;
            }

            Rectangle r = this.ClientRectangle;
            // Without this decrement the right and bottom edges of the frame would fall outside
            // the client area. DrawRectangle covers width plus one pixel, so a 200x100 client area
            // gives a 199x99 rectangle spanning pixels 0 to 199 across.
            r.Width--;
            r.Height--;

            e.Graphics.DrawRectangle(Pens.Black, r);

            // Call the default handler
            base.OnPaint(e);
        }

        #region Populate
        //--------------------------------------------------------------
        // Populate
        //--------------------------------------------------------------
        private void Populate()
        {
            // Trip
            ledTrip.StatusColor     = _device.Appearance.Detector.Trip.Color;
            // Each LED takes both its color and its blink flag from the matching entry under
            // Appearance.Detector. BlinkRate and BlinkColor keep their designer values.
            ledTrip.Blink           = _device.Appearance.Detector.Trip.Blink;

            // Arm
            ledArm.StatusColor      = _device.Appearance.Detector.Arm.Color;
            ledArm.Blink            = _device.Appearance.Detector.Arm.Blink;
            
            // Alarm
            ledAlarm.StatusColor    = _device.Appearance.Detector.Alarm.Color;
            ledAlarm.Blink          = _device.Appearance.Detector.Alarm.Blink;
            
            // Tamper
            ledTamper.StatusColor   = _device.Appearance.Detector.Tamper.Color;
            ledTamper.Blink         = _device.Appearance.Detector.Tamper.Blink;

            // Trouble
            ledTrouble.StatusColor  = _device.Appearance.Detector.Trouble.Color;
            ledTrouble.Blink        = _device.Appearance.Detector.Trouble.Blink;

            // Communication Trouble
            ledCommTrouble.StatusColor  = _device.Appearance.Detector.CommunicationTrouble.Color;
            ledCommTrouble.Blink        = _device.Appearance.Detector.CommunicationTrouble.Blink;

            // Lost
            ledLost.StatusColor     = _device.Appearance.Detector.Lost.Color;
            ledLost.Blink           = _device.Appearance.Detector.Lost.Blink;

            // Low Battery
            ledLowBattery.StatusColor = _device.Appearance.Detector.LowBattery.Color;
            ledLowBattery.Blink       = _device.Appearance.Detector.LowBattery.Blink;

            // Bypass
            ledBypass.StatusColor   = _device.Appearance.Detector.Bypass.Color;
            ledBypass.Blink         = _device.Appearance.Detector.Bypass.Blink;

            // Active
            ledActive.StatusColor   = _device.Appearance.Detector.Active.Color;
            ledActive.Blink         = _device.Appearance.Detector.Active.Blink;

            // Soak Test
            ledSoakTest.StatusColor = _device.Appearance.Detector.SoakTest.Color;
            ledSoakTest.Blink       = _device.Appearance.Detector.SoakTest.Blink;

            // Not Used
            ledNotUsed.StatusColor = _device.Appearance.Detector.NotUsed.Color;
            // The Not Used LED is filled in whatever the device version; only its visibility
            // depends on _deviceVer.
            ledNotUsed.Blink = _device.Appearance.Detector.NotUsed.Blink;
        }
        #endregion

        /// <summary>
        /// Only stores the value and does not trigger a repaint. The Not Used row changes when
        /// OnPaint next runs.
        /// </summary>
        internal void SetDeviceVersion(decimal deviceVer)
        {
            _deviceVer = deviceVer;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer layout: sizes, positions and label texts come from the form's resources via
        /// ApplyResources. Every LED starts Lime, non-blinking, with a 500 blink rate, before
        /// Populate overrides color and blink.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LegendWindow));
            this.panel62 = new Panel();
            this.panel80 = new Panel();
            this.ledNotUsed = new Led();
            this.labelNotUsed = new Label();
            this.ledSoakTest = new Led();
            this.label4 = new Label();
            this.ledCommTrouble = new Led();
            this.label3 = new Label();
            this.ledLost = new Led();
            this.label2 = new Label();
            this.ledActive = new Led();
            this.label1 = new Label();
            this.ledBypass = new Led();
            this.ledLowBattery = new Led();
            this.ledTrouble = new Led();
            this.ledTamper = new Led();
            this.ledAlarm = new Led();
            this.ledArm = new Led();
            this.label52 = new Label();
            this.label51 = new Label();
            this.label50 = new Label();
            this.label49 = new Label();
            this.label47 = new Label();
            this.label46 = new Label();
            this.label45 = new Label();
            this.ledTrip = new Led();
            this.panel81 = new Panel();
            this.label48 = new Label();
            this.panel86 = new Panel();
            this.panel62.SuspendLayout();
            this.panel80.SuspendLayout();
            this.panel81.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel62
            // 
            resources.ApplyResources(this.panel62, "panel62");
            this.panel62.BackColor = Color.FromArgb(250, 250, 250);
            this.panel62.BorderStyle = BorderStyle.FixedSingle;
            this.panel62.Controls.Add(this.panel80);
            this.panel62.Controls.Add(this.panel81);
            this.panel62.Name = "panel62";
            // 
            // panel80
            // 
            resources.ApplyResources(this.panel80, "panel80");
            this.panel80.Controls.Add(this.ledNotUsed);
            this.panel80.Controls.Add(this.labelNotUsed);
            this.panel80.Controls.Add(this.ledSoakTest);
            this.panel80.Controls.Add(this.label4);
            this.panel80.Controls.Add(this.ledCommTrouble);
            this.panel80.Controls.Add(this.label3);
            this.panel80.Controls.Add(this.ledLost);
            this.panel80.Controls.Add(this.label2);
            this.panel80.Controls.Add(this.ledActive);
            this.panel80.Controls.Add(this.label1);
            this.panel80.Controls.Add(this.ledBypass);
            this.panel80.Controls.Add(this.ledLowBattery);
            this.panel80.Controls.Add(this.ledTrouble);
            this.panel80.Controls.Add(this.ledTamper);
            this.panel80.Controls.Add(this.ledAlarm);
            this.panel80.Controls.Add(this.ledArm);
            this.panel80.Controls.Add(this.label52);
            this.panel80.Controls.Add(this.label51);
            this.panel80.Controls.Add(this.label50);
            this.panel80.Controls.Add(this.label49);
            this.panel80.Controls.Add(this.label47);
            this.panel80.Controls.Add(this.label46);
            this.panel80.Controls.Add(this.label45);
            this.panel80.Controls.Add(this.ledTrip);
            this.panel80.Name = "panel80";
            // 
            // ledNotUsed
            // 
            resources.ApplyResources(this.ledNotUsed, "ledNotUsed");
            this.ledNotUsed.BackColor = Color.Transparent;
            this.ledNotUsed.Blink = false;
            this.ledNotUsed.BlinkColor = Color.Transparent;
            this.ledNotUsed.BlinkRate = 500;
            this.ledNotUsed.ElementSize = tagElementSize.Large;
            this.ledNotUsed.MultiDetectorType = TagMultiDetectorType.None;
            this.ledNotUsed.Name = "ledNotUsed";
            this.ledNotUsed.StatusColor = Color.Lime;
            // 
            // labelNotUsed
            // 
            resources.ApplyResources(this.labelNotUsed, "labelNotUsed");
            this.labelNotUsed.Name = "labelNotUsed";
            // 
            // ledSoakTest
            // 
            resources.ApplyResources(this.ledSoakTest, "ledSoakTest");
            this.ledSoakTest.BackColor = Color.Transparent;
            this.ledSoakTest.Blink = false;
            this.ledSoakTest.BlinkColor = Color.Transparent;
            this.ledSoakTest.BlinkRate = 500;
            this.ledSoakTest.ElementSize = tagElementSize.Large;
            this.ledSoakTest.MultiDetectorType = TagMultiDetectorType.None;
            this.ledSoakTest.Name = "ledSoakTest";
            this.ledSoakTest.StatusColor = Color.Lime;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // ledCommTrouble
            // 
            resources.ApplyResources(this.ledCommTrouble, "ledCommTrouble");
            this.ledCommTrouble.BackColor = Color.Transparent;
            this.ledCommTrouble.Blink = false;
            this.ledCommTrouble.BlinkColor = Color.Transparent;
            this.ledCommTrouble.BlinkRate = 500;
            this.ledCommTrouble.ElementSize = tagElementSize.Large;
            this.ledCommTrouble.MultiDetectorType = TagMultiDetectorType.None;
            this.ledCommTrouble.Name = "ledCommTrouble";
            this.ledCommTrouble.StatusColor = Color.Lime;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ledLost
            // 
            resources.ApplyResources(this.ledLost, "ledLost");
            this.ledLost.BackColor = Color.Transparent;
            this.ledLost.Blink = false;
            this.ledLost.BlinkColor = Color.Transparent;
            this.ledLost.BlinkRate = 500;
            this.ledLost.ElementSize = tagElementSize.Large;
            this.ledLost.MultiDetectorType = TagMultiDetectorType.None;
            this.ledLost.Name = "ledLost";
            this.ledLost.StatusColor = Color.Lime;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ledActive
            // 
            resources.ApplyResources(this.ledActive, "ledActive");
            this.ledActive.BackColor = Color.Transparent;
            this.ledActive.Blink = false;
            this.ledActive.BlinkColor = Color.Transparent;
            this.ledActive.BlinkRate = 500;
            this.ledActive.ElementSize = tagElementSize.Large;
            this.ledActive.MultiDetectorType = TagMultiDetectorType.None;
            this.ledActive.Name = "ledActive";
            this.ledActive.StatusColor = Color.Lime;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ledBypass
            // 
            resources.ApplyResources(this.ledBypass, "ledBypass");
            this.ledBypass.BackColor = Color.Transparent;
            this.ledBypass.Blink = false;
            this.ledBypass.BlinkColor = Color.Transparent;
            this.ledBypass.BlinkRate = 500;
            this.ledBypass.ElementSize = tagElementSize.Large;
            this.ledBypass.MultiDetectorType = TagMultiDetectorType.None;
            this.ledBypass.Name = "ledBypass";
            this.ledBypass.StatusColor = Color.Lime;
            // 
            // ledLowBattery
            // 
            resources.ApplyResources(this.ledLowBattery, "ledLowBattery");
            this.ledLowBattery.BackColor = Color.Transparent;
            this.ledLowBattery.Blink = false;
            this.ledLowBattery.BlinkColor = Color.Transparent;
            this.ledLowBattery.BlinkRate = 500;
            this.ledLowBattery.ElementSize = tagElementSize.Large;
            this.ledLowBattery.MultiDetectorType = TagMultiDetectorType.None;
            this.ledLowBattery.Name = "ledLowBattery";
            this.ledLowBattery.StatusColor = Color.Lime;
            // 
            // ledTrouble
            // 
            resources.ApplyResources(this.ledTrouble, "ledTrouble");
            this.ledTrouble.BackColor = Color.Transparent;
            this.ledTrouble.Blink = false;
            this.ledTrouble.BlinkColor = Color.Transparent;
            this.ledTrouble.BlinkRate = 500;
            this.ledTrouble.ElementSize = tagElementSize.Large;
            this.ledTrouble.MultiDetectorType = TagMultiDetectorType.None;
            this.ledTrouble.Name = "ledTrouble";
            this.ledTrouble.StatusColor = Color.Lime;
            // 
            // ledTamper
            // 
            resources.ApplyResources(this.ledTamper, "ledTamper");
            this.ledTamper.BackColor = Color.Transparent;
            this.ledTamper.Blink = false;
            this.ledTamper.BlinkColor = Color.Transparent;
            this.ledTamper.BlinkRate = 500;
            this.ledTamper.ElementSize = tagElementSize.Large;
            this.ledTamper.MultiDetectorType = TagMultiDetectorType.None;
            this.ledTamper.Name = "ledTamper";
            this.ledTamper.StatusColor = Color.Lime;
            // 
            // ledAlarm
            // 
            resources.ApplyResources(this.ledAlarm, "ledAlarm");
            this.ledAlarm.BackColor = Color.Transparent;
            this.ledAlarm.Blink = false;
            this.ledAlarm.BlinkColor = Color.Transparent;
            this.ledAlarm.BlinkRate = 500;
            this.ledAlarm.ElementSize = tagElementSize.Large;
            this.ledAlarm.MultiDetectorType = TagMultiDetectorType.None;
            this.ledAlarm.Name = "ledAlarm";
            this.ledAlarm.StatusColor = Color.Lime;
            // 
            // ledArm
            // 
            resources.ApplyResources(this.ledArm, "ledArm");
            this.ledArm.BackColor = Color.Transparent;
            this.ledArm.Blink = false;
            this.ledArm.BlinkColor = Color.Transparent;
            this.ledArm.BlinkRate = 500;
            this.ledArm.ElementSize = tagElementSize.Large;
            this.ledArm.MultiDetectorType = TagMultiDetectorType.None;
            this.ledArm.Name = "ledArm";
            this.ledArm.StatusColor = Color.Lime;
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // ledTrip
            // 
            resources.ApplyResources(this.ledTrip, "ledTrip");
            this.ledTrip.BackColor = Color.Transparent;
            this.ledTrip.Blink = false;
            this.ledTrip.BlinkColor = Color.Transparent;
            this.ledTrip.BlinkRate = 500;
            this.ledTrip.ElementSize = tagElementSize.Large;
            this.ledTrip.MultiDetectorType = TagMultiDetectorType.None;
            this.ledTrip.Name = "ledTrip";
            this.ledTrip.StatusColor = Color.Lime;
            // 
            // panel81
            // 
            resources.ApplyResources(this.panel81, "panel81");
            this.panel81.BackColor = Color.FromArgb(218, 228, 238);
            this.panel81.Controls.Add(this.label48);
            this.panel81.Controls.Add(this.panel86);
            this.panel81.Name = "panel81";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.BackColor = Color.FromArgb(218, 228, 238);
            this.label48.Name = "label48";
            // 
            // panel86
            // 
            resources.ApplyResources(this.panel86, "panel86");
            this.panel86.Name = "panel86";
            // 
            // LegendWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ControlBox = false;
            this.Controls.Add(this.panel62);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LegendWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel62.ResumeLayout(false);
            this.panel80.ResumeLayout(false);
            this.panel80.PerformLayout();
            this.panel81.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
