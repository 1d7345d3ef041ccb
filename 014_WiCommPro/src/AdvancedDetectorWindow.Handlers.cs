/*
 * Event handlers and helpers for the advanced detector dialog. OK and Cancel close it with a
 * dialog result. The two X73 termination combos switch which related controls are enabled, based
 * on the zone's wireless serial code and the selected termination value. Other helpers fill the
 * follow-zone list and turn a bus detector type value into display text. The handlers share state
 * set elsewhere in the class: `_bank` and `_index` pick the zone data, while `_device`,
 * `_assistant` and `_parentUi` give panel sizes, detector typing and parent events.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services.Parsers;

namespace WiCommPro
{
    public partial class AdvancedDetectorWindow : FormEx, IPopup
    {
        /// <summary>
        /// Runs validation on the child controls before closing: a control that fails validation
        /// keeps the dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren())
            {
                return;
            }
            // DialogResult is set before Close so that a caller of ShowDialog reads OK only when
            // every child control passed validation.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // No validation runs on this path, so the caller sees Cancel whatever state the
            // controls are in.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void comboBoxX73Input2Termination_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no bank loaded the handler leaves every enabled state unchanged instead of
                // reading zone data.
                if (_bank == null)
                {
                    return;
                }

                // The serial comes from the wireless serial number variant of zone `_index`,
                // trimmed and parsed with accessory logic. Its Category and Group then choose the
                // branch below.
                var deviceSerialCode = new SerialCode(_bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(_index)).Value.ToString().Trim(), tagSerialLogic.Accessories);
                if (deviceSerialCode.Category == X73F_SHUTTER_CATEGORY_ID)
                {
                    // A termination value of "4" disables alarm hold-on and response time and
                    // enables shutter pulses. Any other value reverses all five controls, so they
                    // never end up enabled at the same time.
                    if (((DropDownItem)comboBoxX73Input2Termination.SelectedItem).Value.ToString() == "4")
                    {
                        this.checkBoxX73AlarmHoldOn.Enabled = false;
                        this.comboBoxX73InputResponseTime.Enabled = false;
                        this.labelX73InputResponseTime.Enabled = false;
                        this.upDownX73ShutterPulses.Enabled = true;
                        this.labelX73ShutterPulses.Enabled = true;
                    }
                    else
                    {
                        this.checkBoxX73AlarmHoldOn.Enabled = true;
                        this.comboBoxX73InputResponseTime.Enabled = true;
                        this.labelX73InputResponseTime.Enabled = true;
                        this.upDownX73ShutterPulses.Enabled = false;
                        this.labelX73ShutterPulses.Enabled = false;
                    }
                }
                else if (deviceSerialCode.Group == IR_BEAM_2WAY_CATEGORY_ID)
                {
                    if (deviceSerialCode.Category == 1 || deviceSerialCode.Category == 2 || deviceSerialCode.Category == 4)
                    {
                        // The serial passed here is the raw variant text, not trimmed as it was
                        // when building deviceSerialCode above.
                        var detectorType = _assistant.GetMutiTechDetectorType(_bank, _index, _bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(_index)).Value.ToString());
                        if (detectorType == CDICommonLib.TagMultiDetectorType.Universal)
                        {
                            if (((DropDownItem)this.comboBoxX73Input2Termination.SelectedItem).Value.ToString() == "4")
                            {
                                this.checkBoxX73AlarmHoldOn.Enabled = false;
                                this.comboBoxX73InputResponseTime.Enabled = false;
                                this.labelX73InputResponseTime.Enabled = false;
                                this.upDownX73ShutterPulses.Enabled = true;
                                this.labelX73ShutterPulses.Enabled = true;
                                // The input protection tamper box follows the pulses control here:
                                // it is enabled with value "4" and disabled otherwise.
                                this.checkBoxInputProtectionTamper.Enabled = true;
                            }
                            else
                            {
                                this.checkBoxX73AlarmHoldOn.Enabled = true;
                                this.comboBoxX73InputResponseTime.Enabled = true;
                                this.labelX73InputResponseTime.Enabled = true;
                                this.upDownX73ShutterPulses.Enabled = false;
                                this.labelX73ShutterPulses.Enabled = false;
                                this.checkBoxInputProtectionTamper.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a null SelectedItem making the DropDownItem cast throw, is
                // logged with the method name and swallowed, so the UI event never propagates an
                // exception.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void comboBoxX73Input1Termination_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_bank == null)
                {
                    return;
                }
                
                // Unlike the input 2 handler, the serial text is not trimmed, the group is not
                // checked, and only Category 2 reacts. The tamper box is never touched here.
                var deviceSerialCode = new SerialCode(_bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(_index)).Value.ToString(), tagSerialLogic.Accessories);
                    if (deviceSerialCode.Category == 2)
                    {
                        // The same toggle as for input 2: value "4" favours shutter pulses, and
                        // anything else favours hold-on and response time.
                        if (((DropDownItem)this.comboBoxX73Input1Termination.SelectedItem).Value.ToString() == "4")
                        {
                            this.checkBoxX73AlarmHoldOn.Enabled = false;
                            this.comboBoxX73InputResponseTime.Enabled = false;
                            this.labelX73InputResponseTime.Enabled = false;
                            this.upDownX73ShutterPulses.Enabled = true;
                            this.labelX73ShutterPulses.Enabled = true;
                        }
                        else
                        {
                            this.checkBoxX73AlarmHoldOn.Enabled = true;
                            this.comboBoxX73InputResponseTime.Enabled = true;
                            this.labelX73InputResponseTime.Enabled = true;
                            this.upDownX73ShutterPulses.Enabled = false;
                            this.labelX73ShutterPulses.Enabled = false;
                        }
                    }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void PopulateCheckedListBoxFollowZone(BankStorage bank, int index)
        {
            // The list is cleared first, so repeated population does not pile up duplicate zone
            // entries.
            this.checkedListBoxFollowZone.Items.Clear();

            var variantItem = bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowZone(index));
            // One entry is added per panel zone, taking labels from 1-based zone numbers. For
            // example, with Zones = 3, labels of zones 1, 2 and 3 fill list positions 0, 1 and 2.
            // Zones = 0 leaves the list empty.
            for (var i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                var item = bank.GetItem(VariantNames.Zone.GetLabel(i + 1));
                this.checkedListBoxFollowZone.Items.Add(item.Value);
            }

            // Linkage is called only after the items exist, tying the checked entries to this
            // zone's camera-trigger follow-zone variant.
            Linkage(this.checkedListBoxFollowZone, variantItem);
        }

        /// <summary>
        /// Maps the text before the first comma of the bus detector type value to a resource
        /// display string. Returns an empty string for unknown codes, for values with neither a
        /// comma nor "NONE", and on any exception.
        /// </summary>
        private string GetBusDetectorName(VariantItem busDetectorTypeItem)
        {
            var busDetectorName = string.Empty;

            try
            {
                // The comma test runs before the NONE test, so a value like "NONE,x" goes through
                // the switch and lands in the default case rather than yielding the none text.
                if (busDetectorTypeItem.Value.ToString().Trim().Contains(","))
                {
                    var index = busDetectorTypeItem.Value.ToString().Trim().IndexOf(",");
                    // For example, "ODT15,abc" gives an index of 5 and a prefix of "ODT15". The
                    // switch compares case-sensitively, so "odt15" would fall to default.
                    switch (busDetectorTypeItem.Value.ToString().Trim().Substring(0, index))
                    {
                        case "OPR12":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_OPR12_TYPE_TEXT;
                            break;
                        case "ODT15":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_ODT15_TYPE_TEXT;
                            break;
                        case "WatIN":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_WatIN_TYPE_TEXT;
                            break;
                        case "ILun3":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_ILun3_TYPE_TEXT;
                            break;
                        case "iDTG3":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_iDTG3_TYPE_TEXT;
                            break;
                        case "BDTG3":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_BDTG3_TYPE_TEXT;
                            break;
                        case "iQUG3":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_iQUG3_TYPE_TEXT;
                            break;
                        case "BQUG3":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_BQUG3_TYPE_TEXT;
                            break;
                        case "iDTG2":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_iDTG2_TYPE_TEXT;
                            break;
                        case "BDTG2":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_BDTG2_TYPE_TEXT;
                            break;
                        case "iQUG2":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_iQUG2_TYPE_TEXT;
                            break;
                        case "BQUG2":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_BQUG2_TYPE_TEXT;
                            break;
                        case "BZ1":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_BZ1_TYPE_TEXT;
                            break;
                        case "SEISM":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_SEISM_TYPE_TEXT;
                            break;
                        case "ODT50":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_ODT50_TYPE_TEXT;
                            break;
                        case "DT107":
                            busDetectorName = Properties.Resources.BUS_DETECTOR_DT107_TYPE_TEXT;
                            break;
                        default:
                            // An unmatched prefix is only logged; busDetectorName stays empty for
                            // the caller.
                            _ralnotixLoggingClass.ApplLog.Error($"Incorrect siren type - {busDetectorTypeItem.Value.ToString()}", FunctionName(MethodBase.GetCurrentMethod().Name));
                            break;
                    }
                }
                else if (busDetectorTypeItem.Value.ToString().Trim().Contains("NONE"))
                {
                    // Contains matches "NONE" anywhere in the trimmed text, not only as the whole
                    // value.
                    busDetectorName = Properties.Resources.NONE_DEVICE_TYPE_TEXT;
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error($"Incorrect siren type - {busDetectorTypeItem.Value.ToString()}", FunctionName(MethodBase.GetCurrentMethod().Name));

                }
            }
            catch (Exception ex)
            {
                // Exceptions, for example from a null item or Value, are logged and the empty
                // default is returned instead.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return busDetectorName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The handlers are removed from the parent before base disposal, so the parent's
            // PopulateFinished and PostFinished no longer call into this window. This runs whether
            // or not disposing is true.
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;

            base.Dispose(disposing);
        }
    }
}
