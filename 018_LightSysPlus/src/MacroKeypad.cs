/*
 * A keypad dialog that builds a macro string by appending one character per button press to
 * textBoxShow, capped at 32 characters. Each text change is checked by the owner, when it is a
 * KeyPadsWindow, through ValidateMacroChars; rejected text is rolled back to the last accepted
 * value kept in OldText. OK or Return hands the final text to the owner's FromMacroKeypad2Edit and
 * closes with DialogResult.OK, while Escape or the Cancel button closes with Cancel. The Home and
 * Arm keys insert a character chosen by the panel language code.
 */
using KeyPadsWindow = WiCommPro.KeyPadsWindow;
namespace LightSysPlus
{
    using System;
    using System.Windows.Forms;

    public partial class MacroKeypad : TeldaNix.Configuration.Forms.Controls.FormEx
    {
        /// <summary>
        /// Only used when its runtime type is exactly KeyPadsWindow, since GetType() is compared
        /// for equality and a subclass would not match. A null owner makes GetType throw inside the
        /// try blocks, so neither validation nor result forwarding happens.
        /// </summary>
        Object OwnerForm;
        /// <summary>
        /// Last text that passed validation; it is the restore point for a rejected change.
        /// </summary>
        string OldText;
        string _panelLanguage;
        /// <summary>
        /// macroNum 0 to 3 disables the matching macro button, A to D; for example 2 disables
        /// buttonMacroC, and any other value leaves all four enabled.
        /// </summary>
        public MacroKeypad(string showText, Object owner, string panelLanguage, int macroNum)
        {
            OwnerForm = owner;
            // Must run before textBoxShow is touched, because the designer creates the controls
            // here.
            InitializeComponent();
            OldText = showText;
            // Raises TextChanged, which validates showText; because OldText already holds the same
            // value, a rejection restores the identical text.
            textBoxShow.Text = OldText;
            _panelLanguage = panelLanguage;
            switch(macroNum)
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
        /// Inserts the language-specific Home character: "p" for IT, "W" for PL, "N" for IE or UK,
        /// and "s" for every listed code and for any unlisted one. For example, "PL" appends "W"
        /// and "XX" appends "s".
        /// </summary>
        private void buttonHome_Click(object sender, EventArgs e)
        {
            switch (_panelLanguage)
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
        /// Same language mapping for Arm: "i" for IT, "U" for PL, "S" for IE or UK, otherwise "r".
        /// </summary>
        private void buttonArm_Click(object sender, EventArgs e)
        {
            switch (_panelLanguage)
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
        /// Appends only while the current length is below 32, so at 31 characters one more is added
        /// and at 32 the press is ignored without notice. Every caller passes a single character,
        /// which keeps the text at 32 at most.
        /// </summary>
        private void AddTextToShowWindow(string inText)
        {
            if (textBoxShow.Text.Length < 32)
            {
                textBoxShow.Text = textBoxShow.Text + inText;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            CloseWithSuccess();
        }
        /// <summary>
        /// Any exception from the owner call is swallowed, so the dialog still closes with OK even
        /// if forwarding failed.
        /// </summary>
        private void CloseWithSuccess()
        {
            try
            {
                if (OwnerForm.GetType() == typeof(KeyPadsWindow))
                {
                    ((KeyPadsWindow)OwnerForm).FromMacroKeypad2Edit(textBoxShow.Text);
                }
            }
            catch (Exception)
            {

            }
            // DialogResult is set before Close so that a ShowDialog caller reads OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Return confirms exactly like the OK button, and Escape mirrors the form's CancelButton
        /// while focus is in the text box.
        /// </summary>
        private void textBoxShow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CloseWithSuccess();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Validates every change, whether it comes from a keypad button or from typing. A rejected
        /// value is replaced by OldText, which raises TextChanged once more with that earlier
        /// value; an accepted value becomes the new OldText.
        /// </summary>
        private void textBoxShow_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (OwnerForm.GetType() == typeof(KeyPadsWindow))
                {
                    KeyPadsWindow knowOwnerForm = (KeyPadsWindow)OwnerForm;
                    // The handler is wired only to textBoxShow, so sender is that text box.
                    TextBox senderTextBox = (TextBox)sender;
                    if (senderTextBox != null)
                    {
                        if (!knowOwnerForm.ValidateMacroChars(senderTextBox.Text))
                        {
                            textBoxShow.Text = OldText;
                        }
                        else
                        {
                            OldText = textBoxShow.Text;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Group buttons append lowercase "a" to "d", while the macro buttons append uppercase "A"
        /// to "D".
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
    }
}
