/*
 * Legend window that shows what each LED colour and blink pattern means. In Populate, called once
 * from the constructor, every detector LED copies its colour and blink setting from the device's
 * appearance settings, while every partition LED gets a fixed colour. On each repaint, OnPaint
 * uses the zoneView flag to show either the zone panel or the partition panel, then draws a
 * one-pixel black border around the client area.
 */
using Panel = System.Windows.Forms.Panel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Device;

namespace LightSysAir
{
	public partial class LegendWindow : Form
	{
		/// <summary>
		/// Source of the detector LED colours and blink settings; it is set once in the constructor
		/// and read only by Populate.
		/// </summary>
		private readonly Device _device;

		private decimal _deviceVer;

		/// <summary>
		/// Backing field for zoneView; it starts false, so the partition legend shows until a
		/// caller sets the flag.
		/// </summary>
		private bool _zoneView;

		private IContainer components;

		private Panel panelZone;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledBypass;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledLowBattery;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledTrouble;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledTamper;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledAlarm;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledArm;

		private Label label52;

		private Label label51;

		private Label label50;

		private Label label49;

		private Label label47;

		private Label label46;

		private Label label45;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledTrip;

		private Panel panel81;

		private Label label48;

		private Panel panel86;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledActive;

		private Label label1;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledLost;

		private Label label2;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledCommTrouble;

		private Label label3;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledSoakTest;

		private Label label4;

		private Panel panelPartition;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledPartitionResetRequired;

		private Label label6;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledNotAvailable;

		private Label label7;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledPartitionNotReady;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledPartitionReadyToArm;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledPartitionHomeStay;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledPartitionAlarm;

		private Label label11;

		private Label label12;

		private Label label13;

		private Label label14;

		private Label label15;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledPatitionArm;

		private TeldaNix.Configuration.Forms.Controls.Security.Led ledNotUsed;

		private Label labelNotUsed;

		private TeldaNix.Configuration.Forms.Controls.Security.Led led24Hours;

		private Label label24Hours;

        /// <summary>
        /// OnPaint reads this on every repaint, so a change takes effect at the next paint; setting
        /// it does not itself request a repaint.
        /// </summary>
        public bool zoneView
        {
            get
            {
                return _zoneView;
            }
            set
            {
                _zoneView = value;
            }
        }

        public LegendWindow(Device device)
        {
            _device = device;
            // This must run before Populate, because Populate writes to LED fields that the
            // designer initialisation code assigns.
            InitializeComponent();
            Populate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Zone view also makes the 24-hour and not-used LEDs and labels visible; the partition
            // branch does not change those four controls.
            if(zoneView)
            {
                panelPartition.Visible = false;
                panelZone.Visible = true;
                led24Hours.Visible = true;
                ledNotUsed.Visible = true;
                label24Hours.Visible = true;
                labelNotUsed.Visible = true;
            }
            else
            {
                panelZone.Visible = false;
                panelPartition.Visible = true;
            }
			// Width and height are cut by one because a pen rectangle covers width+1 by height+1
			// pixels; on a 200x100 client area it then spans x 0..199 and y 0..99, keeping the
			// right and bottom edges visible.
			Rectangle clipRectangle = ClientRectangle;
			clipRectangle.Width--;
			clipRectangle.Height--;
			e.Graphics.DrawRectangle(Pens.Black, clipRectangle);
			// The base call comes after the border, so Paint handlers run once the border is
			// drawn.
			base.OnPaint(e);
		}

		private void Populate()
		{
			// Each detector LED takes Color and Blink from the matching Appearance.Detector entry,
			// so the legend follows the device's own configuration.
			ledTrip.StatusColor = _device.Appearance.Detector.Trip.Color;
			ledTrip.Blink = _device.Appearance.Detector.Trip.Blink;
			ledArm.StatusColor = _device.Appearance.Detector.Arm.Color;
			ledArm.Blink = _device.Appearance.Detector.Arm.Blink;
			ledAlarm.StatusColor = _device.Appearance.Detector.Alarm.Color;
			ledAlarm.Blink = _device.Appearance.Detector.Alarm.Blink;
			ledTamper.StatusColor = _device.Appearance.Detector.Tamper.Color;
			ledTamper.Blink = _device.Appearance.Detector.Tamper.Blink;
			ledTrouble.StatusColor = _device.Appearance.Detector.Trouble.Color;
			ledTrouble.Blink = _device.Appearance.Detector.Trouble.Blink;
			ledCommTrouble.StatusColor = _device.Appearance.Detector.CommunicationTrouble.Color;
			ledCommTrouble.Blink = _device.Appearance.Detector.CommunicationTrouble.Blink;
			ledLost.StatusColor = _device.Appearance.Detector.Lost.Color;
			ledLost.Blink = _device.Appearance.Detector.Lost.Blink;
			ledLowBattery.StatusColor = _device.Appearance.Detector.LowBattery.Color;
			ledLowBattery.Blink = _device.Appearance.Detector.LowBattery.Blink;
			ledBypass.StatusColor = _device.Appearance.Detector.Bypass.Color;
			ledBypass.Blink = _device.Appearance.Detector.Bypass.Blink;
			ledActive.StatusColor = _device.Appearance.Detector.Active.Color;
			ledActive.Blink = _device.Appearance.Detector.Active.Blink;
			ledSoakTest.StatusColor = _device.Appearance.Detector.SoakTest.Color;
			ledSoakTest.Blink = _device.Appearance.Detector.SoakTest.Blink;
			led24Hours.StatusColor = _device.Appearance.Detector.Hours24.Color;
			led24Hours.Blink = _device.Appearance.Detector.Hours24.Blink;
			ledNotUsed.StatusColor = _device.Appearance.Detector.NotUsed.Color;
			ledNotUsed.Blink = _device.Appearance.Detector.NotUsed.Blink;
			// Partition LEDs use fixed colours rather than device settings, and among them only
			// the partition alarm LED blinks.
			ledPatitionArm.StatusColor = Color.Red;
			ledPatitionArm.Blink = false;
			ledPartitionAlarm.StatusColor = Color.Red;
			ledPartitionAlarm.Blink = true;
			ledPartitionHomeStay.StatusColor = Color.Yellow;
			ledPartitionHomeStay.Blink = false;
			ledPartitionReadyToArm.StatusColor = Color.Lime;
			ledPartitionReadyToArm.Blink = false;
			ledPartitionResetRequired.StatusColor = Color.Green;
			ledPartitionResetRequired.Blink = false;
			ledPartitionNotReady.StatusColor = Color.Brown;
			ledPartitionNotReady.Blink = false;
			ledNotAvailable.StatusColor = Color.Gray;
			ledNotAvailable.Blink = false;
		}

		internal void SetDeviceVersion(decimal deviceVer)
		{
			_deviceVer = deviceVer;
		}

		protected override void Dispose(bool disposing)
		{
			// Container components are released only on explicit disposal (disposing true) and
			// only when the container exists; base.Dispose always runs after that.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
