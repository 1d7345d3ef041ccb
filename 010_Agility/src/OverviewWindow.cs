/*
 * Windows Forms screen that lays out a device's wireless units as indicator panels on a picture of
 * the main board. The constructor resets per-instance state, takes a shared logger and the
 * application point from AppDomain data, and collects the designer panels into ordered lists per
 * unit type: 32 detectors, 3 sirens, 8 keyfobs, 3 keypads, one IO panel with 4 detector inputs and
 * 4 outputs, and 4 repeaters. The Set*View methods take one ICDI indicator and its VariantItem and
 * decide whether that indicator shows. GetRssiPercentText turns a raw RSSI reading into percent
 * text.
 */
using CDICommonLib;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Agility
{
    public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
    {

	    #region Constants
	    /// <summary>
	    /// Image index -1 is a sentinel for no image, next to the two real image slots 0 and 1.
	    /// </summary>
	    private const int NO_IMAGE_INDEX = -1;
        private const int TROUBLE_IMAGE_INDEX = 0;
        private const int STATUS_IMAGE_INDEX = 1;

        /// <summary>
        /// Column index -1 is a sentinel for no column.
        /// </summary>
        private const int NO_COLUMN_INDEX = -1;

        private const int LEAD_PARTITION = 1;
        private const int LEAD_TROUBLE = 2;

        /// <summary>
        /// Zero-based column positions in the partition list: number, label, then status.
        /// </summary>
        private const int PARTITION_COLUMN_INDEX_NUMER = 0;
        private const int PARTITION_COLUMN_INDEX_LABEL = 1;
        private const int PARTITION_COLUMN_INDEX_STATUS = 2;

        private const int UO_COLUMN_INDEX_NUMER = 0;

        /// <summary>
        /// Zero-based column positions in the trouble list: the unit first, then its troubles.
        /// </summary>
        private const int TROUBLE_COLUMN_INDEX_UNIT = 0;
        private const int TROUBLE_COLUMN_INDEX_TROUBLES = 1;

        private const int SYSTEM_TROUBLE_ROW_INDEX_ = 0;

        /// <summary>
        /// Positions of the title and the body text in a two-part tooltip value.
        /// </summary>
        private const int INDEX_TOOLTIP_TITLE = 0;
        private const int INDEX_TOOLTIP_TEXT = 1;

        #endregion Constants
        #region Fields

        /// <summary>
        /// Filled by reflection in the constructor, so they always hold this module's name and this
        /// class's name.
        /// </summary>
        string ModuleName;
        string ClassName;


        #region UI controls

        #region Context menus


        #endregion

        #region Bars
        #endregion Bars


        #endregion End UI Controls

        /// <summary>
        /// A new GUID is created for each instance, so two open overview windows never share a
        /// screen id.
        /// </summary>
        private System.Guid _screen_id;
        private TeldaNix.Configuration.Data.Device.Device _device;
        private TeldaNix.Configuration.Forms.Assistant _assistant;
        private LegendWindow _legend_win;

        private bool _online;
        private decimal DeviceVer;
        private bool _posted = false;
        private bool _editable = true;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private TeldaNix.Configuration.Data.Connectivity.Parameters _communication_parameters;
        
        /// <summary>
        /// Static, so one logger is shared by every OverviewWindow; it is read from AppDomain data
        /// only while it is still null.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// Each list keeps the designer order of its panels, so the list position matches the panel
        /// number (panelDetector01 is at 0, panelDetector32 at 31).
        /// </summary>
        private List<Control> _containers_Detectors;
        private List<Control> _containers_Sirens;
        private List<Control> _containers_keyfobs;
        private List<Control> _containers_keypads;
        private List<Control> _container_io;
        private List<Control> _container_io_detectors;
        private List<Control> _container_io_outputs;
        private List<Control> _containers_Repeaters;

        private int BaseOffsetDetectors = 0;
        private int BaseOffsetSiren = 0;
        
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;

        private TeldaNix.Configuration.Data.BankStorage _bank;

        /// <summary>
        /// Light gray applied by every Set*View method to each indicator it handles.
        /// </summary>
        private Color ACTIVE_CDI_COLOR = Color.FromArgb(240, 240, 240);

        #endregion Fields
        #region Events

        /// <summary>
        /// Request and notification events that the hosting application can subscribe to.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion Events
        #region Ctors

        public OverviewWindow()
        {
            // Several fields repeat their declared defaults here, so every field starts from a
            // known state.
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new TeldaNix.Configuration.Forms.Assistant();
            _legend_win = null;
            _online = false;
            _posted = false;
            _editable = true;
            _cdi_manager = null;
            _authorize_screen = null;
            DeviceVer = default(decimal);

            // GetCurrentMethod runs inside this constructor, so DeclaringType is OverviewWindow
            // and Module is the module that contains it.
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // If the "LOG4NET" slot is empty, the cast gives null and the next instance tries
            // again; a value of another type throws InvalidCastException.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // InitializeComponent must run first because it creates the panel fields; if the lists
            // were built before it, they would hold nulls.
            InitializeComponent();
            InitializeGUI();
            {
                Control[] _ui_controls = 
			    {
				    panelDetector01, panelDetector02, panelDetector03, panelDetector04, 
				    panelDetector05, panelDetector06, panelDetector07, panelDetector08,
				    panelDetector09, panelDetector10, panelDetector11, panelDetector12, 
				    panelDetector13, panelDetector14, panelDetector15, panelDetector16,
				    panelDetector17, panelDetector18, panelDetector19, panelDetector20,
				    panelDetector21, panelDetector22, panelDetector23, panelDetector24,
				    panelDetector25, panelDetector26, panelDetector27, panelDetector28,
				    panelDetector29, panelDetector30, panelDetector31, panelDetector32,
			    };
			    _containers_Detectors = new List<Control>(_ui_controls);
			    
                Control[] _ui_controls_sirens = 
			    {
				    panelSiren01, panelSiren02, panelSiren03
			    };
			    _containers_Sirens = new List<Control>(_ui_controls_sirens);
			    
                Control[] _ui_controls_keyfobs = 
			    {
				    panelKeyFOB1, panelKeyFOB2, panelKeyFOB3, panelKeyFOB4, 
				    panelKeyFOB5, panelKeyFOB6, panelKeyFOB7, panelKeyFOB8	
			    };
			    _containers_keyfobs = new List<Control>(_ui_controls_keyfobs);
			    
                Control[] _ui_controls_keypads = 
			    {
				    panelKeyPad1, panelKeyPad2, panelKeyPad3
			    };
			    _containers_keypads = new List<Control>(_ui_controls_keypads);
			    
			    Control[] ui_controls_io = 
			    {
				    panelIO
			    };
			    _container_io = new List<Control>(ui_controls_io);
			    
                Control[] ui_controls_io_detectors = 
				{
					panelIODetector1, panelIODetector2, panelIODetector3, 
					panelIODetector4
				};
			    _container_io_detectors = new List<Control>(ui_controls_io_detectors);

			    Control[] ui_controls_io_outputs = 
				{
					panelIOOutput1, panelIOOutput2, panelIOOutput3, 
					panelIOOutput4
				};
			    _container_io_outputs = new List<Control>(ui_controls_io_outputs);

                Control[] _ui_controls_repeaters = 
			    {
				    panelRepeater1, panelRepeater2, panelRepeater3, panelRepeater4
			    };
			    _containers_Repeaters = new List<Control>(_ui_controls_repeaters);

                // The slot value is unboxed to AppPointTag, so a missing "APPLICATION_POINT" entry
                // throws NullReferenceException; any value other than the two cases leaves the
                // designer image unchanged.
                switch((AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT"))
                {
                    case AppPointTag.Ralnotix:
                        pictureBoxMainBoard.Image = Agility.Properties.Resources.agility_main_panel;
                        break;

                    case AppPointTag.Dalvelor:
                        pictureBoxMainBoard.Image = Agility.Properties.Resources.DiapasonNextMainPanel;
                        break;
                }
            }
		}

        #endregion Ctors
        #region <<IScreen Delegates>>

        /// <summary>
        /// Set from outside to record whether this screen currently has focus.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        #endregion <<IScreen Delegates>>

        private void InitializeGUI()
        {
        }

        #region Public Methods

        #region Zones

        /// <summary>
        /// The indicator shows only when an item exists and its serial text passes
        /// SerialCode.Legality; a null item hides it. The color and blink are reset in every case,
        /// so an indicator that was blinking stops even when it stays visible.
        /// </summary>
        private void SetZoneView(ICDI cdi, VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = visible;
        }

        #endregion Zones

        #region Sirens

        /// <summary>
        /// Same visibility rule as SetZoneView, applied to a siren indicator: shown only for a
        /// non-null item with a legal serial, always gray and not blinking.
        /// </summary>
        private void SetSirenView(ICDI cdi, VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = visible;
        }

        #endregion Sirens

        #region KeyFOBs

        /// <summary>
        /// Same visibility rule, applied to a keyfob indicator: a null item or an illegal serial
        /// hides it, and the reset of color and blink happens first.
        /// </summary>
        private void SetKeyFOBView(ICDI cdi, VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = visible;
        }

        #endregion KeyFOBs

        #region KeyPads

        /// <summary>
        /// Same visibility rule, applied to a keypad indicator, with the same gray color and blink
        /// reset.
        /// </summary>
        private void SetKeyPadView(ICDI cdi, VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = visible;
        }

        #endregion KeyPads

        #region SET View Repeaters

        /// <summary>
        /// Same visibility rule, applied to a repeater indicator: visible only when the serial from
        /// GetSerialText is legal.
        /// </summary>
        private void SetRepeaterView(ICDI cdi, VariantItem item, int index)
        {
            bool visible = false;
            if (item != null)
            {
                visible = SerialCode.Legality(GetSerialText(item));
            }

            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = visible;
        }

        #endregion SET View Repeaters

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Creates a temporary RSSI_SystemView only to reuse its percent conversion, so the text
        /// matches what that bar control would show for the same raw value.
        /// </summary>
        private string GetRssiPercentText(int RssiValue)
        {
            RSSI_SystemView rssi_bar = new RSSI_SystemView();
            rssi_bar.Value = RssiValue;
            // ToString formats the percent with the current culture.
            return rssi_bar.GetPercentRssi().ToString();
        }

        #endregion Private Methods


    }
}
