/*
 * Fills a diagnostics form's list cells and bound controls from device variant items, and sends
 * edited values back through the screen assistant. GetItems gets its items from the assistant,
 * except for ScreenLocalItems, and Populate forwards to a wider overload. The grid Linkage builds
 * one sub item per cell: the lead value, and for lead 1 the selected accessory category, pick how
 * the item becomes text or a battery icon, and the assistant then records the result. The control
 * Linkage sets a control's range and value, colours it and hooks OnControlValidating, which checks
 * each edit before storing it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using SerializeTypeConvert=TeldaNix.Configuration.Services.SerializeTypeConvert;

namespace LightSys
{
    /// <summary>
    /// Represents the screen class
    /// </summary>
    public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx , TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
        #region Properties

        /// <summary>
        /// Gets the screen Id
        /// </summary>
        public Guid ScreenId { get { return this._screenScreenId; } }
        /// <summary>
        /// Indicate is receiver oline bind or not
        /// </summary>
        public bool OnlineBinding { get { return true; } }
        #endregion

        #region Implements

        public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection direction)
        {
            // The overload below never assigns result, so this local exists only to fill the ref
            // parameter and its value is discarded.
            TeldaNix.Configuration.Data.Device.tagOperationResult result = 0;
            return this.GetItems(direction, ref result);
        }

        public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection direction, ref TeldaNix.Configuration.Data.Device.tagOperationResult result)
        {
            // The ScreenLocalItems direction returns null rather than an empty list, so callers must check
            // for null.
            if (direction == TeldaNix.Configuration.Data.Device.tagOperationDirection.ScreenLocalItems)
                return null;
            // Every direction other than ScreenLocalItems gives the same list, so the direction
            // does not otherwise change the content.
            return this._screenAssistant.GetItems(TeldaNix.Configuration.Data.TagItemFilter.All, false);
        }

        public TeldaNix.Configuration.Data.Registration Populate(TeldaNix.Configuration.Data.BankStorage bank)
        {
            // Forwards with false and the Receive dispatch value.
            return this.Populate(bank, false, TeldaNix.Configuration.Common.tagPopulationDispatch.Receive);
        }
        #endregion

        /// <summary>
        /// Returns a new sub item for one grid cell. Lead picks the table layout, and row and
        /// column pick the field within it. A null item gives an empty sub item coloured as
        /// invalid. A lead or column that no branch handles leaves the text empty, but the sub item
        /// is still coloured and registered below.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            GLVSubItem subItem = new GLVSubItem();
            if (item != null)
            {
                if (lead == 1)
                {
                    // Lead 1 depends on the accessories combo box, so an item must be selected and
                    // must be a DropDownItem, or the cast throws.
                    switch ((LightSys.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)
                        ((TeldaNix.Configuration.Forms.DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value)
                    {
                        // The Receiver category produces no text and no icon.
                        case LightSys.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.
                            Receiver: break;
                        case LightSys.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.
                            WirelessZones:
                            switch (column)
                            {
                                case 1:
                                    // The direct cast needs Value to be a string or null; any
                                    // other type throws InvalidCastException.
                                    subItem.Text = (string)item.Value;
                                    break;
                                case 2:
                                    subItem.Text = converter.ToString(item.Value);
                                    break;
                                case 3:
                                    {
                                        // The status string is parsed into flags. A missing or
                                        // lost zone keeps the cell blank. Otherwise image 2 marks
                                        // low battery, image 0 marks normal, and the icon is
                                        // centred.
                                        TeldaNix.Configuration.Engine.StatusZoneArgs status =
                                            new TeldaNix.Configuration.Engine.StatusZoneArgs((string)item.Value);
                                        if (status.IsExists == false || status.Lost == true) break;
                                        subItem.ImageIndex = status.LowBattery == true ? 2 : 0;
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                default: break;
                            }
                            break;
                        case LightSys.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.
                            WirelessKeyfobs:
                            switch (column)
                            {
                                case 1:
                                    subItem.Text = (string)item.Value;
                                    break;
                                case 2:
                                    subItem.Text = converter.ToString(item.Value);
                                    break;
                                case 3:
                                    {
                                        TeldaNix.Configuration.Engine.StatusKFArgs status =
                                            new TeldaNix.Configuration.Engine.StatusKFArgs((string)item.Value);
                                        // Keyfobs are checked only for existence, so a lost keyfob
                                        // still gets a battery icon, unlike zones and keypads.
                                        if (status.IsExists == false) break;
                                        subItem.ImageIndex = status.LowBatteryTrouble == true ? 2 : 0;
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                default: break;
                            }
                            break;
                        case LightSys.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.
                            WirelessKeypad:
                            switch (column)
                            {
                                case 1:
                                    subItem.Text = (string)item.Value;
                                    break;
                                case 2:
                                    subItem.Text = converter.ToString(item.Value);
                                    break;
                                case 3:
                                    {
                                        TeldaNix.Configuration.Engine.StatusKPArgs status =
                                            new TeldaNix.Configuration.Engine.StatusKPArgs((string)item.Value);
                                        if (status.IsExists == false || status.Lost == true) break;
                                        subItem.ImageIndex = status.LowBatteryTrouble == true ? 2 : 0;
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                default: break;
                            }
                            break;
                        default: break;
                    }
                }
                else if (lead == 2)
                {
                    switch (column)
                    {
                        case 1:
                            subItem.Text = (string)item.Value;
                            break;
                        case 2:
                            // Numeric text is scaled. For example, " 250 " is trimmed, parsed as
                            // 250 and shown as 250 / CHARGE_CURRENT_LUM8_MIN. Text that cannot be
                            // parsed is shown trimmed and unscaled.
                            decimal value;
                            if (Decimal.TryParse(item.Value.ToString().Trim(), out value))
                            {
                                subItem.Text = (value / CHARGE_CURRENT_LUM8_MIN).ToString();
                            }
                            else
                            {
                                subItem.Text = item.Value.ToString().Trim();
                            }
                            break;
                        case 3:
                            // Column 3 has no TryParse fallback: converted text that is not
                            // numeric makes Convert.ToDecimal throw FormatException.
                            subItem.Text = (Convert.ToDecimal(converter.ToString(item.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            break;
                        default: break;
                    }
                }
                else if (lead == 3)
                {
                    // Lead 3 uses the same column mapping and scaling as lead 2.
                    switch (column)
                    {
                        case 1:
                            subItem.Text = (string)item.Value;
                            break;
                        case 2:
                            decimal value;
                            if (Decimal.TryParse(item.Value.ToString().Trim(), out value))
                            {
                                subItem.Text = (value / CHARGE_CURRENT_LUM8_MIN).ToString();
                            }
                            else
                            {
                                subItem.Text = item.Value.ToString().Trim();
                            }
                            break;
                        case 3:
                            subItem.Text = (Convert.ToDecimal(converter.ToString(item.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            break;
                        default: break;
                    }
                }
                else if (lead == 4)
                {
                    // For lead 4, only column 1 gets text; other columns stay empty.
                    if (column == 1)
                    {
                        if (row == 1)
                        {
                            // Row 1 holds a zero-based index that is shown one-based and padded to
                            // two digits. For example, 4 becomes "05", giving "<source>
                            // <expander>:05".
                            int value = Convert.ToInt32(item.Value) + 1;
                            // The command offset for this variant selects which zone's
                            // detector-source and expander-id items are read from bank storage.
                            int offset = Convert.ToInt32(_screenDevice.GetCommand(item.VariantName).Offset);
                            // GetItem's result is dereferenced directly, so both bank items must
                            // exist for this offset.
                            string detSource = _screenBankStorage.GetItem(LightSys.VariantNames.Zone.GetDetectorSource(offset)).Value.ToString();
                            string expID = _screenBankStorage.GetItem(LightSys.VariantNames.Zone.GetExpanderID(offset)).Value.ToString();
                            string detail = string.Format("{0} {1}:{2}", detSource, expID, value.ToString().PadLeft(2, '0'));
                            subItem.Text = converter.ToString(detail);
                        }
                        else if (row == 0)
                        {
                            subItem.Text = converter.ToString(item.Value);
                        }
                        else
                        {
                            decimal value = 0;
                            // DSBZSTN must be tested before DSBZST, because any name that contains
                            // DSBZSTN also contains DSBZST. Reordering these branches would
                            // multiply those values instead of showing them as they are.
                            bool conversion = Decimal.TryParse(item.Value.ToString(), out value);
                            if (conversion && item.VariantName.Contains("DSBZTMP"))
                            {
                                subItem.Text = converter.ToString(item.Value);
                            }
                            else if (conversion && item.VariantName.Contains("DSBZSTN"))
                            {
                                subItem.Text = converter.ToString(item.Value);
                            }
                            else if (conversion && item.VariantName.Contains("DSBZST"))
                            {
                                // DSBZST values are multiplied by the constant, the reverse of the
                                // other numeric rows.
                                subItem.Text = (value * CHARGE_CURRENT_LUM8_MIN).ToString();
                            }
                            else if (conversion)
                            {
                                // Every other numeric value is divided by the constant.
                                subItem.Text = (value / CHARGE_CURRENT_LUM8_MIN).ToString();
                            }
                            else
                            {
                                // Text that cannot be parsed is shown through the converter,
                                // unscaled.
                                subItem.Text = converter.ToString(item.Value);
                            }
                        }
                    }
                }
                else if (lead == 5)
                {
                    if (column == 2)
                    {
                        // Lead 5 fills only column 2, looking the value up as a bus device under
                        // the BusScanDiagnostic operation type.
                        subItem.Text = converter.ToString
                            (this.GetDetectedOrAllocBusDevice(item.Value.ToString(), TeldaNix.Configuration.Common.tagOperationType.BusScanDiagnostic));
                    }
                }
                else if (lead == 6)
                {
                    switch (column)
                    {
                        case 2:
                            // Lead 6 does the same lookup under BusTestDiagnostic for column 2,
                            // and shows column 4 as plain converted text.
                            subItem.Text = converter.ToString(this.GetDetectedOrAllocBusDevice(item.Value.ToString(), TeldaNix.Configuration.Common.tagOperationType.BusTestDiagnostic));
                            break;
                        case 4:
                            subItem.Text = converter.ToString(item.Value);
                            break;
                        default: break;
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
                            subItem.Text = converter.ToString(item.Value);
                            break;
                        case 3:
                            {
                                // Columns 3 and 4 parse the same siren status string. Column 3
                                // shows the radio battery state and column 4 the speaker battery
                                // state, and both stay blank if the siren is missing or lost.
                                TeldaNix.Configuration.Engine.StatusSirenArgs status =
                                            new TeldaNix.Configuration.Engine.StatusSirenArgs((string)item.Value);
                                if (status.IsExists == false || status.Lost == true) break;
                                subItem.ImageIndex = status.RadioLowBatteryTrouble == true ? 2 : 0;
                                subItem.ImageAlignment = HorizontalAlignment.Center;
                            }
                            break;
                        case 4:
                            {
                                TeldaNix.Configuration.Engine.StatusSirenArgs status =
                                            new TeldaNix.Configuration.Engine.StatusSirenArgs((string)item.Value);
                                if (status.IsExists == false || status.Lost == true) break;
                                subItem.ImageIndex = status.SpeakerLowBatteryTrouble == true ? 2 : 0;
                                subItem.ImageAlignment = HorizontalAlignment.Center;
                            }
                            break;
                        default: break;
                    }
                }
                // Whatever the lead, a non-null item is coloured from its own state, reported to
                // the assistant with its cell coordinates, and stored against this sub item.
                Validator.SetColor(subItem, item, true);
                this._screenAssistant.Linkage(lead, row, column, item);
                this._screenAssistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                // A null item is only coloured as invalid; the assistant is not told about it and
                // no value is stored.
                Validator.SetColor(subItem, false);
            }
            return subItem;

        }

        #region Move from DeviceEventHandler

        /// <summary>
        /// Binds one control to a variant item. A null item marks the control invalid and returns
        /// before the validation handler is attached or the assistant is told about it.
        /// </summary>
        private void Linkage(Control control, TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }
            TeldaNix.Configuration.Data.Device.Command command = this._screenAssistant.GetCommand(item);
            // The command's range is applied to the control before the value is written.
            Collector.SetControlRange(control, command);
            // If the value cannot be placed in the control, the control is marked invalid instead
            // of taking the assistant's colour.
            if (Collector.SetControlValue(control, item) == true)
            {
                this._screenAssistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }
            // Validating is raised only for controls with CausesValidation set, so this is needed
            // for OnControlValidating to run.
            control.CausesValidation = true;
            // The handler is removed before it is added, so linking the same control again still
            // validates once.
            control.Validating -= new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
            control.Validating += new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
            // The assistant records the pairing so that GetValue, ValidateValue and SetValue in
            // the handler can resolve this control's item.
            this._screenAssistant.Linkage(control, item);
        }
        /// <summary>
        /// Reads the edited value through the assistant and validates it. A valid value is stored
        /// through SetValue. An invalid one cancels the event, so focus stays in the control and
        /// nothing is stored. The colour shows the outcome either way.
        /// </summary>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = (Control)sender;
            object value = this._screenAssistant.GetValue(control);
            bool result = this._screenAssistant.ValidateValue(control, value);
            if (result == true)
            {
                this._screenAssistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }
            Validator.SetColor(control, result);
        }
        #endregion

    }
}
