using System.Windows.Forms;
namespace ProsysPlus
{
    partial class OverviewWindow
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverviewWindow));
            this.LabelSiren03.AccessibleDescription = null;
            this.LabelSiren03.AccessibleName = null;
            resources.ApplyResources(this.LabelSiren03, "LabelSiren03");
            this.LabelSiren03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.LabelSiren03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelSiren03.Name = "LabelSiren03";
            this.toolTipIP.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip2"));
            this.toolTipIO.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.LabelSiren03, resources.GetString("LabelSiren03.ToolTip10"));
            // 
            // KeyFobBox
            // 
            this.KeyFobBox.AccessibleDescription = null;
            this.KeyFobBox.AccessibleName = null;
            resources.ApplyResources(this.KeyFobBox, "KeyFobBox");
            this.KeyFobBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.KeyFobBox.BackgroundImage = null;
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
            this.KeyFobBox.Font = null;
            this.KeyFobBox.Name = "KeyFobBox";
            this.toolTipDetectors.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip4"));
            this.toolTipIO.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip5"));
            this.toolTipIP.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.KeyFobBox, resources.GetString("KeyFobBox.ToolTip10"));
            // 
            // HeaderKeyFob
            // 
            this.HeaderKeyFob.AccessibleDescription = null;
            this.HeaderKeyFob.AccessibleName = null;
            resources.ApplyResources(this.HeaderKeyFob, "HeaderKeyFob");
            this.HeaderKeyFob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.HeaderKeyFob.BackgroundImage = null;
            this.HeaderKeyFob.Controls.Add(this.labelKeyFobs);
            this.HeaderKeyFob.Controls.Add(this.panelLabelTabKeyFobs);
            this.HeaderKeyFob.Font = null;
            this.HeaderKeyFob.Name = "HeaderKeyFob";
            this.toolTipDetectors.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip4"));
            this.toolTipIO.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip5"));
            this.toolTipIP.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.HeaderKeyFob, resources.GetString("HeaderKeyFob.ToolTip10"));
            // 
            // labelKeyFobs
            // 
            this.labelKeyFobs.AccessibleDescription = null;
            this.labelKeyFobs.AccessibleName = null;
            resources.ApplyResources(this.labelKeyFobs, "labelKeyFobs");
            this.labelKeyFobs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelKeyFobs.Name = "labelKeyFobs";
            this.toolTipIP.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip2"));
            this.toolTipIO.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.labelKeyFobs, resources.GetString("labelKeyFobs.ToolTip10"));
            // 
            // panelLabelTabKeyFobs
            // 
            this.panelLabelTabKeyFobs.AccessibleDescription = null;
            this.panelLabelTabKeyFobs.AccessibleName = null;
            resources.ApplyResources(this.panelLabelTabKeyFobs, "panelLabelTabKeyFobs");
            this.panelLabelTabKeyFobs.BackgroundImage = null;
            this.panelLabelTabKeyFobs.Font = null;
            this.panelLabelTabKeyFobs.Name = "panelLabelTabKeyFobs";
            this.toolTipDetectors.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip4"));
            this.toolTipIO.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip5"));
            this.toolTipIP.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.panelLabelTabKeyFobs, resources.GetString("panelLabelTabKeyFobs.ToolTip10"));
            // 
            // KeyFobRssi08
            // 
            this.KeyFobRssi08.AccessibleDescription = null;
            this.KeyFobRssi08.AccessibleName = null;
            resources.ApplyResources(this.KeyFobRssi08, "KeyFobRssi08");
            this.KeyFobRssi08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.KeyFobRssi08.BackgroundImage = null;
            this.KeyFobRssi08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFobRssi08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.KeyFobRssi08.Name = "KeyFobRssi08";
            this.toolTipIOOutputs.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip"));
            this.toolTipPSTN.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip1"));
            this.toolTipKeyFob.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip2"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip3"));
            this.toolTipKeyPad.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip4"));
            this.toolTipGSM.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip5"));
            this.toolTipIO.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip6"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip7"));
            this.toolTipSiren.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip8"));
            this.toolTipIP.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip9"));
            this.toolTipDetectors.SetToolTip(this.KeyFobRssi08, resources.GetString("KeyFobRssi08.ToolTip10"));
            this.KeyFobRssi08.Value = 0;
            // 
            // BoxKeyFob01
            // 
            this.BoxKeyFob01.AccessibleDescription = null;
            this.BoxKeyFob01.AccessibleName = null;
            resources.ApplyResources(this.BoxKeyFob01, "BoxKeyFob01");
            this.BoxKeyFob01.BackgroundImage = null;
            this.BoxKeyFob01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob01.Controls.Add(this.panelKeyFOB1);
            this.BoxKeyFob01.Controls.Add(this.KeyFoblabel01);
            this.BoxKeyFob01.Font = null;
            this.BoxKeyFob01.Name = "BoxKeyFob01";
            this.toolTipDetectors.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip4"));
            this.toolTipIO.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip5"));
            this.toolTipIP.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.BoxKeyFob01, resources.GetString("BoxKeyFob01.ToolTip10"));
            // 
            // panelKeyFOB1
            // 
            this.panelKeyFOB1.AccessibleDescription = null;
            this.panelKeyFOB1.AccessibleName = null;
            resources.ApplyResources(this.panelKeyFOB1, "panelKeyFOB1");
            this.panelKeyFOB1.BackgroundImage = null;
            this.panelKeyFOB1.Font = null;
            this.panelKeyFOB1.Name = "panelKeyFOB1";
            this.toolTipDetectors.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip4"));
            this.toolTipIO.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip5"));
            this.toolTipIP.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.panelKeyFOB1, resources.GetString("panelKeyFOB1.ToolTip10"));
            // 
            // KeyFoblabel01
            // 
            this.KeyFoblabel01.AccessibleDescription = null;
            this.KeyFoblabel01.AccessibleName = null;
            resources.ApplyResources(this.KeyFoblabel01, "KeyFoblabel01");
            this.KeyFoblabel01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.KeyFoblabel01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFoblabel01.Name = "KeyFoblabel01";
            this.toolTipIP.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip2"));
            this.toolTipIO.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.KeyFoblabel01, resources.GetString("KeyFoblabel01.ToolTip10"));
            // 
            // BoxKeyFob05
            // 
            this.BoxKeyFob05.AccessibleDescription = null;
            this.BoxKeyFob05.AccessibleName = null;
            resources.ApplyResources(this.BoxKeyFob05, "BoxKeyFob05");
            this.BoxKeyFob05.BackgroundImage = null;
            this.BoxKeyFob05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob05.Controls.Add(this.panelKeyFOB5);
            this.BoxKeyFob05.Controls.Add(this.KeyFoblabel05);
            this.BoxKeyFob05.Font = null;
            this.BoxKeyFob05.Name = "BoxKeyFob05";
            this.toolTipDetectors.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip4"));
            this.toolTipIO.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip5"));
            this.toolTipIP.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.BoxKeyFob05, resources.GetString("BoxKeyFob05.ToolTip10"));
            // 
            // panelKeyFOB5
            // 
            this.panelKeyFOB5.AccessibleDescription = null;
            this.panelKeyFOB5.AccessibleName = null;
            resources.ApplyResources(this.panelKeyFOB5, "panelKeyFOB5");
            this.panelKeyFOB5.BackgroundImage = null;
            this.panelKeyFOB5.Font = null;
            this.panelKeyFOB5.Name = "panelKeyFOB5";
            this.toolTipKeyFob.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip"));
            this.toolTipGSM.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip1"));
            this.toolTipIP.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip2"));
            this.toolTipIO.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip3"));
            this.toolTipRssiLevel.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip4"));
            this.toolTipIOOutputs.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip5"));
            this.toolTipSiren.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip6"));
            this.toolTipAgilityMain.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip7"));
            this.toolTipPSTN.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip8"));
            this.toolTipDetectors.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.panelKeyFOB5, resources.GetString("panelKeyFOB5.ToolTip10"));
            // 
            // KeyFoblabel05
            // 
            this.KeyFoblabel05.AccessibleDescription = null;
            this.KeyFoblabel05.AccessibleName = null;
            resources.ApplyResources(this.KeyFoblabel05, "KeyFoblabel05");
            this.KeyFoblabel05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.KeyFoblabel05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFoblabel05.Name = "KeyFoblabel05";
            this.toolTipIOOutputs.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip"));
            this.toolTipDetectors.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip1"));
            this.toolTipGSM.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip2"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip3"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip4"));
            this.toolTipIO.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip5"));
            this.toolTipSiren.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip6"));
            this.toolTipKeyFob.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip7"));
            this.toolTipIP.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip8"));
            this.toolTipKeyPad.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip9"));
            this.toolTipPSTN.SetToolTip(this.KeyFoblabel05, resources.GetString("KeyFoblabel05.ToolTip10"));
            // 
            // KeyFobRssi04
            // 
            this.KeyFobRssi04.AccessibleDescription = null;
            this.KeyFobRssi04.AccessibleName = null;
            resources.ApplyResources(this.KeyFobRssi04, "KeyFobRssi04");
            this.KeyFobRssi04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.KeyFobRssi04.BackgroundImage = null;
            this.KeyFobRssi04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFobRssi04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.KeyFobRssi04.Name = "KeyFobRssi04";
            this.toolTipIOOutputs.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip"));
            this.toolTipPSTN.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip1"));
            this.toolTipKeyFob.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip2"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip3"));
            this.toolTipKeyPad.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip4"));
            this.toolTipGSM.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip5"));
            this.toolTipIO.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip6"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip7"));
            this.toolTipSiren.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip8"));
            this.toolTipIP.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip9"));
            this.toolTipDetectors.SetToolTip(this.KeyFobRssi04, resources.GetString("KeyFobRssi04.ToolTip10"));
            this.KeyFobRssi04.Value = 0;
            // 
            // BoxKeyFob02
            // 
            this.BoxKeyFob02.AccessibleDescription = null;
            this.BoxKeyFob02.AccessibleName = null;
            resources.ApplyResources(this.BoxKeyFob02, "BoxKeyFob02");
            this.BoxKeyFob02.BackgroundImage = null;
            this.BoxKeyFob02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob02.Controls.Add(this.panelKeyFOB2);
            this.BoxKeyFob02.Controls.Add(this.KeyFoblabel02);
            this.BoxKeyFob02.Font = null;
            this.BoxKeyFob02.Name = "BoxKeyFob02";
            this.toolTipDetectors.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip4"));
            this.toolTipIO.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip5"));
            this.toolTipIP.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.BoxKeyFob02, resources.GetString("BoxKeyFob02.ToolTip10"));
            // 
            // panelKeyFOB2
            // 
            this.panelKeyFOB2.AccessibleDescription = null;
            this.panelKeyFOB2.AccessibleName = null;
            resources.ApplyResources(this.panelKeyFOB2, "panelKeyFOB2");
            this.panelKeyFOB2.BackgroundImage = null;
            this.panelKeyFOB2.Font = null;
            this.panelKeyFOB2.Name = "panelKeyFOB2";
            this.toolTipDetectors.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip4"));
            this.toolTipIO.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip5"));
            this.toolTipIP.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.panelKeyFOB2, resources.GetString("panelKeyFOB2.ToolTip10"));
            // 
            // KeyFoblabel02
            // 
            this.KeyFoblabel02.AccessibleDescription = null;
            this.KeyFoblabel02.AccessibleName = null;
            resources.ApplyResources(this.KeyFoblabel02, "KeyFoblabel02");
            this.KeyFoblabel02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.KeyFoblabel02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFoblabel02.Name = "KeyFoblabel02";
            this.toolTipIP.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip2"));
            this.toolTipIO.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.KeyFoblabel02, resources.GetString("KeyFoblabel02.ToolTip10"));
            // 
            // BoxKeyFob06
            // 
            this.BoxKeyFob06.AccessibleDescription = null;
            this.BoxKeyFob06.AccessibleName = null;
            resources.ApplyResources(this.BoxKeyFob06, "BoxKeyFob06");
            this.BoxKeyFob06.BackgroundImage = null;
            this.BoxKeyFob06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob06.Controls.Add(this.panelKeyFOB6);
            this.BoxKeyFob06.Controls.Add(this.KeyFoblabel06);
            this.BoxKeyFob06.Font = null;
            this.BoxKeyFob06.Name = "BoxKeyFob06";
            this.toolTipDetectors.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip3"));
            this.toolTipIP.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip4"));
            this.toolTipIO.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip5"));
            this.toolTipKeyFob.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip6"));
            this.toolTipAgilityMain.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip7"));
            this.toolTipPSTN.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.BoxKeyFob06, resources.GetString("BoxKeyFob06.ToolTip10"));
            // 
            // panelKeyFOB6
            // 
            this.panelKeyFOB6.AccessibleDescription = null;
            this.panelKeyFOB6.AccessibleName = null;
            resources.ApplyResources(this.panelKeyFOB6, "panelKeyFOB6");
            this.panelKeyFOB6.BackgroundImage = null;
            this.panelKeyFOB6.Font = null;
            this.panelKeyFOB6.Name = "panelKeyFOB6";
            this.toolTipDetectors.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip4"));
            this.toolTipIO.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip5"));
            this.toolTipIP.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.panelKeyFOB6, resources.GetString("panelKeyFOB6.ToolTip10"));
            // 
            // KeyFoblabel06
            // 
            this.KeyFoblabel06.AccessibleDescription = null;
            this.KeyFoblabel06.AccessibleName = null;
            resources.ApplyResources(this.KeyFoblabel06, "KeyFoblabel06");
            this.KeyFoblabel06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.KeyFoblabel06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFoblabel06.Name = "KeyFoblabel06";
            this.toolTipIP.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip2"));
            this.toolTipIO.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.KeyFoblabel06, resources.GetString("KeyFoblabel06.ToolTip10"));
            // 
            // KeyFobRssi07
            // 
            this.KeyFobRssi07.AccessibleDescription = null;
            this.KeyFobRssi07.AccessibleName = null;
            resources.ApplyResources(this.KeyFobRssi07, "KeyFobRssi07");
            this.KeyFobRssi07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.KeyFobRssi07.BackgroundImage = null;
            this.KeyFobRssi07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFobRssi07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.KeyFobRssi07.Name = "KeyFobRssi07";
            this.toolTipIOOutputs.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip"));
            this.toolTipPSTN.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip1"));
            this.toolTipKeyFob.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip2"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip3"));
            this.toolTipKeyPad.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip4"));
            this.toolTipGSM.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip5"));
            this.toolTipIO.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip6"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip7"));
            this.toolTipSiren.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip8"));
            this.toolTipIP.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip9"));
            this.toolTipDetectors.SetToolTip(this.KeyFobRssi07, resources.GetString("KeyFobRssi07.ToolTip10"));
            this.KeyFobRssi07.Value = 0;
            // 
            // BoxKeyFob03
            // 
            this.BoxKeyFob03.AccessibleDescription = null;
            this.BoxKeyFob03.AccessibleName = null;
            resources.ApplyResources(this.BoxKeyFob03, "BoxKeyFob03");
            this.BoxKeyFob03.BackgroundImage = null;
            this.BoxKeyFob03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob03.Controls.Add(this.panelKeyFOB3);
            this.BoxKeyFob03.Controls.Add(this.KeyFoblabel03);
            this.BoxKeyFob03.Font = null;
            this.BoxKeyFob03.Name = "BoxKeyFob03";
            this.toolTipDetectors.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip4"));
            this.toolTipIO.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip5"));
            this.toolTipIP.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.BoxKeyFob03, resources.GetString("BoxKeyFob03.ToolTip10"));
            // 
            // panelKeyFOB3
            // 
            this.panelKeyFOB3.AccessibleDescription = null;
            this.panelKeyFOB3.AccessibleName = null;
            resources.ApplyResources(this.panelKeyFOB3, "panelKeyFOB3");
            this.panelKeyFOB3.BackgroundImage = null;
            this.panelKeyFOB3.Font = null;
            this.panelKeyFOB3.Name = "panelKeyFOB3";
            this.toolTipDetectors.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip4"));
            this.toolTipIO.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip5"));
            this.toolTipIP.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.panelKeyFOB3, resources.GetString("panelKeyFOB3.ToolTip10"));
            // 
            // KeyFoblabel03
            // 
            this.KeyFoblabel03.AccessibleDescription = null;
            this.KeyFoblabel03.AccessibleName = null;
            resources.ApplyResources(this.KeyFoblabel03, "KeyFoblabel03");
            this.KeyFoblabel03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.KeyFoblabel03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFoblabel03.Name = "KeyFoblabel03";
            this.toolTipIP.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip2"));
            this.toolTipIO.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.KeyFoblabel03, resources.GetString("KeyFoblabel03.ToolTip10"));
            // 
            // BoxKeyFob07
            // 
            this.BoxKeyFob07.AccessibleDescription = null;
            this.BoxKeyFob07.AccessibleName = null;
            resources.ApplyResources(this.BoxKeyFob07, "BoxKeyFob07");
            this.BoxKeyFob07.BackgroundImage = null;
            this.BoxKeyFob07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob07.Controls.Add(this.panelKeyFOB7);
            this.BoxKeyFob07.Controls.Add(this.KeyFoblabel07);
            this.BoxKeyFob07.Font = null;
            this.BoxKeyFob07.Name = "BoxKeyFob07";
            this.toolTipDetectors.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip4"));
            this.toolTipIO.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip5"));
            this.toolTipIP.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip6"));
            this.toolTipAgilityMain.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip8"));
            this.toolTipIOOutputs.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip9"));
            this.toolTipPSTN.SetToolTip(this.BoxKeyFob07, resources.GetString("BoxKeyFob07.ToolTip10"));
            // 
            // panelKeyFOB7
            // 
            this.panelKeyFOB7.AccessibleDescription = null;
            this.panelKeyFOB7.AccessibleName = null;
            resources.ApplyResources(this.panelKeyFOB7, "panelKeyFOB7");
            this.panelKeyFOB7.BackgroundImage = null;
            this.panelKeyFOB7.Font = null;
            this.panelKeyFOB7.Name = "panelKeyFOB7";
            this.toolTipDetectors.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip4"));
            this.toolTipIO.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip5"));
            this.toolTipIP.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.panelKeyFOB7, resources.GetString("panelKeyFOB7.ToolTip10"));
            // 
            // KeyFoblabel07
            // 
            this.KeyFoblabel07.AccessibleDescription = null;
            this.KeyFoblabel07.AccessibleName = null;
            resources.ApplyResources(this.KeyFoblabel07, "KeyFoblabel07");
            this.KeyFoblabel07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.KeyFoblabel07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFoblabel07.Name = "KeyFoblabel07";
            this.toolTipIP.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip2"));
            this.toolTipIO.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.KeyFoblabel07, resources.GetString("KeyFoblabel07.ToolTip10"));
            // 
            // KeyFobRssi06
            // 
            this.KeyFobRssi06.AccessibleDescription = null;
            this.KeyFobRssi06.AccessibleName = null;
            resources.ApplyResources(this.KeyFobRssi06, "KeyFobRssi06");
            this.KeyFobRssi06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.KeyFobRssi06.BackgroundImage = null;
            this.KeyFobRssi06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFobRssi06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.KeyFobRssi06.Name = "KeyFobRssi06";
            this.toolTipIOOutputs.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip"));
            this.toolTipPSTN.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip1"));
            this.toolTipKeyFob.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip2"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip3"));
            this.toolTipKeyPad.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip4"));
            this.toolTipGSM.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip5"));
            this.toolTipIO.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip6"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip7"));
            this.toolTipSiren.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip8"));
            this.toolTipIP.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip9"));
            this.toolTipDetectors.SetToolTip(this.KeyFobRssi06, resources.GetString("KeyFobRssi06.ToolTip10"));
            this.KeyFobRssi06.Value = 0;
            // 
            // BoxKeyFob04
            // 
            this.BoxKeyFob04.AccessibleDescription = null;
            this.BoxKeyFob04.AccessibleName = null;
            resources.ApplyResources(this.BoxKeyFob04, "BoxKeyFob04");
            this.BoxKeyFob04.BackgroundImage = null;
            this.BoxKeyFob04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxKeyFob04.Controls.Add(this.panelKeyFOB4);
            this.BoxKeyFob04.Controls.Add(this.KeyFoblabel04);
            this.BoxKeyFob04.Font = null;
            this.BoxKeyFob04.Name = "BoxKeyFob04";
            this.toolTipDetectors.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip4"));
            this.toolTipIO.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip5"));
            this.toolTipIP.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.BoxKeyFob04, resources.GetString("BoxKeyFob04.ToolTip10"));
            // 
            // panelKeyFOB4
            // 
            this.panelKeyFOB4.AccessibleDescription = null;
            this.panelKeyFOB4.AccessibleName = null;
            resources.ApplyResources(this.panelKeyFOB4, "panelKeyFOB4");
            this.panelKeyFOB4.BackgroundImage = null;
            this.panelKeyFOB4.Font = null;
            this.panelKeyFOB4.Name = "panelKeyFOB4";
            this.toolTipDetectors.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip1"));
            this.toolTipSiren.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip2"));
            this.toolTipKeyPad.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip3"));
            this.toolTipKeyFob.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip4"));
            this.toolTipIO.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip5"));
            this.toolTipIP.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip7"));
            this.toolTipAgilityMain.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip8"));
            this.toolTipGSM.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip9"));
            this.toolTipIOOutputs.SetToolTip(this.panelKeyFOB4, resources.GetString("panelKeyFOB4.ToolTip10"));
            // 
            // KeyFoblabel04
            // 
            this.KeyFoblabel04.AccessibleDescription = null;
            this.KeyFoblabel04.AccessibleName = null;
            resources.ApplyResources(this.KeyFoblabel04, "KeyFoblabel04");
            this.KeyFoblabel04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.KeyFoblabel04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFoblabel04.Name = "KeyFoblabel04";
            this.toolTipIP.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip"));
            this.toolTipRssiLevel.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip1"));
            this.toolTipIOOutputs.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip2"));
            this.toolTipIO.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip3"));
            this.toolTipDetectors.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip4"));
            this.toolTipKeyFob.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip5"));
            this.toolTipAgilityMain.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip6"));
            this.toolTipPSTN.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip7"));
            this.toolTipGSM.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip8"));
            this.toolTipSiren.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip9"));
            this.toolTipKeyPad.SetToolTip(this.KeyFoblabel04, resources.GetString("KeyFoblabel04.ToolTip10"));
            // 
            // KeyFobRssi03
            // 
            this.KeyFobRssi03.AccessibleDescription = null;
            this.KeyFobRssi03.AccessibleName = null;
            resources.ApplyResources(this.KeyFobRssi03, "KeyFobRssi03");
            this.KeyFobRssi03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.KeyFobRssi03.BackgroundImage = null;
            this.KeyFobRssi03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyFobRssi03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.KeyFobRssi03.Name = "KeyFobRssi03";
        }

        #endregion
    }
}
