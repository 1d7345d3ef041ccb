using System;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using System.Data;
using System.Runtime.InteropServices;
using NUD.Properties;

namespace NUD
{
    /// <summary>
    /// Summary description for UI
    /// This is the maximum window that consists of all the other components
    /// It has two members for communication use (server and client) 
    /// and three members for different services
    /// </summary>
    public partial class UI : FormEx
    {
        #region Private members

        #region Private Methods
        /// <summary>
        /// If the user created labels that are greater than 16 characters and the user is using CCS to upload files to panels does not support the extended labels
        /// In such case need to shorten the labels to 16 characters
        /// </summary>
        /// <param name="deviceItem"></param>
        /// <param name="bundle"></param>
        /// <param name="labelsCommandList"></param>
        /// <returns>
        /// when true - UpdateLabelsLengthPerDevice funtion will be calld for the updating labels
        /// when false - UpdateLabelsLengthPerDevice function not will be calld becuase no command where found</returns>
        private bool UpdateLabelsLength(DeviceItem deviceItem, Bundle bundle = null, List<string> labelsCommandList = null)
        {
            bool retVal = false;

            try
            {
                decimal firmwareVersion = 0;

                CommandVersionValidation commandVersionValidation = new CommandVersionValidation();
                VariantItem item = new VariantItem();


                bool isPossibleThatOneOfTheLabelsIsGreaterThan16Characters = false;

                if (bundle == null)
                {
                    item = _bank.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                }
                else
                {
                    item = bundle.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                }

                if (item != null && item.Value != null)
                {
                    firmwareVersion = commandVersionValidation.ConvertLighsysVersionText2decimal(item.Value.ToString());
                }

                // Panels whose firmware converts to 3.03000001 or above get 32-character labels,
                // all others 16. A version that could not be read leaves firmwareVersion at 0, so
                // the panel is treated as a 16-character one.
                int panelLabelSupportLength = firmwareVersion >= 3.03000001m ? 32 : 16;

                // The current limit is read from SYSLBL only; the other label commands are taken
                // to share the same maximum, since all of them are set together below.
                decimal currentPanelLablesSupportLength = deviceItem.Device.GetCommand("SYSLBL").RegularExpression.Maximum;

                //If currentPanelLablesSupportLength == panelLabelSupportLength it means that no updates / changes are required
                //Exit function without any additional actions
                if (currentPanelLablesSupportLength == panelLabelSupportLength) return false;

                // if the current panel (panel which selected by user to configuration) firmware version is below the lighsys version which supports extended labels
                // for example if the current firmware version is 3.01.000.06 - below the lighsys 4.40 version which supports extended labels
                // so need to shorten the label names to 16 charcaters
                // it's possible that the user selected bundle of panels with different firmware versions (which some of selected panels firmware version is below the lighsys version which supports extended labels and some of selected panels firmware version is above the lighsys version which supports extended labels)
                // therefor need to raise a flag which will shorte the labels to 16 characters for only this panel which does not support the extended labels

                if (currentPanelLablesSupportLength == 32 && panelLabelSupportLength == 16 && bundle != null)
                {
                    // Truncation is flagged only when moving from 32 to 16 during a bundle
                    // operation. A change from 16 to 32, or from 32 to 16 with no bundle, still
                    // sets the new maximums but collects no labels to shorten.
                    isPossibleThatOneOfTheLabelsIsGreaterThan16Characters = true;
                }

                // Each call sets the new maximum on every label command of its kind. Calls are not
                // skipped once retVal is true, so every command is updated even after a long label
                // has been found.
                if (UpdateLabelsLengthPerDevice(deviceItem, "INAME", 1, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    retVal = true;
                }
            
                if (UpdateLabelsLengthPerDevice(deviceItem, "SYSLBL", 1, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                  
                // Counted commands are named by appending a 1-based index, so with 4 partitions
                // this covers PLBL1 to PLBL4.
                if (UpdateLabelsLengthPerDevice(deviceItem, "PLBL", deviceItem.Device.Panel.Quantities.Partitions, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                
                if (UpdateLabelsLengthPerDevice(deviceItem, "ZLBL", deviceItem.Device.Panel.Quantities.Zones, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                
                if (UpdateLabelsLengthPerDevice(deviceItem, "OLBL", deviceItem.Device.Panel.Quantities.Outputs, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                
                if (UpdateLabelsLengthPerDevice(deviceItem, "KPLABEL", deviceItem.Device.Panel.Quantities.KeyPads, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                
                if (UpdateLabelsLengthPerDevice(deviceItem, "SLABEL", deviceItem.Device.Panel.Quantities.Sirens, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                
                if (UpdateLabelsLengthPerDevice(deviceItem, "RPLBL", deviceItem.Device.Panel.Quantities.Repeaters, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                
                if (UpdateLabelsLengthPerDevice(deviceItem, "ULBL", deviceItem.Device.Panel.Quantities.Users, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                {
                    if (!retVal) retVal = true;
                }
                
                //LightSys additional commands
                if (deviceItem.Device.Signature == TagSignature.RP432MP.ToString())
                {
                    // Power supply and door opener labels exist only on R12 panels, so they are
                    // updated only for that signature.
                    if (UpdateLabelsLengthPerDevice(deviceItem, "PSLBL", deviceItem.Device.Panel.Quantities.PowerSupply, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                    {
                        if (!retVal) retVal = true;
                    }
                    if (UpdateLabelsLengthPerDevice(deviceItem, "DRLABEL", deviceItem.Device.Panel.Quantities.DoorOpener, panelLabelSupportLength, isPossibleThatOneOfTheLabelsIsGreaterThan16Characters, labelsCommandList))
                    {
                        if (!retVal) retVal = true;
                    }    
                }
                
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed; retVal keeps whatever was set before it,
                // and the commands after the failing one keep their old maximum.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            // True only when at least one label longer than 16 characters was added to
            // labelsCommandList. A change of maximum alone returns false.
            return retVal;
        }

        /// <summary>
        /// Sets the maximum length on one command, or on deviceQuantities numbered copies of it,
        /// and when asked records the names of those whose stored value is longer than 16
        /// characters. A quantity of 0 or less touches nothing and returns false.
        /// </summary>
        private bool UpdateLabelsLengthPerDevice(DeviceItem deviceItem, string cmdName, int deviceQuantities, int panelLabelSupportLength, bool itIsPossibleThatOneOfTheLabelsIsGreaterThan16, List<string> labelsCommandList)
        {
            bool retVal = false;

            try
            {
                for (int deviceNumber = 0; deviceNumber < deviceQuantities; deviceNumber++)
                {

                    Command cmd = null;
                    string command = string.Empty;
                    // A quantity of 1 uses the bare command name with no index, which is why INAME
                    // and SYSLBL are passed with 1.
                    if (deviceQuantities == 1)
                    {
                        cmd = deviceItem.Device.GetCommand(cmdName);
                        command = cmdName;
                    }
                    else
                    {
                        string indexedCommandName = string.Format("{0}{1}", cmdName, deviceNumber + 1);
                        cmd = deviceItem.Device.GetCommand(indexedCommandName);
                        command = indexedCommandName;
                    }
                    // The maximum is changed before the length check, so it is updated whether or
                    // not the label text fits.
                    cmd.RegularExpression.Maximum = panelLabelSupportLength;

                    //Need to check if the label text is greater than 16
                    //It's possible that it is not greater than 16, so no need to check it
                    if (itIsPossibleThatOneOfTheLabelsIsGreaterThan16)
                    {
                        bool isGreaterThan16 = CheckIsLabelGreaterThan16Characters(command);
                        if (isGreaterThan16 && !retVal)
                        {
                            retVal = true;
                        }

                        if (isGreaterThan16)
                        {
                            // labelsCommandList must be non-null when the flag is set. Otherwise
                            // the exception is caught below and the remaining numbered commands
                            // are skipped.
                            labelsCommandList.Add(command);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return retVal;
        }

        /// <summary>
        /// Checks the value held in _bank even when a bundle was passed to the caller. A null value
        /// counts as not too long.
        /// </summary>
        private bool CheckIsLabelGreaterThan16Characters(string cmdName)
        {
            bool retVal = false;
            try
            {
                object labelValue = _bank.GetValue(cmdName);
                if (labelValue != null && labelValue.ToString().Length > 16)
                {
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return retVal;
        }

        /// <summary>
        /// Cuts every listed label to its first 16 characters in _bank. The list is expected to
        /// hold only names whose values were longer than 16; a shorter value makes Substring throw,
        /// and the catch then stops the rest of the list.
        /// </summary>
        private void ShorteningLabelTo16Characters(List<string> labelsCommandList)
        {
            try
            {
                foreach (string cmdName in labelsCommandList)
                {
                    object labelValue = _bank.GetValue(cmdName);
                    if (labelValue != null)
                    {
                        //Shorting the label to 16 charcs
                        _bank.SetValue(cmdName, labelValue.ToString().Substring(0, 16));
                    }
                    else
                    {
                        // A value that has become null since it was listed is logged and skipped;
                        // the other labels are still shortened.
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("command: {0} is null", cmdName), FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void ShowCcsMessage(string deviceSignature)
        {
            try
            {
                //This function is called after refresh and write operations
                //so that the user can get information about updates he can download from the server
                //Currently we only have this messages in LSP and LSA devices
                if (deviceSignature == TagSignature.RP432MP.ToString() ||
                    deviceSignature == TagSignature.LightSysAir.ToString())
                {
                    //Before displaying the message need to check if the user want to see this message
                    bool isEnabled = false;
                    // Each signature has its own user setting, so turning off the notices for one
                    // panel type leaves the other unchanged.
                    if (deviceSignature == TagSignature.RP432MP.ToString())
                    {
                        isEnabled = Settings.Default.EnabledLspCcsMessagesWindow;
                    }
                    else if (deviceSignature == TagSignature.LightSysAir.ToString())
                    {
                        isEnabled = Settings.Default.EnabledLsaCcsMessagesWindow;
                    }

                    if (isEnabled)
                    {
                        CCSMessagesWindow ccsMessagesWindow = new CCSMessagesWindow(deviceSignature, _ralnotixLoggingClass);
                        // ShowDialog blocks until the window is closed. A form shown modally is
                        // not disposed when it closes, so it is disposed here.
                        ccsMessagesWindow.ShowDialog();
                        ccsMessagesWindow.Dispose();
                    }

                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        #endregion

        #endregion

        /// <summary>
        /// A default designer-generated method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Set first so other code checking _disposed sees the form as closing while teardown
            // runs.
            _disposed = true;
            if (disposing)
                if (components != null)
                {
                    components.Dispose();
                }

            // Handlers are removed before the engine and tree are disposed, so no events reach
            // this form during or after disposal.
            _tree_nav.ScreenSelectChange -= new ScreenSelectedEventHandler(OnTreeNavScreenSelectChange);
            _tree_nav.CommunicationInformationSelected -= new InformationSelectedEventHandler(OnTreeNAVCommunicationInformationSelected);
            _tree_nav.PersonalInformationSelected -= new InformationSelectedEventHandler(OnTreeNAVPersonalInformationSelected);
            _tree_nav.NodeSelectChange -= new NodeSelectChangeEventHandler(OnTreeNAVNodeSelectChange);
            _tree_nav.NodeError -= new NodeSelectErrorEventHandler(OnTreeNAVNodeError);
            _tree_nav.BeginPopulate -= new EventHandler(OnTreeNAVBeginPopulate);
            _tree_nav.FinishPopulate -= new EventHandler(OnTreeNAVFinishPopulate);

            _comm_engine.CommunicationConnected -= new CommunicationConnectedEventHandler(OnCommunicationEngineConnected);
            _comm_engine.CommunicationDisconnected -= new CommunicationDisconnectedEventHandler(OnCommunicationEngineDisconnected);
            _comm_engine.CommunicationError -= new CommunicationErrorEventHandler(OnCommunicationEngineError);
            _comm_engine.CommunicationMonitoring -= new CommunicationMonitorEventHandler(OnCommunicationEngineMonitoring);
            _comm_engine.CommunicationNotification -= new CommunicationPanelNotificationEventHandler(OnCommunicationEngineNotification);

            // These members are disposed regardless of the disposing argument, unlike components.
            _comm_engine.Dispose();
            _tree_nav.Dispose();
            _monitor_win.Dispose();

            base.Dispose(disposing);
        }
    }
}
