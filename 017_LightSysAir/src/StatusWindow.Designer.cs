using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysAir
{
    partial class StatusWindow
    {
        private const int MaxZoneContainers = 64;

        private System.ComponentModel.IContainer components = null;
        private GLListView glacialListViewPartitions;
        private GLListView glacialListViewOutputsStatus;
        private Label labelDeviceClock;
        private Label labelActionStatus;
        private Button buttonSetClock;
        private Button buttonRemoteReset;
        private FlowLayoutPanel flowLayoutPanelDetectors;
        private Label labelPartitions;
        private Label labelOutputs;
        private Label labelZones;
        private readonly List<Control> _containers = new List<Control>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _legend_win != null)
            {
                _legend_win.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.glacialListViewPartitions = new GLListView();
            this.glacialListViewOutputsStatus = new GLListView();
            this.labelDeviceClock = new Label();
            this.labelActionStatus = new Label();
            this.buttonSetClock = new Button();
            this.buttonRemoteReset = new Button();
            this.flowLayoutPanelDetectors = new FlowLayoutPanel();
            this.labelPartitions = new Label();
            this.labelOutputs = new Label();
            this.labelZones = new Label();
            this.SuspendLayout();
            // 
            // glacialListViewPartitions: number, label, status
            // 
            this.glacialListViewPartitions.Columns.AddRange(new GLVColumn[] {
                new GLVColumn() { Name = "ColumnNo", Text = "No.", Width = 40 },
                new GLVColumn() { Name = "ColumnLabel", Text = "Label", Width = 160 },
                new GLVColumn() { Name = "ColumnStatus", Text = "Status", Width = 160 } });
            this.glacialListViewPartitions.Location = new System.Drawing.Point(12, 35);
            this.glacialListViewPartitions.Name = "glacialListViewPartitions";
            this.glacialListViewPartitions.Size = new System.Drawing.Size(380, 137);
            // 
            // glacialListViewOutputsStatus: number, label, status
            // 
            this.glacialListViewOutputsStatus.Columns.AddRange(new GLVColumn[] {
                new GLVColumn() { Name = "ColumnNo", Text = "No.", Width = 40 },
                new GLVColumn() { Name = "ColumnLabel", Text = "Label", Width = 160 },
                new GLVColumn() { Name = "ColumnStatus", Text = "Status", Width = 160 } });
            this.glacialListViewOutputsStatus.Location = new System.Drawing.Point(12, 203);
            this.glacialListViewOutputsStatus.Name = "glacialListViewOutputsStatus";
            this.glacialListViewOutputsStatus.Size = new System.Drawing.Size(380, 137);
            // 
            // labelDeviceClock
            // 
            this.labelDeviceClock.Location = new System.Drawing.Point(410, 12);
            this.labelDeviceClock.Name = "labelDeviceClock";
            this.labelDeviceClock.Size = new System.Drawing.Size(180, 23);
            // 
            // buttonSetClock
            // 
            this.buttonSetClock.Location = new System.Drawing.Point(600, 12);
            this.buttonSetClock.Name = "buttonSetClock";
            this.buttonSetClock.Size = new System.Drawing.Size(100, 23);
            this.buttonSetClock.Text = "Set Clock";
            // 
            // buttonRemoteReset
            // 
            this.buttonRemoteReset.Enabled = false;
            this.buttonRemoteReset.Location = new System.Drawing.Point(600, 41);
            this.buttonRemoteReset.Name = "buttonRemoteReset";
            this.buttonRemoteReset.Size = new System.Drawing.Size(100, 23);
            this.buttonRemoteReset.Text = "Remote Reset";
            // 
            // labelActionStatus
            // 
            this.labelActionStatus.Location = new System.Drawing.Point(410, 41);
            this.labelActionStatus.Name = "labelActionStatus";
            this.labelActionStatus.Size = new System.Drawing.Size(180, 23);
            // 
            // flowLayoutPanelDetectors: one container a zone, each holding that zone's detector control (25x25, the size a detector control docked in it keeps)
            // 
            this.flowLayoutPanelDetectors.AutoScroll = true;
            this.flowLayoutPanelDetectors.Location = new System.Drawing.Point(410, 103);
            this.flowLayoutPanelDetectors.Name = "flowLayoutPanelDetectors";
            this.flowLayoutPanelDetectors.Size = new System.Drawing.Size(380, 237);
            for (int zone = 1; zone <= MaxZoneContainers; zone++)
            {
                // The zone's number stands before its container, as the other families' tiles read it.
                Label number = new Label();
                number.AutoSize = true;
                number.Text = zone.ToString();
                this.flowLayoutPanelDetectors.Controls.Add(number);
                Panel container = new Panel();
                container.Name = "panelDetector" + zone;
                container.Size = new System.Drawing.Size(25, 25);
                this._containers.Add(container);
                this.flowLayoutPanelDetectors.Controls.Add(container);
            }
            // 
            // labelPartitions: the heading over its list
            // 
            this.labelPartitions.Location = new System.Drawing.Point(12, 12);
            this.labelPartitions.Name = "labelPartitions";
            this.labelPartitions.Size = new System.Drawing.Size(180, 20);
            this.labelPartitions.Text = "Partitions";
            // 
            // labelOutputs: the heading over its list
            // 
            this.labelOutputs.Location = new System.Drawing.Point(12, 180);
            this.labelOutputs.Name = "labelOutputs";
            this.labelOutputs.Size = new System.Drawing.Size(180, 20);
            this.labelOutputs.Text = "Outputs";
            // 
            // labelZones: the heading over its list
            // 
            this.labelZones.Location = new System.Drawing.Point(410, 80);
            this.labelZones.Name = "labelZones";
            this.labelZones.Size = new System.Drawing.Size(180, 20);
            this.labelZones.Text = "Zones";
            // 
            // StatusWindow
            // 
            this.ClientSize = new System.Drawing.Size(800, 360);
            this.Controls.Add(this.glacialListViewPartitions);
            this.Controls.Add(this.glacialListViewOutputsStatus);
            this.Controls.Add(this.labelDeviceClock);
            this.Controls.Add(this.labelActionStatus);
            this.Controls.Add(this.buttonSetClock);
            this.Controls.Add(this.buttonRemoteReset);
            this.Controls.Add(this.flowLayoutPanelDetectors);
            this.Controls.Add(this.labelPartitions);
            this.Controls.Add(this.labelOutputs);
            this.Controls.Add(this.labelZones);
            this.Name = "StatusWindow";
            this.Text = "Status";
            this.ResumeLayout(false);
        }
    }
}
