namespace WiCommPro
{
    partial class KeypadExEnBeepWindowForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeypadExEnBeepWindowForm));
            this.BoxBorderKeyPad = new System.Windows.Forms.Panel();
            this.labelKeypad03 = new System.Windows.Forms.Label();
            this.labelKeypad02 = new System.Windows.Forms.Label();
            this.labelKeypad01 = new System.Windows.Forms.Label();
            this.buttonUnSetAll = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonSetAll = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.KeyPadBox03 = new System.Windows.Forms.Panel();
            this.panelKeyPad3 = new System.Windows.Forms.Panel();
            this.KeyPadLabel03 = new System.Windows.Forms.Label();
            this.KeyPadBox02 = new System.Windows.Forms.Panel();
            this.panelKeyPad2 = new System.Windows.Forms.Panel();
            this.KeyPadLabel02 = new System.Windows.Forms.Label();
            this.KeyPadBox01 = new System.Windows.Forms.Panel();
            this.panelKeyPad1 = new System.Windows.Forms.Panel();
            this.KeyPadLabel01 = new System.Windows.Forms.Label();
            this.BoxBorderKeyPad.SuspendLayout();
            this.KeyPadBox03.SuspendLayout();
            this.KeyPadBox02.SuspendLayout();
            this.KeyPadBox01.SuspendLayout();
            this.SuspendLayout();
            // 
            // BoxBorderKeyPad
            // 
            resources.ApplyResources(this.BoxBorderKeyPad, "BoxBorderKeyPad");
            this.BoxBorderKeyPad.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.BoxBorderKeyPad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoxBorderKeyPad.Controls.Add(this.labelKeypad03);
            this.BoxBorderKeyPad.Controls.Add(this.labelKeypad02);
            this.BoxBorderKeyPad.Controls.Add(this.labelKeypad01);
            this.BoxBorderKeyPad.Controls.Add(this.buttonUnSetAll);
            this.BoxBorderKeyPad.Controls.Add(this.buttonSetAll);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadBox03);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadBox02);
            this.BoxBorderKeyPad.Controls.Add(this.KeyPadBox01);
            this.BoxBorderKeyPad.Name = "BoxBorderKeyPad";
            // 
            // labelKeypad03
            // 
            resources.ApplyResources(this.labelKeypad03, "labelKeypad03");
            this.labelKeypad03.Name = "labelKeypad03";
            // 
            // labelKeypad02
            // 
            resources.ApplyResources(this.labelKeypad02, "labelKeypad02");
            this.labelKeypad02.Name = "labelKeypad02";
            // 
            // labelKeypad01
            // 
            resources.ApplyResources(this.labelKeypad01, "labelKeypad01");
            this.labelKeypad01.Name = "labelKeypad01";
            // 
            // buttonUnSetAll
            // 
            resources.ApplyResources(this.buttonUnSetAll, "buttonUnSetAll");
            this.buttonUnSetAll.ForeColor = System.Drawing.Color.Black;
            this.buttonUnSetAll.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonUnSetAll.ImageLeft")));
            this.buttonUnSetAll.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonUnSetAll.ImageMiddle")));
            this.buttonUnSetAll.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonUnSetAll.ImageRight")));
            this.buttonUnSetAll.Name = "buttonUnSetAll";
            this.buttonUnSetAll.Click += new System.EventHandler(this.buttonUnSetAll_Click);
            // 
            // buttonSetAll
            // 
            resources.ApplyResources(this.buttonSetAll, "buttonSetAll");
            this.buttonSetAll.ForeColor = System.Drawing.Color.Black;
            this.buttonSetAll.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSetAll.ImageLeft")));
            this.buttonSetAll.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSetAll.ImageMiddle")));
            this.buttonSetAll.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSetAll.ImageRight")));
            this.buttonSetAll.Name = "buttonSetAll";
            this.buttonSetAll.Click += new System.EventHandler(this.buttonSetAll_Click);
            // 
            // KeyPadBox03
            // 
            resources.ApplyResources(this.KeyPadBox03, "KeyPadBox03");
            this.KeyPadBox03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadBox03.Controls.Add(this.panelKeyPad3);
            this.KeyPadBox03.Controls.Add(this.KeyPadLabel03);
            this.KeyPadBox03.Name = "KeyPadBox03";
            // 
            // panelKeyPad3
            // 
            resources.ApplyResources(this.panelKeyPad3, "panelKeyPad3");
            this.panelKeyPad3.Name = "panelKeyPad3";
            this.panelKeyPad3.Tag = "3";
            // 
            // KeyPadLabel03
            // 
            resources.ApplyResources(this.KeyPadLabel03, "KeyPadLabel03");
            this.KeyPadLabel03.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyPadLabel03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadLabel03.Name = "KeyPadLabel03";
            // 
            // KeyPadBox02
            // 
            resources.ApplyResources(this.KeyPadBox02, "KeyPadBox02");
            this.KeyPadBox02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadBox02.Controls.Add(this.panelKeyPad2);
            this.KeyPadBox02.Controls.Add(this.KeyPadLabel02);
            this.KeyPadBox02.Name = "KeyPadBox02";
            // 
            // panelKeyPad2
            // 
            resources.ApplyResources(this.panelKeyPad2, "panelKeyPad2");
            this.panelKeyPad2.Name = "panelKeyPad2";
            this.panelKeyPad2.Tag = "2";
            // 
            // KeyPadLabel02
            // 
            resources.ApplyResources(this.KeyPadLabel02, "KeyPadLabel02");
            this.KeyPadLabel02.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyPadLabel02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadLabel02.Name = "KeyPadLabel02";
            // 
            // KeyPadBox01
            // 
            resources.ApplyResources(this.KeyPadBox01, "KeyPadBox01");
            this.KeyPadBox01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadBox01.Controls.Add(this.panelKeyPad1);
            this.KeyPadBox01.Controls.Add(this.KeyPadLabel01);
            this.KeyPadBox01.Name = "KeyPadBox01";
            this.KeyPadBox01.Tag = "1";
            // 
            // panelKeyPad1
            // 
            resources.ApplyResources(this.panelKeyPad1, "panelKeyPad1");
            this.panelKeyPad1.Name = "panelKeyPad1";
            this.panelKeyPad1.Tag = "1";
            // 
            // KeyPadLabel01
            // 
            resources.ApplyResources(this.KeyPadLabel01, "KeyPadLabel01");
            this.KeyPadLabel01.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.KeyPadLabel01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KeyPadLabel01.Name = "KeyPadLabel01";
            // 
            // KeypadExEnBeepWindowForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BoxBorderKeyPad);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeypadExEnBeepWindowForm";
            this.ShowIcon = false;
            this.BoxBorderKeyPad.ResumeLayout(false);
            this.BoxBorderKeyPad.PerformLayout();
            this.KeyPadBox03.ResumeLayout(false);
            this.KeyPadBox02.ResumeLayout(false);
            this.KeyPadBox01.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel BoxBorderKeyPad;
        private System.Windows.Forms.Panel KeyPadBox03;
        private System.Windows.Forms.Panel panelKeyPad3;
        private System.Windows.Forms.Label KeyPadLabel03;
        private System.Windows.Forms.Panel KeyPadBox02;
        private System.Windows.Forms.Panel panelKeyPad2;
        private System.Windows.Forms.Label KeyPadLabel02;
        private System.Windows.Forms.Panel KeyPadBox01;
        private System.Windows.Forms.Panel panelKeyPad1;
        private System.Windows.Forms.Label KeyPadLabel01;
        private System.Windows.Forms.Label labelKeypad03;
        private System.Windows.Forms.Label labelKeypad02;
        private System.Windows.Forms.Label labelKeypad01;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonUnSetAll;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSetAll;
    }
}
