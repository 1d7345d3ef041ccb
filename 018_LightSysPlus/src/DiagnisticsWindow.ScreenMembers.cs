/*
 * Diagnostics screen members that request measurements from the device and show the answers.
 * SendBusDetectorBundle picks a set of diagnostic items from a bus detector's stored type, packs
 * them into a receive bundle and raises RequestTransfer. The PopulateTest methods take a returned
 * bundle and pass each item, with the control that should show it, to Linkage for the main board,
 * GSM/COB and IP/Wi-Fi sections. GetLeadByGlacialListView gives each list view a lead code, and
 * both the embedded-control handler and the row/column Linkage calls depend on it. The IScreen
 * members mostly report fixed answers or store what the host hands in.
 */
using ExecutingOperationsWindow = TeldaNix.Configuration.Forms.Dialogs.ExecutingOperationsWindow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Common;

using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audio;

using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using Timer = System.Windows.Forms.Timer;
using GlacialListView = GlacialComponents.Controls.GlacialListView.GlacialListView;
using Screen = TeldaNix.Configuration.Forms.Article.Screen;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;
using ProsysPlus;

namespace LightSysPlus
{
    /// <summary>
    /// DiagnisticsWindow screen
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Private method

        /// <summary>
        /// Builds one receive bundle for the 1-based bus detector number and raises RequestTransfer
        /// with it. Supply voltage and version are always requested first, and the rest depends on
        /// the detector type. For detector 5 of type DT107 the bundle holds 2 + 11 = 13 items. For
        /// an unknown type it holds 2 + 19 = 21 items.
        /// </summary>
        private void SendBusDetectorBundle(int busDetectorNumber)
        {
            // Any exception in this block, including a failed type parse, is logged and no bundle
            // is sent.
            try
            {
                // The bundle is tagged with this screen as its source, the LightSys protocol and
                // the Receive direction, so the host reads these values from the device.
                Bundle bundle = Bundle.Generate(this, 4, tagProtocol.LightSys, tagOperationDirection.Receive);

                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(busDetectorNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorVersion(busDetectorNumber)));

                // The type is read from the stored bank, not from the device, so the items
                // requested follow the configured detector type. If the device reports another
                // type, the wrong set of measurements may be asked for.
                string deviceType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)));
                // Enum.Parse throws when the text is not one of the enum's names, and throws on
                // null. Either way the catch below logs the error and no request is made.
                tagDetectorTypeSerialNumber reportedBusDetectorType = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), deviceType);
                switch (reportedBusDetectorType)
                {
                    // These three types get both PIR channels, level and noise, for six items in
                    // total with the two always-present ones.
                    case tagDetectorTypeSerialNumber.iQUG2:
                    case tagDetectorTypeSerialNumber.BQUG2:
                    case tagDetectorTypeSerialNumber.ILun3:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        break;

                    // These types add two microwave channels to the two PIR channels: eight items
                    // here, ten in the bundle.
                    case tagDetectorTypeSerialNumber.ODT15:
                    case tagDetectorTypeSerialNumber.ODT50:
                    case tagDetectorTypeSerialNumber.WatIN:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                        break;

                    // DT107 is the only named type with a third PIR channel. It also gets one
                    // microwave channel and three AM signal values: eleven items here.
                    case tagDetectorTypeSerialNumber.DT107:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber)));
                        break;

                    // One PIR channel, one microwave channel and the first AM signal: five items,
                    // seven in the bundle.
                    case tagDetectorTypeSerialNumber.iDTG3:
                    case tagDetectorTypeSerialNumber.BDTG3:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                        break;

                    // Two PIR channels plus the first AM signal: five items, seven in the bundle.
                    case tagDetectorTypeSerialNumber.iQUG3:
                    case tagDetectorTypeSerialNumber.BQUG3:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                        break;

                    // Same as the G3 dual-technology case but without an AM signal: four items,
                    // six in the bundle.
                    case tagDetectorTypeSerialNumber.iDTG2:
                    case tagDetectorTypeSerialNumber.BDTG2:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        break;

                    // One PIR channel and two microwave channels: six items, eight in the bundle.
                    case tagDetectorTypeSerialNumber.OPR12:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                        break;

                    // Seismic detectors get no PIR or microwave values, only temperature, signal
                    // voltage and noise level.
                    case tagDetectorTypeSerialNumber.SEISM:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber)));
                        break;

                    // An unrecognised type is logged as a warning, and then every measurement any
                    // listed type can report is requested. The zone's type, label and channel are
                    // added too, so the reply carries what is needed to identify the detector.
                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("Bus detector type {0} is unrecognise", deviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber)));

                        // These zone items come from _screenAssistant, unlike the type read at the
                        // top, which comes from _screenBankStorage.
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetLabel(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetChannel(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber)));

                        break;
                }

                // Only raised once the switch has added every item. If nobody subscribes to
                // RequestTransfer, nothing is sent.
                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion Private method

        #region IScreen Members
        /// <summary>
        /// When the screen is made read-only, everything inside panel13 is locked through
        /// _screenAssistant. Setting it editable again unlocks the same panel.
        /// </summary>
        public bool Editable
        {
            get { return _screenEditable; }
            set
            {
                _screenEditable = value;

                // panel13 is the only container passed, so controls outside it are never locked by
                // this setter.
                var controls = new Control[] { panel13 };
                _screenAssistant.LockControls(!_screenEditable, controls);
            }
        }

        /// <summary>
        /// Internal identification (must be unique within the package).
        /// </summary>
        public string Signature { get { return GetType().FullName; } }

        /// <summary>
        /// The host is told not to fetch this screen's data automatically. Readings arrive only
        /// through explicit requests such as SendBusDetectorBundle.
        /// </summary>
        public tagAutoReceive AutoReceive { get { return tagAutoReceive.Disabled; } }

        /// <summary>
        /// Only the client item is kept. The connectivity manager argument is ignored.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
            _clientItem = clientItem;
        }

        /// <summary>
        /// The screen reports that it can't be printed, isn't verified and is never hidden.
        /// </summary>
        public bool Printable { get { return false; } }

        public bool Verified { get { return false; } }

        public bool Hidden { get { return false; } }

        /// <summary>
        /// Indicate that the screen does not support popup.
        /// </summary>
        /// <param name="Parameters"></param>
        public void Popup(ScreenPopupParameters Parameters)
        {
            // Nothing to do, since the screen has no popup behaviour.
            return;
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
            // Security overrides have no effect on this screen.
            return;
        }

        /// <summary>
        /// A new ScreenTraffic is built on each read, marked as carrying nothing.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                // For window that has no incoming, or outgoing level 1 groups, such as the Screen Lock screen.
                var traffic = new ScreenTraffic();
                traffic.None();
                // The screen's data is also excluded from save-as-copy.
                traffic.SaveAsCopyClient = false;
                return traffic;
            }
        }

        /// <summary>
        /// Access the data associated with this instance of the screen.
        /// </summary>
        public Specific Specific
        {
            get
            {
                // Each read returns a fresh, empty Specific, so changes made to a returned
                // instance are not kept between reads.
                return new Specific();
            }
        }

        /// <summary>
        /// The screen reports that it allows capture, unlike printing, which is refused above.
        /// </summary>
        public bool CanCapture { get { return true; } }

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
            // Resource providers are not used. Strings come from Properties.Resources.
            return;
        }

        public Screen GetScreenArticle()
        {
            // No article is associated with this screen, so callers get null.
            return null;
        }

        /// <summary>
        /// Audio glossaries that includes strrings assosiated with this screen.
        /// </summary>
        /// <param name="audio_glossaries"></param>
        public void SetAudio(List<Glossary> audio_glossaries)
        {
            // Audio glossaries are not used by this screen.
            return;
        }

        /// <summary>
        /// The CDI structure the screen shall follow.
        /// </summary>
        /// <param name="cdi_manager">The CDI manager.</param>
        public void SetCdi(Manager cdi_manager)
        {
            // Stored for use elsewhere in the class.
            _screenCdiManager = cdi_manager;
        }

        /// <summary>
        /// The version number of the target device.
        /// </summary>
        /// <param name="deviceVersion">Version expressed as a decimal number.</param>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // The version is only stored here. The return is just an early exit with no effect.
            _screenDeviceVer = deviceVersion;
            return;
        }

        public void SetOnline(bool Online)
        {
            // Only records the flag, and nothing is refreshed here.
            _screenOnline = Online;
        }

        /// <summary>
        /// Enables the client to determine who should consume this screen's data.
        /// </summary>
        public tagWindowIdentifier Identifier { get { return tagWindowIdentifier.DeviceDataWindow; } }

        #endregion //IScreen Members

        /// <summary>
        /// Fills the main-board section from a returned bundle and rebuilds the on-board zone grid,
        /// one row per on-board zone. Zone numbers are 1-based, so loop index 0 is zone 1. Any
        /// exception stops the rebuild, which can leave the grid partly filled, and is logged.
        /// </summary>
        private void PopulateTestMain(Bundle Bundle)
        {
            try
            {
                //Panel Version
                Linkage(textBoxMainVersion, Bundle.GetItem(VariantNames.Diagnostics.PanelVersion));
                //MAIN Battery Voltage
                Linkage(TextBoxBatteryVoltage, Bundle.GetItem(VariantNames.Diagnostics.MainBattery));

                //SerialNumber
                Linkage(TextBoxSerialNumber, Bundle.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));

                //File System Version
                Linkage(TextBoxFileSystemVersion, Bundle.GetItem(VariantNames.Diagnostics.FileSystemVersion));

                // Panel ID
                Linkage(rangedTextBoxPanelId, Bundle.GetItem(VariantNames.Diagnostics.PanelId));

                // Populate on board zones with newly created list items, so that the stored items are not changed.
                glListViewZonesOnBoard.Items.Clear();
                // A single converter is reused to turn each zone number into the text of the first
                // column.
                SerializeTypeConvert convertor = new SerializeTypeConvert();

                // The row count comes from the device's on-board zone quantity. With a quantity of
                // zero the grid is left empty, but ConvertItemsValueToDecimalMain still runs.
                for (int i = 0; i < _screenDevice.Panel.Quantities.ZonesOnBoard; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemNumber = new GLVSubItem(convertor.ToString(i + 1));// i+1
                    // The first argument, LeadZonesOnBoard, is the code GetLeadByGlacialListView returns for
                    // glListViewZonesOnBoard. The next two are the row and the column, so they
                    // must match the sub-item order added below.
                    GLVSubItem subItemLabel = Linkage(LeadZonesOnBoard, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    // These start as plain, unlinked cells. They are replaced with linked cells
                    // only when the zone is wired on board.
                    GLVSubItem subItemResistance = new GLVSubItem();
                    GLVSubItem subItemVoltage = new GLVSubItem();
                    // The channel comes from the received bundle, while the label above comes from
                    // the stored bank.
                    VariantItem channel = Bundle.GetItem(VariantNames.Zone.GetChannel(i + 1));
                    string zoneType = _screenAssistant.GetDetectorSource(channel);
                    // When the channel says the zone is served wirelessly, by the bus or by a zone
                    // expander, the on-board resistance and voltage are not used. The row is
                    // greyed out and those two cells stay empty.
                    if ((zoneType == tagDetectorSourceType.W.ToString())
                      || (zoneType == tagDetectorSourceType.B.ToString())
                      || (zoneType == tagDetectorSourceType.E.ToString()))
                    {
                        subItemNumber.BackColor = Color.LightGray;
                        subItemLabel.BackColor = Color.LightGray;
                        subItemResistance.BackColor = Color.LightGray;
                        subItemVoltage.BackColor = Color.LightGray;
                    }
                    else
                    {
                        // Columns 2 and 3 match the resistance and voltage cells added to the row
                        // below.
                        subItemResistance = Linkage(LeadZonesOnBoard, i, 2, Bundle.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(i + 1)));
                        subItemVoltage = Linkage(LeadZonesOnBoard, i, 3, Bundle.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(i + 1)));
                    }

                    // The order of the four sub-items must match the column indexes 1 to 3 used in
                    // the Linkage calls above.
                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemLabel);
                    item.SubItems.Add(subItemResistance);
                    item.SubItems.Add(subItemVoltage);

                    glListViewZonesOnBoard.Items.Add(item);
                }
                // Runs after every row has been added, so it sees the whole grid.
                ConvertItemsValueToDecimalMain();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills the GSM section only when the stored GSM type matches one of the two GSM
        /// allocation constants, and the COB section only when the stored COB type matches its
        /// constant. The two checks are independent, so either, both or neither section may be
        /// filled. No exception handling here, so failures reach the caller.
        /// </summary>
        private void PopulateTestGsm(Bundle bundle)
        {
            string deviceTypeGsm = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType));
            if (deviceTypeGsm == GSM_TYPE_ALLOC || deviceTypeGsm == GSM2_TYPE_ALLOC)
            {
                Linkage(rssiGsmNetworkSignalLevel, bundle.GetItem(VariantNames.Diagnostics.GsmRSSI));
                Linkage(rangedTextBoxGsmVersion, bundle.GetItem(VariantNames.Diagnostics.GsmVersion));
                Linkage(rangedTextBoxGsmImei, bundle.GetItem(VariantNames.Diagnostics.GsmIMEI));
                
                // GSM Network Connectivity
                Linkage(rangedTextBoxGsmNetwork, bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                // The same item linked just above is read again, so its number can be turned into
                // a network-generation label.
                VariantItem gsmNetworkItem = bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity);
                int gsmNetworkItemValue;
                // A null item, a null value or text that is not an integer leaves whatever Linkage
                // put in the box. Surrounding spaces are trimmed before parsing.
                if (gsmNetworkItem != null && gsmNetworkItem.Value != null && int.TryParse(gsmNetworkItem.Value.ToString().Trim(), out gsmNetworkItemValue))
                {
                    // 0, 1 and 2 replace the linked text with the 2G, 3G and 4G strings. For
                    // example, a value of " 1 " trims to 1 and shows the 3G text.
                    if (gsmNetworkItemValue == 0)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT;
                    }
                    else if (gsmNetworkItemValue == 1)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
                    }
                    else if (gsmNetworkItemValue == 2)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
                    }
                    else
                    {
                        // Any other integer is logged as an error, and the text set by Linkage
                        // stays.
                        _ralnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)", FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }
                }
            }
            #region COB
            // The COB block is checked whether or not a GSM module was found above.
            if(_screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.COB.GetType)) == COB_TYPE_ALLOC)
            {
                Linkage(textBoxCobVersion, bundle.GetItem(VariantNames.Diagnostics.CobVersion));
                Linkage(textBoxCobBatteryVoltage, bundle.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
                Linkage(textBoxCobMainPowerVoltage, bundle.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
            }
            #endregion
        }

        /// <summary>
        /// Fills the IP/Wi-Fi section. Unlike the GSM and COB sections, there is no check on the
        /// device type first, so every item is linked unconditionally.
        /// </summary>
        private void PopulateTestIp(Bundle bundle)
        {
            Linkage(rangedTextBoxIpAddress, bundle.GetItem(VariantNames.Diagnostics.RealIPAddress));
            Linkage(rangedTextBoxIpMacAddress, bundle.GetItem(VariantNames.IP.MACAddress));
            Linkage(textBoxSsid, bundle.GetItem(VariantNames.IP.WifiSsid));
            Linkage(textBoxSecurityType, bundle.GetItem(VariantNames.IP.WifiSecurityType));
            Linkage(textBoxWifiRssi, bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
            Linkage(ledWifiConnectionStatus, bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
            Linkage(textBoxIpactive, bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
            Linkage(textBoxWifiMacAddress, bundle.GetItem(VariantNames.Diagnostics.WifiMACAddress));

            // The four text helpers run after all Linkage calls and receive the same items, so any
            // text they write comes last.
            SetIpSecurityTypeText(bundle.GetItem(VariantNames.IP.WifiSecurityType));
            SetIpActiveTypeText(bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
            SetWifiNetworkConnectionStatusText(bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
            SetIpWifiRssiText(bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
        }

        // Specific to Wireless Peripherals
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            // Returns 0 when the list view is none of the eight known ones. Since the checks are
            // not else-if chains, a later match would override an earlier one.
            int leadByGlacialListView = 0;
            if(glListview.Equals(glListViewWireless) == true)
            {
                leadByGlacialListView = LeadWirelessReceiver;
            }
            if (glListview.Equals(glListViewZonesOnBoard) == true)
            {
                leadByGlacialListView = LeadZonesOnBoard;
            }
            if (glListview.Equals(glListViewZonesOnZoneExpander) == true)
            {
                leadByGlacialListView = LeadZonesOnZoneExpander;
            }
            if (glListview.Equals(glListViewBusDetector) == true)
            {
                leadByGlacialListView = LeadBusDetector;
            }
            if (glListview.Equals(glListViewBusScan) == true)
            {
                leadByGlacialListView = LeadBusScan;
            }
            if (glListview.Equals(glListViewBusTest) == true)
            {
                leadByGlacialListView = LeadBusTest;
            }
            if (glListview.Equals(glListViewWirelessSiren) == true)
            {
                leadByGlacialListView = LeadWirelessSiren;
            }
            if (glListview.Equals(glListViewRepeater) == true)
            {
                leadByGlacialListView = LeadWirelessRepeater;
            }
            return leadByGlacialListView;
        }
        /// <summary>
        /// Sets up the embedded control shown in a grid cell. Only the wireless receiver grid
        /// (column 3) and the repeater grid (columns 3, 5 and 6) get any setup, and every other
        /// grid and column is left as it is.
        /// </summary>
        private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glListView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListView);
            switch(lead)
            {
                case LeadWirelessReceiver:
                    if(args.Column == 3)
                    {
                        // The cast assumes column 3 of the receiver grid holds an RSSI template.
                        // Any other control there would throw here.
                        GlacialTemplateRSSI rssi = ((GlacialTemplateRSSI)(args.Control));
                        // The row is stored in Tag so later handlers can tell which row the
                        // control belongs to.
                        rssi.Tag = args.Item;
                        rssi.GridMode = true;
                        rssi.BackColor = ColorStylePicker.BackColor;
                    }
                    break;

                case LeadWirelessRepeater:
                    switch(args.Column)
                    {
                        default:
                            break;
                        case 3:
                            GlacialTemplateRSSI rssi = ((GlacialTemplateRSSI)(args.Control));
                            rssi.Tag = args.Item;
                            rssi.GridMode = true;
                            rssi.BackColor = ColorStylePicker.BackColor;
                            break;
                        case 5:
                            GlacialTemplateRSSI rssi2 = ((GlacialTemplateRSSI)(args.Control));
                            rssi2.Tag = args.Item;
                            rssi2.GridMode = true;
                            rssi2.BackColor = ColorStylePicker.BackColor;
                            break;
                        case 6:
                            // The row index doubles as the repeater number. It is used to check
                            // allocation here and sent as the calibration argument in the click
                            // handler.
                            int i = glListViewRepeater.Items.IndexOf(args.Item);
                            GlacialTemplateButton button = ((GlacialTemplateButton)(args.Control));
                            button.Tag = args.Item;
                            button.FlatStyle = FlatStyle.System;
                            button.TextAlign = ContentAlignment.TopCenter;
                            AllocationAccessory allocationAccessory = new AllocationAccessory();
                            // Allocation is read from the stored bank, so the button follows the
                            // saved configuration, not a live device reading.
                            VariantItem item = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated);
                            allocationAccessory.Value = item.Value.ToString().Trim();
                            // The calibrate button is enabled only when the allocation value
                            // includes this repeater's index.
                            button.Enabled = (allocationAccessory.IsExists(i));
                            // The click handler finds the row through the button's Tag set above.
                            button.Click += OnButtonRepeaterCalibrationClick;
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts repeater calibration for the row whose button was clicked, then blocks in a modal
        /// progress window until it closes. If the window is cancelled, a second execute request
        /// with no arguments is sent and a cancel message is shown. Exceptions are logged, not
        /// shown to the user.
        /// </summary>
        private void OnButtonRepeaterCalibrationClick(object sender, EventArgs e)
        {
            try
            {
                // The Tag was set to the row when the button was set up, which is why it can be
                // cast back to a GLVItem here.
                GLVItem item = (GLVItem)((Control)sender).Tag;
                int wirelessNo = glListViewRepeater.Items.IndexOf(item);
                
                // Kept in a field so the repeater number is still known when the operation's
                // result comes back after this handler returns.
                _repeaterNumber = wirelessNo; // Global value to save number clicked
                int opp = (int)tagOperationType.CalibrateRepeater; // Operation to execute
                // The only argument is the 0-based repeater index, for example 2 for the third row
                // of the grid.
                List<Object> args = new List<object>();// for send a message to show in window
                args.Add(wirelessNo);
                FireRequestExecuteEvent((tagOperationType)opp, args);

                // Show while gettin response
                ExecutingOperationsWindow exOp = new ExecutingOperationsWindow(this, "");
                // ShowDialog blocks here until the progress window closes. The window is disposed
                // before its result is checked.
                DialogResult dr = exOp.ShowDialog();
                exOp.Dispose();
                // Only Cancel is acted on. Any other result is taken as the operation finishing
                // normally.
                if (dr == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent((tagOperationType)CHARGE_CURRENT_LUM8_MIN, null); // For cancel the operation
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        #region Audit Related
        /// <summary>
        /// Public entry so other objects can raise an audit entry through this screen, with this
        /// screen as the sender.
        /// </summary>
        public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
        {
            FireRequestAuditEvent(action, additional);
        }
        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            // Returns quietly when no audit handler is attached, so the entry is dropped.
            if (RequestAudit == null) return;

            RequestAudit.Invoke(this, new AuditEntryArgs(new Entry(action, additional)));
        }
        #endregion //Audit
        /// <summary>
        /// Used by the siren diagnostic screen to run an operation through this window. The siren
        /// screen is stored first so it can be reached when the result comes back. If no handler is
        /// attached, nothing is stored and nothing is sent.
        /// </summary>
        public void FireRequestExecuteEventPublicSirenDiagnostic(AdvancedSirenDiagnostic screen, tagOperationType opp, List<Object> args)
        {
            if (RequestExecute == null) return;
            _sirenDiagnosticScreen = screen;
            // Uses the _screenScreenId field as the screen id, unlike the private overload, which
            // uses the ScreenId property.
            RequestExecute.Invoke(this, new RequestExecuteArgs(_screenScreenId, opp, args));
        }
        /// <summary>
        /// Sends an execute request under a screen id chosen by the caller, not this screen's own
        /// id.
        /// </summary>
        public void FireRequestExecuteEventPublic(Guid screenId, tagOperationType opp, List<Object> args)
        {
            if (RequestExecute == null) return;
            RequestExecute.Invoke(this, new RequestExecuteArgs(screenId, opp, args));
        }
        /// <summary>
        /// Used for this window's own operations, such as repeater calibration and its cancel
        /// request.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<Object> args)
        {
            if (RequestExecute == null) return;
            RequestExecute.Invoke(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        /// <summary>
        /// Raises the transfer request built by SendBusDetectorBundle. Without a subscriber the
        /// bundle is dropped.
        /// </summary>
        private void FireRequestBundleEvent(Bundle bundle)
        {
            if (RequestTransfer == null) return;

            RequestTransfer.Invoke(this, new RequestTransferArgs(bundle));
        }
        /// <summary>
        /// Tells listeners this screen is finished, with no extra data. Nothing is raised when no
        /// handler is attached.
        /// </summary>
        private void FireFinishedEvent()
        {
            if (null == Finished) return;
            Finished.Invoke(this, EventArgs.Empty);
        }
    }
}
