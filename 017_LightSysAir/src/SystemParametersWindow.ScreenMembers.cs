/*
 * Implements the screen contract for the system-parameters window. Populate takes a bank of
 * variant items and binds each one to a control, to a cell of the partitions grid, or, for
 * settings with no control, straight into the assistant's own bank. The assistant object is the
 * shared state behind nearly every member: it suspends and resumes layout, tracks the saved flag,
 * finds which control or grid cell an item belongs to, locks panels and builds the registration
 * that Populate returns. Post applies one changed item later through the same Linkage overloads
 * and marks the screen unsaved. SetDevice supplies the device that the partition grid, the
 * partition-quantity updates and SetAutorization all read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using System.Resources;
using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data;

namespace LightSysAir
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {

        #region IScreen 成员

        /// <summary>
        /// Convenience overload: a fresh result object is created and passed on, and whatever the
        /// inner call leaves in it is discarded.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = new tagOperationResult();
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// A screen-local request yields null rather than an empty list, so callers must check for
        /// null. Any other direction returns every item the assistant holds, using the All filter.
        /// The result argument is not written here.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.ScreenLocalItems) return null;
            return _assistant.GetItems(TeldaNix.Configuration.Data.TagItemFilter.All, false);
        }

        /// <summary>
        /// Shorthand that populates without flagging a save and with an Unknown dispatch, so the
        /// partition quantity in the bank is not copied into the device (see the dispatch check
        /// further down).
        /// </summary>
        public TeldaNix.Configuration.Data.Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }


        /// <summary>
        /// Binds every item from the bank to the screen. If an exception is raised, it is logged
        /// rather than rethrown, and the save flag and PopulateFinished are skipped. A registration
        /// is still generated and returned either way.
        /// </summary>
        public TeldaNix.Configuration.Data.Registration Populate(BankStorage bank, bool needSave, TeldaNix.Configuration.Common.tagPopulationDispatch dispatcher)
        {

            try 
            {

                // Paired with ResumeLayout both at the end of the try block and in the catch
                // block, so layout is resumed whether or not binding fails.
                _assistant.SuspendLayout(this);
                // One converter is reused to format every row number in the partition loop.
                SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();


                #region Partition
                // The grid is rebuilt only when a device has been set. Without one, the previous
                // rows stay and _bank is not replaced.
                if (_device != null)
                {
                    _bank = bank;
                    // Clearing first keeps repeated Populate calls from appending a second set of
                    // rows.
                    this.glacialListViewPartitions.Items.Clear();
                    // One row per partition, using the device's count at this moment. The count
                    // read from the bank further down only shapes the grid on the next Populate.
                    // Example: a count of 4 gives rows numbered 1 to 4.
                    for (int partitionIndex = 0; partitionIndex < _device.Panel.Quantities.Partitions; partitionIndex++)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                        // Column 0 shows the 1-based partition number, so index 0 is displayed as
                        // "1".
                        GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListPartitionsSection0 = new GlacialComponents.Controls.GlacialListView.GLVSubItem(serializeTypeConvert.ToString(partitionIndex + 1));

                        // Variant names are 1-based, while Linkage takes the 0-based row index and
                        // a column (1 for the label, 2 for the chime). Post later refreshes cells
                        // by the same row and column coordinates.
                        VariantItem labelItem = bank.GetItem(VariantNames.Partition.GetLabel(partitionIndex + 1));
                        GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListPartitionsSection1 = Linkage(partitionIndex, 1, labelItem);

                        VariantItem chimeItem = bank.GetItem(VariantNames.Partition.GetChime(partitionIndex + 1));
                        GlacialComponents.Controls.GlacialListView.GLVSubItem glacialListPartitionsSection2 = Linkage(partitionIndex, 2, chimeItem);

                        // Sub-items are added in column order, so each position in SubItems
                        // matches the column number passed to Linkage.
                        item.SubItems.Add(glacialListPartitionsSection0);
                        item.SubItems.Add(glacialListPartitionsSection1);
                        item.SubItems.Add(glacialListPartitionsSection2);

                        this.glacialListViewPartitions.Items.Add(item);
                    }


                }

                // Panel version has no control. It is kept in the assistant's bank with an
                // explicit Normal behavior, unlike the one-argument adds in the hidden section.
                this._assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Normal);

                #endregion //Partitions

                #region Timer
                // Each call pairs one control with the bank item for the same setting.
                Linkage(this.numericUpDownEntryDelay1, bank.GetItem(VariantNames.System.EntryDelay1));
                Linkage(this.numericUpDownExitDelay1, bank.GetItem(VariantNames.System.ExitDelay1));
                Linkage(this.numericUpDownEntryDelay2, bank.GetItem(VariantNames.System.EntryDelay2));
                Linkage(this.numericUpDownExitDelay2, bank.GetItem(VariantNames.System.ExitDelay2));
                Linkage(this.numericUpDownBellTimeout, bank.GetItem(VariantNames.System.BellTimeout));
                Linkage(this.numericUpDownBellDelay, bank.GetItem(VariantNames.System.BellDelay));
                Linkage(this.numericUpDownSwitchAuxiliaryBrake, bank.GetItem(VariantNames.System.SwitchAuxiliaryBrake));
                Linkage(this.numericUpDownACOffDelay, bank.GetItem(VariantNames.System.ACOffDelay));
                Linkage(this.numericUpDownGuardDelay, bank.GetItem(VariantNames.System.GuardDelay));
                Linkage(this.numericUpDownSwingerLimitShutDown, bank.GetItem(VariantNames.System.SwingerLimitShutDown));
                Linkage(this.numericUpDownRedialWait, bank.GetItem(VariantNames.System.Redial));
                Linkage(this.numericUpDownLastExitBeeps, bank.GetItem(VariantNames.System.LastExitBeeps));
                Linkage(this.numericUpDownBuzzerAtStay, bank.GetItem(VariantNames.System.BuzzerAtStay));
                Linkage(this.numericUpDownStatusTimer, bank.GetItem(VariantNames.System.StatusTimer));
                Linkage(this.numericUpDownServiceTimer, bank.GetItem(VariantNames.System.ServiceTimer));
                Linkage(this.rangedUpDownPulseTimer, bank.GetItem(VariantNames.System.PulseTimer));
                Linkage(this.rangedUpDownInActiveTimer, bank.GetItem(VariantNames.System.InActiveTimer));
                // The combo list is filled before it is linked, so its entries exist when the bank
                // value is applied. The same order is kept for the language, time-zone, protocol
                // and tamper-sound combos.
                Collector.Populate(this.comboBoxBellDelayMinSec, DropDownResourceManager.GetBellDelayMinSec(), true);
                Linkage(this.comboBoxBellDelayMinSec, bank.GetItem(VariantNames.System.BellDelayMinSec));
                Linkage(this.numericUpDownTXSupervision, bank.GetItem(VariantNames.System.TXSupervision));
                Linkage(this.numericNumericUpDownServiceTime, bank.GetItem(VariantNames.System.ServiceTime));
                Linkage(this.numericUpDownTimeoutBeeps, bank.GetItem(VariantNames.System.TimeoutBeeps));
                #endregion

                #region Change
                Linkage(this.numericUpDownRXSupervision, bank.GetItem(VariantNames.System.RXSupervision));
                Linkage(this.checkBoxQuickArm, bank.GetItem(VariantNames.System.QuickArm));
                Linkage(this.checkBoxQuickUo, bank.GetItem(VariantNames.System.QuickUo));
                Linkage(this.checkBoxAllowBypass, bank.GetItem(VariantNames.System.AllowBypass));
                Linkage(this.checkBoxQuickBypass, bank.GetItem(VariantNames.System.QuickBypass));
                Linkage(this.checkBoxFalseCodeTrouble, bank.GetItem(VariantNames.System.FalseCode));                
                Linkage(this.checkBoxBellStrobeSquawk, bank.GetItem(VariantNames.System.BellStrobeSquawk));
                Linkage(this.checkBoxAudiblePanic, bank.GetItem(VariantNames.System.AudiblePanic));
                Linkage(this.checkBoxBuzzerBell, bank.GetItem(VariantNames.System.BuzzerBell));
                Linkage(this.checkBoxAudibleJamming, bank.GetItem(VariantNames.System.AudibleJamming));
                Linkage(this.checkBoxJammingDetection, bank.GetItem(VariantNames.System.JammingDetection));
                Linkage(this.checkBoxExitBeepAtStay, bank.GetItem(VariantNames.System.ExitBeepAtStay));
                Linkage(this.checkBoxForceDeviceArming, bank.GetItem(VariantNames.System.ForceDeviceArming));
                Linkage(this.checkBoxArmPreWarnning, bank.GetItem(VariantNames.System.ArmPreWarnning));
                Linkage(this.checkBoxBypassBoxTamper, bank.GetItem(VariantNames.System.BypassBoxTamper));
                Linkage(this.checkBoxMSEnable, bank.GetItem(VariantNames.System.MSEnable));
                Linkage(this.checkBoxUDEnable, bank.GetItem(VariantNames.System.UDEnable));
                Linkage(this.checkBoxFollowMeEnable, bank.GetItem(VariantNames.System.FMEnable));
                // The cloud flag is taken from the Cloud group of variant names rather than the
                // System group.
                Linkage(this.checkBoxCloudEnable, bank.GetItem(VariantNames.Cloud.GetCloudEnable));
                Linkage(this.checkBoxExternalCom, bank.GetItem(VariantNames.System.ExternalCom));

                // Languages reported by the panel take precedence. When the list derived from that
                // item is empty, the built-in language list is loaded instead.
                List<DropDownItem> Language = GetPanelLanguageSupport(bank.GetItem(VariantNames.System.PanelLanguageList));
  
                if (Language.Count>0) 
                {
                       Collector.Populate(this.comboBoxLanguage, Language, true);
                } 
                else 
                {
                    Collector.Populate(this.comboBoxLanguage, DropDownResourceManager.GetLanguages2(), true);
                }
        
                
                // Linked after either branch, so the selection is made against whichever list was
                // loaded.
                Linkage(this.comboBoxLanguage, bank.GetItem(VariantNames.System.Language));
                 

                #endregion

                #region DateTime
                //----------  TimeZone  -----------//
                Collector.Populate(this.comboBoxProtocol, DropDownResourceManager.GetProtocol(), true);
                Collector.Populate(this.comboBoxTimeZone, DropDownResourceManager.GetTimeZone(), true);

                Linkage(this.textBoxNTPHost, bank.GetItem(VariantNames.System.NTPHost));
                Linkage(this.numericUpDownNTPPort, bank.GetItem(VariantNames.System.NTPPort));
                // Both lists were filled just above, before these two Linkage calls.
                Linkage(this.comboBoxTimeZone, bank.GetItem(VariantNames.System.TimeZone));
                Linkage(this.comboBoxProtocol, bank.GetItem(VariantNames.System.Protocol));
                
                #endregion

                #region Tamper
                // Both tamper-sound combos get their entries from the same source before either
                // one is linked.
                Collector.Populate(this.comboBoxTamperSoundAtArm, DropDownResourceManager.GetSystemTamperSound(), true);
                Collector.Populate(this.comboBoxTamperSoundAtDisarm, DropDownResourceManager.GetSystemTamperSound(), true);
                Linkage(this.comboBoxTamperSoundAtArm, bank.GetItem(VariantNames.System.TamperSoundAtArm));
                Linkage(this.comboBoxTamperSoundAtDisarm, bank.GetItem(VariantNames.System.TamperSoundAtDisarm));
                #endregion

                #region Speaker
                Linkage(this.numericUpDownSpeakerTrouble, bank.GetItem(VariantNames.System.SpeakerTroubleVolume));
                Linkage(this.numericUpDownSpeakerChime, bank.GetItem(VariantNames.System.SpeakerChimeVolume));
                Linkage(this.numericUpDownSpeakerEntryExit, bank.GetItem(VariantNames.System.SpeakerExitEntryBeepVolume));
                Linkage(this.numericUpDownSpeakerAlarm, bank.GetItem(VariantNames.System.SpeakerAlarmVolume));
                Linkage(this.numericUpDownSquawkSpeakerVolume, bank.GetItem(VariantNames.System.SquawkSpeakerVolume));
                #endregion

                #region System Information
                Linkage(this.textBoxSystemLable, bank.GetItem(VariantNames.System.SystemLabel));
                #endregion

                #region Service Information
                Linkage(this.textBoxServiceName, bank.GetItem(VariantNames.System.ServiceName));
                Linkage(this.textBoxServicePhone, bank.GetItem(VariantNames.System.ServicePhone));
                #endregion

                #region RemoteUpgrade
                // Host, port and file name are all bound to text boxes, so the port is edited as
                // text here rather than through a numeric control.
                Linkage(this.textBoxMainRemoteUpgradeHost, bank.GetItem(VariantNames.System.RemoteUpgradeHost));
                Linkage(this.textBoxMainRemoteUpgradePort, bank.GetItem(VariantNames.System.RemoteUpgradePort));
                Linkage(this.textBoxMainRemoteUpgradeFileName, bank.GetItem(VariantNames.System.RemoteUpgradeFileName));
                #endregion


                // Only a Receive or Send dispatch copies the panel's partition quantity into the
                // device. Unknown, the default of the short overload, leaves the device count
                // untouched. The bank value is trimmed and converted to Int16, e.g. " 8" becomes
                // 8. Text that is not a number throws and ends in the catch block.
                if (dispatcher == tagPopulationDispatch.Receive || dispatcher == tagPopulationDispatch.Receive || dispatcher == tagPopulationDispatch.Send)
                {
                    _minPartitionQuantity = Convert.ToInt16(bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());
                    // The updated count decides how many grid rows the next Populate builds.
                    _device.Panel.Quantities.Partitions = _minPartitionQuantity;
                }

                // Bound after the device count update above. When this control's item is later
                // posted, Post repeats that update.
                Linkage(this.rangedNumericUpDownlabelMaximumPartitions, bank.GetItem(VariantNames.System.PartitionQuantity));
                Linkage(this.rangedTextBoxMaximumZones, bank.GetItem(VariantNames.System.ZoneQuantity));

                #region Hide

                // Items from here on have no control on the screen. Adding them to the assistant's
                // bank keeps them held together with the rest of the screen's data.
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.DoubleFireverify));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.CodeGrandMaster));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.PartitionArea));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.GlobalFollower));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.SummerWinter));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.BlankDisplay));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.Hour24Bypass));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.TechnicianTamper));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.TechnicianReset));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.InstallerTamper));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.LowBatteryArm));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.Bell3010));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.FireAlarmPattern));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.IMQ));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.DisableIncomingCall));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.DisableKeypadAtUnset));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.BuzzerDelay));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.SpeakerBuzzer));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.ConfirmedSpeaker));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.BellConfirmation));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.ErrorSpeakerTimeOut));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.ACTroubleArm));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.StrobeSet));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.FinalNight));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.PartialSetStrobe));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.SirenPreAlarm));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.PresenceEventLogNotification));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.WirelessLostAsTamper));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.DisplaySystemLabel));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.ArmWithTampers));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.AuthorizationInstaller));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.OverrideTrouble));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.RestoreAlarm));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.FullEventLog));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.RestoreTrouble));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.ExitAlarm));


                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.EntryAlarm));

                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.Minute20Signal));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.Attenuation));

                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.BypassExitEntry));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.EntryDisable));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.RouteDisable));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.InstallerConfirmation));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.KeysSwitchLock));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.EntryDisarm));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.ProximityDisarm));

                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.CP01ExitRestart));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.CP01AutoStay));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.AntiMaskTamper));
                this._assistant.Bank.Add(bank.GetItem(VariantNames.System.ProximityAmTamper));


				// The partition allocation item comes from the Partition group but is held the
				// same way, without a control.
				this._assistant.Bank.Add(bank.GetItem(VariantNames.Partition.Allocated));




                #endregion

                // Layout resumes before the save flag and the event, so handlers see the screen
                // with its layout already resumed.
                _assistant.ResumeLayout(this);
                // The assistant is told a save is needed only when the caller asks. The short
                // overload never does.
                if (needSave)
                {
                    this._assistant.NeedSave();
                }
                // Raised only on the success path. Listeners receive the bank that was applied.
                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
                }

            }
            catch (Exception ex)
            {
                // The failure is logged under the current method's name. Layout is resumed here
                // because the resume inside the try was skipped.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
                _assistant.ResumeLayout(this);
            }

            // Reached after both success and failure. Hidden is always false, so the registration
            // is generated for a visible screen.
            return _assistant.GenerateRegistration(ScreenId, this.Hidden);
        }


        /// <summary>
        /// The needSave flag is not passed on; this overload only forwards the bundle.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave)
        {

            this.Populate(bundle);

        }


        public void Populate(Bundle bundle)
        {
           
        }


        /// <summary>
        /// Applies a single changed item. A matching control is tried first, and only if none is
        /// found is the partitions grid searched by section, row and column. PostFinished fires in
        /// every case, even when the item matched nothing.
        /// </summary>
        public void Post(VariantItem item)
        {

            System.Windows.Forms.Control control = null;
            // These start at zero and are filled by SearchElement when a grid cell matches.
            int section = 0;
            int row = 0;
            int column = 0;
            if (_assistant.SearchElement(item, ref control))
            {

                this.Linkage(control, item);
                this._assistant.NeedSave();

                // The maximum-partitions control also changes the device's partition count, with
                // the same trimmed Int16 conversion as in Populate. The grid rows follow on the
                // next Populate.
                if (control.Equals(this.rangedNumericUpDownlabelMaximumPartitions))
                {
                    _minPartitionQuantity = Convert.ToInt16(item.Value.ToString().Trim());
                    _device.Panel.Quantities.Partitions = _minPartitionQuantity;
                }
            }
            else
            {

                if (_assistant.SearchElement(item, ref section, ref row, ref column))
                {
                    // Builds a fresh sub-item for that cell with the same Linkage overload
                    // Populate uses, and the assistant swaps it into the grid.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = Linkage(row, column, item);
                    _assistant.UpdateGLVSubItem(glacialListViewPartitions, row, column, subItem);

                    this._assistant.NeedSave();
                }
            }
            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Looks up this screen's rights first by the device signature, then by the full type name,
        /// which is the same string Signature returns. If the device has no entry, the previously
        /// stored screen rights are kept. _device is dereferenced, so SetDevice has to come first.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string signture = this.GetType().FullName;
                _authorize_screen = device.GetScreen(signture);
            }
        }


        /// <summary>
        /// Null until SetAutorization finds a matching device entry.
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorize_screen;
            }
        }


        /// <summary>
        /// Both this window and its assistant hold the same device. It should be set before
        /// Populate, so the partition grid can be built.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }


        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Saving side effects during validation can be suppressed for this one run.
        /// ValidateChildren raises validation on the child controls, and the flag is then set back
        /// to false, not to any earlier value.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {

            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);

            bool isvalidate = this.ValidateChildren();

            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return isvalidate;

        }

        /// <summary>
        /// Delegates to the assistant, the same object that NeedSave and ResetSave go through.
        /// </summary>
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


        /// <summary>
        /// Always reports Operational.
        /// </summary>
        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }


        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {

        }



        /// <summary>
        /// Setting false locks the controls in the timer panel and two other panels; controls
        /// outside those three panels are not locked by this setter. The getter returns the last
        /// value set.
        /// </summary>
        public bool Editable
        {

            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, this.panelTimer, this.panel33, this.panel27);

            }

            get
            {
                return _editable;
            }

        }


        /// <summary>
        /// The full type name, which is also the key SetAutorization uses to find the screen's
        /// rights.
        /// </summary>
        public string Signature
        {
            get { return this.GetType().FullName; }
        }


        /// <summary>
        /// Always Disabled, whatever the device.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }


        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
            
        }

        /// <summary>
        /// Printable, Verified and CanCapture are constant true for this screen.
        /// </summary>
        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        /// <summary>
        /// Always false. This value is passed to GenerateRegistration at the end of Populate.
        /// </summary>
        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters parameters)
        {


        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// A new instance is created on every read, so changes made to a returned object are not
        /// kept by the screen.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        /// <summary>
        /// Like Traffic, a new instance is created on each read.
        /// </summary>
        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// The provider is only stored here.
        /// </summary>
        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        #endregion

    }
}
