/*
 * Implements the host screen interfaces for an RF learn window and handles the panel's replies to
 * wireless and bus allocation operations. The host pushes in the device, CDI manager and device
 * version through setters, reports finished operations through ExecuteComplied, and sends
 * allocation counts through Post. Post stores each count in _allocationIndexList and refreshes the
 * receiver or wireless-index lists. For an RF learn, RfAutomaticLearnHandler turns the panel reply
 * into a status and switches installation mode; on success or failure it pauses on a
 * BackgroundWorker, after which BwRunWorkerCompleted raises the finished event, reports the result
 * and, after success, requests the allocation maps again. The _postBack field decides which
 * allocation replies are acted on, and many of the remaining members return fixed answers or do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using LightSysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSysPlus.Properties.Resources;

// ReSharper disable CheckNamespace
namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Interface Implementaion

        /// <summary>
        /// Receives one allocation value from the panel, keyed by its variant name. The name is
        /// first mapped to the key used in _allocationIndexList. Some query names, such as
        /// CommandExistsKeypads, map to a separate allocation key, while others map to themselves.
        /// The value is then written into that entry, and the wireless kinds trigger a refresh of
        /// the lists that depend on them.
        /// </summary>
        public void Post(VariantItem item)
        {
            // A null item or a null value carries nothing to store, so the call ends without
            // touching any list.
            if (item == null)
            {
                return;
            }

            var variant = item.VariantName;

            if(item.Value == null)
            {
                return;
            }

            // value is the lookup key into _allocationIndexList and stays empty when no branch
            // below matches.
            var value = string.Empty;

            // The chain stops at the first match, and each branch names the key under which that
            // kind of device count is stored.
            if (variant.Equals(CommandsText.CommandExistsKeypads))
            {
                value = CommandsText.KeypadAllocation;
            }
            else if (variant.Equals(CommandsText.BusDetectorsAllocation))
            {
                value = CommandsText.BusDetectorsAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsKeyReader))
            {
                value = CommandsText.KeyReaderAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsPowerSupply))
            {
                value = CommandsText.PowerSupplyAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsSirens))
            {
                value = CommandsText.SirenAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsWirelessModules))
            {
                value = CommandsText.WirelessModuleAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsZoneExpander))
            {
                value = CommandsText.ZoneExpanderAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsBusZoneExpanders))
            {
                value = CommandsText.BusExpanderAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsOutputExpander))
            {
                value = CommandsText.OutputExpanderAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsZones))
            {
                value = CommandsText.CommandExistsZones;
            }
            else if (variant.Equals(CommandsText.VoiceModuleAllocation))
            {
                value = CommandsText.VoiceModuleAllocation;
            }
            else if (variant.Equals(CommandsText.GsmModuleAllocation))
            {
                value = CommandsText.GsmModuleAllocation;
            }
            else if (variant.Equals(CommandsText.CobModuleAllocation))
            {
                value = CommandsText.CobModuleAllocation;
            }
            else if (variant.Equals(CommandsText.DataModemAllocation))
            {
                value = CommandsText.DataModemAllocation;
            }
            else if (variant.Equals(CommandsText.MatCardAllocation))
            {
                value = CommandsText.MatCardAllocation;
            }
            else if (variant.Equals(CommandsText.WirelessDetectorsAllocation))
            {
                value = CommandsText.WirelessDetectorsAllocation;
            }
            else if (variant.Equals(CommandsText.WirelessKeypadsAllocation))
            {
                value = CommandsText.WirelessKeypadsAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsRemoteControl))
            {
                value = CommandsText.CommandExistsRemoteControl;
            }
            else if (variant.Equals(CommandsText.WirelessSirenAllocation))
            {
                value = CommandsText.WirelessSirenAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsDoorOpener))
            {
                value = CommandsText.DoorOpenerAllocation;
            }
            else if (variant.Equals(CommandsText.CommandExistsRepeater))
            {
                value = CommandsText.CommandExistsRepeater;
            }
            else
            {
                // An unrecognised variant is only logged here; it still goes on to the key lookup
                // below with value unchanged.
                _ralnotixBaseClass.ApplLog.Debug(string.Format("Unknow command handle - {0}.", variant), FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            // Values whose key has no entry in the list are dropped before anything is updated.
            if (!_allocationIndexList.ContainsKey(value))
            {
                return;
            }

            // Runs before the stored value changes and is given the matched key, not the raw
            // variant name.
            UpdateDeviceQuantitiesAccordingToLighsysType(value);

            var itemToWorkWith = _allocationIndexList[value];
            string tempMax;

            // Only the part before the first comma is kept, so "16,4" gives "16". Both the comma
            // test and the cut work on the trimmed text.
            if (item.Value.ToString().Trim().Contains(","))
            {
                var intIndex = item.Value.ToString().Trim().IndexOf(",");
                tempMax = item.Value.ToString().Trim().Substring(0, intIndex);
            }
            else
            {
                // Without a comma, the value is cast to a string and stored as it stands, without
                // trimming.
                tempMax = (string)item.Value;
            }

            itemToWorkWith.Value = Convert.ToString(tempMax);

            // Only the wireless module count rebuilds the receiver combo box.
            if (value == CommandsText.WirelessModuleAllocation)
            {
                InvokePopulateReceiverComboBox();
            }
            // The five wireless device kinds refresh the wireless index list instead. They are the
            // same names that BwRunWorkerCompleted sends after a successful learn.
            if (value == CommandsText.CommandExistsRemoteControl || value == CommandsText.WirelessKeypadsAllocation || value == CommandsText.WirelessDetectorsAllocation || value == CommandsText.WirelessSirenAllocation || value == CommandsText.CommandExistsRepeater)
            {
                InvokePopulateWirelessIndex();
            }
        }

        public void SetAutorization(AccessRights accessRights)
        {

        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// A null device is still stored and handed to the assistant, but no event handler is
        /// attached and the allocation list is not rebuilt.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant.SetDevice(device);

            if(_device != null)
            {
                // Each call with a non-null device adds DeviceRequestScreen to that device's
                // TransferData event.
                _device.TransferData += DeviceRequestScreen;
                InitializeAllocationListObject();   
            }            
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// The assistant flag holds only while ValidateChildren runs. It is then always set back to
        /// false rather than to its earlier value, and the validation result is returned unchanged.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            var result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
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
            get
            {
                return tagWindowStatus.Operational;
            }
        }

        /// <summary>
        /// Routes a finished panel operation to its handler by operation type; types not listed
        /// here are ignored. WirelessAllocationByRf, RFAutomaticLearn and RFSerialNumberLearn share
        /// one handler, and the two bus types share BusScanHandler.
        /// </summary>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            switch(operation)
            {
                case tagOperationType.WirelessAllocationByRf:
                    RfAutomaticLearnHandler(arguments);
                    break;

                case tagOperationType.RFIdentification:
                    RfIdentificationHandler(status, arguments);
                    break;

                case tagOperationType.RFAutomaticLearn:
                case tagOperationType.RFSerialNumberLearn:
                    RfAutomaticLearnHandler(arguments);
                    break;
                    
                case tagOperationType.BusScanDiagnostic:
                case tagOperationType.BusAllocaion:
                    BusScanHandler(status, arguments);
                    break;
                // A Cancel operation raises the finished event only when its first argument is the
                // text RF_Cancel, so arguments must hold at least one element here.
                case tagOperationType.Cancel:
                    {
                        if (arguments[0].ToString() == "RF_Cancel")
                        {
                            FireFinishedEvent();
                        }
                    }
                    break;
            }
        }

        public bool Editable
        {
            get
            {
                return _editable;
            }
            // Setting the value locks the controls handled by the assistant when not editable and
            // unlocks them otherwise. The form itself is passed as an exclusion, so the lock is
            // not applied to it.
            set
            {
                _editable = value;
                Control[] excludes = { this };
                _assistant.LockControls(!_editable, excludes);
            }
        }

        public string Signature
        {
            get
            {
                // The full type name serves as the signature, so every instance of this form
                // reports the same value.
                return GetType().FullName;
            }
        }

        public tagAutoReceive AutoReceive
        {
            get
            {
                return tagAutoReceive.Disabled;
            }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get
            {
                return false;
            }
        }

        public bool Verified
        {
            get
            {
                return false;
            }
        }

        public bool Hidden
        {
            get
            {
                return false;
            }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        public ScreenTraffic Traffic
        {
            get
            {
                // A new object is built on each read, with None() applied first and the
                // copy-client flag then set to false.
                var result = new ScreenTraffic();
                result.None();
                result.SaveAsCopyClient = false;
                return result;
            }
        }

        public Specific Specific
        {
            get
            {
                // Each read returns a new Specific instance.
                return new Specific();
            }
        }

        public bool CanCapture
        {
            get
            {
                return false;
            }
        }

        public void SetResourceProvider(ResourceManager resourceProvider)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
            // The CDI manager is only stored here; it is not used elsewhere in this part of the
            // class.
            _cdiManager = cdiManager;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            // BwRunWorkerCompleted compares this version to decide whether a failed allocation
            // reply carries an error code.
            _deviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
        }

        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Maps a device type to its display text. Types without a case here, including Unknown,
        /// fall back to the unknown-accessory text.
        /// </summary>
        private static string GetDeviceText(tagAgilityDeviceID deviceType)
        {
            var currentDeviceType = Resources.ACCESSORY_TYPE_UNKNOWN_TEXT;

            switch(deviceType)
            {
                case tagAgilityDeviceID.IOcard:
                    currentDeviceType = Resources.ACCESSORY_TYPE_IO_CARD_TEXT;
                    break;
                case tagAgilityDeviceID.Keyfob:
                    currentDeviceType = Resources.ACCESSORY_TYPE_KEYFOB_TEXT;
                    break;
                case tagAgilityDeviceID.Keypad:
                    currentDeviceType = Resources.ACCESSORY_TYPE_KEYPAD_TEXT;
                    break;
                case tagAgilityDeviceID.Siren:
                    currentDeviceType = Resources.ACCESSORY_TYPE_SIREN_TEXT;
                    break;
                case tagAgilityDeviceID.OneWayZone:
                    currentDeviceType = Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_TEXT;
                    break;
                case tagAgilityDeviceID.OneWayZone01:
                    currentDeviceType = Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_01_TEXT;
                    break;
                case tagAgilityDeviceID.TwoWayZone:
                    currentDeviceType = Resources.ACCESSORY_TYPE_TWO_WAY_ZONE_TEXT;
                    break;
                case tagAgilityDeviceID.Repeater:
                    currentDeviceType = Resources.ACCESSORY_TYPE_REPEATER_TEXT;
                    break;            
            }

            return currentDeviceType;
        }

        /// <summary>
        /// Asks the panel for the settings of the device just learned at the given slot index.
        /// Nothing happens when no learn is current. Otherwise the wait indicator is shown and a
        /// bundle tagged with BundleAttributeRetrieveAfterLearn is filled with default variant
        /// items for that device kind. The bundle is always handed to FireRequestTransferEvent,
        /// even for Repeater and Unknown, which add no items.
        /// </summary>
        private void RetrieveInformationAfterLearn(int index, tagOperationDirection direction)
        {
            if (_currentLernRf == null)
            {
                return;
            }

            GUI.WaitProcess();

            var bundle = Bundle.Generate(this, BundleAttributeRetrieveAfterLearn, tagProtocol.LightSys, direction);

            switch (_currentLernRf.Type)
            {
                case tagAgilityDeviceID.IOcard:
                    // The I/O card uses a single serial code variant that does not depend on the
                    // index.
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Output.SerialCode));
                    break;

                case tagAgilityDeviceID.Keyfob:
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Codes.GetFullName(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetSerialCode(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Codes.GetPartitionRelation(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetParentControl(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetKeyfobButton1Type(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetKeyfobButton2Type(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetKeyfobButton3Type(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetKeyfobButton4Type(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetOutput3(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetOutput4(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyFOBRSSI(index)));
                    break;

                case tagAgilityDeviceID.Keypad:
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.GetLabel(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.GetSerialCode(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.GetEmergencyKeys(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.GetMask(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey1(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey2(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey3(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyPadRSSI(index)));
                    break;

                // The three zone kinds share one set of variants, all read at the same zone index.
                case tagAgilityDeviceID.OneWayZone:
                case tagAgilityDeviceID.TwoWayZone:
                case tagAgilityDeviceID.OneWayZone01:
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetLabel(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetSerialCode(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetZoneType(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetSoundAtArm(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetLabel(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetConfirmation(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetSupervision(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetForceArm(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetZoneRSSI(index)));
                    break;

                case tagAgilityDeviceID.Siren:
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetLabel(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSerialCode(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetTypes(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSupervision(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetAlarmVolume(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSquawkVolume(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetExitEntry(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStobeControl(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStrobeArmBlink(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStrobeBlink(index)));
                    bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetSirenRSSI(index)));
                    break;

                // Repeater and Unknown add nothing, so an empty bundle is passed on.
                case tagAgilityDeviceID.Repeater:
                    break;

                case tagAgilityDeviceID.Unknown:
                    break;
            }

            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Turns the arguments of an RF learn reply into a status. An RFOperation first argument is
        /// honoured only while _postBack is Allocation. Its reply text in the third argument gives
        /// Done, Error, or Cancel for any other text, and a null reply leaves Error. Any other
        /// first argument gives Cancel for RF_Cancel and Error otherwise.
        /// </summary>
        private void RfAutomaticLearnHandler(IList <object> o)
        {
            // Error is the default, so a reply that matches nothing below is treated as a failure.
            var status = tagPanelStatus.Error;
            var firstArgument = o[0];
            // The exact type is compared, so a subclass of RFOperation takes the else branch.
            if (firstArgument.GetType() == typeof(RFOperation))
            {
                // The engine reports every ALOCDONE answer of the panel (Read code's polls, a
                // stray one) as the end of the last allocation: it ends only an allocation or a
                // delete this screen started.
                if (_postBack != ProsysPlus.TagAutoLernPostBack.Allocation)
                    return;
                // Switching to Identification here makes a second allocation reply for the same
                // request return at the check above.
                _postBack = ProsysPlus.TagAutoLernPostBack.Identification;
                var allocationReply = o[2];
                if (allocationReply != null)
                {
                    if ((string)allocationReply == CommandsText.CommandAllocationDone)
                    {
                        status = tagPanelStatus.Done;
                    }
                    else if ((string)allocationReply == CommandsText.CommandAllocationError)
                    {
                        status = tagPanelStatus.Error;
                    }
                    else
                    {
                        status = tagPanelStatus.Cancel;
                    }
                }
            }
            else
            {
                if(firstArgument.ToString() == "RF_Cancel")
                {
                    //from CANCEL
                    status = tagPanelStatus.Cancel;
                }
            }
            
            var bw = new BackgroundWorker();
            try
            {
                // Installation mode 2 is entered only on success; Error and Cancel both use mode
                // 0.
                if (status == tagPanelStatus.Done)
                {
                    InstalltionMode(2);
                }
                else
                {
                    InstalltionMode(0);                    
                }

                // Cancel starts no worker, so a cancelled learn shows no message and does not
                // raise the finished event from this method.
                if (status == tagPanelStatus.Done || status == tagPanelStatus.Error)
                {
                    // The worker gets the status together with the whole original argument list,
                    // which BwRunWorkerCompleted reads back for the error code and the
                    // RFOperation.
                    var lst = new List<object> { status, o };

                    // what will run in the operation thread
                    bw.DoWork += BwDoWork;

                    // what will run when the operation thread ends
                    bw.RunWorkerCompleted += BwRunWorkerCompleted;

                    bw.RunWorkerAsync(lst);
                }
            }
            catch (Exception ex)
            {
                // The logged line number comes from a frame built here in the catch block, not
                // from the point where the exception was thrown.
                var trace = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                var codeline = trace.GetFrame(0);

                _ralnotixBaseClass.ApplLog.Error(string.Format("In Line{0}, {1}", codeline.GetFileLineNumber(), ex.Message), FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Runs after the worker's pause. It raises the finished event first, then shows one
        /// message for the status, and only after success requests the allocation maps from the
        /// panel again.
        /// </summary>
        private void BwRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Close this window
            FireFinishedEvent();

            var result = (List<object>)e.Result;

            var status = (tagPanelStatus)result[0];
            switch (status)
            {
                case tagPanelStatus.Cancel:
                    ExMessageBox.Show(Resources.RFActionCanceledByUser, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case tagPanelStatus.Done:
                    ExMessageBox.Show(Resources.RFActionSucceeded, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case tagPanelStatus.Error:
                    {
                        // From device version 3.02000002 on, an error reply carries a code in its
                        // fourth argument. Codes 1, 2 and 3 pick the failed, index-occupied and
                        // not-enough-free-zones messages, and any other code is only logged with
                        // no message shown. Earlier versions always get the general failure
                        // message.
                        if(_deviceVer >= 3.02000002M)
                        {
                            // result[1] is the argument list given to RfAutomaticLearnHandler, so
                            // index 3 is its fourth element.
                            var err = (result[1] as List<object>)[3].ToString();
                            switch(err)
                            {
                                case "1":
                                    ExMessageBox.Show(Resources.RFOperationFailed, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case "2":
                                    ExMessageBox.Show(Resources.ZONE_INDEX_OCCUPIED_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case "3":
                                    ExMessageBox.Show(Resources.NOT_ENOUGH_FREE_ZONES_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                default:
                                    _ralnotixBaseClass.ApplLog.Error(string.Format("Invalid ALOCERR command value, should be 1, 2 or 3, the current value is {0}", err), MethodBase.GetCurrentMethod().Name);
                                    break;
                            }

                        }
                        else
                        {
                            ExMessageBox.Show(Resources.RFOperationFailed, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    break;
            }

            // Only success goes on to refresh the allocation data.
            if (status != tagPanelStatus.Done)
            {
                return;
            }

            // For Done, the first argument is an RFOperation, because only that branch of
            // RfAutomaticLearnHandler can yield Done.
            var rfOperation = (RFOperation)((IList<object>)result[1])[0];
            var myCommand = string.Empty;

            // Each kind is matched either by its RF allocation command exactly or by the start of
            // its serial-number allocation command. The chosen name is one of the variants that
            // Post recognises and answers with a wireless index refresh.
            if(rfOperation.AlocCmd.Equals(CommandsText.WirelessRfRemoteControlAllocation) || rfOperation.AlocCmd.StartsWith(CommandsText.WirelessSnRemoteControlAllocation))
            {
                myCommand = CommandsText.CommandExistsRemoteControl;
            }
            else if(rfOperation.AlocCmd.Equals(CommandsText.WirelessRfZoneAllocation) || rfOperation.AlocCmd.StartsWith(CommandsText.WirelessSnZoneAllocation))
            {
                myCommand = CommandsText.WirelessDetectorsAllocation;
            }
            else if(rfOperation.AlocCmd.Equals(CommandsText.WirelessRfKeypadAllocation) || rfOperation.AlocCmd.StartsWith(CommandsText.WirelessSnKeypadAllocation))
            {
                myCommand = CommandsText.WirelessKeypadsAllocation;
            }
            else if(rfOperation.AlocCmd.Equals(CommandsText.WirelessRfSirenAllocation) || rfOperation.AlocCmd.StartsWith(CommandsText.WirelessSnSirenAllocation))
            {
                myCommand = CommandsText.WirelessSirenAllocation;
            }

            // The repeater test stands outside the chain above, so a match here replaces any
            // command set there.
            if (rfOperation.AlocCmd.Equals(CommandsText.WirelessRfRepeaterAllocation) || rfOperation.AlocCmd.StartsWith(CommandsText.WirelessSnRepeaterAllocation))
            {
                myCommand = CommandsText.CommandExistsRepeater;
            }

            // A new send bundle for RequestMap is built and passed to RequestAllocationMap, with
            // or without the extra command.
            var bundle = Bundle.Generate(this, RequestMap, tagProtocol.LightSys, tagOperationDirection.Send);

            // An AlocCmd that matches none of the known kinds (the engine names a serial
            // allocation or a delete by its slot command, e.g. ZSN1) adds no command of its own;
            // the maps are read all the same, so the index lists follow.
            if(!string.IsNullOrEmpty(myCommand))
            {
                bundle.Add(new VariantItem(myCommand));
            }

            RequestAllocationMap(bundle);
        }

        /// <summary>
        /// Runs on the worker thread and only waits: 5000 ms after success and 500 ms after an
        /// error. It then passes the same list on as the result, so BwRunWorkerCompleted sees the
        /// status and arguments unchanged.
        /// </summary>
        static void BwDoWork(object sender, DoWorkEventArgs e)
        {
            var lst = (List<object>)e.Argument;
            Thread.Sleep(((tagPanelStatus) lst[0] == tagPanelStatus.Done) ? 5000 : 500);

            e.Result = lst;
        }
        #endregion
    }
}
