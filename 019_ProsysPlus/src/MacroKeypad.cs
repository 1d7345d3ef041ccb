/*
 * Runs a modal keypad dialog that builds a macro string one character at a time from digit,
 * symbol, group, macro, arrow, home and arm buttons, with the home and arm characters chosen by a
 * panel language code. Every button goes through AddTextToShowWindow, which appends to the text
 * box. Each text change is checked by the owning window when it is a KeyPadsWindow, and a rejected
 * edit is rolled back to the last accepted text. OK or Return hands the final text to that window
 * before closing with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ProsysPlus.Properties;
using KeyPadsWindow = WiCommPro.KeyPadsWindow;

namespace ProsysPlus
{
	public class MacroKeypad : TeldaNix.Configuration.Forms.Controls.FormEx
	{
		private IContainer components = null;

		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;

		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;

		private Panel panelOwner;

		private Panel panelKeypadButtons;

		private Panel panelDialogBtn;

		private Panel panelShowBox;

		private Button buttonPound;

		private Button button9;

		private Button button6;

		private Button button3;

		private Button button0;

		private Button button8;

		private Button button5;

		private Button button2;

		private Button buttonStar;

		private Button button7;

		private Button button4;

		private Button button1;

		private Panel panel6;

		private TextBox textBoxShow;

		private Button buttonArm;

		private Button buttonDown;

		private Button buttonHome;

		private Button buttonUp;

		private Panel panel1;

		private Panel panel2;

		private Label labelGroup;

		private Label labelMacro;

		private Button buttonGroupD;

		private Button buttonGroupC;

		private Button buttonGroupB;

		private Button buttonGroupA;

		private Button buttonMacroD;

		private Button buttonMacroC;

		private Button buttonMacroB;

		private Button buttonMacroA;

		/// <summary>
		/// Owner passed by the caller; it is used only when its exact runtime type is
		/// KeyPadsWindow, so subclasses are ignored.
		/// </summary>
		private object OwnerForm;

        /// <summary>
        /// Last text the owner accepted, restored whenever a change fails validation.
        /// </summary>
        private string OldText;

        /// <summary>
        /// Language code that selects the characters sent by the home and arm buttons.
        /// </summary>
        private string _panelLanguage;

		/// <summary>
		/// InitializeComponent must run before textBoxShow is touched. OldText is set before the
		/// initial text so that, if that text fails validation, the rollback restores the same
		/// value.
		/// </summary>
		public MacroKeypad(string showText, object owner, string panelLanguage, int macroNum)
		{
			OwnerForm = owner;
			this.InitializeComponent();
			OldText = showText;
			textBoxShow.Text = OldText;
			_panelLanguage = panelLanguage;
			// Disables the macro button for the macro being edited (0 to 3 map to A to D); any
			// other number leaves all four enabled.
			switch (macroNum)
			{
				case 0:
					{
						buttonMacroA.Enabled = false;
						break;
					}
				case 1:
					{
						buttonMacroB.Enabled = false;
						break;
					}
				case 2:
					{
						buttonMacroC.Enabled = false;
						break;
					}
				case 3:
					{
						buttonMacroD.Enabled = false;
						break;
					}
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("1");
		}

		private void button2_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("2");
		}

		private void button3_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("3");
		}

		private void button4_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("4");
		}

		private void button5_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("5");
		}

		private void button6_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("6");
		}

		private void button7_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("7");
		}

		private void button8_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("8");
		}

		private void button9_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("9");
		}

		private void buttonStar_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("*");
		}

		private void button0_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("0");
		}

		private void buttonPound_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("#");
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("u");
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			AddTextToShowWindow("d");
		}

		private void buttonDisarm_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Maps the language code to a home character, for example "IT" gives "p" and "UK" gives
		/// "N". An unlisted code, or null, falls through to "s", the same as the large group.
		/// </summary>
		private void buttonHome_Click(object sender, EventArgs e)
		{
			string str = this._panelLanguage;
			switch (str)
			{
				case "FR":
				case "FU":
				case "DE":
				case "GR":
				case "IL":
				case "HU":
				case "BR":
				case "RU":
				case "ES":
				case "EU":
				case "EN":
				case "SU":
				case "CZ":
				case "NL":
				case "AU":
				case "DAN":
				{
					this.AddTextToShowWindow("s");
					return;
				}
				case "IT":
				{
					this.AddTextToShowWindow("p");
					return;
				}
				case "PL":
				{
					this.AddTextToShowWindow("W");
					return;
				}
				case "IE":
				case "UK":
				{
					this.AddTextToShowWindow("N");
					return;
				}
			}
			this.AddTextToShowWindow("s");
		}

		/// <summary>
		/// Same language grouping as the home button, for example "PL" gives "U"; unlisted codes
		/// get "r".
		/// </summary>
		private void buttonArm_Click(object sender, EventArgs e)
		{
			string str = this._panelLanguage;
			switch (str)
			{
				case "FR":
				case "FU":
				case "DE":
				case "GR":
				case "IL":
				case "HU":
				case "BR":
				case "RU":
				case "ES":
				case "EU":
				case "EN":
				case "SU":
				case "CZ":
				case "NL":
				case "AU":
				case "DAN":
				{
					this.AddTextToShowWindow("r");
					return;
				}
				case "IT":
				{
					this.AddTextToShowWindow("i");
					return;
				}
				case "PL":
				{
					this.AddTextToShowWindow("U");
					return;
				}
				case "IE":
				case "UK":
				{
					this.AddTextToShowWindow("S");
					return;
				}
			}
			this.AddTextToShowWindow("r");
		}

		/// <summary>
		/// The length check runs before the append, and every caller passes one character, so
		/// button input stops at 32 characters. At 31 one more press is accepted; at 32 it is
		/// ignored.
		/// </summary>
		private void AddTextToShowWindow(string inText)
		{
			if (this.textBoxShow.Text.Length < 32)
			{
				TextBox text = this.textBoxShow;
				text.Text = string.Concat(text.Text, inText);
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.CloseWithSuccess();
		}

		/// <summary>
		/// Pushes the text to a KeyPadsWindow owner, then always closes with OK. An exception from
		/// the owner is swallowed, so the dialog still reports success.
		/// </summary>
		private void CloseWithSuccess()
		{
			try
			{
				if (this.OwnerForm.GetType() == typeof(KeyPadsWindow))
				{
					((KeyPadsWindow)this.OwnerForm).FromMacroKeypad2Edit(this.textBoxShow.Text);
				}
			}
			catch (Exception)
			{
			}
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires every button's Click to its handler. Layout and text come
		/// from the form's resources through ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MacroKeypad));
			this.panelKeypadButtons = new Panel();
			this.buttonArm = new Button();
			this.buttonDown = new Button();
			this.buttonHome = new Button();
			this.buttonUp = new Button();
			this.buttonPound = new Button();
			this.button9 = new Button();
			this.button6 = new Button();
			this.button3 = new Button();
			this.button0 = new Button();
			this.button8 = new Button();
			this.button5 = new Button();
			this.button2 = new Button();
			this.buttonStar = new Button();
			this.button7 = new Button();
			this.button4 = new Button();
			this.button1 = new Button();
			this.panelDialogBtn = new Panel();
			this.panel6 = new Panel();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelShowBox = new Panel();
			this.textBoxShow = new TextBox();
			this.panel1 = new Panel();
			this.buttonGroupD = new Button();
			this.buttonGroupC = new Button();
			this.buttonGroupB = new Button();
			this.buttonGroupA = new Button();
			this.panel2 = new Panel();
			this.buttonMacroD = new Button();
			this.buttonMacroC = new Button();
			this.buttonMacroB = new Button();
			this.buttonMacroA = new Button();
			this.labelGroup = new Label();
			this.labelMacro = new Label();
			this.panelKeypadButtons.SuspendLayout();
			this.panelDialogBtn.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panelShowBox.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.panelKeypadButtons.BackColor = SystemColors.Control;
			this.panelKeypadButtons.BorderStyle = BorderStyle.FixedSingle;
			this.panelKeypadButtons.Controls.Add(this.buttonArm);
			this.panelKeypadButtons.Controls.Add(this.buttonDown);
			this.panelKeypadButtons.Controls.Add(this.buttonHome);
			this.panelKeypadButtons.Controls.Add(this.buttonUp);
			this.panelKeypadButtons.Controls.Add(this.buttonPound);
			this.panelKeypadButtons.Controls.Add(this.button9);
			this.panelKeypadButtons.Controls.Add(this.button6);
			this.panelKeypadButtons.Controls.Add(this.button3);
			this.panelKeypadButtons.Controls.Add(this.button0);
			this.panelKeypadButtons.Controls.Add(this.button8);
			this.panelKeypadButtons.Controls.Add(this.button5);
			this.panelKeypadButtons.Controls.Add(this.button2);
			this.panelKeypadButtons.Controls.Add(this.buttonStar);
			this.panelKeypadButtons.Controls.Add(this.button7);
			this.panelKeypadButtons.Controls.Add(this.button4);
			this.panelKeypadButtons.Controls.Add(this.button1);
			componentResourceManager.ApplyResources(this.panelKeypadButtons, "panelKeypadButtons");
			this.panelKeypadButtons.Name = "panelKeypadButtons";
			componentResourceManager.ApplyResources(this.buttonArm, "buttonArm");
			this.buttonArm.BackColor = Color.White;
			this.buttonArm.FlatAppearance.BorderSize = 2;
			this.buttonArm.Image = Resources.locked_30_27;
			this.buttonArm.Name = "buttonArm";
			this.buttonArm.UseVisualStyleBackColor = false;
			this.buttonArm.Click += new EventHandler(this.buttonArm_Click);
			componentResourceManager.ApplyResources(this.buttonDown, "buttonDown");
			this.buttonDown.BackColor = Color.White;
			this.buttonDown.FlatAppearance.BorderSize = 2;
			this.buttonDown.Image = Resources.arrow_down_and_right_27_35;
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.UseVisualStyleBackColor = false;
			this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
			componentResourceManager.ApplyResources(this.buttonHome, "buttonHome");
			this.buttonHome.BackColor = Color.White;
			this.buttonHome.FlatAppearance.BorderSize = 2;
			this.buttonHome.Image = Resources.half_lock_30_27;
			this.buttonHome.Name = "buttonHome";
			this.buttonHome.UseVisualStyleBackColor = false;
			this.buttonHome.Click += new EventHandler(this.buttonHome_Click);
			componentResourceManager.ApplyResources(this.buttonUp, "buttonUp");
			this.buttonUp.BackColor = Color.White;
			this.buttonUp.FlatAppearance.BorderSize = 2;
			this.buttonUp.Image = Resources.arrow_up_and_left_27_35;
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.UseVisualStyleBackColor = false;
			this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
			componentResourceManager.ApplyResources(this.buttonPound, "buttonPound");
			this.buttonPound.BackColor = Color.White;
			this.buttonPound.FlatAppearance.BorderSize = 2;
			this.buttonPound.Image = Resources.questionmark_30_30;
			this.buttonPound.Name = "buttonPound";
			this.buttonPound.UseVisualStyleBackColor = false;
			this.buttonPound.Click += new EventHandler(this.buttonPound_Click);
			componentResourceManager.ApplyResources(this.button9, "button9");
			this.button9.BackColor = Color.White;
			this.button9.FlatAppearance.BorderSize = 2;
			this.button9.Image = Resources._9_30_30;
			this.button9.Name = "button9";
			this.button9.UseVisualStyleBackColor = false;
			this.button9.Click += new EventHandler(this.button9_Click);
			componentResourceManager.ApplyResources(this.button6, "button6");
			this.button6.BackColor = Color.White;
			this.button6.FlatAppearance.BorderSize = 2;
			this.button6.Image = Resources._6_30_30;
			this.button6.Name = "button6";
			this.button6.UseVisualStyleBackColor = false;
			this.button6.Click += new EventHandler(this.button6_Click);
			componentResourceManager.ApplyResources(this.button3, "button3");
			this.button3.BackColor = Color.White;
			this.button3.FlatAppearance.BorderSize = 2;
			this.button3.Image = Resources._3_30_30;
			this.button3.Name = "button3";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new EventHandler(this.button3_Click);
			componentResourceManager.ApplyResources(this.button0, "button0");
			this.button0.BackColor = Color.White;
			this.button0.FlatAppearance.BorderSize = 2;
			this.button0.Image = Resources._0_30_30;
			this.button0.Name = "button0";
			this.button0.UseVisualStyleBackColor = false;
			this.button0.Click += new EventHandler(this.button0_Click);
			componentResourceManager.ApplyResources(this.button8, "button8");
			this.button8.BackColor = Color.White;
			this.button8.FlatAppearance.BorderSize = 2;
			this.button8.Image = Resources._8_30_30;
			this.button8.Name = "button8";
			this.button8.UseVisualStyleBackColor = false;
			this.button8.Click += new EventHandler(this.button8_Click);
			componentResourceManager.ApplyResources(this.button5, "button5");
			this.button5.BackColor = Color.White;
			this.button5.FlatAppearance.BorderSize = 2;
			this.button5.Image = Resources._5_30_30;
			this.button5.Name = "button5";
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += new EventHandler(this.button5_Click);
			componentResourceManager.ApplyResources(this.button2, "button2");
			this.button2.BackColor = Color.White;
			this.button2.FlatAppearance.BorderSize = 2;
			this.button2.Image = Resources._2_30_30;
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new EventHandler(this.button2_Click);
			componentResourceManager.ApplyResources(this.buttonStar, "buttonStar");
			this.buttonStar.BackColor = Color.White;
			this.buttonStar.FlatAppearance.BorderSize = 2;
			this.buttonStar.Image = Resources.star_30_30;
			this.buttonStar.Name = "buttonStar";
			this.buttonStar.UseVisualStyleBackColor = false;
			this.buttonStar.Click += new EventHandler(this.buttonStar_Click);
			componentResourceManager.ApplyResources(this.button7, "button7");
			this.button7.BackColor = Color.White;
			this.button7.FlatAppearance.BorderSize = 2;
			this.button7.Image = Resources._7_30_30;
			this.button7.Name = "button7";
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Click += new EventHandler(this.button7_Click);
			componentResourceManager.ApplyResources(this.button4, "button4");
			this.button4.BackColor = Color.White;
			this.button4.FlatAppearance.BorderSize = 2;
			this.button4.Image = Resources._4_30_30;
			this.button4.Name = "button4";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new EventHandler(this.button4_Click);
			componentResourceManager.ApplyResources(this.button1, "button1");
			this.button1.BackColor = Color.White;
			this.button1.FlatAppearance.BorderSize = 2;
			this.button1.Image = Resources._1_30_30;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.panelDialogBtn.BackColor = Color.FromArgb(187, 194, 202);
			this.panelDialogBtn.Controls.Add(this.panel6);
			componentResourceManager.ApplyResources(this.panelDialogBtn, "panelDialogBtn");
			this.panelDialogBtn.Name = "panelDialogBtn";
			this.panel6.Controls.Add(this.buttonOK);
			this.panel6.Controls.Add(this.buttonCancel);
			componentResourceManager.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			componentResourceManager.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
			this.buttonOK.ImageLeft = (Image)componentResourceManager.GetObject("buttonOK.ImageLeft");
			this.buttonOK.ImageMiddle = (Image)componentResourceManager.GetObject("buttonOK.ImageMiddle");
			this.buttonOK.ImageRight = (Image)componentResourceManager.GetObject("buttonOK.ImageRight");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			componentResourceManager.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
			this.buttonCancel.ImageLeft = (Image)componentResourceManager.GetObject("buttonCancel.ImageLeft");
			this.buttonCancel.ImageMiddle = (Image)componentResourceManager.GetObject("buttonCancel.ImageMiddle");
			this.buttonCancel.ImageRight = (Image)componentResourceManager.GetObject("buttonCancel.ImageRight");
			this.buttonCancel.Name = "buttonCancel";
			this.panelShowBox.Controls.Add(this.textBoxShow);
			componentResourceManager.ApplyResources(this.panelShowBox, "panelShowBox");
			this.panelShowBox.Name = "panelShowBox";
			componentResourceManager.ApplyResources(this.textBoxShow, "textBoxShow");
			this.textBoxShow.Name = "textBoxShow";
			this.textBoxShow.TextChanged += new EventHandler(this.textBoxShow_TextChanged);
			this.textBoxShow.PreviewKeyDown += new PreviewKeyDownEventHandler(this.textBoxShow_PreviewKeyDown);
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.buttonGroupD);
			this.panel1.Controls.Add(this.buttonGroupC);
			this.panel1.Controls.Add(this.buttonGroupB);
			this.panel1.Controls.Add(this.buttonGroupA);
			componentResourceManager.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			componentResourceManager.ApplyResources(this.buttonGroupD, "buttonGroupD");
			this.buttonGroupD.BackColor = Color.White;
			this.buttonGroupD.FlatAppearance.BorderSize = 2;
			this.buttonGroupD.Image = Resources.groupD_30_30;
			this.buttonGroupD.Name = "buttonGroupD";
			this.buttonGroupD.UseVisualStyleBackColor = false;
			this.buttonGroupD.Click += new EventHandler(this.buttonGroupD_Click);
			componentResourceManager.ApplyResources(this.buttonGroupC, "buttonGroupC");
			this.buttonGroupC.BackColor = Color.White;
			this.buttonGroupC.FlatAppearance.BorderSize = 2;
			this.buttonGroupC.Image = Resources.groupC_30_30;
			this.buttonGroupC.Name = "buttonGroupC";
			this.buttonGroupC.UseVisualStyleBackColor = false;
			this.buttonGroupC.Click += new EventHandler(this.buttonGroupC_Click);
			componentResourceManager.ApplyResources(this.buttonGroupB, "buttonGroupB");
			this.buttonGroupB.BackColor = Color.White;
			this.buttonGroupB.FlatAppearance.BorderSize = 2;
			this.buttonGroupB.Image = Resources.groupB_30_30;
			this.buttonGroupB.Name = "buttonGroupB";
			this.buttonGroupB.UseVisualStyleBackColor = false;
			this.buttonGroupB.Click += new EventHandler(this.buttonGroupB_Click);
			componentResourceManager.ApplyResources(this.buttonGroupA, "buttonGroupA");
			this.buttonGroupA.BackColor = Color.White;
			this.buttonGroupA.FlatAppearance.BorderSize = 2;
			this.buttonGroupA.Image = Resources.groupA_30_30;
			this.buttonGroupA.Name = "buttonGroupA";
			this.buttonGroupA.UseVisualStyleBackColor = false;
			this.buttonGroupA.Click += new EventHandler(this.buttonGroupA_Click);
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.buttonMacroD);
			this.panel2.Controls.Add(this.buttonMacroC);
			this.panel2.Controls.Add(this.buttonMacroB);
			this.panel2.Controls.Add(this.buttonMacroA);
			componentResourceManager.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			componentResourceManager.ApplyResources(this.buttonMacroD, "buttonMacroD");
			this.buttonMacroD.BackColor = Color.White;
			this.buttonMacroD.FlatAppearance.BorderSize = 2;
			this.buttonMacroD.Image = Resources.D_30_30;
			this.buttonMacroD.Name = "buttonMacroD";
			this.buttonMacroD.UseVisualStyleBackColor = false;
			this.buttonMacroD.Click += new EventHandler(this.buttonMacroD_Click);
			componentResourceManager.ApplyResources(this.buttonMacroC, "buttonMacroC");
			this.buttonMacroC.BackColor = Color.White;
			this.buttonMacroC.FlatAppearance.BorderSize = 2;
			this.buttonMacroC.Image = Resources.C_30_30;
			this.buttonMacroC.Name = "buttonMacroC";
			this.buttonMacroC.UseVisualStyleBackColor = false;
			this.buttonMacroC.Click += new EventHandler(this.buttonMacroC_Click);
			componentResourceManager.ApplyResources(this.buttonMacroB, "buttonMacroB");
			this.buttonMacroB.BackColor = Color.White;
			this.buttonMacroB.FlatAppearance.BorderSize = 2;
			this.buttonMacroB.Image = Resources.B_30_30;
			this.buttonMacroB.Name = "buttonMacroB";
			this.buttonMacroB.UseVisualStyleBackColor = false;
			this.buttonMacroB.Click += new EventHandler(this.buttonMacroB_Click);
			componentResourceManager.ApplyResources(this.buttonMacroA, "buttonMacroA");
			this.buttonMacroA.BackColor = Color.White;
			this.buttonMacroA.FlatAppearance.BorderSize = 2;
			this.buttonMacroA.Image = Resources.A_30_30;
			this.buttonMacroA.Name = "buttonMacroA";
			this.buttonMacroA.UseVisualStyleBackColor = false;
			this.buttonMacroA.Click += new EventHandler(this.buttonMacroA_Click);
			componentResourceManager.ApplyResources(this.labelGroup, "labelGroup");
			this.labelGroup.Name = "labelGroup";
			componentResourceManager.ApplyResources(this.labelMacro, "labelMacro");
			this.labelMacro.Name = "labelMacro";
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ControlLight;
			base.CancelButton = this.buttonCancel;
			componentResourceManager.ApplyResources(this, "$this");
			base.Controls.Add(this.labelMacro);
			base.Controls.Add(this.labelGroup);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panelShowBox);
			base.Controls.Add(this.panelDialogBtn);
			base.Controls.Add(this.panelKeypadButtons);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "MacroKeypad";
			this.panelKeypadButtons.ResumeLayout(false);
			this.panelDialogBtn.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panelShowBox.ResumeLayout(false);
			this.panelShowBox.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Return commits like OK, and Escape cancels, while focus is in the text box.
		/// </summary>
		private void textBoxShow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.CloseWithSuccess();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				base.DialogResult = DialogResult.Cancel;
				base.Close();
			}
		}

		/// <summary>
		/// Asks the owner to validate the whole text after every change, whether typed or appended
		/// by a button. Without a KeyPadsWindow owner no check runs and OldText is not updated.
		/// </summary>
		private void textBoxShow_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.OwnerForm.GetType() == typeof(KeyPadsWindow))
				{
					KeyPadsWindow keyPadsWindow = (KeyPadsWindow)this.OwnerForm;
					TextBox textBox = (TextBox)sender;
					if (textBox != null)
					{
						if (!keyPadsWindow.ValidateMacroChars(textBox.Text))
						{
							// Setting Text here raises TextChanged again, which then validates
							// OldText.
							this.textBoxShow.Text = this.OldText;
						}
						else
						{
							this.OldText = this.textBoxShow.Text;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Group buttons append lowercase "a" to "d".
		/// </summary>
		private void buttonGroupA_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("a");
		}

		private void buttonGroupB_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("b");
		}

		private void buttonGroupC_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("c");
		}

		private void buttonGroupD_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("d");
		}

		/// <summary>
		/// Macro buttons append uppercase "A" to "D".
		/// </summary>
		private void buttonMacroA_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("A");
		}

		private void buttonMacroB_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("B");
		}

		private void buttonMacroC_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("C");
		}

		private void buttonMacroD_Click(object sender, EventArgs e)
		{
			this.AddTextToShowWindow("D");
		}
	}
}
