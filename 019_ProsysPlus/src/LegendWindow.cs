/*
 * Shows a borderless, topmost legend of coloured, optionally blinking LEDs with text labels, for
 * either zone statuses or partition statuses. The constructor builds every control and then runs
 * Populate. Populate copies colour and blink settings from the device's detector appearance into
 * the zone LEDs and gives the partition LEDs fixed values. Each paint shows one panel based on
 * zoneView and hides the 24-hours and not-used entries when the device version is below 1.02. It
 * then draws a one-pixel black frame.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDICommonLib;
using TeldaNix.Configuration.Forms.Controls.Security;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
	public class LegendWindow : Form
	{
		/// <summary>
		/// Compared with &gt;=, so a device at exactly 1.02 shows the two extra zone entries, while
		/// 1.01 hides them.
		/// </summary>
		private const decimal Supprt24HoursNotUsedVersion = 1.02m;

		private readonly Device _device;

		/// <summary>
		/// Stays 0 until SetDeviceVersion is called, and 0 hides the 24-hours and not-used entries.
		/// </summary>
		private decimal _deviceVer;

		/// <summary>
		/// True shows the zone panel and false shows the partition panel. It is read only when the
		/// form paints.
		/// </summary>
		private bool _zoneView;

		private IContainer components;

		private Panel panelZone;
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
		private Panel panelPartition;
		private Led ledPartitionResetRequired;
		private Label label6;
		private Led ledNotAvailable;
		private Label label7;
		private Led ledPartitionNotReady;
		private Led ledPartitionReadyToArm;
		private Led ledPartitionHomeStay;
		private Led ledPartitionAlarm;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Led ledPatitionArm;
		private Led ledNotUsed;
		private Label labelNotUsed;
		private Led led24Hours;
		private Label label24Hours;

		public bool zoneView
		{
			get { return _zoneView; }
			set { _zoneView = value; }
		}

		/// <summary>
		/// InitializeComponent must run first because Populate writes to LEDs that it creates.
		/// </summary>
		public LegendWindow(Device device)
		{
			_device = device;
			InitializeComponent();
			Populate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Visibility is decided at paint time, so a new zoneView or device version shows only
			// on the next paint.
			if (zoneView)
			{
				panelPartition.Visible = false;
				panelZone.Visible = true;
				// For example, a version of 1.05 shows both entries and their labels, while 1.00
				// hides all four controls.
				bool supported = _deviceVer >= Supprt24HoursNotUsedVersion;
				led24Hours.Visible = supported;
				ledNotUsed.Visible = supported;
				label24Hours.Visible = supported;
				labelNotUsed.Visible = supported;
			}
			else
			{
				panelZone.Visible = false;
				panelPartition.Visible = true;
			}

			// DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the right
			// and bottom edges inside the client area. For example, a 200-wide client gets its
			// line at x=199.
			Rectangle border = ClientRectangle;
			border.Width--;
			border.Height--;
			e.Graphics.DrawRectangle(Pens.Black, border);
			base.OnPaint(e);
		}

		private void Populate()
		{
			// Zone LEDs take their colour and blink from the device's detector appearance, while
			// the partition LEDs below use fixed values.
			var detector = _device.Appearance.Detector;

			ledTrip.StatusColor = detector.Trip.Color;
			ledTrip.Blink = detector.Trip.Blink;
			ledArm.StatusColor = detector.Arm.Color;
			ledArm.Blink = detector.Arm.Blink;
			ledAlarm.StatusColor = detector.Alarm.Color;
			ledAlarm.Blink = detector.Alarm.Blink;
			ledTamper.StatusColor = detector.Tamper.Color;
			ledTamper.Blink = detector.Tamper.Blink;
			ledTrouble.StatusColor = detector.Trouble.Color;
			ledTrouble.Blink = detector.Trouble.Blink;
			ledCommTrouble.StatusColor = detector.CommunicationTrouble.Color;
			ledCommTrouble.Blink = detector.CommunicationTrouble.Blink;
			ledLost.StatusColor = detector.Lost.Color;
			ledLost.Blink = detector.Lost.Blink;
			ledLowBattery.StatusColor = detector.LowBattery.Color;
			ledLowBattery.Blink = detector.LowBattery.Blink;
			ledBypass.StatusColor = detector.Bypass.Color;
			ledBypass.Blink = detector.Bypass.Blink;
			ledActive.StatusColor = detector.Active.Color;
			ledActive.Blink = detector.Active.Blink;
			ledSoakTest.StatusColor = detector.SoakTest.Color;
			ledSoakTest.Blink = detector.SoakTest.Blink;
			led24Hours.StatusColor = detector.Hours24.Color;
			led24Hours.Blink = detector.Hours24.Blink;
			ledNotUsed.StatusColor = detector.NotUsed.Color;
			ledNotUsed.Blink = detector.NotUsed.Blink;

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
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Resources are applied first and the fixed defaults after them, so these defaults
		/// override resource values. Populate later replaces StatusColor and Blink.
		/// </summary>
		private void SetupLed(ComponentResourceManager resources, Led led, string name)
		{
			resources.ApplyResources(led, name);
			led.BackColor = Color.Transparent;
			led.Blink = false;
			led.BlinkColor = Color.Transparent;
			led.BlinkRate = 500;
			led.ElementSize = tagElementSize.Medium;
			led.Name = name;
			led.StatusColor = Color.Lime;
		}

		private void SetupLabel(ComponentResourceManager resources, Label label, string name)
		{
			resources.ApplyResources(label, name);
			label.Name = name;
		}

		/// <summary>
		/// Both status panels are added to the form. OnPaint decides which one is visible.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LegendWindow));
			this.panelZone = new Panel();
			this.ledNotUsed = new Led();
			this.labelNotUsed = new Label();
			this.led24Hours = new Led();
			this.label24Hours = new Label();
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
			this.panelPartition = new Panel();
			this.ledPartitionResetRequired = new Led();
			this.label6 = new Label();
			this.ledNotAvailable = new Led();
			this.label7 = new Label();
			this.ledPartitionNotReady = new Led();
			this.ledPartitionReadyToArm = new Led();
			this.ledPartitionHomeStay = new Led();
			this.ledPartitionAlarm = new Led();
			this.label11 = new Label();
			this.label12 = new Label();
			this.label13 = new Label();
			this.label14 = new Label();
			this.label15 = new Label();
			this.ledPatitionArm = new Led();
			this.panelZone.SuspendLayout();
			this.panel81.SuspendLayout();
			this.panelPartition.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelZone
			// 
			resources.ApplyResources(this.panelZone, "panelZone");
			this.panelZone.Controls.Add(this.ledNotUsed);
			this.panelZone.Controls.Add(this.labelNotUsed);
			this.panelZone.Controls.Add(this.led24Hours);
			this.panelZone.Controls.Add(this.label24Hours);
			this.panelZone.Controls.Add(this.ledSoakTest);
			this.panelZone.Controls.Add(this.label4);
			this.panelZone.Controls.Add(this.ledCommTrouble);
			this.panelZone.Controls.Add(this.label3);
			this.panelZone.Controls.Add(this.ledLost);
			this.panelZone.Controls.Add(this.label2);
			this.panelZone.Controls.Add(this.ledActive);
			this.panelZone.Controls.Add(this.label1);
			this.panelZone.Controls.Add(this.ledBypass);
			this.panelZone.Controls.Add(this.ledLowBattery);
			this.panelZone.Controls.Add(this.ledTrouble);
			this.panelZone.Controls.Add(this.ledTamper);
			this.panelZone.Controls.Add(this.ledAlarm);
			this.panelZone.Controls.Add(this.ledArm);
			this.panelZone.Controls.Add(this.label52);
			this.panelZone.Controls.Add(this.label51);
			this.panelZone.Controls.Add(this.label50);
			this.panelZone.Controls.Add(this.label49);
			this.panelZone.Controls.Add(this.label47);
			this.panelZone.Controls.Add(this.label46);
			this.panelZone.Controls.Add(this.label45);
			this.panelZone.Controls.Add(this.ledTrip);
			this.panelZone.Name = "panelZone";
			// 
			// zone legend items
			// 
			SetupLed(resources, this.ledNotUsed, "ledNotUsed");
			SetupLabel(resources, this.labelNotUsed, "labelNotUsed");
			SetupLed(resources, this.led24Hours, "led24Hours");
			SetupLabel(resources, this.label24Hours, "label24Hours");
			SetupLed(resources, this.ledSoakTest, "ledSoakTest");
			SetupLabel(resources, this.label4, "label4");
			SetupLed(resources, this.ledCommTrouble, "ledCommTrouble");
			SetupLabel(resources, this.label3, "label3");
			SetupLed(resources, this.ledLost, "ledLost");
			SetupLabel(resources, this.label2, "label2");
			SetupLed(resources, this.ledActive, "ledActive");
			SetupLabel(resources, this.label1, "label1");
			SetupLed(resources, this.ledBypass, "ledBypass");
			SetupLed(resources, this.ledLowBattery, "ledLowBattery");
			SetupLed(resources, this.ledTrouble, "ledTrouble");
			SetupLed(resources, this.ledTamper, "ledTamper");
			SetupLed(resources, this.ledAlarm, "ledAlarm");
			SetupLed(resources, this.ledArm, "ledArm");
			SetupLabel(resources, this.label52, "label52");
			SetupLabel(resources, this.label51, "label51");
			SetupLabel(resources, this.label50, "label50");
			SetupLabel(resources, this.label49, "label49");
			SetupLabel(resources, this.label47, "label47");
			SetupLabel(resources, this.label46, "label46");
			SetupLabel(resources, this.label45, "label45");
			SetupLed(resources, this.ledTrip, "ledTrip");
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
			// panelPartition
			// 
			resources.ApplyResources(this.panelPartition, "panelPartition");
			this.panelPartition.Controls.Add(this.ledPartitionResetRequired);
			this.panelPartition.Controls.Add(this.label6);
			this.panelPartition.Controls.Add(this.ledNotAvailable);
			this.panelPartition.Controls.Add(this.label7);
			this.panelPartition.Controls.Add(this.ledPartitionNotReady);
			this.panelPartition.Controls.Add(this.ledPartitionReadyToArm);
			this.panelPartition.Controls.Add(this.ledPartitionHomeStay);
			this.panelPartition.Controls.Add(this.ledPartitionAlarm);
			this.panelPartition.Controls.Add(this.label11);
			this.panelPartition.Controls.Add(this.label12);
			this.panelPartition.Controls.Add(this.label13);
			this.panelPartition.Controls.Add(this.label14);
			this.panelPartition.Controls.Add(this.label15);
			this.panelPartition.Controls.Add(this.ledPatitionArm);
			this.panelPartition.Name = "panelPartition";
			// 
			// partition legend items
			// 
			SetupLed(resources, this.ledPartitionResetRequired, "ledPartitionResetRequired");
			SetupLabel(resources, this.label6, "label6");
			SetupLed(resources, this.ledNotAvailable, "ledNotAvailable");
			SetupLabel(resources, this.label7, "label7");
			SetupLed(resources, this.ledPartitionNotReady, "ledPartitionNotReady");
			SetupLed(resources, this.ledPartitionReadyToArm, "ledPartitionReadyToArm");
			SetupLed(resources, this.ledPartitionHomeStay, "ledPartitionHomeStay");
			SetupLed(resources, this.ledPartitionAlarm, "ledPartitionAlarm");
			SetupLabel(resources, this.label11, "label11");
			SetupLabel(resources, this.label12, "label12");
			SetupLabel(resources, this.label13, "label13");
			SetupLabel(resources, this.label14, "label14");
			SetupLabel(resources, this.label15, "label15");
			SetupLed(resources, this.ledPatitionArm, "ledPatitionArm");
			// 
			// LegendWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(240, 240, 240);
			this.ControlBox = false;
			this.Controls.Add(this.panelPartition);
			this.Controls.Add(this.panelZone);
			this.Controls.Add(this.panel81);
			this.ForeColor = Color.FromArgb(51, 51, 51);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "LegendWindow";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.panelZone.ResumeLayout(false);
			this.panelZone.PerformLayout();
			this.panel81.ResumeLayout(false);
			this.panelPartition.ResumeLayout(false);
			this.panelPartition.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
