/*
 * Builds the status tiles for key fob, keypad, repeater and IO expander slots on the overview
 * form, and turns double-clicks on tiles into requests to open the matching configuration screen.
 * Each GetCDIControl method asks GenerateControlBySerialNumber for a device-specific control,
 * falls back to a grey Generic placeholder tagged with GetCDIID, then puts the result into the
 * 1-based slot container from that accessory's list, keeping an existing child when its type
 * already matches. OnCDIControlDoubleClick reads a tile's tag to pick a screen and passes it to
 * FireRequestScreenPopupEvent, which raises RequestScreenPopup only when something subscribes. The
 * file also holds the IScreen members, a firmware version check for variant items and disposal.
 */
using CDICommonLib;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DetectorsWindow = WiCommPro.DetectorsWindow;
using IOExpanderWindow = WiCommPro.IOExpanderWindow;
using IPWindow = WiCommPro.IPWindow;
using PSTNWindow = WiComm.PSTNWindow;
using RepeaterWindow = WiCommPro.RepeaterWindow;
using SoundersWindow = WiCommPro.SoundersWindow;
using SystemParametersWindow = WiCommPro.SystemParametersWindow;
using KeyFOBWindow = WiCommPro.KeyFOBWindow;
using KeyPadsWindow = WiCommPro.KeyPadsWindow;
using GSMWindow = WiCommPro.GSMWindow;

namespace Agility
{
    public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
        /// <summary>
        /// Returns the control shown in key fob slot index, or null when index lies outside
        /// 1.._containers_keyfobs.Count or that slot's container is null.
        /// </summary>
        private Control GetCDIControlKeyFOB(VariantItem logic_item, int index)
        {
            string data = string.Empty;
            // The cast needs Value to hold a string; any other type throws InvalidCastException,
            // and a null Value leaves data null.
            if (logic_item != null)
                data = (string)logic_item.Value;

            // A null result means no device-specific control was produced, and the placeholder
            // below takes its place.
            ICDI result_cdi = GenerateControlBySerialNumber(data, index, tagAccessoryType.KeyFob);

            Control result = null;

            if (result_cdi == null)
            {
                // Placeholder tile: light grey status, no blinking, docked to fill the slot
                // container.
                var control = new Generic() { BackColor = Color.Transparent, Dock = DockStyle.Fill, StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0), BlinkColor = Color.Transparent, BlinkRate = 500, Blink = false };
                control.Visible = true;
                // OnCDIControlDoubleClick later reads this tag, splitting it on ':' and searching
                // it for the accessory type's text, so the two must stay in step.
                control.Tag = GetCDIID(index, tagAccessoryType.KeyFob);
                // Only the placeholder is wired to the double-click handler here; a control from
                // GenerateControlBySerialNumber keeps whatever handlers it already carries.
                control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                result_cdi = control;
            }

            // Every ICDI returned here must also be a Control, or this cast throws
            // InvalidCastException.
            Control result_container = (Control)result_cdi;

            // This throwaway control is used only when index is out of range, and then the method
            // returns null without placing anything.
            Control container = new Control();

            // Slots are 1-based: index 3 uses _containers_keyfobs[2], while index 0 or an index
            // above Count skips placement.
            if (index >= 1 && index <= _containers_keyfobs.Count)
            {
                container = _containers_keyfobs[index - 1];

                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        Control existing = container.Controls[0];
                        // When the slot already shows a control of the same type, for example a
                        // Generic placeholder shown again as a placeholder, the existing child is
                        // kept and returned, and the newly built control is not added to the slot.
                        if (existing.GetType() == result_container.GetType())
                        {
                            existing.Visible = true;
                            result = existing;
                        }
                        else
                        {
                            // The old child is taken out of the container before it is disposed,
                            // so the container no longer holds a disposed control when the new one
                            // is added.
                            container.Controls.Remove(existing);
                            existing.Dispose();
                            container.Controls.Add(result_container);
                            result = result_container;
                        }
                    }
                    else
                    {
                        container.Controls.Add(result_container);
                        result = result_container;
                    }
                    // The slot container is shown only while it holds a child control.
                    container.Visible = container.Controls.Count > 0;
                }

            }

            return result;
        }
        /// <summary>
        /// Same steps as the key fob method, for keypad slots kept in _containers_keypads and
        /// tagged with the Keypad accessory type.
        /// </summary>
        private Control GetCDIControlKeyPad(VariantItem logic_item, int index)
        {
            string data = string.Empty;
            if (logic_item != null)
                data = (string)logic_item.Value;

            ICDI result_cdi = GenerateControlBySerialNumber(data, index, tagAccessoryType.Keypad);

            Control result = null;

            if (result_cdi == null)
            {
                var control = new Generic() { BackColor = Color.Transparent, Dock = DockStyle.Fill, StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0), BlinkColor = Color.Transparent, BlinkRate = 500, Blink = false };
                control.Visible = true;
                control.Tag = GetCDIID(index, tagAccessoryType.Keypad);
                control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                result_cdi = control;
            }

            Control result_container = (Control)result_cdi;

            Control container = new Control();

            // Index 1 maps to _containers_keypads[0]; an index outside 1..Count returns null.
            if (index >= 1 && index <= _containers_keypads.Count)
            {
                container = _containers_keypads[index - 1];

                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        Control existing = container.Controls[0];
                        // A matching type keeps the current child; a different type replaces and
                        // disposes it.
                        if (existing.GetType() == result_container.GetType())
                        {
                            existing.Visible = true;
                            result = existing;
                        }
                        else
                        {
                            container.Controls.Remove(existing);
                            existing.Dispose();
                            container.Controls.Add(result_container);
                            result = result_container;
                        }
                    }
                    else
                    {
                        container.Controls.Add(result_container);
                        result = result_container;
                    }
                    container.Visible = container.Controls.Count > 0;
                }

            }

            return result;
        }
        /// <summary>
        /// Same steps as the key fob method, for repeater slots kept in _containers_Repeaters and
        /// tagged with the Repeater accessory type.
        /// </summary>
        private Control GetCDIControlRepeater(VariantItem logic_item, int index)
        {
            string data = string.Empty;
            if (logic_item != null)
                data = (string)logic_item.Value;

            ICDI result_cdi = GenerateControlBySerialNumber(data, index, tagAccessoryType.Repeater);

            Control result = null;

            if (result_cdi == null)
            {
                var control = new Generic() { BackColor = Color.Transparent, Dock = DockStyle.Fill, StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0), BlinkColor = Color.Transparent, BlinkRate = 500, Blink = false };
                control.Visible = true;
                control.Tag = GetCDIID(index, tagAccessoryType.Repeater);
                control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                result_cdi = control;
            }

            Control result_container = (Control)result_cdi;

            Control container = new Control();

            // Index 1 maps to _containers_Repeaters[0]; an index outside 1..Count returns null.
            if (index >= 1 && index <= _containers_Repeaters.Count)
            {
                container = _containers_Repeaters[index - 1];

                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        Control existing = container.Controls[0];
                        if (existing.GetType() == result_container.GetType())
                        {
                            existing.Visible = true;
                            result = existing;
                        }
                        else
                        {
                            container.Controls.Remove(existing);
                            existing.Dispose();
                            container.Controls.Add(result_container);
                            result = result_container;
                        }
                    }
                    else
                    {
                        container.Controls.Add(result_container);
                        result = result_container;
                    }
                    container.Visible = container.Controls.Count > 0;
                }

            }

            return result;
        }
        /// <summary>
        /// Same steps as the key fob method, for IO expander slots kept in _container_io and tagged
        /// with the IO accessory type.
        /// </summary>
        private Control GetCDIControlIO(VariantItem logic_item, int index)
        {
            string data = string.Empty;
            if (logic_item != null)
                data = (string)logic_item.Value;

            ICDI result_cdi = GenerateControlBySerialNumber(data, index, tagAccessoryType.IO);

            Control result = null;

            if (result_cdi == null)
            {
                var control = new Generic() { BackColor = Color.Transparent, Dock = DockStyle.Fill, StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0), BlinkColor = Color.Transparent, BlinkRate = 500, Blink = false };
                control.Visible = true;
                control.Tag = GetCDIID(index, tagAccessoryType.IO);
                control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                result_cdi = control;
            }

            Control result_container = (Control)result_cdi;

            Control container = new Control();

            // Index 1 maps to _container_io[0]; an index outside 1..Count returns null.
            if (index >= 1 && index <= _container_io.Count)
            {
                container = _container_io[index - 1];

                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        Control existing = container.Controls[0];
                        if (existing.GetType() == result_container.GetType())
                        {
                            existing.Visible = true;
                            result = existing;
                        }
                        else
                        {
                            container.Controls.Remove(existing);
                            existing.Dispose();
                            container.Controls.Add(result_container);
                            result = result_container;
                        }
                    }
                    else
                    {
                        container.Controls.Add(result_container);
                        result = result_container;
                    }
                    container.Visible = container.Controls.Count > 0;
                }

            }

            return result;
        }


        /// <summary>
        /// Chooses a configuration screen from the clicked control's tag: tags with an index after
        /// ':' open a per-item screen for that index, and tags without one open a module-wide
        /// screen.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            var converter = new SerializeTypeConvert();

            var cdi_stub = (Control)sender;

            // The tag is turned into text with the same converter that later turns the accessory
            // type values into text, so the Contains checks below compare like with like.
            string object_tag = converter.ToString(cdi_stub.Tag);

            char[] delimiterChars = { ':' };

            // Only the piece after the first ':' is used: a tag with pieces "a", "5" and "7"
            // yields index 5, and a tag with no ':' keeps NoneIndex.
            var splitted_tag = object_tag.Split(delimiterChars);

            int zone_id = Assistant.NoneIndex;

            if (splitted_tag.Length > 1)
                zone_id = (int)converter.ToObject(splitted_tag[1], typeof(int));

            // An indexed tag selects a single detector, sounder, key fob, keypad or repeater;
            // without an index the tag names a single module such as IO, GSM, modem, IP or the
            // main unit.
            if (zone_id != Assistant.NoneIndex)
            {
                // Matching is by substring. Detector and Siren form one if/else chain, but the
                // KeyFob, Keypad and Repeater checks are separate ifs, so a tag containing more
                // than one type name raises one popup for each match.
                if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Detector)))
                {
                    // The index is turned into the zone's label, which the target screen receives
                    // as the variant item to select.
                    string zone_name = Agility.VariantNames.Zone.GetLabel(zone_id);

                    this.FireRequestScreenPopupEvent(typeof(DetectorsWindow), zone_name, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Siren)))
                {
                    // The sounder label for this index is passed as the variant to select in the
                    // sounders screen.
                    string outputs_name = Agility.VariantNames.Sounders.GetLabel(zone_id);

                    this.FireRequestScreenPopupEvent(typeof(SoundersWindow), outputs_name, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.KeyFob)))
                {
                    // The key fob label for this index is passed as the variant to select in the
                    // key fob screen.
                    string zone_name = Agility.VariantNames.KeyFOB.GetLabel(zone_id);

                    this.FireRequestScreenPopupEvent(typeof(KeyFOBWindow), zone_name, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Keypad)))
                {
                    string zone_name = Agility.VariantNames.Keypad.GetLabel(zone_id);

                    this.FireRequestScreenPopupEvent(typeof(KeyPadsWindow), zone_name, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Repeater)))
                {
                    string zone_name = Agility.VariantNames.Repeater.GetLabel(zone_id);

                    this.FireRequestScreenPopupEvent(typeof(RepeaterWindow), zone_name, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }

            }
            else
            {
                // Without an index this is an if/else chain, so only the first type whose text
                // appears in the tag opens a screen, and the order of the checks decides ties.
                if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.IO)))
                {
                    // An empty variant name makes FireRequestScreenPopupEvent send an empty item
                    // list, so the screen opens with no item preselected.
                    this.FireRequestScreenPopupEvent(typeof(IOExpanderWindow), string.Empty, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.GSM)))
                {
                    this.FireRequestScreenPopupEvent(typeof(GSMWindow), string.Empty, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Modem)))
                {
                    this.FireRequestScreenPopupEvent(typeof(PSTNWindow), string.Empty, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.IP)))
                {
                    this.FireRequestScreenPopupEvent(typeof(IPWindow), string.Empty, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (cdi_stub.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Main)))
                {
                    this.FireRequestScreenPopupEvent(typeof(SystemParametersWindow), string.Empty, false, true, TeldaNix.Configuration.Forms.GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
            }
        }

        /// <summary>
        /// Packs the screen's full type name, the optional variant name and the display options
        /// into RequestScreenPopupArgs and raises RequestScreenPopup.
        /// </summary>
        void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            // The target screen is identified by its namespace-qualified type name, for example
            // the full name of WiCommPro.DetectorsWindow.
            string screen_name = screen_type.FullName;

            // With no subscribers the request is silently dropped.
            if (this.RequestScreenPopup != null)
            {
                List<string> variant_items = new List<string>();
                // A non-empty name becomes a one-item list; an empty name gives an empty list.
                if (variant_name.Length > 0)
                {
                    variant_items.Add(variant_name);
                }

                RequestScreenPopup(this, new TeldaNix.Configuration.Common.RequestScreenPopupArgs(screen_name, variant_items, popup_only, select_full_row, backcolor, forecolor));
            }
        }


        #region Implementation of IScreen

        /// <summary>
        /// Проверяет необходимость отправки "нулевого" файла
        /// </summary>
        /// <param name="Bank">Банк данных</param>
        /// <returns>True если необходимо чтение из контроллера, иначе False</returns>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            // Reports that a read from the controller is needed for any bank and for both online
            // and offline modes.
            return true;
        }
        public VariantItem GetItemByControl(object obj)
        {
            // This screen maps no control to a variant item and returns null for any object.
            return null;
        }

        #endregion

        /// <summary>
        /// Returns false only when the command found for vi rejects the current DeviceVer; a
        /// missing command or an exception leaves the result true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool result = true;
            try
            {

                // A null command means there is no version rule to check, so the item stays
                // enabled.
                var command = _assistant.GetCommand(vi);

                if (command != null)
                {
                    if (!command.VersionValidation.IsValid(DeviceVer))
                    {
                        result = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception raised before result is set to false is logged under this method's
                // name, and the item is still reported as enabled.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return result;

        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        /// <param name="disposing">True, если управляемые ресурсы должны быть удалены; иначе - false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // _legend_win is released only when disposing is true, and before base.Dispose.
            if (disposing && _legend_win != null)
                _legend_win.Dispose();
            // The base form releases its own resources last, after this form's fields.
            base.Dispose(disposing);
        }
    }
}
