/*
 * Connects the diagnostics screen's grids and input controls to variant items read from the panel.
 * InitializeGui and PopulateGlacialListViewEmbeddedControlTemplate prepare the seven glacial list
 * views. The grid Linkage overload turns one item into a cell, choosing text or an icon by lead
 * and column, then passes the cell and item to the screen assistant. The control Linkage overload
 * binds a control to an item and hooks OnControlValidating, which writes an edited value back only
 * when the assistant accepts it. The IScreen members expose the screen id and hand out items from
 * either the screen assistant or the first-once receive assistant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;

using ProsysPlus.AccessoriesRegularExpression;
using ProsysPlus.Globals;
using ProsysPlus.VariantNames;

namespace ProsysPlus
{
    /// <summary>
    /// 
    /// DIAGNOSTICS SCREEN
    /// 
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Each of the seven list views gets the same settings: no word wrap, no alternating
        /// colours, a row header, transparent selection and the shared glacial resource manager. A
        /// list view added later needs the same five calls to look and behave like the others.
        /// </summary>
        private void InitializeGui()
        {
            this.glListViewWireless.WordWrap = false;
            this.glListViewWireless.AlternatingColors = false;
            this.glListViewWireless.ActivateRowHeader = true;
            this.glListViewWireless.ActivateTransparentSelection();
            this.glListViewWireless.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewZonesOnBoard.WordWrap = false;
            this.glListViewZonesOnBoard.AlternatingColors = false;
            this.glListViewZonesOnBoard.ActivateRowHeader = true;
            this.glListViewZonesOnBoard.ActivateTransparentSelection();
            this.glListViewZonesOnBoard.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewZonesOnZoneExpander.WordWrap = false;
            this.glListViewZonesOnZoneExpander.AlternatingColors = false;
            this.glListViewZonesOnZoneExpander.ActivateRowHeader = true;
            this.glListViewZonesOnZoneExpander.ActivateTransparentSelection();
            this.glListViewZonesOnZoneExpander.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewBusDetector.WordWrap = false;
            this.glListViewBusDetector.AlternatingColors = false;
            this.glListViewBusDetector.ActivateRowHeader = true;
            this.glListViewBusDetector.ActivateTransparentSelection();
            this.glListViewBusDetector.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewBusScan.WordWrap = false;
            this.glListViewBusScan.AlternatingColors = false;
            this.glListViewBusScan.ActivateRowHeader = true;
            this.glListViewBusScan.ActivateTransparentSelection();
            this.glListViewBusScan.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewBusTest.WordWrap = false;
            this.glListViewBusTest.AlternatingColors = false;
            this.glListViewBusTest.ActivateRowHeader = true;
            this.glListViewBusTest.ActivateTransparentSelection();
            this.glListViewBusTest.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewWirelessSiren.WordWrap = false;
            this.glListViewWirelessSiren.AlternatingColors = false;
            this.glListViewWirelessSiren.ActivateRowHeader = true;
            this.glListViewWirelessSiren.ActivateTransparentSelection();
            this.glListViewWirelessSiren.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Returns the control that last displayed contextMenuStripGridSiren. If reading
        /// SourceControl throws, the exception is logged under this method's name and not rethrown,
        /// so callers can get null back and must check for it.
        /// </summary>
        private Control GetGridBased()
        {
            Control control = null;

            try
            {
                control = this.contextMenuStripGridSiren.SourceControl;
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return control;
        }

        /// <summary>
        /// Column index 2 of the wireless and wireless siren grids hosts a GlacialTemplateRSSI
        /// control in each cell. AutoHeight is switched off on both grids before the template type
        /// is set.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            this.glListViewWireless.AutoHeight = false;
            this.glListViewWireless.Columns[2].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);

            this.glListViewWirelessSiren.AutoHeight = false;
            this.glListViewWirelessSiren.Columns[2].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
        }

        /// <summary>
        /// Builds the sub-item for one grid cell. lead picks one of seven formatting branches, and
        /// column (and, for lead 4, row) picks the rule inside it. A lead or column that no branch
        /// handles leaves the text empty, but a non-null item is still coloured and passed to the
        /// assistant. A null item only gets the unsupported colour, and the assistant is not told
        /// about the cell.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            GLVSubItem subItem = new GLVSubItem();
            if (item != null)
            {
                // For lead 1 the rule depends on the category currently chosen in
                // comboBoxAccessoriesCategory. Its SelectedItem must be a DropDownItem whose Value
                // casts to DiagnosticAccessoriesOnReceiver before cells are built. The Receiver
                // category adds nothing to the cell.
                if (lead == 1)
                {
                    switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)
                           ((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value)
                    {
                        case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                            break;
                        case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                            switch (column)
                            {
                                case 1:
                                    subItem.Text = (string)item.Value;
                                    break;
                                case 2:
                                    subItem.Text = convert.ToString(item.Value);
                                    break;
                                case 3:
                                    // Column 3 shows an icon instead of text: image 2 when the
                                    // zone status reports low battery and image 0 otherwise. The
                                    // cell has no image when the status says the zone does not
                                    // exist or is lost.
                                    StatusZoneArgs statusZoneArgs = new StatusZoneArgs((string)item.Value);
                                    if (statusZoneArgs.IsExists && !statusZoneArgs.Lost)
                                    {
                                        subItem.ImageIndex = (statusZoneArgs.LowBattery ? 2 : 0);
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                            }
                            break;
                        case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                            switch (column)
                            {
                                case 1:
                                    subItem.Text = (string)item.Value;
                                    break;
                                case 2:
                                    subItem.Text = convert.ToString(item.Value);
                                    break;
                                case 3:
                                    // Keyfobs test only IsExists, so a keyfob reported as existing
                                    // always gets an icon. Zones and keypads additionally hide the
                                    // icon when Lost is set.
                                    StatusKFArgs statusKFArgs = new StatusKFArgs((string)item.Value);
                                    if (statusKFArgs.IsExists)
                                    {
                                        subItem.ImageIndex = (statusKFArgs.LowBatteryTrouble ? 2 : 0);
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                            }
                            break;
                        case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                            switch (column)
                            {
                                case 1:
                                    subItem.Text = (string)item.Value;
                                    break;
                                case 2:
                                    subItem.Text = convert.ToString(item.Value);
                                    break;
                                case 3:
                                    StatusKPArgs statusKPArgs = new StatusKPArgs((string)item.Value);
                                    if (statusKPArgs.IsExists && !statusKPArgs.Lost)
                                    {
                                        subItem.ImageIndex = (statusKPArgs.LowBatteryTrouble ? 2 : 0);
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                            }
                            break;
                    }
                }
                else if (lead == 2)
                {
                    // Leads 2 and 3 format identically. Column 2 divides by
                    // CHARGE_CURRENT_LUM8_MIN when the trimmed value parses as a decimal and
                    // otherwise shows the trimmed raw text. Column 3 has no such fallback, so a
                    // value that Convert.ToDecimal cannot read throws out of this method.
                    switch (column)
                    {
                        case 1:
                            subItem.Text = (string)item.Value;
                            break;
                        case 2:
                            decimal xResult;
                            if (Decimal.TryParse(item.Value.ToString().Trim(), out xResult))
                            {
                                subItem.Text = ((xResult) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            }
                            else
                            {
                                subItem.Text = item.Value.ToString().Trim(); ;
                            }
                            break;
                        case 3:
                            subItem.Text = ((Convert.ToDecimal(convert.ToString(item.Value))) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            break;
                    }
                }
                else if (lead == 3)
                {
                    switch (column)
                    {
                        case 1:
                            subItem.Text = (string)item.Value;
                            break;
                        case 2:
                            decimal xResult;
                            if (Decimal.TryParse(item.Value.ToString().Trim(), out xResult))
                            {
                                subItem.Text = ((xResult) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            }
                            else
                            {
                                subItem.Text = item.Value.ToString().Trim(); ;
                            }
                            break;
                        case 3:
                            subItem.Text = ((Convert.ToDecimal(convert.ToString(item.Value))) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            break;
                    }
                }
                else if (lead == 4)
                {

                    // Lead 4 fills only column 1, and the row decides the rule. Row 1 holds a
                    // comma-separated triple, row 0 is shown as is, and every other row is
                    // formatted according to its variant name.
                    if (column == 1)
                    {
                        if (row == 1)
                        {
                            char[] delimiter = { ',' };
                            string[] text = item.Value.ToString().Trim().Split(delimiter);
                            // The first field is incremented and the third and second fields are
                            // swapped and zero-padded. Example: "3,5,7" splits into 3, 5 and 7 and
                            // becomes "4:07:05". Fewer than three fields, or a first field that is
                            // not a 16-bit integer, throws.
                            string _text = string.Format("{0}:{1}:{2}", Convert.ToInt16(text[0].Trim()) + 1, text[2].PadLeft(2, '0'), text[1].PadLeft(
                                2, '0'));
                            subItem.Text = convert.ToString(_text);
                        }
                        else if (row == 0)
                        {
                            subItem.Text = convert.ToString(item.Value);
                        }
                        else
                        {
                            decimal result;
                            bool detected = (decimal.TryParse(item.Value.ToString(), out result));
                            // The tests run in this order because any name containing "DSBZSTN"
                            // also contains "DSBZST". Swapping the checks would multiply DSBZSTN
                            // values instead of showing them raw. DSBZTMP and DSBZSTN numbers are
                            // shown raw, DSBZST numbers are multiplied by CHARGE_CURRENT_LUM8_MIN,
                            // other numbers are divided by it, and non-numeric values are shown
                            // raw.
                            if (detected && item.VariantName.Contains("DSBZTMP"))
                            {
                                subItem.Text = convert.ToString(item.Value);
                            } else if (detected && item.VariantName.Contains("DSBZSTN"))
                            {
                                subItem.Text = convert.ToString(item.Value);
                            } else if (detected && item.VariantName.Contains("DSBZST"))
                            {
                                subItem.Text = ((result) * CHARGE_CURRENT_LUM8_MIN).ToString();
                            } else if (detected)
                            {
                                subItem.Text = ((result) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            } else
                            {
                                subItem.Text = convert.ToString(item.Value);
                            }
                        }
                    }
                }
                else if (lead == 5)
                {
                    switch (column)
                    {
                        case 2:
                            // Leads 5 and 6 pass the value's text to GetDetectedOrAllocBusDevice,
                            // tagged as a bus scan or a bus test diagnostic respectively. Lead 6
                            // also shows column 4 as plain text.
                            subItem.Text = convert.ToString(this.GetDetectedOrAllocBusDevice(((object)item.Value).ToString(), tagOperationType.BusScanDiagnostic));
                            break;
                    }
                }
                else if (lead == 6)
                {
                    switch (column)
                    {
                        case 2:
                            subItem.Text = convert.ToString(this.GetDetectedOrAllocBusDevice(((object)item.Value).ToString(), tagOperationType.BusTestDiagnostic));
                            break;
                        case 4:
                            subItem.Text = convert.ToString(item.Value);
                            break;
                    }
                }
                else if (lead == 7)
                {
                    switch (column)
                    {
                        case 1:
                            subItem.Text = (string)item.Value;
                            break;
                        case 2:
                            subItem.Text = convert.ToString(item.Value);
                            break;
                        case 3:
                            // The same status string is parsed separately for columns 3 and 4.
                            // Column 3 reflects the radio low-battery flag and column 4 the
                            // speaker low-battery flag, using image 2 for trouble and 0 otherwise.
                            // Both cells stay blank when the siren does not exist or is lost.
                            StatusSirenArgs statusSirenArgs = new StatusSirenArgs((string)item.Value);
                            if (statusSirenArgs.IsExists && !statusSirenArgs.Lost)
                            {
                                subItem.ImageIndex = (statusSirenArgs.RadioLowBatteryTrouble ? 2 : 0);
                                subItem.ImageAlignment = HorizontalAlignment.Center;
                            }

                            break;
                        case 4:
                            StatusSirenArgs statusSirenArgs1 = new StatusSirenArgs((string)item.Value);
                            if (statusSirenArgs1.IsExists && !statusSirenArgs1.Lost)
                            {
                                subItem.ImageIndex = (statusSirenArgs1.SpeakerLowBatteryTrouble ? 2 : 0);
                                subItem.ImageAlignment = HorizontalAlignment.Center;
                            }
                            break;
                    }
                }
                // Every non-null item ends here, whichever branch ran. The cell is coloured by the
                // item's validity, its position is registered with the screen assistant, and the
                // sub-item's value is stored there.
                Validator.SetColor(subItem, item, true);
                this._screenAssistant.Linkage(lead, row, column, item);
                this._screenAssistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                Validator.SetColor(subItem, false);
            }

            return subItem;
        }

        /// <summary>
        /// Binds an input control to a variant item. A null item gets the unsupported colour but
        /// does not return early: the command lookup, range and value steps still run with null.
        /// Only the sounder check at the end tests for null.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            // Device Not Support 
            if (item == null)
            {
                Validator.SetColor(control, false);
            }

            Command command = this._screenAssistant.GetCommand(item);
            // The command's range is applied to the control before its value is written.
            Collector.SetControlRange(control, command);

            // SetControlValue's result chooses the colouring. On success the assistant colours the
            // control according to the item's format. On failure the control is marked as
            // unsupported.
            if (Collector.SetControlValue(control, item))
            {
                // Validate the format
                this._screenAssistant.SetColor(control, item);
            }
            else
            {
                // Device Not Support 
                // Variant Not Found 
                Validator.SetColor(control, false);
            }

            // validating event
            control.CausesValidation = true;
            // The handler is removed before it is added, so relinking the same control keeps
            // exactly one OnControlValidating subscription. Without this step, each relink would
            // validate and write the value one more time. Removal works with a new delegate
            // instance because delegates compare equal by target and method.
            control.Validating -= new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
            control.Validating += new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
            this._screenAssistant.Linkage(control, item);

            // BUS DEVICE 
            Command sounders = this._screenDevice.GetCommand(Sounders.GetTypes(1));
            // When the item's command has the same format as the sounder command from
            // Sounders.GetTypes(1), rangedTextBoxBusDeviceSirenType shows the bus device type the
            // assistant derives from the item.
            if (item != null && this._screenDevice.GetCommand(item.VariantName).Format == sounders.Format)
            {
                string busDevice = this._screenAssistant.GetBusDeviceType(item);
                this.rangedTextBoxBusDeviceSirenType.Text = busDevice;
            }
        }

        /// <summary>
        /// Runs when a linked control validates. Its value is read and checked through the screen
        /// assistant. An accepted value is written back to the item. A rejected one sets e.Cancel,
        /// which in WinForms keeps focus in the control. The colour shows the result in both cases.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;

            // Get control value
            object value = this._screenAssistant.GetValue(control);

            // Validate value
            bool result = this._screenAssistant.ValidateValue(control, value);

            // Set value
            if (result)
            {
                this._screenAssistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }

            // Set Color
            Validator.SetColor(control, result);
        }

        #region IScreen Members

        public Guid ScreenId
        {
            get { return this._screenScreenId; }
        }

        public bool OnlineBinding
        {
            // Always true for this screen.
            get { return true; }
        }

        /// <summary>
        /// Convenience overload that discards the operation result. The local result starts as
        /// Success and is not read afterwards.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // Nothing is returned for the local items, the readings being the panel's. Callers
            // get null, not an empty list.
            if (direction == tagOperationDirection.ScreenLocalItems)
            {
                return default;
            }

            List<VariantItem> items = null;

            // Send takes items from the screen assistant. Every other direction except
            // ScreenLocalItems takes them from the first-once receive assistant. Both use the
            // NormalOnly filter, and result is passed through unchanged.
            if (direction == tagOperationDirection.Send)
            {
                items = this._screenAssistant.GetItems(TagItemFilter.NormalOnly);
            }
            else
            {
                items = this._firstOnceReceiveAssistant.GetItems(TagItemFilter.NormalOnly);
            }

            return items;
        }


        /// <summary>
        /// Forwards to the three-argument Populate with false and tagPopulationDispatch.Unknown.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return this.Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        #endregion

    }
}
