using System;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using Article = TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Agility.Globals;
using Agility.Properties;
using TeldaNix.Configuration.Data.Authorization;
using Resources = Agility.Properties.Resources;


namespace Agility
{
    public partial class AudioWindow : FormEx, IScreen, IWindowIdentifier
    {
        
        /// <summary>
        /// Playback key pairing a file path with the grid column it came from. Because it is a
        /// struct used as a dictionary key, two entries clash only when both the path and the
        /// column are equal, so the same file may appear once per column.
        /// </summary>
        public struct AudioFileInput
        {
            public int gridColumn;
            public string fileName;
        }

        /// <summary>
        /// Builds the window and its data. The static logger is fetched before anything can log.
        /// InitializeGUI runs after InitializeComponent because it overrides settings on the grid
        /// the designer just created. No glossary has been set at this point, so the choice lists
        /// registered here are empty until Populate or a language change refills them. The disk
        /// scan of voice folders and the panel-language map are built once per window, at the end
        /// of the constructor.
        /// </summary>
        public AudioWindow()
        {
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            Online = false;
            _editable = true;
            _authorize_screen = null;
            _audio_glossaries_table = new Dictionary<string, Glossary>();
            audioFilesTable = new Dictionary<string, Glossary>();
            panelLangDic = new Dictionary<string, string>();
            DeviceVer = new decimal();
            // ModuleName and ClassName come from reflection on this constructor; ClassName is the
            // declaring type name, for example AudioWindow, which FunctionName uses to tag log
            // entries.
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName =System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;  
         
            // The logger field is static, so only the first window fetches it from the app domain
            // data stored under the LOG4NET key; every later window reuses it.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            
            InitializeComponent();
            // Must follow InitializeComponent, because it changes properties of the grid that the
            // designer code creates and configures.
            InitializeGUI();
 
            // No glossary has been handed in yet, so this registers an empty choice list for each
            // of the four message columns; Populate and a language change replace those lists
            // later.
            PopulateDropDownResources();
            InitializeContextMenus();
            // Fills audioFilesTable from the voice folders on disk; that table is separate from
            // the SetAudio glossaries and feeds only playback and the enabling of the Play menu
            // items.
            LoadSmxAndVoiceFiles();
            // Must run only once per window, because Dictionary.Add throws on a repeated key.
            LoadPanelLang();
        }

        #region Const
        private const int COMBOBOX_NONE_INDEX = -1;

        /// <summary>
        /// Compared with the Value of the selected audio selector item; PopulateMessages and
        /// BuildMessagesArticleGroup switch on these values, and any other value leaves the grid or
        /// the article group empty.
        /// </summary>
        private const int AUDIO_SELECTOR_MACRO = 0;
        private const int AUDIO_SELECTOR_PARTITION = 1;
        private const int AUDIO_SELECTOR_OUTPUT = 2;
        private const int AUDIO_SELECTOR_ZONE = 3;

        /// <summary>
        /// Grid column positions. They match the order in which the designer adds the six columns
        /// and the order in which PopulateMessages adds each row's sub items; columns 0 and 1 are
        /// never validated as messages or played.
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;
        private const int COLUMN_INDEX_LABEL = 1;
        private const int COLUMN_INDEX_MSG1 = 2;
        private const int COLUMN_INDEX_MSG2 = 3;
        private const int COLUMN_INDEX_MSG3 = 4;
        private const int COLUMN_INDEX_MSG4 = 5;

        private const int LEAD_VOICE_MESSAGES = 1;

        /// <summary>
        /// Placed between a glossary folder path and a file name when a playable path is built in
        /// GridItem2AudioFileName.
        /// </summary>
        private const string DOUBLE_BACK_SLASH = @"\";
        /// <summary>
        /// WMA_EXTENSION, SMX_EXTENSION and VMX_EXTENSION are search patterns for
        /// Directory.GetFiles, while WMA_EXTENSION_PLAY is appended to a bare file name to form the
        /// path handed to the player.
        /// </summary>
        private const string WMA_EXTENSION = "*.wma";
        private const string WMA_EXTENSION_PLAY = ".wma";
        private const string SMX_EXTENSION = "*.smx";
        private const string VMX_EXTENSION = "*.vmx";
        /// <summary>
        /// Relative to the application base directory; the voice scans start at the Voice folder
        /// under Devices\Agility there and descend into every subfolder.
        /// </summary>
        private const string AGILITY_FOLDER = @"Devices\Agility";
        private const string VOICE_FOLDER = "Voice";
        private const string AUDIO_FOLDER = "Voice";

        #endregion

        #region Attributes

        private Guid _screen_id;
        /// <summary>
        /// Set by SetDevice. Its panel quantities decide how many rows each selector shows and how
        /// many items Populate copies, so it must be set before Populate, GetScreenArticle,
        /// SetAutorization or any change of the audio selector.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Central helper that every method works through: it holds this screen's copy of the bank
        /// items, the choice list for each column, the link between each control or grid cell and
        /// its variant item, and the saved or unsaved state.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// While false, the send and receive menu items stay disabled whatever the authorization
        /// allows; restore defaults does not depend on it.
        /// </summary>
        private bool Online;
        private bool _editable;
        /// <summary>
        /// Device version. From 3 upward, a panel language that maps to nl is shown with the nl-BE
        /// glossary instead.
        /// </summary>
        private decimal DeviceVer;    

        /// <summary>
        /// Glossaries handed in through SetAudio, keyed by culture id. They fill the language combo
        /// and the message choice lists.
        /// </summary>
        private Dictionary<string, TeldaNix.Configuration.Data.Audio.Glossary> _audio_glossaries_table;
        /// <summary>
        /// Glossaries read from smx or vmx files on disk, keyed by culture id, each remembering the
        /// folder it came from. Only playback and the Play menu enabling read this table.
        /// </summary>
        private Dictionary<string, TeldaNix.Configuration.Data.Audio.Glossary> audioFilesTable;
        /// <summary>
        /// Authorization for this screen, found by SetAutorization. The context menu Opening
        /// handlers read its Allow flags, so it must be set before either menu opens.
        /// </summary>
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        string ModuleName;
        string ClassName;
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// Maps the panel language code read from the bank to a culture name, which is then used to
        /// pick the matching entry in the language combo; filled by LoadPanelLang.
        /// </summary>
        private Dictionary<string, string> panelLangDic;

        #endregion

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Prefixes a method name with the class name for log entries; for example, Populate
        /// becomes AudioWindow.Populate.
        /// </summary>
        public string FunctionName(string name)
        {
            return string.Format("{0}.{1}", ClassName, name);
        }

        #region IScreen Members
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Created once in the constructor and fixed for the life of the window; GetScreenArticle
        /// and GenerateRegistration use it to identify this screen.
        /// </summary>
        public Guid ScreenId
        {
            get { return _screen_id; }
        }
        
        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Convenience overload that creates a result object and then discards it.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = new tagOperationResult();

            return GetItems(Direction, ref result);
        }

        /// <summary>
        /// Screen-local requests get null. Every other direction returns all items held by the
        /// Assistant, which are the bank items Populate copied in; Result is left untouched.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (Direction == tagOperationDirection.ScreenLocalItems)
                return null;

            return _assistant.GetItems(TagItemFilter.All, false);
        }

        /// <summary>
        /// Populate with no save request and an unknown dispatcher.
        /// </summary>
        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Adds one combo entry per SetAudio glossary, each carrying its CultureInfo, and returns
        /// the display text of the entry whose culture id equals DefaultLanguageID, or an empty
        /// string when none does. The two Dutch ids take their names from resources; every other
        /// culture uses CultureInfo.DisplayName. For example, with glossaries for en-US and de and
        /// a default of de, both entries are added and the text of the de entry is returned. An id
        /// that CultureInfo does not accept makes its constructor throw, and the exception reaches
        /// the caller.
        /// </summary>
        private string FillAudioLanguageDropDownList(string DefaultLanguageID)
        {
            string AudioLanguageID = string.Empty;

            foreach (KeyValuePair<string, Glossary> kvp in _audio_glossaries_table)
            {
                CultureInfo current_culture_info = new CultureInfo(kvp.Value.CultureId);

                string displayName = string.Empty;
                if (kvp.Value.CultureId == "nl")
	            {
                    displayName = Agility.Properties.Resources.AUDIO_V1_V2_NEDERLANDS;
	            }
    	        else if (kvp.Value.CultureId == "nl-BE")
	            {
                    displayName = Agility.Properties.Resources.AUDIO_V3_NEDERLANDS;
	            }
                else
                {
                    displayName = current_culture_info.DisplayName;
                }

                DropDownItem item = new DropDownItem(current_culture_info, displayName);
                comboBoxLanguages.Items.Add(item);

                if (DefaultLanguageID == kvp.Value.CultureId)
                {
                    if (kvp.Value.CultureId == "nl")
	                {
                        AudioLanguageID = Agility.Properties.Resources.AUDIO_V1_V2_NEDERLANDS;
	                }
                    else if (kvp.Value.CultureId == "nl-BE")
	                {
                        AudioLanguageID = Agility.Properties.Resources.AUDIO_V3_NEDERLANDS;
	                }
                    else
                    {
                        AudioLanguageID = item.Text;
                    }
                    
                }
            }
            return AudioLanguageID;
        }

        /// <summary>
        /// Rebuilds the screen from Bank. The Assistant is cleared and layout suspended. The
        /// language combo is filled on first use, and the panel language then picks the combo
        /// entry. The bank items for every macro, partition, output and zone row are copied into
        /// the Assistant, and the checkboxes and audio selector are bound. Any exception is logged
        /// and swallowed, and a registration is still generated from whatever the Assistant holds;
        /// PopulateFinished is raised only when the body completes.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);
            _assistant.Clear();

            try
            {
                SerializeTypeConvert convertor = new SerializeTypeConvert();

                // Fill the language drop down list
                string current_culture_name = Application.CurrentCulture.Name;
                // Text of the matched language entry; it stays empty when no glossary matched the
                // requested culture.
                string fillAudioLangRes = string.Empty;

                // The language list is filled only while it is empty, so later Populate calls keep
                // the existing entries and only change the selection further down.
                if (comboBoxLanguages.Items.Count == 0)
                {
                    // A culture stored in the bank replaces the application culture as the first
                    // choice.
                    VariantItem item_culture_id_general = Bank.GetItem(VariantNames.Audio.AudioCalture);
                    if (null != item_culture_id_general)
                    {
                        current_culture_name = item_culture_id_general.Value.ToString();
                    }
                    // Without SetAudio glossaries the combo stays empty, and every later step that
                    // needs a selected language finds none.
                    if (_audio_glossaries_table.Count > 0)
                    {
                        comboBoxLanguages.Items.Clear();
                        fillAudioLangRes = FillAudioLanguageDropDownList(current_culture_name);
                        int index_current_culture_name = 0;
                        // No glossary matched the bank culture, so the list is rebuilt and matched
                        // against the application culture instead; clearing it first keeps entries
                        // from being added twice.
                        if (fillAudioLangRes == string.Empty)
                        {
                            comboBoxLanguages.Items.Clear();
                            fillAudioLangRes = FillAudioLanguageDropDownList(Application.CurrentCulture.Name);
                        }
                        // The combo is Sorted, so entries do not keep the order in which they were
                        // added; the matched entry is found again by its text. If both attempts
                        // fail, the index stays 0 and the first sorted entry is selected.
                        if (fillAudioLangRes != string.Empty)
                        {
                            foreach (DropDownItem item in comboBoxLanguages.Items)
                            {
                                if (item.Text == fillAudioLangRes)
                                {
                                    break;
                                }
                                index_current_culture_name++;
                            }
                        }

                        if (comboBoxLanguages.Items.Count > 0)
                        {
                            // Changing SelectedIndex raises
                            // comboBoxLanguages_SelectedIndexChanged, which rebuilds the choice
                            // lists and the grid for that language.
                            comboBoxLanguages.SelectedIndex = index_current_culture_name;
                        }
                        // Rebuilds the four message choice lists for the language that is now
                        // selected.
                        PopulateDropDownResources();
                    }
                }

                // The panel's own language code, looked up in panelLangDic to find the culture
                // whose combo entry should be selected.
                string Lang = Bank.GetItem(VariantNames.System.Language, TagItemBehavior.Normal).Value.ToString();
                int IndexLang = 0;
                string MachineName = string.Empty;
                
                if (panelLangDic.ContainsKey(Lang))
                {
                    MachineName =  panelLangDic[Lang];
                }
                // Default lang is English
                else
                {
                    // A code that is not in the map falls back to EN and is logged.
                    MachineName = "EN";
                    _RalnotixLoggingClass.ApplLog.Error(Lang + " not exist in panel Lang dictionary", MethodBase.GetCurrentMethod().Name);
                }

                // From device version 3, a Dutch panel uses the nl-BE glossary, which matches the
                // separate Dutch entries built in FillAudioLanguageDropDownList.
                if (DeviceVer >= 3 && MachineName == "nl")
                { 
                    MachineName = "nl-BE";
                }

                CultureInfo CultureInfoLang = new CultureInfo(MachineName);
                
                // Finds the combo entry whose culture name equals the panel culture. With no
                // match, IndexLang ends equal to Count, and the guard below leaves the selection
                // made earlier unchanged.
                foreach (DropDownItem item in comboBoxLanguages.Items)
                {
                    if (((CultureInfo)item.Value).Name == CultureInfoLang.Name)
                    {
                        break;
                    }
                    IndexLang++;
                }

                if (comboBoxLanguages.Items.Count > 0 &&  IndexLang < comboBoxLanguages.Items.Count)
                { 
                    comboBoxLanguages.SelectedIndex = IndexLang;
                }


                // populate all messages
                if (_device != null)
                {
                    // Copies every zone and expander row into the Assistant: the label as a stored
                    // item plus the four message items, five items per row. With 32 zones and no
                    // expanders that is 160 items. Variant names are 1-based, so loop index 0
                    // reads zone 1.
                    for (int index_zone = 0; index_zone < (_device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders); index_zone++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index_zone + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetZoneMessage1(index_zone + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetZoneMessage2(index_zone + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetZoneMessage3(index_zone + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetZoneMessage4(index_zone + 1)));
                    }

                    // Partitions follow the same pattern of a label plus four messages.
                    for (int index_partition = 0; index_partition < _device.Panel.Quantities.Partitions; index_partition++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(index_partition + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetPartitionMessage1(index_partition + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetPartitionMessage2(index_partition + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetPartitionMessage3(index_partition + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetPartitionMessage4(index_partition + 1)));
                    }

                    // Outputs count UOs plus X10 outputs, again with a label plus four messages
                    // each.
                    for (int index_output = 0; index_output < (_device.Panel.Quantities.UOs + _device.Panel.Quantities.X10Outputs); index_output++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.UO.GetLabel(index_output + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetOutputMessage1(index_output + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetOutputMessage2(index_output + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetOutputMessage3(index_output + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetOutputMessage4(index_output + 1)));
                    }

                    // Macros have no label item, only four messages; their label cell is generated
                    // text in Linkage.
                    for (int index_macro = 0; index_macro < _device.Panel.Quantities.Macro; index_macro++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetMacroMessage1(index_macro + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetMacroMessage2(index_macro + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetMacroMessage3(index_macro + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Audio.GetMacroMessage4(index_macro + 1)));
                    }
                }
                // Binds each checkbox to its bank item; Linkage also hooks validation, so later
                // edits go back to the Assistant.
                Linkage(checkBoxIntruderAlarm, Bank.GetItem(VariantNames.Audio.IntruderAlarm));
                Linkage(checkBoxFireAlarm, Bank.GetItem(VariantNames.Audio.FireAlarm));
                Linkage(checkBoxEmergency, Bank.GetItem(VariantNames.Audio.Emergancy));
                Linkage(checkBoxPanicAlarm, Bank.GetItem(VariantNames.Audio.PanicAlarm));
                Linkage(checkBoxTamperAlarm, Bank.GetItem(VariantNames.Audio.TamperAlarm));
                Linkage(checkBoxEnvironmentAlarm, Bank.GetItem(VariantNames.Audio.EnvironmentAlarm));
                Linkage(checkBoxAwayArm, Bank.GetItem(VariantNames.Audio.AwayArm));
                Linkage(checkBoxStayArm, Bank.GetItem(VariantNames.Audio.StayArm));
                Linkage(checkBoxDisarm, Bank.GetItem(VariantNames.Audio.Disarm));
                Linkage(checkBoxAudibleStatus, Bank.GetItem(VariantNames.Audio.AudibleStatus));
                Linkage(checkBoxEntryExit, Bank.GetItem(VariantNames.Audio.ExitEntry));
                Linkage(checkBoxAutoArm, Bank.GetItem(VariantNames.Audio.AutoArm));
                Linkage(checkBoxOutputOnOff, Bank.GetItem(VariantNames.Audio.OutputOnOff));
                Linkage(checkBoxWalkTest, Bank.GetItem(VariantNames.Audio.WalkTest));
                Linkage(checkBoxNoMovment, Bank.GetItem(VariantNames.Audio.NoMovement));
                Linkage(checkBoxMiscellaneous, Bank.GetItem(VariantNames.Audio.Miscellaneous));
                
                // The selector list is reloaded and then bound. This must come after the row items
                // are copied above, because any change of the selector's selection rebuilds the
                // grid from _assistant.Bank.
                Collector.Populate(comboBoxAudioSelector, DropDownResourceManager.GetAudioSelector(), true);
                Linkage(comboBoxAudioSelector, Bank.GetItem(VariantNames.Audio.AudioSelect));

                _assistant.ResumeLayout(this);

                // When the caller asks for it, the screen is marked as needing save once binding
                // is done.
                if (need_save)
                {
                    _assistant.NeedSave();
                }

                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
                }
            }
            catch (Exception ex)
            {
                // for debug
                StackTrace stackTrace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = stackTrace.GetFrame(0);
                _RalnotixLoggingClass.ApplLog.Error(string.Format("In Line{0}, {1}", stackFrame.GetFileLineNumber().ToString(), ex.Message), FunctionName("Populate"));
            } // end debug

            // Generated even after a failure, so the caller always receives a registration; Hidden
            // is false for this screen.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Bundle-based populate is an empty method on this screen, so this overload has no effect.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }
        
        /// <summary>
        /// Applies one item pushed from outside. If the item matches a bound control, the control
        /// is bound again. If it matches a grid cell, that sub item is rebuilt for the selected
        /// selector and the value is also written into the Assistant's bank. Both paths mark the
        /// screen unsaved. PostFinished is raised even when no element matched; a null item is
        /// logged and returns without raising it.
        /// </summary>
        public void Post(VariantItem Item)
        {
            try
            {
                if (Item == null)
                {
                    _RalnotixLoggingClass.ApplLog.Warning("item == NULL ", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                Control control = null;

                int row = 0;
                int selector = 0;
                int column = 0;
                if (_assistant.SearchElement(Item, ref control))
                {
                    Linkage(control, Item);
                    _assistant.NeedSave();
                }
                else if (_assistant.SearchElement(Item, ref row, ref selector, ref column))
                {
                    // The grid update runs only on the UI thread; when called from another thread
                    // the grid branch does nothing, though PostFinished is still raised.
                    if (!this.comboBoxAudioSelector.InvokeRequired)
                    {
                        // The selector value decides how the label cell is rendered. The second
                        // coordinate returned by SearchElement is passed on as the row.
                        int current_AudioSelector = (int)((DropDownItem)comboBoxAudioSelector.SelectedItem).Value;
                        GLVSubItem subitem = Linkage(current_AudioSelector, selector, column, Item);
                        _assistant.UpdateGLVSubItem(glacialListViewMessages, selector, column, subitem);
                        _assistant.NeedSave();
                        _assistant.Bank.SetValue(Item.VariantName, Item.Value);
                    }
                }

                if (PostFinished != null)
                {
                    PostFinished(this, new ScreenPostFinishedArgs(Item));
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Looks up this device's access entry by the device signature, then the screen entry by
        /// this class's full type name, which is the same value Signature returns. Requires
        /// SetDevice first. If the device has no entry, _authorize_screen keeps its previous value.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights) 
        {
            TeldaNix.Configuration.Data.Authorization.Device access_device = AccessRights.GetDevice(_device.Signature);

            if (access_device != null)
            {
                TeldaNix.Configuration.Data.Authorization.Screen access_screen = null;
                string signature = this.GetType().FullName;

                access_screen = access_device.GetScreen(signature);

                _authorize_screen = access_screen;
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorize_screen;
            }
        }

        /// <summary>
        /// Stores the device for the row counts and hands it to the Assistant.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Runs WinForms ValidateChildren, which raises Validating on the child controls and so
        /// reaches OnControlValidating and OnGlacialListViewValidating. The Assistant's ignore-save
        /// switch is set only for the duration of that call and is then reset to false.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            bool success = true;

            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            success = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return success;
        }
       
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            /* not support method, prevent execute complied operations */
        }

        /// <summary>
        /// Locking covers panel1, which holds all the checkboxes, and the grid; the language and
        /// selector combos sit in panel3 and stay usable.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;

                Control[] controls = new Control[] { panel1, glacialListViewMessages };
                _assistant.LockControls(!_editable, controls);
            }
        }

        /// <summary>
        /// The full type name; SetAutorization looks up the screen's authorization by the same
        /// string.
        /// </summary>
        public string Signature
        {
            get { return this.GetType().FullName; }
        }

       
        /// <summary>
        /// This screen never asks for an automatic receive.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        /// <summary>
        /// Connectivity is not used by this screen.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
        }
        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public event RequestAuditEventHandler RequestAudit;

        /// <summary>
        /// Returns a new object on each call, reporting that neither multiple receive nor multiple
        /// send is supported.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                ScreenTraffic traffic = new ScreenTraffic();

                traffic.MultipleReceive = false;
                traffic.MultipleSend = false;

                return traffic;
            }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
        }
        /// <summary>
        /// Builds a printable description of the screen. Group 1 lists the sixteen checkboxes as
        /// fields 1 to 16. Group index 2 is used by the messages group, so the per-selector groups
        /// start at 3, one for each selector entry. Each message variant is then given the choice
        /// list of its column. Requires _device; when no language is selected, only the
        /// per-selector groups are left out, and that is logged.
        /// </summary>
        public Article.Screen GetScreenArticle()
        {
            // A fresh Assistant is used here only for trimming label text.
            Assistant assistant = new Assistant();
            Article.Screen screen = new Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));
            
            int group_index = 1;
            int group_filed_index = 1;

            Article.Group group_general = new Article.Group(group_index++, assistant.TrimLabelText(this.label2.Text));

            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxIntruderAlarm, VariantNames.Audio.IntruderAlarm));	
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxFireAlarm, VariantNames.Audio.FireAlarm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxEmergency, VariantNames.Audio.Emergancy));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxPanicAlarm, VariantNames.Audio.PanicAlarm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxTamperAlarm, VariantNames.Audio.TamperAlarm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxEnvironmentAlarm, VariantNames.Audio.EnvironmentAlarm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxAwayArm, VariantNames.Audio.AwayArm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxStayArm, VariantNames.Audio.StayArm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxDisarm, VariantNames.Audio.Disarm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxAudibleStatus, VariantNames.Audio.AudibleStatus));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxEntryExit, VariantNames.Audio.ExitEntry));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxAutoArm, VariantNames.Audio.AutoArm));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxOutputOnOff, VariantNames.Audio.OutputOnOff));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxWalkTest, VariantNames.Audio.WalkTest));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxNoMovment, VariantNames.Audio.NoMovement));
            group_general.Add(group_filed_index, new Article.Filed(group_filed_index++, this.checkBoxMiscellaneous, VariantNames.Audio.Miscellaneous));

            // Messages
            group_filed_index = 1;
            Article.Group group_messages = new Article.Group(group_index++, assistant.TrimLabelText(this.label1.Text));
            screen.Add(group_general.Index, group_general);

            DropDownItem item_lang = (DropDownItem)comboBoxLanguages.SelectedItem;
            if (item_lang != null)
            {
                CultureInfo current_language = (CultureInfo)item_lang.Value;
                foreach (DropDownItem selector_ddl in comboBoxAudioSelector.Items)
                {
                    int current_AudioSelector = (int)(selector_ddl.Value);
                    // The title joins the two texts with a comma; for selector text X and language
                    // text Y the title is X, Y.
                    string audioFileGroupTitle = string.Format("{0}, {1}", selector_ddl.Text, item_lang.Text);
                    Article.Group group_audio_files_temp = BuildMessagesArticleGroup(current_AudioSelector, group_index++, audioFileGroupTitle);
                    screen.Add(group_audio_files_temp.Index, group_audio_files_temp);
                }
            }
            else
            {
                _RalnotixLoggingClass.ApplLog.Error("Audio files not loaded", FunctionName("GetScreenArticle"));
            }

            for (int index_macro = 0; index_macro < _device.Panel.Quantities.Macro; index_macro++)
            {
                // Column indexes 2 to 5 are COLUMN_INDEX_MSG1 to MSG4. The four lists have the
                // same content, because PopulateDropDownResourcesAudioGroupType registers one list
                // for every column.
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage1(index_macro + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage2(index_macro + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage3(index_macro + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage4(index_macro + 1), _assistant.GetDropDownResources(5));
            }

            for (int index_partition = 0; index_partition < _device.Panel.Quantities.Partitions; index_partition++)
            {
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage1(index_partition + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage2(index_partition + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage3(index_partition + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage4(index_partition + 1), _assistant.GetDropDownResources(5));
            }

            for (int index_output = 0; index_output < (_device.Panel.Quantities.UOs + _device.Panel.Quantities.X10Outputs); index_output++)
            {
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage1(index_output + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage2(index_output + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage3(index_output + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage4(index_output + 1), _assistant.GetDropDownResources(5));
            }

            for (int index_zone = 0; index_zone < (_device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders); index_zone++)
            {
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage1(index_zone + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage2(index_zone + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage3(index_zone + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage4(index_zone + 1), _assistant.GetDropDownResources(5));
            }
            
            // The selector value is a view setting, so it is kept out of the article.
            screen.AddIgnoredVariantItems(VariantNames.Audio.AudioSelect);

            return screen;
        }

        #endregion

        /// <summary>
        /// Adds glossaries keyed by culture id; a repeated id makes Dictionary.Add throw. Must be
        /// called before Populate for the language combo to be filled, since Populate fills it only
        /// while the combo is empty and this table is not.
        /// </summary>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries) 
        {
            foreach (Glossary item in audio_glossaries)
            {
                _audio_glossaries_table.Add(item.CultureId, item);                
            }
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager) { }

        /// <summary>
        /// Read by Populate when it maps a Dutch panel language.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            this.DeviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            this.Online = online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }


        #region User private methods

        /// <summary>
        /// Overrides designer settings on the grid: plain rows, no word wrap, a row header, a
        /// read-only label column, transparent selection, and extra grid text taken from the
        /// application's resource manager.
        /// </summary>
        private void InitializeGUI()
        {
            glacialListViewMessages.AlternatingColors = false;
            glacialListViewMessages.WordWrap = false;

            glacialListViewMessages.ActivateRowHeader = true;

            glacialListViewMessages.AddReadOnlyColumn(COLUMN_INDEX_LABEL);

            glacialListViewMessages.ActivateTransparentSelection();

            glacialListViewMessages.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Wires the context menu handlers. Both Play items share one handler, which tells a cell
        /// from a row by the Tag the designer set to Cell or Row.
        /// </summary>
        private void InitializeContextMenus()
        {

            // Control
            this.contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripControlBased_Opening);
            this.sendControlBasedToolStripMenuItem.Click += new System.EventHandler(sendControlBasedToolStripMenuItem_Click);
            this.receiveControlBasedToolStripMenuItem.Click += new System.EventHandler(receiveControlBasedToolStripMenuItem_Click);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new System.EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            this.copyTextControlBasedToolStripMenuItem.Click += new System.EventHandler(copyTextControlBasedToolStripMenuItem_Click);

            // Grid
            this.contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripGridBased_Opening);
            this.sendGridBasedtoolStripMenuItem.Click += new System.EventHandler(sendGridBasedtoolStripMenuItem_Click);
            this.receiveGridBasedtoolStripMenuItem.Click += new System.EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new System.EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            this.copyTextGridBasedtoolStripMenuItem.Click += new System.EventHandler(copyTextGridBasedtoolStripMenuItem_Click);

            this.playCellGridBasedtoolStripMenuItem.Click += new System.EventHandler(PlayCellOrRowGridBasedtoolStripMenuItem_Click);
            this.playRowGridBasedtoolStripMenuItem.Click += new System.EventHandler(PlayCellOrRowGridBasedtoolStripMenuItem_Click);
        }
        
      

        private void PopulateDropDownResources()
        {
            PopulateDropDownResourcesAudioGroupType();
        }

        /// <summary>
        /// Builds one choice list from the glossary of the selected language, one entry per message
        /// with its Index as value and its text as label, and registers that same list for all four
        /// message columns. With no glossaries, no selection, or no glossary for the selected
        /// culture name, an empty list is registered and the message combos offer no choices.
        /// </summary>
        private void PopulateDropDownResourcesAudioGroupType()
        {
            List<DropDownItem> Results = new List<DropDownItem>();

            if (_audio_glossaries_table.Count > 0)
            {
                DropDownItem item_current_lang = (DropDownItem)comboBoxLanguages.SelectedItem;
                if (null != item_current_lang)
                {
                    CultureInfo current_language = (CultureInfo)item_current_lang.Value;

                    if (_audio_glossaries_table.ContainsKey(current_language.Name))
                    {
                        Glossary glossary =  _audio_glossaries_table[current_language.Name];
                        if (null != glossary)
                        {
                            foreach (TeldaNix.Configuration.Data.Audio.Message message in glossary.Messages)
                            {
                                DropDownItem result = new DropDownItem(message.Index, message.ToString());
                                Results.Add(result);
                            }
                        }
                    }
                   
                }
            }

            _assistant.AddDropDownResources(COLUMN_INDEX_MSG1, Results);
            _assistant.AddDropDownResources(COLUMN_INDEX_MSG2, Results);
            _assistant.AddDropDownResources(COLUMN_INDEX_MSG3, Results);
            _assistant.AddDropDownResources(COLUMN_INDEX_MSG4, Results);
        }

        /// <summary>
        /// Raises RequestTransfer only for a non-null bundle and only when a handler is attached.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null)
            {
                if (RequestTransfer != null)
                {
                    RequestTransferArgs arg = new TeldaNix.Configuration.Common.RequestTransferArgs(bundle);
                    RequestTransfer(this, arg);
                }
            }
        }

        /// <summary>
        /// Returns the control the control-based menu was opened on. A plain NumericUpDown or
        /// TextBox, compared by exact type so derived types pass through unchanged, is replaced by
        /// the RangedNumericUpDown or RangedTextBox that the Assistant finds from it; every other
        /// control is returned as it is.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = this.contextMenuStripControlBased.SourceControl;
            if (control == null) return control;

            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl((Control)control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl((Control)control, typeof(RangedTextBox));
            }

            return control;
        }

        private Control GetGridBased()
        {
            return this.contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Restore defaults for the grid: the Assistant builds a bundle from the grid, the listener
        /// performs the transfer, and the cell selection is cleared afterwards.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);

                ((GLListView)source).ClearCellSelection();
            }
        }

        /// <summary>
        /// Receive for the grid follows the same steps as restore defaults, using the Receive
        /// direction.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);

                ((GLListView)source).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the Assistant's text for the grid selection; an empty result leaves the clipboard
        /// alone, and clipboard errors are logged instead of being thrown.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control source = GetGridBased();
                if (source != null)
                {
                    string clip = _assistant.ClipText(source);
                    if (clip.Length > 0)
                    {
                        Clipboard.SetText(clip);
                    }
                }
            }
            catch (Exception exception)
            {
                _RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends from the grid only after the Assistant validates it; invalid data shows a warning
        /// and keeps the selection. Unlike restore and receive, this handler raises the event
        /// directly.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source != null)
            {
                if (_assistant.ValidateChildren((GLListView)source))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                    if (bundle != null && RequestTransfer != null)
                    {
                        RequestTransferArgs arg = new RequestTransferArgs(bundle);
                        RequestTransfer(this, arg);
                    }

                    ((GLListView)source).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Restore defaults and receive for a single control build a bundle from that control
        /// alone.
        /// </summary>
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }

        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Copies the Assistant's text for the control; empty text leaves the clipboard untouched.
        /// </summary>
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                string clip = _assistant.ClipText(source);
                if (clip.Length > 0) Clipboard.SetText(clip);
            }
        }

        /// <summary>
        /// Sends a single control after the Assistant validates it; otherwise a warning is shown.
        /// </summary>
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                if (_assistant.ValidateChildren(source))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                    if (bundle != null && RequestTransfer != null)
                    {
                        RequestTransferArgs arg = new RequestTransferArgs(bundle);
                        RequestTransfer(this, arg);
                    }
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // contextMenuStripClick
        private void contextMenuStripControlBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Enables the items of the control-based menu. Send and receive follow the Traffic of
            // the command bound to the control's item, where All allows both, and restore defaults
            // needs only that such a command exists. Send and receive also need Online, and all
            // three need the matching Allow flag of _authorize_screen. Copy text is left enabled.
            bool isReceive = false;
            bool isSend = false;
            bool isRestoreDefaults = false;

            Control source = GetControlBased();
            if (source != null)
            {
                VariantItem item = _assistant.GetItem(source);
                if (item != null)
                {
                    Command command = _assistant.GetCommand(item);
                    if (command != null)
                    {
                        isReceive = (command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.Receive) || (command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.All);
                        isSend = (command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.Send) || (command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.All);
                        isRestoreDefaults = true;
                    }
                }
            }

            // While offline, send and receive are forced off without reading the authorization;
            // restore defaults reads it in every case.
            sendControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend && isSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive && isReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && isRestoreDefaults;
        }

        /// <summary>
        /// Cancels the menu when the mouse is over no cell. Send and restore defaults are disabled
        /// when the cell under the mouse is in the row header column or when the selected cells
        /// include a read-only column; receive checks only the cell under the mouse. Copy text
        /// needs at most one selected cell. Play Cell is off in the number and label columns and
        /// otherwise depends on the cell's voice index; Play Row depends on the whole row.
        /// </summary>
        private void contextMenuStripGridBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView glvSource = (GLListView)((ContextMenuStrip)sender).SourceControl;

            // workaround. If applicating doesn't catch mouse pointer position then get focused sub item
            GLVSubItem glvSubItem = glvSource.GetCurrentMouseCell();
            if (null == glvSubItem)
            {
                e.Cancel = true;
                return;
            }

            // readonly has prefer over row header
            bool isReadonlyColumnCell = glvSource.IsRowHeaderColumn(glvSource.GetCurrentMouseCellColumn());
            bool isMultipleReadonlyColumnCell = _assistant.CheckSelectedCellsReadonlyColumn(glvSource);

            sendGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend && !isMultipleReadonlyColumnCell && !isReadonlyColumnCell : false;
            receiveGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive && !isReadonlyColumnCell : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !isMultipleReadonlyColumnCell && !isReadonlyColumnCell;
            copyTextGridBasedtoolStripMenuItem.Enabled = glvSource.SelectedCells.Count <= 1;

            Point location = glvSource.GetLocationByCell(glvSubItem);
            int x = location.X;
            int y = location.Y;
            
            // GetLocationByCell gives the column as X and the row as Y.
            GLVItem glvItem = glvSource.Items[y];

            if (x == COLUMN_INDEX_NUMBER  || x == COLUMN_INDEX_LABEL)
            {
                playCellGridBasedtoolStripMenuItem.Enabled = false;
            }
            else
            {
                playCellGridBasedtoolStripMenuItem.Enabled = EnDisplayCellGridBasedtoolStripMenuItem(glvSubItem);
            }
            playRowGridBasedtoolStripMenuItem.Enabled = EnDisplayRowGridBasedtoolStripMenuItem(glvItem);
        }

        /// <summary>
        /// Binds a control to its item: the range comes from the item's command, the value is
        /// written, and the control is colored valid if the write succeeds and invalid otherwise.
        /// The Validating handler is removed before it is added, so repeated Populate calls leave
        /// exactly one subscription; removing a handler that is not attached does nothing.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (null == item)
            {
                Validator.SetColor(control, false);
            }
            Command command = _assistant.GetCommand(item);
            Collector.SetControlRange(control, command);

            if (Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            // Validation is turned on so that ValidateChildren and focus changes raise Validating
            // for this control.
            control.CausesValidation = true;
            control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
            control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);

            _assistant.Linkage(control, item);
        }

        /// <summary>
        /// Builds one grid sub item for an item. In the label column, macros show the macro text
        /// followed by the 1-based row on a read-only color (row index 2 gives the text followed by
        /// 3), while other selectors show the item's string value; label cells are colored without
        /// validation. Every non-null item is linked to its row and column in the Assistant and
        /// stored in the sub item. A null item yields an empty sub item colored invalid.
        /// </summary>
        private GLVSubItem Linkage(int selector, int row, int column, VariantItem item)
        {
            GLVSubItem SubItemResult = new GLVSubItem();
            bool colorValidate = true;
            
            if (null != item)
            {
                switch (column)
                {
                    case COLUMN_INDEX_LABEL:
                        {
                            if (selector == AUDIO_SELECTOR_MACRO)
                            {
                                SubItemResult.Text = string.Format("{0} {1}", Properties.Resources.AUDIO_MACRO_TEXT, row + 1);
                                SubItemResult.BackColor = ColorStylePicker.ReadOnlyColor;
                            }
                            else
                            {
                                SubItemResult.Text = (string)item.Value;
                            }
                            colorValidate = false;
                        }
                        break;
                    case COLUMN_INDEX_MSG1:
                    case COLUMN_INDEX_MSG2:
                    case COLUMN_INDEX_MSG3:
                    case COLUMN_INDEX_MSG4:
                        {
                            // Message items are read as int values, and the Assistant turns each
                            // into the cell text for its column.
                            _assistant.AssignSubItemText(SubItemResult, column, (int)item.Value);
                        }
                        break;
                    default:
                        break;
                }

                _assistant.Linkage(row, column, item);
                _assistant.StoreSubItemValue(SubItemResult, item);
                _assistant.SetColor(column, SubItemResult, item, colorValidate);
            }
            else
            {
                Validator.SetColor(SubItemResult, false);
            }
            return SubItemResult;
        }

        #region Validating Methods

        /// <summary>
        /// Reads the control's value, validates it through the Assistant, and stores it only when
        /// it is valid; otherwise validation is cancelled so focus stays on the control. The color
        /// reflects the result either way.
        /// </summary>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = (Control)sender;

            object value = Collector.GetControlValue(control);
            bool result = _assistant.ValidateValue(control, value);
            if (result)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }

            Validator.SetColor(control, result);
        }

        /// <summary>
        /// Checks every message cell of every row, colors each cell by its own result, and cancels
        /// validation if any cell fails; number and label columns are skipped. The loop keeps going
        /// after the first failure, so every invalid cell gets colored.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView glv = (GLListView)sender;
            bool result = true;
            foreach (GLVItem item in glv.Items)
            {
                foreach (GLVSubItem subitem in item.SubItems)
                {
                    // IndexOf gives the position of the sub item within its row, which is its
                    // column.
                    int column = item.SubItems.IndexOf(subitem);
                    if (column != COLUMN_INDEX_NUMBER && column != COLUMN_INDEX_LABEL)
                    {
                        int row = glv.Items.IndexOf(item);
                        object value = _assistant.GetSubItemValue(subitem);

                        bool validated = _assistant.Validate(row, column, value);
                        result &= validated;
                        Validator.SetColor(subitem, validated);
                    }
                }
            }
            if (result == false)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region Simple Method

        /// <summary>
        /// Field caption for articles; for example, column 3 with index 2 gives (2) followed by
        /// that column's header text.
        /// </summary>
        private string GetFiledColumnText(int column, int index)
        {
            return string.Format("({0}) {1}", index, glacialListViewMessages.Columns[column].Text);
        }

        /// <summary>
        /// Builds one article group for a selector. Macros add four message fields per row;
        /// partitions, outputs and zones add the label plus four messages, five fields per row,
        /// numbered on from 1, so partition 2 takes fields 6 to 10. An unknown selector gives an
        /// empty group.
        /// </summary>
        private Article.Group BuildMessagesArticleGroup(int audio_selector, int g_index, string text)
        {
            Article.Group group = new Article.Group(g_index, text);
            int f_index = 1;
            switch (audio_selector)
            {
                case AUDIO_SELECTOR_MACRO:
                    {
                        f_index = 1;
                        for (int index = 0; index < _device.Panel.Quantities.Macro; index++)
                        {
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG1, index + 1), VariantNames.Audio.GetMacroMessage1(index + 1)));	
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG2, index + 1), VariantNames.Audio.GetMacroMessage2(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG3, index + 1), VariantNames.Audio.GetMacroMessage3(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG4, index + 1), VariantNames.Audio.GetMacroMessage4(index + 1)));
                        }
                    }
                    break;
                case AUDIO_SELECTOR_PARTITION:
                    {
                        f_index = 1;
                        for (int index = 0; index < _device.Panel.Quantities.Partitions; index++)
                        {
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_LABEL, index + 1), VariantNames.Partition.GetLabel(index + 1)));	
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG1, index + 1), VariantNames.Audio.GetPartitionMessage1(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG2, index + 1), VariantNames.Audio.GetPartitionMessage2(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG3, index + 1), VariantNames.Audio.GetPartitionMessage3(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG4, index + 1), VariantNames.Audio.GetPartitionMessage4(index + 1)));
                        }
                    }
                    break;
                case AUDIO_SELECTOR_OUTPUT:
                    {
                        f_index = 1;
                        for (int index = 0; index < (_device.Panel.Quantities.UOs + _device.Panel.Quantities.X10Outputs); index++)
                        {
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_LABEL, index + 1), VariantNames.UO.GetLabel(index + 1)));	
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG1, index + 1), VariantNames.Audio.GetOutputMessage1(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG2, index + 1), VariantNames.Audio.GetOutputMessage2(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG3, index + 1), VariantNames.Audio.GetOutputMessage3(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG4, index + 1), VariantNames.Audio.GetOutputMessage4(index + 1)));
                        }
                    }
                    break;
                case AUDIO_SELECTOR_ZONE:
                    {
                        f_index = 1;
                        for (int index = 0; index < (_device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders); index++)
                        {
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_LABEL, index + 1), VariantNames.Zone.GetLabel(index + 1)));	
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG1, index + 1), VariantNames.Audio.GetZoneMessage1(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG2, index + 1), VariantNames.Audio.GetZoneMessage2(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG3, index + 1), VariantNames.Audio.GetZoneMessage3(index + 1)));
                            group.Add(f_index, new Article.Filed(f_index++, GetFiledColumnText(COLUMN_INDEX_MSG4, index + 1), VariantNames.Audio.GetZoneMessage4(index + 1)));
                        }
                    }
                    break;
            }

            return group;
        }

        #endregion

        /// <summary>
        /// Clears the grid and adds one row per entity of the selected kind. Each row has six sub
        /// items in column order: the 1-based number, the label, and the four messages, built from
        /// _assistant.Bank through Linkage. Macro labels are passed VariantItem.Empty so that
        /// Linkage generates their text. An unknown selector leaves the grid empty, and the bank
        /// items must already have been copied in by Populate.
        /// </summary>
        private void PopulateMessages(int audio_selector)
        {
            SerializeTypeConvert convertor = new SerializeTypeConvert();
            glacialListViewMessages.Items.Clear();

            switch (audio_selector)
            {
                case AUDIO_SELECTOR_MACRO:
                    {
                        for (int index_macro = 0; index_macro < _device.Panel.Quantities.Macro; index_macro++)
                        {
                            GLVItem item = new GLVItem();
                            GLVSubItem SubItemNumber = new GLVSubItem(convertor.ToString(index_macro + 1));
                            GLVSubItem SubItemLable = Linkage(AUDIO_SELECTOR_MACRO, index_macro, COLUMN_INDEX_LABEL, TeldaNix.Configuration.Data.Device.VariantItem.Empty);
                            GLVSubItem SubItemMsg1 = Linkage(AUDIO_SELECTOR_MACRO, index_macro, COLUMN_INDEX_MSG1, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage1(index_macro + 1)));
                            GLVSubItem SubItemMsg2 = Linkage(AUDIO_SELECTOR_MACRO, index_macro, COLUMN_INDEX_MSG2, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage2(index_macro + 1)));
                            GLVSubItem SubItemMsg3 = Linkage(AUDIO_SELECTOR_MACRO, index_macro, COLUMN_INDEX_MSG3, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage3(index_macro + 1)));
                            GLVSubItem SubItemMsg4 = Linkage(AUDIO_SELECTOR_MACRO, index_macro, COLUMN_INDEX_MSG4, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage4(index_macro + 1)));

                            item.SubItems.Add(SubItemNumber);
                            item.SubItems.Add(SubItemLable);
                            item.SubItems.Add(SubItemMsg1);
                            item.SubItems.Add(SubItemMsg2);
                            item.SubItems.Add(SubItemMsg3);
                            item.SubItems.Add(SubItemMsg4);
                            glacialListViewMessages.Items.Add(item);
                        }
                    }
                    break;
                case AUDIO_SELECTOR_PARTITION:
                    {
                        for (int index_partition = 0; index_partition < _device.Panel.Quantities.Partitions; index_partition++)
                        {
                            GLVItem item = new GLVItem();
                            GLVSubItem SubItemNumber = new GLVSubItem(convertor.ToString(index_partition + 1));
                            GLVSubItem SubItemLable = Linkage(AUDIO_SELECTOR_PARTITION, index_partition, COLUMN_INDEX_LABEL, _assistant.Bank.GetItem(VariantNames.Partition.GetLabel(index_partition + 1), TagItemBehavior.Stored));
                            GLVSubItem SubItemMsg1 = Linkage(AUDIO_SELECTOR_PARTITION, index_partition, COLUMN_INDEX_MSG1, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage1(index_partition + 1)));
                            GLVSubItem SubItemMsg2 = Linkage(AUDIO_SELECTOR_PARTITION, index_partition, COLUMN_INDEX_MSG2, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage2(index_partition + 1)));
                            GLVSubItem SubItemMsg3 = Linkage(AUDIO_SELECTOR_PARTITION, index_partition, COLUMN_INDEX_MSG3, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage3(index_partition + 1)));
                            GLVSubItem SubItemMsg4 = Linkage(AUDIO_SELECTOR_PARTITION, index_partition, COLUMN_INDEX_MSG4, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage4(index_partition + 1)));

                            item.SubItems.Add(SubItemNumber);
                            item.SubItems.Add(SubItemLable);
                            item.SubItems.Add(SubItemMsg1);
                            item.SubItems.Add(SubItemMsg2);
                            item.SubItems.Add(SubItemMsg3);
                            item.SubItems.Add(SubItemMsg4);
                            glacialListViewMessages.Items.Add(item);
                        }
                    }
                    break;
                case AUDIO_SELECTOR_OUTPUT:
                    {
                        for (int index_output = 0; index_output < (_device.Panel.Quantities.UOs + _device.Panel.Quantities.X10Outputs); index_output++)
                        {
                            GLVItem item = new GLVItem();
                            GLVSubItem SubItemNumber = new GLVSubItem(convertor.ToString(index_output + 1));
                            GLVSubItem SubItemLable = Linkage(AUDIO_SELECTOR_OUTPUT, index_output, COLUMN_INDEX_LABEL, _assistant.Bank.GetItem(VariantNames.UO.GetLabel(index_output + 1), TagItemBehavior.Stored));
                            GLVSubItem SubItemMsg1 = Linkage(AUDIO_SELECTOR_OUTPUT, index_output, COLUMN_INDEX_MSG1, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage1(index_output + 1)));
                            GLVSubItem SubItemMsg2 = Linkage(AUDIO_SELECTOR_OUTPUT, index_output, COLUMN_INDEX_MSG2, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage2(index_output + 1)));
                            GLVSubItem SubItemMsg3 = Linkage(AUDIO_SELECTOR_OUTPUT, index_output, COLUMN_INDEX_MSG3, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage3(index_output + 1)));
                            GLVSubItem SubItemMsg4 = Linkage(AUDIO_SELECTOR_OUTPUT, index_output, COLUMN_INDEX_MSG4, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage4(index_output + 1)));

                            item.SubItems.Add(SubItemNumber);
                            item.SubItems.Add(SubItemLable);
                            item.SubItems.Add(SubItemMsg1);
                            item.SubItems.Add(SubItemMsg2);
                            item.SubItems.Add(SubItemMsg3);
                            item.SubItems.Add(SubItemMsg4);
                            glacialListViewMessages.Items.Add(item);
                        }
                    }
                    break;
                case AUDIO_SELECTOR_ZONE:
                    {
                        for (int index_zone = 0; index_zone < (_device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders); index_zone++)
                        {
                            GLVItem item = new GLVItem();
                            GLVSubItem SubItemNumber = new GLVSubItem(convertor.ToString(index_zone + 1));
                            GLVSubItem SubItemLable = Linkage(AUDIO_SELECTOR_ZONE, index_zone, COLUMN_INDEX_LABEL, _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(index_zone + 1), TagItemBehavior.Stored));
                            GLVSubItem SubItemMsg1 = Linkage(AUDIO_SELECTOR_ZONE, index_zone, COLUMN_INDEX_MSG1, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage1(index_zone + 1)));
                            GLVSubItem SubItemMsg2 = Linkage(AUDIO_SELECTOR_ZONE, index_zone, COLUMN_INDEX_MSG2, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage2(index_zone + 1)));
                            GLVSubItem SubItemMsg3 = Linkage(AUDIO_SELECTOR_ZONE, index_zone, COLUMN_INDEX_MSG3, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage3(index_zone + 1)));
                            GLVSubItem SubItemMsg4 = Linkage(AUDIO_SELECTOR_ZONE, index_zone, COLUMN_INDEX_MSG4, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage4(index_zone + 1)));

                            item.SubItems.Add(SubItemNumber);
                            item.SubItems.Add(SubItemLable);
                            item.SubItems.Add(SubItemMsg1);
                            item.SubItems.Add(SubItemMsg2);
                            item.SubItems.Add(SubItemMsg3);
                            item.SubItems.Add(SubItemMsg4);
                            glacialListViewMessages.Items.Add(item);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the end of a combo edit. The chosen DropDownItem's value is validated for that
        /// row and column and written to the Assistant only if it is valid. It is stored in the sub
        /// item either way, so the cell keeps the user's choice while its color shows the result;
        /// with nothing chosen the value is null.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glv = (GLListView)source;

            int row = glv.Items.IndexOf(args.Item);
            int column = args.Column;
            object value = null;

            Control control = args.Control;
            GLVSubItem subitem = args.Item.SubItems[column];
            bool validate;

            // Only a GComboBox editor produces a value; any other editor leaves it null.
            if (control.GetType() == typeof(GComboBox))
            {
                DropDownItem item = (DropDownItem)((GComboBox)control).SelectedItem;
                if (item != null)
                {
                    value = item.Value;
                }
            }

            validate = _assistant.ValidateValue(row, column, value);

            if (validate)
            {
                _assistant.SetValue(row, column, value);
            }

            Validator.SetColor(subitem, validate);
            _assistant.StoreSubItemValue(subitem, value);
        }

        /// <summary>
        /// Gives the embedded editor the form's font and, for the four message columns, fills its
        /// combo from that column's choice list, so the choices follow the language that is
        /// selected when editing starts.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glv = (GLListView)source;
            args.Control.Font = this.Font;

            int column = args.Column;
            switch (column)
            {
                case COLUMN_INDEX_MSG1:
                case COLUMN_INDEX_MSG2:
                case COLUMN_INDEX_MSG3:
                case COLUMN_INDEX_MSG4:
                    {
                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(args.Column), true);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the grid for the selected selector and does nothing while no item is selected.
        /// </summary>
        private void comboBoxSelectMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedItem == null) return;
            // The selected item's Value is cast to int and passed to PopulateMessages, whose
            // switch expects one of the AUDIO_SELECTOR values.
            int audio_selector = (int)((DropDownItem)((ComboBox)sender).SelectedItem).Value;
            PopulateMessages(audio_selector);
        }

        /// <summary>
        /// The choice lists are rebuilt before the grid, so the new rows are built against the new
        /// language.
        /// </summary>
        private void comboBoxLanguages_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PopulateDropDownResourcesAudioGroupType();
            comboBoxSelectMessages_SelectedIndexChanged(comboBoxAudioSelector, e);
        }

        #endregion


        /// <summary>
        /// Reports that a receive is needed whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// Scans the Voice folder under Devices\Agility in the application base directory. A false
        /// result or an exception is only logged, so the window still opens, without playback data.
        /// </summary>
        private void LoadSmxAndVoiceFiles()
        {
            try
            {
                string soundFileFolder = System.IO.Path.Combine(AGILITY_FOLDER, VOICE_FOLDER);
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, soundFileFolder);
                if ((GetSmxAndVoiceFiles(path)) == false)
                {
                    _RalnotixLoggingClass.ApplLog.Error(string.Format("Could not load voice files, path {0}", path), System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

            }
            catch (Exception exep)
            {
                _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Runs the same kind of scan for vmx files. It adds to the same audioFilesTable, so a
        /// culture already loaded from an smx file makes the Add fail, and that folder is logged
        /// and skipped.
        /// </summary>
        public void LoadVmx()
        {
            try
            {
                string vmxFileFolder = System.IO.Path.Combine(AGILITY_FOLDER, VOICE_FOLDER);
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, vmxFileFolder);
                if ((GetVmxFiles(path)) == false)
                {
                    _RalnotixLoggingClass.ApplLog.Error(string.Format("Could not load vmx files, path {0}", path), MethodBase.GetCurrentMethod().Name);
                }

            }
            catch (Exception exep)
            {
                _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Walks the folders depth-first with a stack, starting at path; only the subfolders are
        /// checked, not the start folder's own files. A subfolder with exactly one smx file and at
        /// least one wma file is read as a glossary keyed by its culture id, with the folder
        /// recorded for building play paths. Two or more smx files stop the whole walk and return
        /// false, while a folder that cannot be listed sets false and the walk continues. A read
        /// failure or a repeated culture id is logged and that folder is skipped.
        /// </summary>
        private bool GetSmxAndVoiceFiles(string path)
        {
            bool Success = true;

            Stack<string> stack = new Stack<string>();
            stack.Push(path);
            while (stack.Count > 0)
            {
                string dir = stack.Pop();
                try
                {
                    foreach (string directory in System.IO.Directory.GetDirectories(dir))
                    {
                        if (directory != null)
                        {
                            string[] smx_files = System.IO.Directory.GetFiles(directory, SMX_EXTENSION);
                            string[] wmp_voice_files = System.IO.Directory.GetFiles(directory, WMA_EXTENSION);

                            if (smx_files.Length != 0)
                            {
                                if (wmp_voice_files.Length != 0)
                                {
                                    // Two smx files in one folder end the whole scan at once, so
                                    // the folders after it are never read.
                                    if (smx_files.Length >= 2)
                                    {
                                        _RalnotixLoggingClass.ApplLog.Error(string.Format("There is more then 1 smx file in {0}", directory), MethodBase.GetCurrentMethod().Name);
                                        Success = false;
                                        return Success;
                                    }
                                    else
                                    {                                      
                                        _RalnotixLoggingClass.ApplLog.Information(string.Format("loading voice {0}", smx_files[0]), MethodBase.GetCurrentMethod().Name);
                                        try
                                        {                                            
                                            XmlNode content = TeldaNix.Configuration.Services.XMLE.ReadFromFile(smx_files[0]);
                                            if (null != content)
                                            {
                                                Glossary glossary = new Glossary(content);
                                                glossary.smxFilePath = directory;
                                                // Dictionary.Add throws on a culture id that is
                                                // already loaded; the catch below logs it and the
                                                // scan moves on.
                                                audioFilesTable.Add(glossary.CultureId, glossary);
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            _RalnotixLoggingClass.ApplLog.Error(e.ToString(), MethodBase.GetCurrentMethod().Name);
                                        }

                                    }
                                }
                                else
                                {
                                    string logMessage = string.Format("wave file not found, file {0}", directory);
                                    _RalnotixLoggingClass.ApplLog.Error(logMessage, MethodBase.GetCurrentMethod().Name);

                                }

                            }
                            else
                            {
                                string logMessage = string.Format("smx file not found, Path {0} Directory {1}", path, directory);
                                _RalnotixLoggingClass.ApplLog.Error(logMessage, MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        // Every subfolder is pushed whether or not it held voice files, so deeper
                        // folders are visited too.
                        stack.Push(directory);
                    }
                }                
                catch (Exception exp)
                {
                    Success = false;
                    _RalnotixLoggingClass.ApplLog.Error(exp.ToString(), MethodBase.GetCurrentMethod().Name);
                }
            }

            return Success;
        }        

        /// <summary>
        /// Walks the subfolders like GetSmxAndVoiceFiles, but needs only one vmx file per folder
        /// and records the folder as the glossary's vmx path. Two or more vmx files stop the walk
        /// with false.
        /// </summary>
        private bool GetVmxFiles(string path)
        {
            bool Success = true;

            Stack<string> stack = new Stack<string>();
            stack.Push(path);
            while (stack.Count > 0)
            {
                string dir = stack.Pop();
                try
                {
                    foreach (string directory in System.IO.Directory.GetDirectories(dir))
                    {
                        if (directory != null)
                        {
                            string[] vmx_files = System.IO.Directory.GetFiles(directory, VMX_EXTENSION);

                            if (vmx_files.Length != 0)
                            {
                                if (vmx_files.Length >= 2)
                                {
                                    _RalnotixLoggingClass.ApplLog.Error(string.Format("There is more then 1 vmx file in {0}", directory), MethodBase.GetCurrentMethod().Name);
                                    Success = false;
                                    return Success;
                                }
                                else
                                {
                                    _RalnotixLoggingClass.ApplLog.Information(string.Format("loading voice {0}", vmx_files[0]), MethodBase.GetCurrentMethod().Name);
                                    try
                                    {
                                        XmlNode content = TeldaNix.Configuration.Services.XMLE.ReadFromFile(vmx_files[0]);
                                        if (null != content)
                                        {
                                            Glossary glossary = new Glossary(content);
                                            glossary.vmxFilePath = directory;
                                            audioFilesTable.Add(glossary.CultureId, glossary);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        _RalnotixLoggingClass.ApplLog.Error(e.ToString(), MethodBase.GetCurrentMethod().Name);
                                    }
                                    
                                }                                                               

                            }
                            else
                            {
                                string logMessage = string.Format("smx file not found, Path {0} Directory {1}", path, directory);
                                _RalnotixLoggingClass.ApplLog.Error(logMessage, MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        stack.Push(directory);
                    }
                }
                catch (Exception exp)
                {
                    Success = false;
                    _RalnotixLoggingClass.ApplLog.Error(exp.ToString(), MethodBase.GetCurrentMethod().Name);
                }
            }

            return Success;
        }

        #region private methods

        /// <summary>
        /// Splits a comma-separated list of file names from a glossary entry and keeps each part as
        /// it is; a,b gives two names, and any space after a comma stays part of the next name.
        /// </summary>
        private List<string> CreateWavFileList(string wavFileName)
        {           
                List<string> wavFilePathList = new List<string>();
                try
                {
                    string[] wavFileNamesArray = wavFileName.Split(',');
                    
                    foreach (string wavFileNameItem in wavFileNamesArray)
                    {                        
                        wavFilePathList.Add(wavFileNameItem);
                    }

                }
                catch (Exception exep)
                {
                    _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
                }

                return wavFilePathList;
        }

        /// <summary>
        /// Creates the player from its COM class id, then plays each key's file in turn, waiting
        /// until the player reports Stopped before moving on. Application.DoEvents keeps the
        /// window's messages flowing during the wait, so other handlers can run in the middle of
        /// playback. Errors are logged, and the method returns 0.
        /// </summary>
        private int PlayFiles(Dictionary<AudioFileInput, int> fileNamesList)
        {
            WMPLib.WindowsMediaPlayer audioPlayer = null;
            try
            {      
                audioPlayer = (WMPLib.WindowsMediaPlayer)Activator.CreateInstance(
                    Marshal.GetTypeFromCLSID(new Guid("6BF52A52-394A-11D3-B153-00C04F79FAA6")));

                foreach (KeyValuePair<AudioFileInput, int> pair in fileNamesList)
                {
                    audioPlayer.URL = pair.Key.fileName;
                    audioPlayer.controls.play();
                    while (!(audioPlayer.playState == WMPLib.WMPPlayState.wmppsStopped))
                    {
                         Application.DoEvents();
                    }
                }

            }
            catch (Exception exep)
            {
                _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if (audioPlayer != null)
                {
                    // The player is closed and its COM object released even after an error.
                    audioPlayer.close();
                    Marshal.ReleaseComObject(audioPlayer);
                }
            }
            return 0;
        }
        
        /// <summary>
        /// Wraps a plain list into playback keys. Columns are numbered 1, 2, 3 in list order, so a
        /// file that appears twice in the list still gets a distinct key. Each key is paired with
        /// the int the caller passed in.
        /// </summary>
        private int PlayFiles(List<string> fileNamesList, int delayInSecBetweenFiles) 
        {
            try
            {
                Dictionary<AudioFileInput, int> fileNamesDictionary = new Dictionary<AudioFileInput, int>();
                int gridColumn = 1;
                foreach (string fileName in fileNamesList)
                {
                    AudioFileInput tempAudioFileInput;
                    tempAudioFileInput.fileName = fileName;
                    tempAudioFileInput.gridColumn = gridColumn++;                    
                    fileNamesDictionary.Add(tempAudioFileInput, delayInSecBetweenFiles);
                }                

                return PlayFiles(fileNamesDictionary);
            }
            catch (Exception exeption)
            {
                _RalnotixLoggingClass.ApplLog.Error(exeption.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return 0;
        }        

        /// <summary>
        /// Turns a grid cell into full play paths for a culture. The cell text is parsed to a voice
        /// index, and index 0 returns an empty list. The glossary entry with that index supplies
        /// comma-separated names, each of which becomes folder, backslash, name and .wma; folder F
        /// and entry text a,b give F\a.wma and F\b.wma. A culture that is not in audioFilesTable
        /// makes the indexer throw, which is logged, and an empty list is returned.
        /// </summary>
        private List<string> GridItem2AudioFileName(GlacialComponents.Controls.GlacialListView.GLVSubItem item, string cultureName)
        {
            List<string> resAudioFileNameList = new List<string>(); 

            try
            {
                if (null != item)
                {                                       
                    TeldaNix.Configuration.Data.Audio.Glossary glossary =  this.audioFilesTable[cultureName];
                    if (null != glossary)
                    {
                        int voiceIndex = this.GetVoiceIndex(item.Text);
                        if (voiceIndex == 0)
                        {
                            return resAudioFileNameList;
                        }

                        if (glossary._dictionary.ContainsKey(voiceIndex))
                        {
                            // An index that is not in the glossary's dictionary yields no files.
                            List<string> wavFileNameList = CreateWavFileList(glossary._dictionary[voiceIndex].Text);
                            foreach (string wavFileNameItem in wavFileNameList)
                            {
                                string wavFileName =  glossary.smxFilePath + DOUBLE_BACK_SLASH + wavFileNameItem + WMA_EXTENSION_PLAY;
                                resAudioFileNameList.Add(wavFileName);             
                            }     

                        }
                        
                    }
                    else
                    {
                        _RalnotixLoggingClass.ApplLog.Error(string.Format("error getting audio file table, culture name {0}", cultureName), FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                    
                    
                }
            }
            catch(Exception exeption)
            {
                _RalnotixLoggingClass.ApplLog.Error(exeption.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
            }
                        
            return resAudioFileNameList;
        }

        /// <summary>
        /// Plays the voice for the cell or row under the mouse, as chosen by the menu item's Tag.
        /// It needs at least one disk glossary, a selected language, and a disk glossary for that
        /// language's culture name; each failed condition is logged and nothing plays. Errors
        /// anywhere, including during playback, are logged here.
        /// </summary>
        private void PlayCellOrRowGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Control source = GetGridBased();
                if (source != null)
                {
                    GLListView glvSource = (GLListView)source;
                    System.Media.SoundPlayer myPlayer = new System.Media.SoundPlayer();
                    if (this.audioFilesTable.Count > 0)
                    {
                        DropDownItem current_language = (DropDownItem)comboBoxLanguages.SelectedItem;
                        if (null != current_language)
                        {
                            CultureInfo item_current_lang = (CultureInfo)current_language.Value;
                            if (this.audioFilesTable.ContainsKey(item_current_lang.Name))
                            {
                                if (null != this.audioFilesTable[item_current_lang.Name])
                                {
                                    // The Tag is Row or Cell, as set in the designer; any other
                                    // value is logged.
                                    string tag = ((ToolStripMenuItem)sender).Tag.ToString();
                                    int FileDelay = 600;
                                    int FileLoop = 0;
                                    switch (tag)
                                    {
                                        // Row: collects the files of every message cell in the row
                                        // under the mouse, keyed by file and column. The int
                                        // stored with each file is 600 for a single-file cell and
                                        // for the last file of a multi-file cell, and 0 for the
                                        // others, so a cell with files a, b and c stores 0, 0 and
                                        // 600. A file repeated within one cell repeats a key, so
                                        // Add throws and the row is not played.
                                        case ("Row"):
                                            {
                                                GLVSubItem item = glvSource.GetCurrentMouseCell();
                                                Point location = glvSource.GetLocationByCell(item);
                                                int y = location.Y;

                                                GLVItem glvItem = glvSource.Items[y];

                                                Dictionary<AudioFileInput, int> audioFileNameDictionary = new Dictionary<AudioFileInput, int>();

                                                foreach (GLVSubItem subItem in glvItem.SubItems)
                                                {

                                                    int subitemClicked = glvItem.SubItems.IndexOf(subItem);
                                                    if (subitemClicked != COLUMN_INDEX_NUMBER
                                                            && subitemClicked != COLUMN_INDEX_LABEL)
                                                    {
                                                        List<string> audioFileNameList = GridItem2AudioFileName(subItem, item_current_lang.Name);                                           

                                                        if (audioFileNameList != null)
                                                        {
                                                            int sizeFileDictionary = audioFileNameList.Count;
                                                            int tempfile = FileDelay;
                                                            if (audioFileNameList.Count > 1)
                                                            {
                                                                foreach (string audioFileName in audioFileNameList)
                                                                {
                                                                    if (sizeFileDictionary == 1)
                                                                    {
                                                                        tempfile = FileDelay;
                                                                    }
                                                                    else
                                                                    {
                                                                        tempfile = FileLoop;
                                                                    }
                                                                    AudioFileInput tempAudioFileInput;

                                                                    tempAudioFileInput.fileName = audioFileName;
                                                                    tempAudioFileInput.gridColumn = subitemClicked;
                                                                    
                                                                    audioFileNameDictionary.Add(tempAudioFileInput, tempfile);
                                                                    sizeFileDictionary--;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                foreach (string audioFileName in audioFileNameList)
                                                                {
                                                                    AudioFileInput tempAudioFileInput;
                                                                    tempAudioFileInput.fileName = audioFileName;
                                                                    tempAudioFileInput.gridColumn = subitemClicked;
                                                                    audioFileNameDictionary.Add(tempAudioFileInput, tempfile);                                                                                                             
                                                                    
                                                                }
                                                                
                                                            }
                                                        }
                                                    }

                                                }
                                                // Plays all the collected files one after another in
                                                // a single player session.
                                                PlayFiles(audioFileNameDictionary);

                                            }
                                            break;
                                        // Cell: plays the files of the cell under the mouse; the
                                        // number and label columns return without playing
                                        // anything.
                                        case ("Cell"):
                                            {
                                                GLVSubItem item = glvSource.GetCurrentMouseCell();
                                                Point location = glvSource.GetLocationByCell(item);
                                                int x = location.X;

                                                if (x == COLUMN_INDEX_NUMBER
                                                            || x == COLUMN_INDEX_LABEL)
                                                {
                                                    return;
                                                }
                                                List<string> fileNamesListToPlay = new List<string>();                                                                                               
                                                
                                                List<string> audioFileNameList = GridItem2AudioFileName(item, item_current_lang.Name);
                                                if (audioFileNameList != null)
                                                {
                                                    foreach (string audioFileName in audioFileNameList)
                                                    {
                                                        fileNamesListToPlay.Add(audioFileName);
                                                    }
                                                }                                                

                                                PlayFiles(fileNamesListToPlay, FileLoop);                                                
                                            }
                                            break;
                                        default:
                                            {
                                                _RalnotixLoggingClass.ApplLog.Error(string.Format("Unknown tag = {0} value", tag), FunctionName(MethodBase.GetCurrentMethod().Name));
                                            }
                                            break;
                                    }


                                }
                                else
                                {
                                    _RalnotixLoggingClass.ApplLog.Error("glossary object equal to null", FunctionName(MethodBase.GetCurrentMethod().Name));
                                }
                            }
                            else
                            {
                                _RalnotixLoggingClass.ApplLog.Error(string.Format("cultureInfo {0} not exist in voice files folder", item_current_lang.Name), FunctionName(MethodBase.GetCurrentMethod().Name));
                            }
                        }
                        else
                        {
                            _RalnotixLoggingClass.ApplLog.Error("DropDownItem object equal to null", FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                    }
                    else
                    {
                        _RalnotixLoggingClass.ApplLog.Error("There is no *.smx file/s", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }

                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error("Control control equal to null", FunctionName(MethodBase.GetCurrentMethod().Name));
                }
            }
            catch(Exception exep)
            {
                _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }


        /// <summary>
        /// Play Cell is enabled when the cell's parsed voice index differs from the Index of the
        /// entry stored under key 0 of the disk glossary for the selected language. No disk
        /// glossaries, no selection, or no glossary for that culture leaves it disabled. A glossary
        /// without key 0 throws, which is logged and also leaves the item disabled.
        /// </summary>
        private bool EnDisplayCellGridBasedtoolStripMenuItem(GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem)
        {
            bool returnValue = false;
            try
            {
                if (audioFilesTable.Count > 0)
                {
                    DropDownItem current_language = (DropDownItem)comboBoxLanguages.SelectedItem;
                    if (null != current_language)
                    {
                        CultureInfo item_current_lang = (CultureInfo)current_language.Value;
                        if (this.audioFilesTable.ContainsKey(item_current_lang.Name))
                        {
                            Glossary glossary = this.audioFilesTable[item_current_lang.Name];
                            if (null != glossary && null != glvSubItem)
                            {
                                int voiceIndex = this.GetVoiceIndex(glvSubItem.Text);
                                if (glossary._dictionary[0].Index == voiceIndex)
                                {
                                    returnValue = false;
                                }
                                else
                                {
                                    returnValue = true;
                                }
                            }

                        }

                    }
                }
            }
            catch (Exception exep)
            {
                returnValue = false;
                _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), MethodBase.GetCurrentMethod().Name);
            }
            return returnValue;
        }

        /// <summary>
        /// Applies the same test across the row's message cells: the item is enabled as soon as one
        /// of them differs from the key-0 entry's Index, and disabled when all of them match.
        /// </summary>
        private bool EnDisplayRowGridBasedtoolStripMenuItem(GlacialComponents.Controls.GlacialListView.GLVItem glvItem)
        {
            bool returnValue = false;
            try
            {
                if (audioFilesTable.Count > 0)
                {
                    DropDownItem current_language = (DropDownItem)comboBoxLanguages.SelectedItem;
                    if (null != current_language)
                    {
                        CultureInfo item_current_lang = (CultureInfo)current_language.Value;
                        if (this.audioFilesTable.ContainsKey(item_current_lang.Name))
                        {
                            Glossary glossary = this.audioFilesTable[item_current_lang.Name];
                            if (null != glossary)
                            {
                                for (int subitemClicked = 0; subitemClicked < glvItem.SubItems.Count; subitemClicked++)
                                {
                                    if (subitemClicked != COLUMN_INDEX_NUMBER
                                        && subitemClicked != COLUMN_INDEX_LABEL)
                                    {
                                        int voiceIndex = this.GetVoiceIndex(glvItem.SubItems[subitemClicked].Text);
                                        if (glossary._dictionary[0].Index == voiceIndex)
                                        {
                                            returnValue = false;
                                        }
                                        else
                                        {
                                            returnValue = true;
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exep)
            {
                returnValue = false;
                _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), MethodBase.GetCurrentMethod().Name);
            }
            return returnValue;
        }        

        /// <summary>
        /// Parses the leading number of a cell's text: square brackets are removed and the text is
        /// split at the first space, so [12] Fire gives 12. Empty text or a first token that is not
        /// a number is logged and gives 0, which GridItem2AudioFileName treats as nothing to play.
        /// </summary>
        private int GetVoiceIndex(string item)
        {            
            int index = 0;

            try
            {
                item = item.Replace(@"]", "");
                item = item.Replace(@"[", "");

                string[] audioFileIndex = item.Split(new char[] { ' ' }, 2);
                index = int.Parse(audioFileIndex[0]);

            }
            catch (Exception exep)
            {
                _RalnotixLoggingClass.ApplLog.Error(exep.ToString(), MethodBase.GetCurrentMethod().Name);
            }
            return index;
        }

        /// <summary>
        /// Returns null for any object.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        #endregion

        #region private data member
        /// <summary>
        /// Maps the panel's language codes to the culture names that are matched against the
        /// language combo entries. Called once from the constructor; a second call would throw on
        /// the first repeated key.
        /// </summary>
        private void LoadPanelLang()
        {
            panelLangDic.Add("EN", "en-US");
            panelLangDic.Add("BL", "");
            panelLangDic.Add("DE", "de");
            panelLangDic.Add("ES", "es-ES");
            panelLangDic.Add("CA", "ca-ES");
            panelLangDic.Add("IT", "it");
            panelLangDic.Add("PL", "pl");
            panelLangDic.Add("CZ", "cs");
            panelLangDic.Add("PR", "pt-PT");
            panelLangDic.Add("UK", "en-GB");
            panelLangDic.Add("FL", "nl");
            panelLangDic.Add("SE", "sv-SE");
            panelLangDic.Add("NO", "no");
            panelLangDic.Add("FI", "fi-FI");
            panelLangDic.Add("TR", "");
            panelLangDic.Add("RU", "");
            panelLangDic.Add("HU", "");
            panelLangDic.Add("IL", "he");
            panelLangDic.Add("FR", "fr-FR");
            panelLangDic.Add("NL", "nl");
            panelLangDic.Add("AR", "");
            panelLangDic.Add("TH", "th");
            panelLangDic.Add("CT", "es");
            panelLangDic.Add("CN", "zh-CN");
            panelLangDic.Add("DK", "da");
        }
        #endregion



        #region IScreen Members

        /// <summary>
        /// Explicit interface implementation that reads and writes the base form's flag.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get
            {
                return base.ExitProgrammingFlag;
            }
            set
            {
                base.ExitProgrammingFlag = value;
            }
        }

        #endregion
    }
}
