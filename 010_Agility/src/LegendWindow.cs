/*
 * Displays a borderless, always-on-top legend of detector states, one Led control per state with a
 * caption label. The constructor builds the controls and then copies each state's colour and blink
 * flag from the supplied device's detector appearance, overriding the Lime, non-blinking defaults
 * set in the designer code. SetDeviceVersion stores a panel version that OnPaint compares with a
 * threshold on each paint to show or hide the NotUsed entry, and OnPaint also draws a one-pixel
 * black frame around the client area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Device;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace Agility
{
	/// <summary>
	/// Summary description for LegendWindow.
	/// </summary>
	public class LegendWindow : Form
	{
		private System.Windows.Forms.Panel panel62;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel80;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledBypass;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledLowBattery;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledTrouble;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledTamper;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledAlarm;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledArm;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label45;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledTrip;
		private System.Windows.Forms.Panel panel81;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Panel panel86;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledActive;
		private System.Windows.Forms.Label label1;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledLost;
		private System.Windows.Forms.Label label2;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledCommTrouble;
		private System.Windows.Forms.Label label3;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledSoakTest;
		private System.Windows.Forms.Label label4;
		private TeldaNix.Configuration.Forms.Controls.Security.Led ledNotUsed;
		private System.Windows.Forms.Label labelNotUsed;

		/// <summary>
		/// Source of the LED appearance settings. It is read only once, in Populate, so later
		/// changes to the device's appearance do not reach an open legend.
		/// </summary>
		private readonly Device _device;
		/// <summary>
		/// Lowest device version at which the NotUsed LED and its label are shown. The comparison
		/// in OnPaint is inclusive, so exactly 5.30 shows them.
		/// </summary>
		private const decimal OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion = 5.30M;
		/// <summary>
		/// Stays 0 until SetDeviceVersion is called, so a legend painted before that keeps the
		/// NotUsed entry hidden.
		/// </summary>
		private decimal _deviceVer;

		public LegendWindow(Device device)
		{
			// Save parameters
			_device = device;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, because the Led fields are only created there and
			// would be null before it.
			Populate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Worked example: a version of 5.30 or 5.4 shows the NotUsed row, while 5.29 hides it.
			// The check runs on every paint, so the row reflects the latest version only after the
			// next repaint.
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
			
			// ClientRectangle is a copy, so shrinking it does not change the form's layout.
			Rectangle rect = ClientRectangle;
			// DrawRectangle covers width + 1 pixels, so the right and bottom edges would fall just
			// outside the client area. For a 200x100 client area the rectangle becomes 199x99,
			// which puts the lines at x = 0 and x = 199.
			rect.Width--;
			rect.Height--;
			e.Graphics.DrawRectangle(Pens.Black, rect);
			base.OnPaint (e);
		}

		/// <summary>
		/// Each LED takes both its StatusColor and its Blink flag from the matching detector state,
		/// so every legend entry looks like a detector in that state.
		/// </summary>
		private void Populate()
		{
			// Set colors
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
			ledNotUsed.StatusColor = _device.Appearance.Detector.NotUsed.Color;
			ledNotUsed.Blink = _device.Appearance.Detector.NotUsed.Blink;
		}

		/// <summary>
		/// This call does not invalidate the form, so it should come before the window is shown for
		/// the first paint to use the value.
		/// </summary>
		internal void SetDeviceVersion(decimal deviceVer)
		{
			_deviceVer = deviceVer;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegendWindow));
			this.panel62 = new System.Windows.Forms.Panel();
			this.panel80 = new System.Windows.Forms.Panel();
			this.ledSoakTest = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.label4 = new System.Windows.Forms.Label();
			this.ledCommTrouble = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.label3 = new System.Windows.Forms.Label();
			this.ledLost = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.label2 = new System.Windows.Forms.Label();
			this.ledActive = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.label1 = new System.Windows.Forms.Label();
			this.ledBypass = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.ledLowBattery = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.ledTrouble = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.ledTamper = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.ledAlarm = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.ledArm = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.ledTrip = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.panel81 = new System.Windows.Forms.Panel();
			this.label48 = new System.Windows.Forms.Label();
			this.panel86 = new System.Windows.Forms.Panel();
			this.ledNotUsed = new TeldaNix.Configuration.Forms.Controls.Security.Led();
			this.labelNotUsed = new System.Windows.Forms.Label();
			this.panel62.SuspendLayout();
			this.panel80.SuspendLayout();
			this.panel81.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel62
			// 
			this.panel62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel62.Controls.Add(this.panel80);
			this.panel62.Controls.Add(this.panel81);
			resources.ApplyResources(this.panel62, "panel62");
			this.panel62.Name = "panel62";
			// 
			// panel80
			// 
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
			resources.ApplyResources(this.panel80, "panel80");
			this.panel80.Name = "panel80";
			// 
			// ledSoakTest
			// 
			this.ledSoakTest.BackColor = System.Drawing.Color.Transparent;
			this.ledSoakTest.Blink = false;
			this.ledSoakTest.BlinkColor = System.Drawing.Color.Transparent;
			this.ledSoakTest.BlinkRate = 500;
			this.ledSoakTest.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledSoakTest, "ledSoakTest");
			this.ledSoakTest.Name = "ledSoakTest";
			this.ledSoakTest.StatusColor = System.Drawing.Color.Lime;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// ledCommTrouble
			// 
			this.ledCommTrouble.BackColor = System.Drawing.Color.Transparent;
			this.ledCommTrouble.Blink = false;
			this.ledCommTrouble.BlinkColor = System.Drawing.Color.Transparent;
			this.ledCommTrouble.BlinkRate = 500;
			this.ledCommTrouble.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledCommTrouble, "ledCommTrouble");
			this.ledCommTrouble.Name = "ledCommTrouble";
			this.ledCommTrouble.StatusColor = System.Drawing.Color.Lime;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// ledLost
			// 
			this.ledLost.BackColor = System.Drawing.Color.Transparent;
			this.ledLost.Blink = false;
			this.ledLost.BlinkColor = System.Drawing.Color.Transparent;
			this.ledLost.BlinkRate = 500;
			this.ledLost.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledLost, "ledLost");
			this.ledLost.Name = "ledLost";
			this.ledLost.StatusColor = System.Drawing.Color.Lime;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// ledActive
			// 
			this.ledActive.BackColor = System.Drawing.Color.Transparent;
			this.ledActive.Blink = false;
			this.ledActive.BlinkColor = System.Drawing.Color.Transparent;
			this.ledActive.BlinkRate = 500;
			this.ledActive.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledActive, "ledActive");
			this.ledActive.Name = "ledActive";
			this.ledActive.StatusColor = System.Drawing.Color.Lime;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// ledBypass
			// 
			this.ledBypass.BackColor = System.Drawing.Color.Transparent;
			this.ledBypass.Blink = false;
			this.ledBypass.BlinkColor = System.Drawing.Color.Transparent;
			this.ledBypass.BlinkRate = 500;
			this.ledBypass.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledBypass, "ledBypass");
			this.ledBypass.Name = "ledBypass";
			this.ledBypass.StatusColor = System.Drawing.Color.Lime;
			// 
			// ledLowBattery
			// 
			this.ledLowBattery.BackColor = System.Drawing.Color.Transparent;
			this.ledLowBattery.Blink = false;
			this.ledLowBattery.BlinkColor = System.Drawing.Color.Transparent;
			this.ledLowBattery.BlinkRate = 500;
			this.ledLowBattery.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledLowBattery, "ledLowBattery");
			this.ledLowBattery.Name = "ledLowBattery";
			this.ledLowBattery.StatusColor = System.Drawing.Color.Lime;
			// 
			// ledTrouble
			// 
			this.ledTrouble.BackColor = System.Drawing.Color.Transparent;
			this.ledTrouble.Blink = false;
			this.ledTrouble.BlinkColor = System.Drawing.Color.Transparent;
			this.ledTrouble.BlinkRate = 500;
			this.ledTrouble.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledTrouble, "ledTrouble");
			this.ledTrouble.Name = "ledTrouble";
			this.ledTrouble.StatusColor = System.Drawing.Color.Lime;
			// 
			// ledTamper
			// 
			this.ledTamper.BackColor = System.Drawing.Color.Transparent;
			this.ledTamper.Blink = false;
			this.ledTamper.BlinkColor = System.Drawing.Color.Transparent;
			this.ledTamper.BlinkRate = 500;
			this.ledTamper.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledTamper, "ledTamper");
			this.ledTamper.Name = "ledTamper";
			this.ledTamper.StatusColor = System.Drawing.Color.Lime;
			// 
			// ledAlarm
			// 
			this.ledAlarm.BackColor = System.Drawing.Color.Transparent;
			this.ledAlarm.Blink = false;
			this.ledAlarm.BlinkColor = System.Drawing.Color.Transparent;
			this.ledAlarm.BlinkRate = 500;
			this.ledAlarm.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledAlarm, "ledAlarm");
			this.ledAlarm.Name = "ledAlarm";
			this.ledAlarm.StatusColor = System.Drawing.Color.Lime;
			// 
			// ledArm
			// 
			this.ledArm.BackColor = System.Drawing.Color.Transparent;
			this.ledArm.Blink = false;
			this.ledArm.BlinkColor = System.Drawing.Color.Transparent;
			this.ledArm.BlinkRate = 500;
			this.ledArm.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledArm, "ledArm");
			this.ledArm.Name = "ledArm";
			this.ledArm.StatusColor = System.Drawing.Color.Lime;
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
			this.ledTrip.BackColor = System.Drawing.Color.Transparent;
			this.ledTrip.Blink = false;
			this.ledTrip.BlinkColor = System.Drawing.Color.Transparent;
			this.ledTrip.BlinkRate = 500;
			this.ledTrip.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledTrip, "ledTrip");
			this.ledTrip.Name = "ledTrip";
			this.ledTrip.StatusColor = System.Drawing.Color.Lime;
			// 
			// panel81
			// 
			this.panel81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel81.Controls.Add(this.label48);
			this.panel81.Controls.Add(this.panel86);
			resources.ApplyResources(this.panel81, "panel81");
			this.panel81.Name = "panel81";
			// 
			// label48
			// 
			this.label48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			// 
			// panel86
			// 
			resources.ApplyResources(this.panel86, "panel86");
			this.panel86.Name = "panel86";
			// 
			// ledNotUsed
			// 
			this.ledNotUsed.BackColor = System.Drawing.Color.Transparent;
			this.ledNotUsed.Blink = false;
			this.ledNotUsed.BlinkColor = System.Drawing.Color.Transparent;
			this.ledNotUsed.BlinkRate = 500;
			this.ledNotUsed.ElementSize = CDICommonLib.tagElementSize.Small;
			resources.ApplyResources(this.ledNotUsed, "ledNotUsed");
			this.ledNotUsed.Name = "ledNotUsed";
			this.ledNotUsed.StatusColor = System.Drawing.Color.Lime;
			// 
			// labelNotUsed
			// 
			resources.ApplyResources(this.labelNotUsed, "labelNotUsed");
			this.labelNotUsed.Name = "labelNotUsed";
			// 
			// LegendWindow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.panel62);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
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
}
