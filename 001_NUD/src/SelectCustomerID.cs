/*
 * Dialog that lets the user pick a panel language and a customer ID, with both lists shaped by the
 * device signature passed in. The constructor stores the bank and signature, then InitializeGUI
 * fills the language combo box. It uses either the panel's reported language list filtered against
 * GetLanguages, or one entry per language prefix from GetLanguagesOneFirmwarePanels. Each language
 * selection runs comboBoxPanelLanguagesSupport_SelectedIndexChanged, which fills, shows or hides
 * the customer ID combo box. The send button splits the chosen entry, confirms with the user and
 * closes with OK, after which the caller reads customerSelected, languageSelected and
 * _receiveAllAfterSelection.
 */
using NUD.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Resources = NUD.Properties.Resources;


namespace NUD
{
    /// <summary>
    /// Modal form whose results are exposed through read-only properties; DialogResult is OK only
    /// after the user confirms a choice and Cancel only after confirming to go on without one.
    /// </summary>
    public class SelectCustomerID : FormEx
    {
        #region Private Members

        /// <summary>
        /// Customer ID chosen by the send button, either the text of comboBoxSelectCustomerID or
        /// the part after the comma of the chosen language entry; stays null until that button
        /// runs.
        /// </summary>
        private string _customerSelected;
        /// <summary>
        /// Language code before the comma of the chosen entry, for example "IT" from "IT,0IT"; set
        /// by the send button even when the user then answers No.
        /// </summary>
        private string _languageSelected;
        /// <summary>
        /// Source of the panel-reported lists read under CommandsText.PanelLanguageList and
        /// CommandsText.CustomerIdOnPanelList.
        /// </summary>
        private BankStorage _bank;
        /// <summary>
        /// Selects which of the three branches InitializeGUI, the send button and the selection
        /// handler take; signatures outside those branches only get an error log.
        /// </summary>
        private TagSignature _panelDeviceSignature;
        /// <summary>
        /// Static, so it is read from the AppDomain once and shared by every instance of this form;
        /// the class name is set on it only at that first read.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private IContainer components;
        private TeldaNix.Configuration.Forms.Controls.GPanel panelTopLine;
        private System.Windows.Forms.Panel panelMessage;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonSendToPanel;
        private System.Windows.Forms.Label labelSelectLanguage;
        private System.Windows.Forms.ComboBox comboBoxPanelLanguagesSupport;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxReceiveAllAfterSelection;
        private System.Windows.Forms.ComboBox comboBoxSelectCustomerID;
        private Label labelSelectCustomerId;

        #endregion

        #region Constructor
        /// <summary>
        /// The order matters here: InitializeComponent wires SelectedIndexChanged, and
        /// InitializeGUI sets SelectedIndex, which runs that handler at once, so _bank and
        /// _panelDeviceSignature must be assigned before InitializeGUI.
        /// </summary>
        public SelectCustomerID(BankStorage bank, TagSignature panelDeviceSignature)
        {
            InitializeComponent();
            // set the logging variable
            if (_ralnotixLoggingClass == null)
            {
                // Takes the logging object stored in the AppDomain under the key "LOG4NET"; later
                // instances skip this block and reuse it.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
            // Kept for IsPanelSupportCoustomerId, which reads the bank again each time a language
            // is selected.
            _bank = bank;
            _panelDeviceSignature = panelDeviceSignature;
            InitializeGUI();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Fills the language combo box by signature; any exception is logged and leaves the combo
        /// box with whatever was added before it, possibly empty.
        /// </summary>
        private void InitializeGUI()
        {
            try
            {
                // These signatures take their languages from the panel itself, so only languages
                // the panel reports and GetLanguages knows are offered.
                if ((_panelDeviceSignature == TagSignature.RP432) ||
                    (_panelDeviceSignature == TagSignature.RW332) ||
                    (_panelDeviceSignature == TagSignature.LightSysAir) ||
                    (_panelDeviceSignature == TagSignature.RW232))
                {
                    VariantItem panelLanguageList = _bank.GetItem(CommandsText.PanelLanguageList);
                    // A missing item or null value leaves the combo box empty, and the send button
                    // then fails on the null SelectedItem inside its own try block.
                    if ((panelLanguageList != null) && (panelLanguageList.Value != null))
                    {
                        _ralnotixLoggingClass.ApplLog.Information(string.Format("SelectCustomerID:InitializeGUI: the panel Language list = {0}", panelLanguageList.Value), MethodBase.GetCurrentMethod().Name);

                        foreach (DropDownItem item in GetPanelLanguageSupport(panelLanguageList))
                        {
                            comboBoxPanelLanguagesSupport.Items.Add(item);
                        }

                        // The combo box is Sorted, so index 0 is the first item after sorting, not
                        // the first one added; setting it fires the selection handler, which
                        // prepares the customer ID list.
                        if (comboBoxPanelLanguagesSupport.Items.Count > 0)
                        {
                            comboBoxPanelLanguagesSupport.SelectedIndex = 0;
                        }
                    }
                }
                else if ((_panelDeviceSignature == TagSignature.RP512) ||
                         (_panelDeviceSignature == TagSignature.RW132) ||
                         (_panelDeviceSignature == TagSignature.RP432MP))
                {
                    // Groups the fixed list by the code before the comma and keeps the first entry
                    // of each group, so each language appears once. For example, the twelve
                    // "EN,..." entries reduce to "EN,0EN", the "ES,..." entries to "ES,0SP", and
                    // "GR,0EN" stays as the only GR entry.
                    foreach (var item in GetLanguagesOneFirmwarePanels().GroupBy(x => x.Value.ToString().Split(',')[0]).Select(g => g.First()))
                    {
                        comboBoxPanelLanguagesSupport.Items.Add(item);
                    }

                    if (comboBoxPanelLanguagesSupport.Items.Count > 0)
                    {
                        comboBoxPanelLanguagesSupport.SelectedIndex = 0;
                    }
                }
                else
                {
                    // No items are added for other signatures, so the combo box stays empty.
                    _ralnotixLoggingClass.ApplLog.Error("Unknow device", MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Turns a semicolon-separated code list from the panel into entries of GetLanguages, in
        /// the panel's order. For example, "EN; IT;XX" gives the English and Italian entries, and
        /// "XX" is skipped because no entry starts with it. A code listed twice is added twice. An
        /// exception, such as a null argument or value, is logged and the list built so far is
        /// returned.
        /// </summary>
        public List<DropDownItem> GetPanelLanguageSupport(VariantItem panelLanguageList)
        {
            List<DropDownItem> panelLanguageSupport = new List<DropDownItem>();

            try
            {
                // A blank or all-whitespace value gives an empty list without splitting.
                if (panelLanguageList.Value.ToString().Trim() != string.Empty)
                {
                    string[] languageArray = panelLanguageList.Value.ToString().Trim().Split(';');
                    List<DropDownItem> languagesList = GetLanguages();

                    foreach (var lang in languageArray)
                    {
                        // Matches only the part before the comma, compared exactly after trimming
                        // the panel code, so " IT" matches "IT,0IT" but "it" does not; Find
                        // returns the first match.
                        DropDownItem panelLanguage = languagesList.Find(t => t.Value.ToString().Split(',').First() == lang.Trim());

                        if (panelLanguage != null)
                        {
                            // Looks up the entry just found in the same list and adds it, so what
                            // is added is the found entry itself.
                            var query = from lan in languagesList where lan == panelLanguage select lan;

                            if (query.Any())
                                panelLanguageSupport.Add(query.First());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
            return panelLanguageSupport;
        }

        /// <summary>
        /// Built fresh on each call, with value "language,customer" and localized display text;
        /// GetPanelLanguageSupport matches panel codes against the part before the comma, and the
        /// send button uses the part after it as the customer ID for these panels.
        /// </summary>
        public static List<DropDownItem> GetLanguages()
        {
            return new List<DropDownItem>
            {                
                new DropDownItem("EN,0EN", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT),                 
                new DropDownItem("ES,0SP", Resources.SELECT_CUSTOMER_LANGUAGE_SPANISH_TEXT),                 
                new DropDownItem("IT,0IT", Resources.SELECT_CUSTOMER_LANGUAGE_ITALIAN_TEXT),               
                new DropDownItem("PL,0PL", Resources.SELECT_CUSTOMER_LANGUAGE_POLISH_TEXT),                 
                new DropDownItem("CZ,0CZ", Resources.SELECT_CUSTOMER_LANGUAGE_CZECH_TEXT),                 
                new DropDownItem("BR,0BR", Resources.SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_TEXT),
                new DropDownItem("UK,0UK", Resources.SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT), 
                new DropDownItem("RU,0RU", Resources.SELECT_CUSTOMER_LANGUAGE_RUSSIAN_TEXT), 
                new DropDownItem("HU,0HU", Resources.SELECT_CUSTOMER_LANGUAGE_HUNGARIAN_TEXT), 
                new DropDownItem("IL,0IL", Resources.SELECT_CUSTOMER_LANGUAGE_HEBREW_TEXT),
                new DropDownItem("FR,0FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),                
                new DropDownItem("NL,0NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("GR,0GR", Resources.SELECT_CUSTOMER_LANGUAGE_GREEK_TEXT),
                new DropDownItem("CN,0CN", Resources.SELECT_CUSTOMER_LANGUAGE_CHINESE_TEXT),
                
                new DropDownItem("DAN,0DK", Resources.SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT),
                new DropDownItem("TH,0TH", Resources.SELECT_CUSTOMER_LANGUAGE_THAI_TEXT),
                new DropDownItem("DE,0DE", Resources.SELECT_CUSTOMER_LANGUAGE_GERMAN_TEXT),
                new DropDownItem("AU,0AU", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_AUSTRALIA_TEXT),                
                new DropDownItem("IE,0IE", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_IRELAND_TEXT),
                new DropDownItem("GT,0GT", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_GT_TEXT),
            };
        }

        /// <summary>
        /// Fixed catalogue for the signatures that do not report languages; a language prefix may
        /// repeat with several customer IDs after the comma. InitializeGUI keeps the first entry of
        /// each prefix, and the selection handler lists every customer ID of the chosen prefix.
        /// </summary>
        public static List<DropDownItem> GetLanguagesOneFirmwarePanels()
        {
            return new List<DropDownItem>
            {                
                new DropDownItem("EN,0EN", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,0EU", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,0BL", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT),                                 
                new DropDownItem("EN,0FL", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,0TR", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,0RU", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,0HU", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,0NX", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,1EN", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,1NZ", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,3SC", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("EN,8CN", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT),
                new DropDownItem("FI,0FI", Resources.SELECT_CUSTOMER_LANGUAGE_FINNISH_TEXT), 
                new DropDownItem("FI,SFI", Resources.SELECT_CUSTOMER_LANGUAGE_FINNISH_TEXT),
                new DropDownItem("IT,0IT", Resources.SELECT_CUSTOMER_LANGUAGE_ITALIAN_TEXT),
                new DropDownItem("IT,1IT", Resources.SELECT_CUSTOMER_LANGUAGE_ITALIAN_TEXT),
                new DropDownItem("UK,0UK", Resources.SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT), 
                new DropDownItem("UK,0IE", Resources.SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT), 
                new DropDownItem("UK,1IE", Resources.SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT),
                new DropDownItem("UK,1UK", Resources.SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT),
                new DropDownItem("UK,8IN", Resources.SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT),
                new DropDownItem("SE,0SE", Resources.SELECT_CUSTOMER_LANGUAGE_SWEDISH_TEXT),
                new DropDownItem("SE,1SE", Resources.SELECT_CUSTOMER_LANGUAGE_SWEDISH_TEXT),
                new DropDownItem("ES,0SP", Resources.SELECT_CUSTOMER_LANGUAGE_SPANISH_TEXT), 
                new DropDownItem("ES,8SP", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,8PE", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,8AR", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,8CL", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,8UR", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,8CO", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,8PY", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,8MX", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("ES,2SP", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT), 
                new DropDownItem("PL,0PL", Resources.SELECT_CUSTOMER_LANGUAGE_POLISH_TEXT), 
                new DropDownItem("PL,2PL", Resources.SELECT_CUSTOMER_LANGUAGE_POLISH_TEXT),

                new DropDownItem("NL,0NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("NL,1NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("NL,2NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("NL,3NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("NL,4NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("NL,5NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("NL,6NL", Resources.SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT),

                new DropDownItem("PR,0PR", Resources.SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_PORTUGAL_TEXT),
                new DropDownItem("PR,8BR", Resources.SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_PORTUGAL_TEXT),
                new DropDownItem("PR,8PR", Resources.SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_PORTUGAL_TEXT),

                new DropDownItem("NO,0NO", Resources.SELECT_CUSTOMER_LANGUAGE_NORWEGIAN_TEXT),
                new DropDownItem("NO,1NO", Resources.SELECT_CUSTOMER_LANGUAGE_NORWEGIAN_TEXT),
                new DropDownItem("NO,2NO", Resources.SELECT_CUSTOMER_LANGUAGE_NORWEGIAN_TEXT),

                new DropDownItem("FR,0FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),
                new DropDownItem("FR,1FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),
                new DropDownItem("FR,2FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),
                new DropDownItem("FR,3FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),
                new DropDownItem("FR,4FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),
                new DropDownItem("FR,5FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),
                new DropDownItem("FR,6FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),
                new DropDownItem("FR,7FR", Resources.SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT),

                new DropDownItem("DK,0DK", Resources.SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT),
                new DropDownItem("DK,1DK", Resources.SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT),
                new DropDownItem("DK,2DK", Resources.SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT),
                new DropDownItem("DK,3DK", Resources.SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT),
                new DropDownItem("DK,4DK", Resources.SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT),

                new DropDownItem("AU,0AU", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_AUSTRALIA_TEXT),
                new DropDownItem("AU,1AU", Resources.SELECT_CUSTOMER_LANGUAGE_ENGLISH_AUSTRALIA_TEXT),   

                new DropDownItem("DE,0DE", Resources.SELECT_CUSTOMER_LANGUAGE_GERMAN_TEXT),

                new DropDownItem("CZ,0CZ", Resources.SELECT_CUSTOMER_LANGUAGE_CZECH_TEXT),

                new DropDownItem("BR,0BR", Resources.SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_BRAZIL_TEXT),

                new DropDownItem("AR,0AR", Resources.SELECT_CUSTOMER_LANGUAGE_ARGENTINA_TEXT),

                new DropDownItem("IL,0IL", Resources.SELECT_CUSTOMER_LANGUAGE_HEBREW_TEXT),

                new DropDownItem("TH,0TH", Resources.SELECT_CUSTOMER_LANGUAGE_THAI_TEXT),

                new DropDownItem("CA,1SP", Resources.SELECT_CUSTOMER_LANGUAGE_CATALAN_TEXT), 

                new DropDownItem("GR,0EN", Resources.SELECT_CUSTOMER_LANGUAGE_GREEK_TEXT),

                new DropDownItem("CN,0CN", Resources.SELECT_CUSTOMER_LANGUAGE_CHINESE_TEXT)

            };
        }

        /// <summary>
        /// Works out the language and customer ID from the current selections, asks the user to
        /// confirm and closes with OK on Yes; on No, or on any exception, the form stays open.
        /// </summary>
        private void buttonSendToPanel_Click(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedItem throws here, and the catch below logs it, so the form stays
                // open with nothing chosen.
                string[] values = ((DropDownItem)comboBoxPanelLanguagesSupport.SelectedItem).Value.ToString().Split(',');

                _languageSelected = values[0];

                // For this signature, only ES, BR and UK fill the customer ID combo box in the
                // selection handler, so only they read it here; other languages use the fixed
                // customer part, for example "0IT" from "IT,0IT".
                if (_panelDeviceSignature == TagSignature.RP432)
                {
                    if ((_languageSelected == "ES") || (_languageSelected == "BR") || (_languageSelected == "UK"))
                    {
                        // For UK, the combo box may be hidden when it holds one item, but Text
                        // still holds that item because the handler selected index 0.
                        _customerSelected = comboBoxSelectCustomerID.Text;
                    }
                    else
                    {
                        _customerSelected = values[1];
                    }
                }
                else if ((_panelDeviceSignature == TagSignature.RW332) ||
                         (_panelDeviceSignature == TagSignature.LightSysAir) || 
                         (_panelDeviceSignature == TagSignature.RW232))
                {
                    // These signatures never show a customer ID choice, so the part after the
                    // comma is always used.
                    _customerSelected = values[1];
                }
                else if ((_panelDeviceSignature == TagSignature.RP512) || 
                         (_panelDeviceSignature == TagSignature.RW132) ||
                         (_panelDeviceSignature == TagSignature.RP432MP))
                {
                    // This language list matches the case labels in the selection handler's
                    // one-firmware branch; a language added there must be added here, otherwise
                    // its chosen customer ID would be ignored.
                    if ((_languageSelected == "EN") || (_languageSelected == "FI") || (_languageSelected == "IT") || (_languageSelected == "UK") || (_languageSelected == "SE")
                        || (_languageSelected == "ES") || (_languageSelected == "PL") || (_languageSelected == "NL") || (_languageSelected == "PR") || (_languageSelected == "NO")
                        || (_languageSelected == "FR") || (_languageSelected == "DK") || (_languageSelected == "AU"))
                    {
                        _customerSelected = comboBoxSelectCustomerID.Text;
                    }
                    else
                    {
                        // Languages with a single customer ID use the part after the comma, for
                        // example "GR,0EN" gives "0EN".
                        _customerSelected = values[1];
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("Unknow device", MethodBase.GetCurrentMethod().Name);
                }

                // Shows the customer ID and the display text of the chosen language; the fields
                // above are already set whatever the answer.
                DialogResult dr = ExMessageBox.Show(string.Format(Resources.CHOSE_CUSTOMER_ID_AND_LANGUAGE_TEXT, _customerSelected, ((DropDownItem)comboBoxPanelLanguagesSupport.SelectedItem).Text), Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, false);

                if (dr == DialogResult.No)
                    return;
            
                _ralnotixLoggingClass.ApplLog.Information(string.Format("set {0} language to --> performe default to the panel", _languageSelected), MethodBase.GetCurrentMethod().Name);
                
                // Setting DialogResult before Close lets the caller of ShowDialog read OK and then
                // the result properties.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Closes with Cancel only after the user confirms going on without a language; No keeps
        /// the dialog open.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ExMessageBox.Show(Resources.CONTINUE_WITHOUT_SELECTING_LANGUAGE_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, false);

                if (dr == DialogResult.No)
                    return;

                DialogResult = DialogResult.Cancel;

                Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Valid after the dialog closes with OK; null if the send button never reached an
        /// assignment.
        /// </summary>
        public string customerSelected => _customerSelected;

        public string languageSelected => _languageSelected;

        /// <summary>
        /// Read live from the check box, so it reflects its state at the moment the caller asks.
        /// </summary>
        public bool _receiveAllAfterSelection => checkBoxReceiveAllAfterSelection.Checked;

        /// <summary>
        /// Runs on every language change, including the one set in InitializeGUI, and decides
        /// whether the customer ID choice is shown and what it holds. A null SelectedItem throws
        /// here, since this handler has no try block.
        /// </summary>
        private void comboBoxPanelLanguagesSupport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_panelDeviceSignature == TagSignature.RP432)
            {
                string languageSelected = ((DropDownItem)comboBoxPanelLanguagesSupport.SelectedItem).Value.ToString().Split(',')[0];

                // Only ES, BR and UK offer a customer choice on this signature, and only among the
                // fixed codes listed below that the panel also reports.
                switch (languageSelected)
                {
                    case ("ES"):
                        comboBoxSelectCustomerID.Visible = true;
                        labelSelectCustomerId.Visible = true;
                        // Cleared so codes from a previously chosen language do not stay in the
                        // list.
                        comboBoxSelectCustomerID.Items.Clear();

                        // Each candidate is added only if the panel lists it; if none match, the
                        // box is shown empty and Text stays empty for the send button.
                        if (IsPanelSupportCoustomerId("0SP"))
                            comboBoxSelectCustomerID.Items.Add("0SP");

                        if (IsPanelSupportCoustomerId("8SP"))
                            comboBoxSelectCustomerID.Items.Add("8SP");

                        if (IsPanelSupportCoustomerId("8CO"))
                            comboBoxSelectCustomerID.Items.Add("8CO");

                        break;

                    case ("BR"):
                        comboBoxSelectCustomerID.Visible = true;
                        labelSelectCustomerId.Visible = true;
                        comboBoxSelectCustomerID.Items.Clear();

                        if (IsPanelSupportCoustomerId("0BR"))
                            comboBoxSelectCustomerID.Items.Add("0BR");

                        if (IsPanelSupportCoustomerId("8PR"))
                            comboBoxSelectCustomerID.Items.Add("8PR");

                        break;

                    // For UK, a single supported code needs no choice, so the box and label are
                    // hidden. With zero or two items they are shown.
                    case ("UK"):
                        comboBoxSelectCustomerID.Items.Clear();

                        if (IsPanelSupportCoustomerId("0UK"))
                            comboBoxSelectCustomerID.Items.Add("0UK");

                        if (IsPanelSupportCoustomerId("1UK"))
                            comboBoxSelectCustomerID.Items.Add("1UK");

                        comboBoxSelectCustomerID.Visible = comboBoxSelectCustomerID.Items.Count == 1 ? false : true;
                        labelSelectCustomerId.Visible = comboBoxSelectCustomerID.Items.Count == 1 ? false : true;

                        break;

                    // Items are left in place here; they are not read for these languages, because
                    // the send button uses the part after the comma instead.
                    default:
                        comboBoxSelectCustomerID.Visible = false;
                        labelSelectCustomerId.Visible = false;
                        break;
                }

                // Preselects the first code in sorted order so Text is set even when the box is
                // hidden.
                if (comboBoxSelectCustomerID.Items.Count > 0)
                {
                    comboBoxSelectCustomerID.SelectedIndex = 0;
                }
            }
            else if ((_panelDeviceSignature == TagSignature.RW332) ||
                     (_panelDeviceSignature == TagSignature.LightSysAir) ||
                     (_panelDeviceSignature == TagSignature.RW232))
            {
                comboBoxSelectCustomerID.Visible = false;
                labelSelectCustomerId.Visible = false;
            }
            else if ((_panelDeviceSignature == TagSignature.RP512) ||
                     (_panelDeviceSignature == TagSignature.RW132) ||
                     (_panelDeviceSignature == TagSignature.RP432MP))
            {
                // These signatures use the fixed catalogue: a listed language shows all its
                // customer IDs, and the others hide the choice.
                string languageSelected = ((DropDownItem)comboBoxPanelLanguagesSupport.SelectedItem).Value.ToString().Split(',')[0];

                switch (languageSelected)
                {
                    case ("EN"):
                    case ("FI"):
                    case ("IT"):
                    case ("UK"):
                    case ("DK"):
                    case ("SE"):
                    case ("ES"):
                    case ("PL"):
                    case ("NL"):
                    case ("PR"):
                    case ("FR"):
                    case ("NO"):
                    case ("AU"):
                        comboBoxSelectCustomerID.Visible = true;
                        labelSelectCustomerId.Visible = true;
                        comboBoxSelectCustomerID.Items.Clear();

                        // Collects every catalogue entry with the same prefix and adds the part
                        // after the comma. For example, "IT" yields "0IT" and "1IT", and "UK"
                        // yields "0UK", "0IE", "1IE", "1UK" and "8IN", shown sorted.
                        var items = GetLanguagesOneFirmwarePanels().FindAll(t => t.Value.ToString().Split(',').First() == languageSelected.Trim());

                        foreach (DropDownItem item in items)
                        {
                            comboBoxSelectCustomerID.Items.Add(item.Value.ToString().Split(',')[1]);
                        }

                        break;

                    // Cleared as well as hidden here; the send button uses the part after the
                    // comma for these languages.
                    default:
                        comboBoxSelectCustomerID.Visible = false;
                        labelSelectCustomerId.Visible = false;
                        comboBoxSelectCustomerID.Items.Clear();
                        break;
                }

                if (comboBoxSelectCustomerID.Items.Count > 0)
                {
                    comboBoxSelectCustomerID.SelectedIndex = 0;
                }
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error("Unknow device", MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Substring test on the panel's customer list as a whole, not a token-by-token comparison.
        /// For example, a list "0SP;8CO" contains "8CO" and gives true. A missing item, a null
        /// value or an exception gives false, and the exception is logged.
        /// </summary>
        private bool IsPanelSupportCoustomerId(string customer)
        {
            bool retVal = false;

            try
            {
                // Read from the bank on each call, so the result follows the bank's current
                // contents.
                VariantItem panelSupportedCustomers = _bank.GetItem(CommandsText.CustomerIdOnPanelList);

                if ((panelSupportedCustomers != null) && (panelSupportedCustomers.Value != null))
                {
                    retVal = panelSupportedCustomers.Value.ToString().Contains(customer);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return retVal;
        }
        #endregion
        #region Method

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer,
            // then lets the base form release its controls.
            if (disposing && (components != null))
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectCustomerID));
            this.panelTopLine = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelSelectCustomerId = new System.Windows.Forms.Label();
            this.comboBoxSelectCustomerID = new System.Windows.Forms.ComboBox();
            this.checkBoxReceiveAllAfterSelection = new System.Windows.Forms.CheckBox();
            this.comboBoxPanelLanguagesSupport = new System.Windows.Forms.ComboBox();
            this.labelSelectLanguage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonSendToPanel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panelMessage.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopLine
            // 
            resources.ApplyResources(this.panelTopLine, "panelTopLine");
            this.panelTopLine.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panelTopLine.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.panelTopLine.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelTopLine.Name = "panelTopLine";
            // 
            // panelMessage
            // 
            resources.ApplyResources(this.panelMessage, "panelMessage");
            this.panelMessage.Controls.Add(this.panel4);
            this.panelMessage.Controls.Add(this.panel3);
            this.panelMessage.Controls.Add(this.panel1);
            this.panelMessage.Name = "panelMessage";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.label3);
            this.panel4.Name = "panel4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.labelSelectCustomerId);
            this.panel3.Controls.Add(this.comboBoxSelectCustomerID);
            this.panel3.Controls.Add(this.checkBoxReceiveAllAfterSelection);
            this.panel3.Controls.Add(this.comboBoxPanelLanguagesSupport);
            this.panel3.Controls.Add(this.labelSelectLanguage);
            this.panel3.Name = "panel3";
            // 
            // labelSelectCustomerId
            // 
            resources.ApplyResources(this.labelSelectCustomerId, "labelSelectCustomerId");
            this.labelSelectCustomerId.Name = "labelSelectCustomerId";
            // 
            // comboBoxSelectCustomerID
            // 
            resources.ApplyResources(this.comboBoxSelectCustomerID, "comboBoxSelectCustomerID");
            this.comboBoxSelectCustomerID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxSelectCustomerID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectCustomerID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxSelectCustomerID.FormattingEnabled = true;
            this.comboBoxSelectCustomerID.Name = "comboBoxSelectCustomerID";
            this.comboBoxSelectCustomerID.Sorted = true;
            // 
            // checkBoxReceiveAllAfterSelection
            // 
            resources.ApplyResources(this.checkBoxReceiveAllAfterSelection, "checkBoxReceiveAllAfterSelection");
            this.checkBoxReceiveAllAfterSelection.Name = "checkBoxReceiveAllAfterSelection";
            this.checkBoxReceiveAllAfterSelection.UseVisualStyleBackColor = true;
            // 
            // comboBoxPanelLanguagesSupport
            // 
            resources.ApplyResources(this.comboBoxPanelLanguagesSupport, "comboBoxPanelLanguagesSupport");
            this.comboBoxPanelLanguagesSupport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxPanelLanguagesSupport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPanelLanguagesSupport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxPanelLanguagesSupport.FormattingEnabled = true;
            this.comboBoxPanelLanguagesSupport.Name = "comboBoxPanelLanguagesSupport";
            this.comboBoxPanelLanguagesSupport.Sorted = true;
            this.comboBoxPanelLanguagesSupport.SelectedIndexChanged += new System.EventHandler(this.comboBoxPanelLanguagesSupport_SelectedIndexChanged);
            // 
            // labelSelectLanguage
            // 
            resources.ApplyResources(this.labelSelectLanguage, "labelSelectLanguage");
            this.labelSelectLanguage.Name = "labelSelectLanguage";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label2);
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonSendToPanel);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // buttonSendToPanel
            // 
            resources.ApplyResources(this.buttonSendToPanel, "buttonSendToPanel");
            this.buttonSendToPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonSendToPanel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSendToPanel.ImageLeft")));
            this.buttonSendToPanel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSendToPanel.ImageMiddle")));
            this.buttonSendToPanel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSendToPanel.ImageRight")));
            this.buttonSendToPanel.Name = "buttonSendToPanel";
            this.buttonSendToPanel.Click += new System.EventHandler(this.buttonSendToPanel_Click);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // SelectCustomerID
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ControlBox = false;
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTopLine);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "SelectCustomerID";
            this.panelMessage.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
