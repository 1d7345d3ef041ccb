using System;
using System.Collections.Generic;
using ProsysPlus;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Engine;
using LightSysPlus.Globals;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using System.Windows.Forms;
using System.Reflection;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace LightSysPlus
{
    /// <summary>
    /// The IScreen members and event raisers the RF learn screen's other pieces call, as this part's
    /// other screens have them: it is always received, and no item stands behind one of its controls.
    /// </summary>
    public partial class RFLernWindow
    {
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }
    
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args = null)
        {
            if (RequestExecute != null)
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        private void FireFinishedEvent()
        {
            if (Finished != null)
                Finished(this, EventArgs.Empty);
        }
    
        private void FireCanceledEvent()
        {
            if (Canceled != null)
                Canceled(this, EventArgs.Empty);
        }



        private void PopulateManualAccessoryTypeComboBox()
        {
            try
            {
                // A pending return to the previous screen is cleared, so the reset below is not
                // followed by the one-time preselection.
                if (_reqSelectedScreen != null && _reqSelectedScreen.BackToPreviousScreen)
                {
                    _reqSelectedScreen.BackToPreviousScreen = false;
                }

                comboBoxManualAccessory.Items.Clear();
                comboBoxManualType.Items.Clear();
                comboBoxManualIndexed.Items.Clear();

                Collector.Populate(comboBoxManualAccessory, DropDownResourceManager.GetAccessoryType(), true);

                if (comboBoxManualIndexed.Items.Count > 0)
                    comboBoxManualIndexed.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }


        private void DeviceRequestScreen(Object sender, RequestSelectedScreen reqSelectedScreen)
        {
            try
            {
                _reqSelectedScreen = reqSelectedScreen;
                // AccType is used directly as a position in the accessory combo, so the enum order
                // must match the list order. Setting it fills the type list through
                // SelectedIndexChanged before the search below.
                comboBoxManualAccessory.SelectedIndex = (int)_reqSelectedScreen.AccType;
                comboBoxManualAccessory.Enabled = false;

                DropDownItem item = null;
                bool bIsSelected = false;
                foreach (var cmbItem in comboBoxManualType.Items)
                {
                    item = (DropDownItem)cmbItem;
                    // Types are matched by their value's text against DefAccType. If none matches,
                    // the first type is used and the mismatch is logged.
                    if (item.Value.ToString() == (string)_reqSelectedScreen.DefAccType)
                    {
                        bIsSelected = true;
                        break;
                    }
                }
                if (bIsSelected)
                {
                    comboBoxManualType.SelectedItem = item;
                }
                else
                {
                    comboBoxManualType.SelectedIndex = 0;
                    _ralnotixBaseClass.ApplLog.Error(string.Format("Incorrect default accessory serial number - [SN = {0}]", _reqSelectedScreen.DefAccType), MethodBase.GetCurrentMethod().Name);
                }

                comboBoxManualType.Focus();

                // The free indexes from the request replace the list that SetIndexs built.
                // SelectedIndexPosition must be inside FreeIndexs, otherwise the catch logs the
                // failure.
                comboBoxManualIndexed.Items.Clear();
                foreach (var index in _reqSelectedScreen.FreeIndexs)
                {
                    string ind = string.Format("{0}", index);
                    DropDownItem dropdown = new DropDownItem(index, ind);
                    comboBoxManualIndexed.Items.Add(dropdown);
                }

                comboBoxManualIndexed.SelectedIndex = _reqSelectedScreen.SelectedIndexPosition;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }


        private void SetChannelBusDetector()
        {
            try
            {
                comboBoxManualChannelId.Items.Clear();
                DropDownItem item = new DropDownItem(0, DropDownText.RfLernWindowBusChannelMain);
                comboBoxManualChannelId.Items.Add(item);

                List<DropDownItem> Ch = new List<DropDownItem>()
                {
                    new DropDownItem(1, "1"),
                    new DropDownItem(2, "2"),
                    new DropDownItem(3, "3"),
                    new DropDownItem(4, "4"),
                    new DropDownItem(5, "5"),
                    new DropDownItem(6, "6"),
                    new DropDownItem(7, "7"),
                    new DropDownItem(8, "8"),
                };

                // Bus ids are 0-based here, but the dip switch map variant is numbered from 1.
                int busid = Convert.ToInt32(((DropDownItem)comboBoxManualBusID.SelectedItem).Value);
                // Only channels marked in the expander's dip switch map are offered. If the map is
                // missing, not supported by this firmware, or has no value, all 8 channels are
                // offered. The main channel (0) is always first.
                var variantitem = _bank.GetItem(VariantNames.BusExpander.BusZoneExpDipSwitchMap(busid+1));
                if (variantitem != null)
                {
                    if (VersionEnable(variantitem))
                    {
                        if (variantitem.Value != null)
                        {
                            AllocationAccessory aloc = new AllocationAccessory();
                            aloc.Value = variantitem.Value.ToString().Trim();
                            // Bit i stands for channel i + 1, so bits 0..7 give channels 1..8.
                            for(int i =0; i < 8; i++)
                            {
                                if (aloc.IsExists(i))
                                {
                                    item = new DropDownItem(i + 1, (i + 1).ToString());
                                    comboBoxManualChannelId.Items.Add(item);
                                }
                            }
                        }
                        else
                        {
                            foreach(var ch in Ch)
                            {
                                comboBoxManualChannelId.Items.Add(ch);
                            }
                        }
                    }
                    else
                    {
                        foreach(var ch in Ch)
                        {
                            comboBoxManualChannelId.Items.Add(ch);
                        }

                    }
                }
                else
                {
                    foreach(var ch in Ch)
                    {
                        comboBoxManualChannelId.Items.Add(ch);
                    }
                }

                if (comboBoxManualChannelId.Items.Count > 0)
                    comboBoxManualChannelId.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }

        }


        /// <summary>
        /// Reply of an identification request: the identified device is shown in the
        /// identification controls; any other reply closes the dialog as cancelled.
        /// </summary>
        private void RfIdentificationHandler(tagPanelStatus status, List<object> arguments)
        {
            _currentLernRf = (status == tagPanelStatus.Done && arguments != null && arguments.Count > 0) ? arguments[0] as LernRFArgs : null;
            if (_currentLernRf == null || _postBack != TagAutoLernPostBack.Identification)
            {
                FireCanceledEvent();
                return;
            }

            textBoxIdentificationSerialCode.Text = _currentLernRf.SN;
            labelAccessoryType.Text = GetDeviceText(_currentLernRf.Type);
            PopulateCdiControl(panelCDIIdentification, _currentLernRf.SN, false);
            FireFinishedEvent();
        }


        /// <summary>
        /// Sends the bundle under RequestMap with the allocation map commands of every accessory
        /// kind, so the answer refreshes the wireless index lists.
        /// </summary>
        private void RequestAllocationMap(Bundle bundle)
        {
            bundle.Header.Attribute = RequestMap;
            // The map is read from the panel: a send would write the commands bare, and the
            // items already sent would go out again.
            bundle.Direction = tagOperationDirection.Receive;
            HashSet<string> commands = new HashSet<string>();
            foreach (AllocationAccessory allocation in _allocationIndexList.Values)
            {
                if (allocation.RequestMapCommandsList == null)
                    continue;
                foreach (string command in allocation.RequestMapCommandsList)
                {
                    if (commands.Add(command))
                        bundle.Add(new VariantItem(command, null, false));
                }
            }
            FireRequestTransferEvent(bundle);
        }


        /// <summary>
        /// Shows the accessory picture of a serial code in the container; false when the code is
        /// not legal. A legal code without a picture shows none.
        /// </summary>
        private bool PopulateCdiControl(Control container, string serialCode, bool enabled)
        {
            ClearCdiControl(container);
            if (_cdiManager == null || !SerialCode.Legality(serialCode) || !new SerialCode(serialCode, tagSerialLogic.Accessories).Validate())
                return false;

            Control control = _cdiManager.GetControl(serialCode, false);
            if (control == null)
                return true;

            control.BackColor = System.Drawing.Color.Transparent;
            control.Dock = DockStyle.Fill;
            control.Visible = true;
            control.Enabled = enabled;
            container.Controls.Add(control);
            return true;
        }


        private static void ClearCdiControl(Control container)
        {
            foreach (Control control in container.Controls)
                control.Dispose();
            container.Controls.Clear();
        }
    }

    /// <summary>
    /// How a bus accessory is allocated by hand on the RF learn screen: by its type and index, or by its serial number.
    /// </summary>
    internal enum tagManualBusAllocation
    {
        ScanByIndex = 0,
        ScanBySerial = 1
    }
}
