/*
 * Completes the window's setup by attaching localized tooltips, building the accessory context
 * menu with its add and delete items, styling balloon tooltips and resuming layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;



namespace ProsysPlus
{
    /// <summary>
    ///     This class represents the overview configuration window.
    /// </summary>
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Every control used here must already exist, and the ResumeLayout and EndInit calls stay
        /// last so that layout applies once to the finished settings.
        /// </summary>
        private void InitializeComponentPart11()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverviewWindow));
    this.toolTipIP.SetToolTip(this.label65, resources.GetString("label65.ToolTip"));
    this.toolTipRssiLevel.SetToolTip(this.label65, resources.GetString("label65.ToolTip1"));
    this.toolTipIOOutputs.SetToolTip(this.label65, resources.GetString("label65.ToolTip2"));
    this.toolTipIO.SetToolTip(this.label65, resources.GetString("label65.ToolTip3"));
    this.toolTipDetectors.SetToolTip(this.label65, resources.GetString("label65.ToolTip4"));
    this.toolTipKeyFob.SetToolTip(this.label65, resources.GetString("label65.ToolTip5"));
    this.toolTipAgilityMain.SetToolTip(this.label65, resources.GetString("label65.ToolTip6"));
    this.toolTipPSTN.SetToolTip(this.label65, resources.GetString("label65.ToolTip7"));
    this.toolTipGSM.SetToolTip(this.label65, resources.GetString("label65.ToolTip8"));
    this.toolTipSiren.SetToolTip(this.label65, resources.GetString("label65.ToolTip9"));
    this.toolTipKeyPad.SetToolTip(this.label65, resources.GetString("label65.ToolTip10"));
    this.contextMenuStripAllocateAccessories.AccessibleDescription = null;
    this.contextMenuStripAllocateAccessories.AccessibleName = null;
    resources.ApplyResources(this.contextMenuStripAllocateAccessories, "contextMenuStripAllocateAccessories");
    this.contextMenuStripAllocateAccessories.BackgroundImage = null;
    this.contextMenuStripAllocateAccessories.Font = null;
    this.contextMenuStripAllocateAccessories.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.addToolStripMenuItem,
        this.deleteToolStripMenuItem});
    this.contextMenuStripAllocateAccessories.Name = "contextMenuStripAllocateAccessories";
    this.toolTipAgilityMain.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip"));
    this.toolTipIO.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip1"));
    this.toolTipIP.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip2"));
    this.toolTipDetectors.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip3"));
    this.toolTipIOOutputs.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip4"));
    this.toolTipRssiLevel.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip5"));
    this.toolTipGSM.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip6"));
    this.toolTipSiren.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip7"));
    this.toolTipKeyPad.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip8"));
    this.toolTipPSTN.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip9"));
    this.toolTipKeyFob.SetToolTip(this.contextMenuStripAllocateAccessories, resources.GetString("contextMenuStripAllocateAccessories.ToolTip10"));
    this.contextMenuStripAllocateAccessories.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripAllocateAccessories_Opening);
    this.addToolStripMenuItem.AccessibleDescription = null;
    this.addToolStripMenuItem.AccessibleName = null;
    resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
    this.addToolStripMenuItem.BackgroundImage = null;
    this.addToolStripMenuItem.Image = global::ProsysPlus.Properties.Resources.Add;
    this.addToolStripMenuItem.Name = "addToolStripMenuItem";
    this.addToolStripMenuItem.ShortcutKeyDisplayString = null;
    this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
    this.deleteToolStripMenuItem.AccessibleDescription = null;
    this.deleteToolStripMenuItem.AccessibleName = null;
    resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
    this.deleteToolStripMenuItem.BackgroundImage = null;
    this.deleteToolStripMenuItem.Image = global::ProsysPlus.Properties.Resources.Delete;
    this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
    this.deleteToolStripMenuItem.ShortcutKeyDisplayString = null;
    this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
    this.toolStripMenuItemPartitionArmDisarm.AccessibleDescription = null;
    this.toolStripMenuItemPartitionArmDisarm.AccessibleName = null;
    resources.ApplyResources(this.toolStripMenuItemPartitionArmDisarm, "toolStripMenuItemPartitionArmDisarm");
    this.toolStripMenuItemPartitionArmDisarm.BackgroundImage = null;
    this.toolStripMenuItemPartitionArmDisarm.Name = "toolStripMenuItemPartitionArmDisarm";
    this.toolStripMenuItemPartitionArmDisarm.ShortcutKeyDisplayString = null;
    this.toolTipSiren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipSiren.IsBalloon = true;
    this.toolTipSiren.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipSiren.ToolTipTitle = "Siren Information";
    this.toolTipKeyPad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipKeyPad.IsBalloon = true;
    this.toolTipKeyPad.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipKeyFob.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipKeyFob.IsBalloon = true;
    this.toolTipKeyFob.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipIO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipIO.IsBalloon = true;
    this.toolTipIO.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipIOOutputs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipIOOutputs.IsBalloon = true;
    this.toolTipIOOutputs.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipGSM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipGSM.IsBalloon = true;
    this.toolTipGSM.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipGSM.ToolTipTitle = "GSM";
    this.toolTipPSTN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipPSTN.IsBalloon = true;
    this.toolTipPSTN.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipPSTN.ToolTipTitle = "PSTN";
    this.toolTipIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipIP.IsBalloon = true;
    this.toolTipIP.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipIP.ToolTipTitle = "IP";
    this.toolTipAgilityMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipAgilityMain.IsBalloon = true;
    this.toolTipAgilityMain.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTipAgilityMain.ToolTipTitle = "Main";
    this.toolTipRssiLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.toolTipRssiLevel.IsBalloon = true;
    this.toolTipRssiLevel.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.AccessibleDescription = null;
    this.AccessibleName = null;
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    resources.ApplyResources(this, "$this");
    this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
    this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
    this.BackgroundImage = null;
    this.Controls.Add(this.panel78);
    this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    this.Icon = null;
    this.Name = "OverviewWindow";
    this.ShowInTaskbar = false;
    this.toolTipAgilityMain.SetToolTip(this, resources.GetString("$this.ToolTip"));
    this.toolTipPSTN.SetToolTip(this, resources.GetString("$this.ToolTip1"));
    this.toolTipIP.SetToolTip(this, resources.GetString("$this.ToolTip2"));
    this.toolTipKeyFob.SetToolTip(this, resources.GetString("$this.ToolTip3"));
    this.toolTipKeyPad.SetToolTip(this, resources.GetString("$this.ToolTip4"));
    this.toolTipDetectors.SetToolTip(this, resources.GetString("$this.ToolTip5"));
    this.toolTipRssiLevel.SetToolTip(this, resources.GetString("$this.ToolTip6"));
    this.toolTipIO.SetToolTip(this, resources.GetString("$this.ToolTip7"));
    this.toolTipSiren.SetToolTip(this, resources.GetString("$this.ToolTip8"));
    this.toolTipIOOutputs.SetToolTip(this, resources.GetString("$this.ToolTip9"));
    this.toolTipGSM.SetToolTip(this, resources.GetString("$this.ToolTip10"));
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
    this.panel1.ResumeLayout(false);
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
    this.contextMenuStripAllocateAccessories.ResumeLayout(false);
    this.ResumeLayout(false);

}
    }
}
