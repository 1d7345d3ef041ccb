/*
 * Implements a modal keypad dialog that builds a macro string of at most 32 characters from button
 * presses. Each keypad, group, macro, arm and home button appends one character through
 * AddTextToShowWindow, and the arm and home buttons pick their character from the panel language
 * code. When the owner is a KeyPadsWindow, its ValidateMacroChars checks every change to the text
 * box, and a rejected change is rolled back to the last accepted text. OK or Enter passes the text
 * to the owner and closes with DialogResult.OK, while Escape closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TeldaNix.Configuration.Forms.Controls;
using KeyPadsWindow = WiCommPro.KeyPadsWindow;

namespace LightSys
{
    /// <summary>
    /// Summary description for MacroKeypad.
    /// </summary>

    public class MacroKeypad : FormEx
    {
        /// <summary>
        /// InitializeComponent creates and lays out these controls. The handlers below read
        /// textBoxShow, and the constructor may disable one of the buttonMacro buttons.
        /// </summary>
        private System.Windows.Forms.Panel panelKeypadButtons;
        private System.Windows.Forms.Panel panelDialogBtn;
        private System.Windows.Forms.Button buttonPound;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button0;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonStar;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonArm;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonHome;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelShowBox;
        private System.Windows.Forms.TextBox textBoxShow;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonGroupD;
        private System.Windows.Forms.Button buttonGroupC;
        private System.Windows.Forms.Button buttonGroupB;
        private System.Windows.Forms.Button buttonGroupA;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonMacroD;
        private System.Windows.Forms.Button buttonMacroC;
        private System.Windows.Forms.Button buttonMacroB;
        private System.Windows.Forms.Button buttonMacroA;
        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.Label labelMacro;

        /// <summary>
        /// Owner passed in by the caller. It gets validation calls and the final text only when its
        /// type is exactly KeyPadsWindow; any other type, or null through the caught exception, is
        /// ignored.
        /// </summary>
        private object OwnerForm;
        /// <summary>
        /// Last text that passed validation, starting as the constructor's showText. TextChanged
        /// restores it when a new value is rejected.
        /// </summary>
        private string OldText;
        /// <summary>
        /// Panel language code that selects the characters the arm and home buttons append.
        /// </summary>
        string _panelLanguage;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls must exist before textBoxShow is touched, so InitializeComponent runs
        /// first.
        /// </summary>
        public MacroKeypad(string showText, object owner, string panelLanguage, int macroNum)
        {

            OwnerForm = owner;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // OldText is set before the text box because assigning textBoxShow.Text raises
            // TextChanged, and a rejection there reverts to OldText, which is the initial text
            // itself.
            OldText = showText;
            textBoxShow.Text = OldText;
            _panelLanguage = panelLanguage;

            // A macroNum of 0 to 3 disables macro button A to D in that order; for example, 2
            // disables buttonMacroC. Any other value, including negatives, leaves all four
            // enabled.
            switch (macroNum)
            {
                case 0:
                    buttonMacroA.Enabled = false;
                    break;
                case 1:
                    buttonMacroB.Enabled = false;
                    break;
                case 2:
                    buttonMacroC.Enabled = false;
                    break;
                case 3:
                    buttonMacroD.Enabled = false;
                    break;
                default:
                    break;
            }            

        }




        /// <summary>
        /// Each digit, star and pound handler appends its one literal character; the length limit
        /// and validation are applied in the shared helpers.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("1");
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("2");
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("3");
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("4");
        }

        private void button5_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("5");

        }

        private void button6_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("6");

        }

        private void button7_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("7");
        }

        private void button8_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("8");
        }

        private void button9_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("9");
        }

        private void buttonStar_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("*");

        }

        private void button0_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("0");
        }

        private void buttonPound_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("#");

        }

        /// <summary>
        /// The arrow buttons append the lowercase letters u and d.
        /// </summary>
        private void buttonUp_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("u");

        }

        private void buttonDown_Click(object sender, System.EventArgs e)
        {
            AddTextToShowWindow("d");

        }

        private void buttonDisarm_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Picks the home character by language code. Every listed code and any unlisted code give
        /// s, IT gives p, PL gives W, and IE and UK give N. A null code matches no case and also
        /// falls to the default s.
        /// </summary>
        private void buttonHome_Click(object sender, System.EventArgs e)
        {
            switch(_panelLanguage)
            {
                case "CZ":	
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
                case "NL":	
                case "AU":	
                case "SU":	
                case "DAN":
                    AddTextToShowWindow("s");
                    break;
                case "IT":
                    AddTextToShowWindow("p");
                    break;
                case "PL":
                    AddTextToShowWindow("W");
                    break;
                case "IE":	
                case "UK":	
                    AddTextToShowWindow("N");
                    break;
                default:
                    AddTextToShowWindow("s");
                    break;
            }	

        }

        /// <summary>
        /// Same language mapping as the home button, with different characters. The listed codes
        /// and the default give r, IT gives i, PL gives U, and IE and UK give S.
        /// </summary>
        private void buttonArm_Click(object sender, System.EventArgs e)
        {
            switch(_panelLanguage)
            {
                case "CZ":	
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
                case "NL":	
                case "AU":	
                case "SU":	
                case "DAN":	
                    AddTextToShowWindow("r");
                    break;
                case "IT":
                    AddTextToShowWindow("i");
                    break;
                case "PL":
                    AddTextToShowWindow("U");
                    break;
                case "IE":	
                case "UK":	
                    AddTextToShowWindow("S");
                    break;
                default:
                    AddTextToShowWindow("r");
                    break;
            }	
        }

        /// <summary>
        /// Appends only while the text is shorter than 32 characters. Every caller passes one
        /// character, so button input stops at 32; at length 31 one more press gives 32, and later
        /// presses are dropped. Setting Text raises TextChanged, so each append is validated and
        /// may be undone.
        /// </summary>
        private void AddTextToShowWindow(string inText)
        {

           if (textBoxShow.Text.Length < 32)
             {
              textBoxShow.Text += inText;
             }
        }

        /// <summary>
        /// OK shares the success path with the Enter key in the text box.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            CloseWithSuccess();
        }
        /// <summary>
        /// Gives the text to the owner before closing. Any exception from the type check or the
        /// owner call, including one caused by a null owner, is swallowed, so the dialog still
        /// closes with OK.
        /// </summary>
        private void CloseWithSuccess()
        {
            try
            {
                // The type test is exact, so an instance of a class derived from KeyPadsWindow
                // does not match and gets nothing.
                if (OwnerForm.GetType() == typeof(KeyPadsWindow))
         	    {
                    ((KeyPadsWindow)OwnerForm).FromMacroKeypad2Edit(textBoxShow.Text);
                } 
		    }
            catch(Exception)
			{}

            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Enter confirms the same way as OK, and Escape cancels; other keys are left to the text
        /// box.
        /// </summary>
        private void textBoxShow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
			{
                CloseWithSuccess();
            }
            else
                if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Validates every change, whether typed or appended by a button, against the owner's
        /// rules. Rejected text is replaced by OldText, which raises this handler again with the
        /// earlier value; accepted text becomes the new OldText. Without a KeyPadsWindow owner
        /// nothing is checked and OldText keeps its initial value.
        /// </summary>
        private void textBoxShow_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (OwnerForm.GetType() == typeof(KeyPadsWindow))
                {
                    KeyPadsWindow keyPadsWindow = (KeyPadsWindow)OwnerForm;
                    TextBox changedTextBox = (TextBox)sender;

                    if (changedTextBox != null)
                    {
                        if (!keyPadsWindow.ValidateMacroChars(changedTextBox.Text))
                        {
                            // The return here skips the update below, so the rejected text never
                            // becomes OldText.
                            textBoxShow.Text = OldText;
                            return;
                        }
                        else // validation true
                        {
                            OldText = textBoxShow.Text;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Group buttons append lowercase a to d, and macro buttons append uppercase A to D.
        /// </summary>
        private void buttonGroupA_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("a");
        }

        private void buttonGroupB_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("b");
        }

        private void buttonGroupC_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("c");
        }

        private void buttonGroupD_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("d");
        }

        private void buttonMacroA_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("A");
        }

        private void buttonMacroB_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("B");
        }

        
        private void buttonMacroC_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("C");
        }

        private void buttonMacroD_Click(object sender, EventArgs e)
        {
            AddTextToShowWindow("D");
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base form then
            // frees the controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MacroKeypad));
            this.panelKeypadButtons = new System.Windows.Forms.Panel();
            this.buttonArm = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonHome = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonPound = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button0 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonStar = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panelDialogBtn = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelShowBox = new System.Windows.Forms.Panel();
            this.textBoxShow = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonGroupD = new System.Windows.Forms.Button();
            this.buttonGroupC = new System.Windows.Forms.Button();
            this.buttonGroupB = new System.Windows.Forms.Button();
            this.buttonGroupA = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonMacroD = new System.Windows.Forms.Button();
            this.buttonMacroC = new System.Windows.Forms.Button();
            this.buttonMacroB = new System.Windows.Forms.Button();
            this.buttonMacroA = new System.Windows.Forms.Button();
            this.labelGroup = new System.Windows.Forms.Label();
            this.labelMacro = new System.Windows.Forms.Label();
            this.panelKeypadButtons.SuspendLayout();
            this.panelDialogBtn.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelShowBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKeypadButtons
            // 
            this.panelKeypadButtons.BackColor = System.Drawing.SystemColors.Control;
            this.panelKeypadButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            resources.ApplyResources(this.panelKeypadButtons, "panelKeypadButtons");
            this.panelKeypadButtons.Name = "panelKeypadButtons";
            // 
            // buttonArm
            // 
            this.buttonArm.BackColor = System.Drawing.Color.White;
            this.buttonArm.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonArm, "buttonArm");
            this.buttonArm.Image = global::LightSys.Properties.Resources.locked_30_27;
            this.buttonArm.Name = "buttonArm";
            this.buttonArm.UseVisualStyleBackColor = false;
            this.buttonArm.Click += new System.EventHandler(this.buttonArm_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.White;
            this.buttonDown.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Image = global::LightSys.Properties.Resources.arrow_down_and_right_27_35;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = false;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonHome
            // 
            this.buttonHome.BackColor = System.Drawing.Color.White;
            this.buttonHome.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonHome, "buttonHome");
            this.buttonHome.Image = global::LightSys.Properties.Resources.half_lock_30_27;
            this.buttonHome.Name = "buttonHome";
            this.buttonHome.UseVisualStyleBackColor = false;
            this.buttonHome.Click += new System.EventHandler(this.buttonHome_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.White;
            this.buttonUp.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Image = global::LightSys.Properties.Resources.arrow_up_and_left_27_35;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.UseVisualStyleBackColor = false;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonPound
            // 
            this.buttonPound.BackColor = System.Drawing.Color.White;
            this.buttonPound.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonPound, "buttonPound");
            this.buttonPound.Image = global::LightSys.Properties.Resources.questionmark_30_30;
            this.buttonPound.Name = "buttonPound";
            this.buttonPound.UseVisualStyleBackColor = false;
            this.buttonPound.Click += new System.EventHandler(this.buttonPound_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.White;
            this.button9.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button9, "button9");
            this.button9.Image = global::LightSys.Properties.Resources._9_30_30;
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.White;
            this.button6.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button6, "button6");
            this.button6.Image = global::LightSys.Properties.Resources._6_30_30;
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.White;
            this.button3.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Image = global::LightSys.Properties.Resources._3_30_30;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button0
            // 
            this.button0.BackColor = System.Drawing.Color.White;
            this.button0.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button0, "button0");
            this.button0.Image = global::LightSys.Properties.Resources._0_30_30;
            this.button0.Name = "button0";
            this.button0.UseVisualStyleBackColor = false;
            this.button0.Click += new System.EventHandler(this.button0_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.White;
            this.button8.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button8, "button8");
            this.button8.Image = global::LightSys.Properties.Resources._8_30_30;
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.White;
            this.button5.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Image = global::LightSys.Properties.Resources._5_30_30;
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Image = global::LightSys.Properties.Resources._2_30_30;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonStar
            // 
            this.buttonStar.BackColor = System.Drawing.Color.White;
            this.buttonStar.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonStar, "buttonStar");
            this.buttonStar.Image = global::LightSys.Properties.Resources.star_30_30;
            this.buttonStar.Name = "buttonStar";
            this.buttonStar.UseVisualStyleBackColor = false;
            this.buttonStar.Click += new System.EventHandler(this.buttonStar_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.White;
            this.button7.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button7, "button7");
            this.button7.Image = global::LightSys.Properties.Resources._7_30_30;
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.White;
            this.button4.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Image = global::LightSys.Properties.Resources._4_30_30;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Image = global::LightSys.Properties.Resources._1_30_30;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelDialogBtn
            // 
            this.panelDialogBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panelDialogBtn.Controls.Add(this.panel6);
            resources.ApplyResources(this.panelDialogBtn, "panelDialogBtn");
            this.panelDialogBtn.Name = "panelDialogBtn";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            // 
            // panelShowBox
            // 
            this.panelShowBox.Controls.Add(this.textBoxShow);
            resources.ApplyResources(this.panelShowBox, "panelShowBox");
            this.panelShowBox.Name = "panelShowBox";
            // 
            // textBoxShow
            // 
            resources.ApplyResources(this.textBoxShow, "textBoxShow");
            this.textBoxShow.Name = "textBoxShow";
            this.textBoxShow.TextChanged += new System.EventHandler(this.textBoxShow_TextChanged);
            this.textBoxShow.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxShow_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonGroupD);
            this.panel1.Controls.Add(this.buttonGroupC);
            this.panel1.Controls.Add(this.buttonGroupB);
            this.panel1.Controls.Add(this.buttonGroupA);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonGroupD
            // 
            this.buttonGroupD.BackColor = System.Drawing.Color.White;
            this.buttonGroupD.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonGroupD, "buttonGroupD");
            this.buttonGroupD.Image = global::LightSys.Properties.Resources.groupD_30_30;
            this.buttonGroupD.Name = "buttonGroupD";
            this.buttonGroupD.UseVisualStyleBackColor = false;
            this.buttonGroupD.Click += new System.EventHandler(this.buttonGroupD_Click);
            // 
            // buttonGroupC
            // 
            this.buttonGroupC.BackColor = System.Drawing.Color.White;
            this.buttonGroupC.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonGroupC, "buttonGroupC");
            this.buttonGroupC.Image = global::LightSys.Properties.Resources.groupC_30_30;
            this.buttonGroupC.Name = "buttonGroupC";
            this.buttonGroupC.UseVisualStyleBackColor = false;
            this.buttonGroupC.Click += new System.EventHandler(this.buttonGroupC_Click);
            // 
            // buttonGroupB
            // 
            this.buttonGroupB.BackColor = System.Drawing.Color.White;
            this.buttonGroupB.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonGroupB, "buttonGroupB");
            this.buttonGroupB.Image = global::LightSys.Properties.Resources.groupB_30_30;
            this.buttonGroupB.Name = "buttonGroupB";
            this.buttonGroupB.UseVisualStyleBackColor = false;
            this.buttonGroupB.Click += new System.EventHandler(this.buttonGroupB_Click);
            // 
            // buttonGroupA
            // 
            this.buttonGroupA.BackColor = System.Drawing.Color.White;
            this.buttonGroupA.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonGroupA, "buttonGroupA");
            this.buttonGroupA.Image = global::LightSys.Properties.Resources.groupA_30_30;
            this.buttonGroupA.Name = "buttonGroupA";
            this.buttonGroupA.UseVisualStyleBackColor = false;
            this.buttonGroupA.Click += new System.EventHandler(this.buttonGroupA_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.buttonMacroD);
            this.panel2.Controls.Add(this.buttonMacroC);
            this.panel2.Controls.Add(this.buttonMacroB);
            this.panel2.Controls.Add(this.buttonMacroA);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // buttonMacroD
            // 
            this.buttonMacroD.BackColor = System.Drawing.Color.White;
            this.buttonMacroD.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonMacroD, "buttonMacroD");
            this.buttonMacroD.Image = global::LightSys.Properties.Resources.D_30_30;
            this.buttonMacroD.Name = "buttonMacroD";
            this.buttonMacroD.UseVisualStyleBackColor = false;
            this.buttonMacroD.Click += new System.EventHandler(this.buttonMacroD_Click);
            // 
            // buttonMacroC
            // 
            this.buttonMacroC.BackColor = System.Drawing.Color.White;
            this.buttonMacroC.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonMacroC, "buttonMacroC");
            this.buttonMacroC.Image = global::LightSys.Properties.Resources.C_30_30;
            this.buttonMacroC.Name = "buttonMacroC";
            this.buttonMacroC.UseVisualStyleBackColor = false;
            this.buttonMacroC.Click += new System.EventHandler(this.buttonMacroC_Click);
            // 
            // buttonMacroB
            // 
            this.buttonMacroB.BackColor = System.Drawing.Color.White;
            this.buttonMacroB.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonMacroB, "buttonMacroB");
            this.buttonMacroB.Image = global::LightSys.Properties.Resources.B_30_30;
            this.buttonMacroB.Name = "buttonMacroB";
            this.buttonMacroB.UseVisualStyleBackColor = false;
            this.buttonMacroB.Click += new System.EventHandler(this.buttonMacroB_Click);
            // 
            // buttonMacroA
            // 
            this.buttonMacroA.BackColor = System.Drawing.Color.White;
            this.buttonMacroA.FlatAppearance.BorderSize = 2;
            resources.ApplyResources(this.buttonMacroA, "buttonMacroA");
            this.buttonMacroA.Image = global::LightSys.Properties.Resources.A_30_30;
            this.buttonMacroA.Name = "buttonMacroA";
            this.buttonMacroA.UseVisualStyleBackColor = false;
            this.buttonMacroA.Click += new System.EventHandler(this.buttonMacroA_Click);
            // 
            // labelGroup
            // 
            resources.ApplyResources(this.labelGroup, "labelGroup");
            this.labelGroup.Name = "labelGroup";
            // 
            // labelMacro
            // 
            resources.ApplyResources(this.labelMacro, "labelMacro");
            this.labelMacro.Name = "labelMacro";
            // 
            // MacroKeypad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelMacro);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelShowBox);
            this.Controls.Add(this.panelDialogBtn);
            this.Controls.Add(this.panelKeypadButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MacroKeypad";
            this.panelKeypadButtons.ResumeLayout(false);
            this.panelDialogBtn.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelShowBox.ResumeLayout(false);
            this.panelShowBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
