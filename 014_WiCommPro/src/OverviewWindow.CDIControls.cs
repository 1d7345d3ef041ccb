/*
 * Builds the status controls for each accessory slot on the overview screen, places them in
 * per-type container panels, and turns a double-click on one into a request to open the matching
 * configuration screen. Each GetCDIControl method reads a serial-number string, asks
 * GenerateControlBySerialNumber for a type-specific control, and otherwise creates a grey,
 * non-blinking Generic placeholder. It then puts the control into the 1-based slot of that type's
 * container list. Placeholders carry a GetCDIID tag, which OnCDIControlDoubleClick parses to
 * choose a screen, and FireRequestScreenPopupEvent raises RequestScreenPopup for it. The file also
 * holds the command version check and disposal of the form's resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDICommonLib;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Services;
using WiCommPro;
using WiCommPro.Properties;
using Control = System.Windows.Forms.Control;
using PSTNWindow = WiComm.PSTNWindow;

namespace WiCommPro
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {

        /// <summary>
        /// Returns the control shown in detector slot index, or null when index is outside
        /// 1.._containers_Detectors.Count or the slot is null. In those cases the control built
        /// here is never added to a parent. Unlike the other accessory methods, it also applies the
        /// multi-technology detector type, which changes when an existing control is reused.
        /// </summary>
        private Control GetCDIControlDetectors(VariantItem logic_item, int index)
        {
            // An absent item gives an empty serial. The cast requires Value to be a string or
            // null; any other type throws InvalidCastException.
            string str = string.Empty;
            if ((logic_item != null))
            {
                str = (string)logic_item.Value;
            }

            // A null result means no type-specific control exists for this serial, so a
            // placeholder is made below.
            ICDI _cdi = GenerateControlBySerialNumber(str, index, tagAccessoryType.Detector);
            Control display_control = null;
            if ((_cdi == null))
            {
                // The placeholder fills its container (Dock Fill) with a fixed light-grey status
                // colour, and blinking is off, so an empty slot looks static.
                Generic generic = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                generic.Visible = true;
                // OnCDIControlDoubleClick parses this tag. It reads the text after the first ':'
                // as the index and searches the whole tag for the accessory type's text, so
                // GetCDIID's format and that parser must stay in step.
                generic.Tag = GetCDIID(index, tagAccessoryType.Detector);
                // Only placeholders are wired to the double-click handler here.
                generic.DoubleClick += OnCDIControlDoubleClick;
                _cdi = generic;
            }

            // Looked up per bank, slot and serial. Zero means no multi-technology type, and the
            // value is then left untouched on the control.
            TagMultiDetectorType MultiDetectorType = _assistant.GetMutiTechDetectorType(_bank, index, str);
            if ((MultiDetectorType != 0))
            {
                _cdi.MultiDetectorType = MultiDetectorType;
            }

            // The cast assumes every ICDI implementation is a Control; any other implementation
            // throws InvalidCastException here.
            Control base_control = (Control)_cdi;
            // This throwaway instance is replaced by the container when index is in range and is
            // otherwise never used.
            Control panel = new Control();
            // Slots are 1-based. For example, index 3 maps to _containers_Detectors[2], while
            // index 0 or Count+1 skips placement and returns null.
            if (((index >= 1) && (index <= _containers_Detectors.Count)))
            {
                panel = _containers_Detectors[(index - 1)];
                if ((panel != null))
                {
                    if ((panel.Controls.Count > 0))
                    {
                        // Only the first child is examined, because each container is treated as
                        // holding a single accessory control.
                        Control old_control = panel.Controls[0];
                        // The existing control is kept only when its runtime type matches and
                        // there is no multi-technology type. A nonzero type always replaces it, so
                        // the new type setting is what gets shown. When the old control is kept,
                        // the freshly built control is not added anywhere.
                        if ((old_control.GetType() == base_control.GetType()) && MultiDetectorType == 0)
                        {
                            old_control.Visible = true;
                            display_control = old_control;
                        }
                        else
                        {
                            // The old control is removed before the new one is added, so the
                            // container keeps one child and index 0 stays the displayed control.
                            panel.Controls.Remove(old_control);
                            panel.Controls.Add(base_control);
                            display_control = base_control;
                        }
                    }
                    else
                    {
                        panel.Controls.Add(base_control);
                        display_control = base_control;
                    }

                    // Every branch above leaves at least one child, so this shows the container
                    // once it holds a control.
                    panel.Visible = (panel.Controls.Count > 0);
                }
            }

            return display_control;
        }

        /// <summary>
        /// Same slot placement as the detector version but without the multi-technology step. The
        /// runtime type alone decides reuse, in _containers_Sirens.
        /// </summary>
        private Control GetCDIControlSiren(VariantItem logic_item, int index)
        {
            string str = string.Empty;
            if ((logic_item != null))
            {
                str = (string)logic_item.Value;
            }

            // The serial and the Siren type decide which control class is produced. Null falls
            // back to the placeholder.
            ICDI _cdi = GenerateControlBySerialNumber(str, index, tagAccessoryType.Siren);
            Control display_control = null;
            if ((_cdi == null))
            {
                Generic generic = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                generic.Visible = true;
                generic.Tag = GetCDIID(index, tagAccessoryType.Siren);
                generic.DoubleClick += OnCDIControlDoubleClick;
                _cdi = generic;
            }

            Control base_control = (Control)_cdi;
            Control panel = new Control();
            // Example: index 1 uses _containers_Sirens[0]. An out-of-range index returns null with
            // nothing placed.
            if (((index >= 1) && (index <= _containers_Sirens.Count)))
            {
                panel = _containers_Sirens[(index - 1)];
                if ((panel != null))
                {
                    if ((panel.Controls.Count > 0))
                    {
                        Control old_control = panel.Controls[0];
                        // With the same type already present, the existing instance is reused and
                        // made visible instead of being swapped.
                        if ((old_control.GetType() == base_control.GetType()))
                        {
                            old_control.Visible = true;
                            display_control = old_control;
                        }
                        else
                        {
                            panel.Controls.Remove(old_control);
                            panel.Controls.Add(base_control);
                            display_control = base_control;
                        }
                    }
                    else
                    {
                        panel.Controls.Add(base_control);
                        display_control = base_control;
                    }

                    panel.Visible = (panel.Controls.Count > 0);
                }
            }

            return display_control;
        }

        /// <summary>
        /// Key fob slot version of the same placement logic, using _containers_keyfobs and the
        /// KeyFob tag.
        /// </summary>
        private Control GetCDIControlKeyFOB(VariantItem logic_item, int index)
        {
            string str = string.Empty;
            if ((logic_item != null))
            {
                str = (string)logic_item.Value;
            }

            ICDI _cdi = GenerateControlBySerialNumber(str, index, tagAccessoryType.KeyFob);
            Control display_control = null;
            if ((_cdi == null))
            {
                Generic generic = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                generic.Visible = true;
                // The KeyFob type text in the tag routes a double-click to KeyFOBWindow.
                generic.Tag = GetCDIID(index, tagAccessoryType.KeyFob);
                generic.DoubleClick += OnCDIControlDoubleClick;
                _cdi = generic;
            }

            Control base_control = (Control)_cdi;
            Control panel = new Control();
            // 1-based bounds check against the key fob containers. Out-of-range indexes return
            // null.
            if (((index >= 1) && (index <= _containers_keyfobs.Count)))
            {
                panel = _containers_keyfobs[(index - 1)];
                if ((panel != null))
                {
                    if ((panel.Controls.Count > 0))
                    {
                        Control old_control = panel.Controls[0];
                        if ((old_control.GetType() == base_control.GetType()))
                        {
                            old_control.Visible = true;
                            display_control = old_control;
                        }
                        else
                        {
                            panel.Controls.Remove(old_control);
                            panel.Controls.Add(base_control);
                            display_control = base_control;
                        }
                    }
                    else
                    {
                        panel.Controls.Add(base_control);
                        display_control = base_control;
                    }

                    panel.Visible = (panel.Controls.Count > 0);
                }
            }

            return display_control;
        }

        /// <summary>
        /// Keypad slot version, using _containers_keypads. The tag built with
        /// tagAccessoryType.Keypad routes a double-click to KeyPadsWindow.
        /// </summary>
        private Control GetCDIControlKeyPad(VariantItem logic_item, int index)
        {
            string str = string.Empty;
            if ((logic_item != null))
            {
                str = (string)logic_item.Value;
            }

            ICDI _cdi = GenerateControlBySerialNumber(str, index, tagAccessoryType.Keypad);
            Control display_control = null;
            if ((_cdi == null))
            {
                Generic generic = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                generic.Visible = true;
                generic.Tag = GetCDIID(index, tagAccessoryType.Keypad);
                generic.DoubleClick += OnCDIControlDoubleClick;
                _cdi = generic;
            }

            Control base_control = (Control)_cdi;
            Control panel = new Control();
            // Example: with four keypad containers, indexes 1 to 4 are placed and index 5 returns
            // null.
            if (((index >= 1) && (index <= _containers_keypads.Count)))
            {
                panel = _containers_keypads[(index - 1)];
                if ((panel != null))
                {
                    if ((panel.Controls.Count > 0))
                    {
                        Control old_control = panel.Controls[0];
                        if ((old_control.GetType() == base_control.GetType()))
                        {
                            old_control.Visible = true;
                            display_control = old_control;
                        }
                        else
                        {
                            panel.Controls.Remove(old_control);
                            panel.Controls.Add(base_control);
                            display_control = base_control;
                        }
                    }
                    else
                    {
                        panel.Controls.Add(base_control);
                        display_control = base_control;
                    }

                    panel.Visible = (panel.Controls.Count > 0);
                }
            }

            return display_control;
        }

        /// <summary>
        /// Repeater slot version, using _containers_Repeaters. The Repeater tag routes a
        /// double-click to RepeaterWindow.
        /// </summary>
        private Control GetCDIControlRepeater(VariantItem logic_item, int index)
        {
            string str = string.Empty;
            if ((logic_item != null))
            {
                str = (string)logic_item.Value;
            }

            ICDI _cdi = GenerateControlBySerialNumber(str, index, tagAccessoryType.Repeater);
            Control display_control = null;
            if ((_cdi == null))
            {
                Generic generic = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                generic.Visible = true;
                generic.Tag = GetCDIID(index, tagAccessoryType.Repeater);
                generic.DoubleClick += OnCDIControlDoubleClick;
                _cdi = generic;
            }

            Control base_control = (Control)_cdi;
            Control panel = new Control();
            if (((index >= 1) && (index <= _containers_Repeaters.Count)))
            {
                panel = _containers_Repeaters[(index - 1)];
                if ((panel != null))
                {
                    if ((panel.Controls.Count > 0))
                    {
                        Control old_control = panel.Controls[0];
                        // Reuse depends only on the runtime type of the existing child.
                        if ((old_control.GetType() == base_control.GetType()))
                        {
                            old_control.Visible = true;
                            display_control = old_control;
                        }
                        else
                        {
                            panel.Controls.Remove(old_control);
                            panel.Controls.Add(base_control);
                            display_control = base_control;
                        }
                    }
                    else
                    {
                        panel.Controls.Add(base_control);
                        display_control = base_control;
                    }

                    panel.Visible = (panel.Controls.Count > 0);
                }
            }

            return display_control;
        }

        /// <summary>
        /// IO slot version, using _container_io. In the double-click handler, IO is matched only
        /// when the tag yields no index.
        /// </summary>
        private Control GetCDIControlIO(VariantItem logic_item, int index)
        {
            string str = string.Empty;
            if ((logic_item != null))
            {
                str = (string)logic_item.Value;
            }

            ICDI _cdi = GenerateControlBySerialNumber(str, index, tagAccessoryType.IO);
            Control display_control = null;
            if ((_cdi == null))
            {
                Generic generic = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                generic.Visible = true;
                generic.Tag = GetCDIID(index, tagAccessoryType.IO);
                generic.DoubleClick += OnCDIControlDoubleClick;
                _cdi = generic;
            }

            Control base_control = (Control)_cdi;
            Control panel = new Control();
            // Same 1-based bounds rule as the other accessory lists, applied to _container_io.
            if (((index >= 1) && (index <= _container_io.Count)))
            {
                panel = _container_io[(index - 1)];
                if ((panel != null))
                {
                    if ((panel.Controls.Count > 0))
                    {
                        Control old_control = panel.Controls[0];
                        if ((old_control.GetType() == base_control.GetType()))
                        {
                            old_control.Visible = true;
                            display_control = old_control;
                        }
                        else
                        {
                            panel.Controls.Remove(old_control);
                            panel.Controls.Add(base_control);
                            display_control = base_control;
                        }
                    }
                    else
                    {
                        panel.Controls.Add(base_control);
                        display_control = base_control;
                    }

                    panel.Visible = (panel.Controls.Count > 0);
                }
            }

            return display_control;
        }

        /// <summary>
        /// Door lock slot version, using _containers_Doors_Lock with the DoorOpener accessory type.
        /// Its tag routes a double-click to DoorLockWindow.
        /// </summary>
        private Control GetCDIControlDoorLock(VariantItem logic_item, int index)
        {
            string str = string.Empty;
            if ((logic_item != null))
            {
                str = (string)logic_item.Value;
            }

            // The DoorOpener type selects the control class for door locks.
            ICDI _cdi = GenerateControlBySerialNumber(str, index, tagAccessoryType.DoorOpener);
            Control display_control = null;
            if ((_cdi == null))
            {
                Generic generic = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                generic.Visible = true;
                generic.Tag = GetCDIID(index, tagAccessoryType.DoorOpener);
                generic.DoubleClick += OnCDIControlDoubleClick;
                _cdi = generic;
            }

            Control base_control = (Control)_cdi;
            Control panel = new Control();
            if (((index >= 1) && (index <= _containers_Doors_Lock.Count)))
            {
                panel = _containers_Doors_Lock[(index - 1)];
                if ((panel != null))
                {
                    if ((panel.Controls.Count > 0))
                    {
                        Control old_control = panel.Controls[0];
                        if ((old_control.GetType() == base_control.GetType()))
                        {
                            old_control.Visible = true;
                            display_control = old_control;
                        }
                        else
                        {
                            panel.Controls.Remove(old_control);
                            panel.Controls.Add(base_control);
                            display_control = base_control;
                        }
                    }
                    else
                    {
                        panel.Controls.Add(base_control);
                        display_control = base_control;
                    }

                    panel.Visible = (panel.Controls.Count > 0);
                }
            }

            return display_control;
        }

        /// <summary>
        /// Chooses the screen to open from the clicked control's tag text. If the tag has an index
        /// after ':', indexed accessory screens are opened for that item's label. Otherwise the
        /// first matching type among IO, GSM, Modem, IP and Main opens its whole screen with no
        /// item selected.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            SerializeTypeConvert type_converter = new SerializeTypeConvert();
            // The cast assumes the sender is a Control, as it is for the placeholders wired above.
            Control control = (Control)sender;
            string id = type_converter.ToString(control.Tag);
            // For example, a tag whose text after the first ':' is "5" yields index 5. A tag
            // without ':' leaves NoneIndex.
            string[] tokens = id.Split(':');
            int index = Assistant.NoneIndex;
            if ((tokens.Length > 1))
            {
                // The token must convert to an int through SerializeTypeConvert, or this line
                // fails.
                index = (int)type_converter.ToObject(tokens[1], typeof(int));
            }

            if ((index != Assistant.NoneIndex))
            {
                // The type check is a substring search on the tag's text, not an exact comparison
                // of the type token.
                if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.Detector))))
                {
                    // The zone label for the index becomes the item that DetectorsWindow is asked
                    // to select.
                    string name = VariantNames.Zone.GetLabel(index);
                    FireRequestScreenPopupEvent(typeof(DetectorsWindow), name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else
                {
                    // Siren is checked only when the tag does not contain the detector type text.
                    if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.Siren))))
                    {
                        string name = VariantNames.Sounders.GetLabel(index);
                        FireRequestScreenPopupEvent(typeof(SoundersWindow), name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                    }
                }

                // The KeyFob, Keypad, DoorOpener and Repeater checks are independent ifs. Each one
                // whose type text occurs in the tag raises its own popup.
                if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.KeyFob))))
                {
                    string name = VariantNames.KeyFOB.GetLabel(index);
                    FireRequestScreenPopupEvent(typeof(KeyFOBWindow), name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }

                if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.Keypad))))
                {
                    string name = VariantNames.Keypad.GetLabel(index);
                    FireRequestScreenPopupEvent(typeof(KeyPadsWindow), name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }

                if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.DoorOpener))))
                {
                    string name = VariantNames.DoorLock.GetLabel(index);
                    // Door lock labels come from VariantNames.DoorLock even though the accessory
                    // type is DoorOpener.
                    FireRequestScreenPopupEvent(typeof(DoorLockWindow), name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }

                if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.Repeater))))
                {
                    string name = VariantNames.Repeater.GetLabel(index);
                    FireRequestScreenPopupEvent(typeof(RepeaterWindow), name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
            }
            else
            {
                // These checks are nested else-ifs, so only the first matching type raises a
                // popup, and its screen gets an empty item name.
                if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.IO))))
                {
                    FireRequestScreenPopupEvent(typeof(IOExpanderWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else
                {
                    if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.GSM))))
                    {
                        FireRequestScreenPopupEvent(typeof(GSMWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                    }
                    else
                    {
                        if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.Modem))))
                        {
                            // PSTNWindow here is the alias for WiComm.PSTNWindow declared in the
                            // usings.
                            FireRequestScreenPopupEvent(typeof(PSTNWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                        }
                        else
                        {
                            if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.IP))))
                            {
                                FireRequestScreenPopupEvent(typeof(IPWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                            }
                            else
                            {
                                // Main is the last fallback and opens SystemParametersWindow. A
                                // tag matching none of these types does nothing.
                                if ((control.Tag.ToString().Contains(type_converter.ToString(tagAccessoryType.Main))))
                                {
                                    FireRequestScreenPopupEvent(typeof(SystemParametersWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the screen's full type name, not the Type object. Nothing happens when no handler
        /// is subscribed to RequestScreenPopup. variant_name must not be null, because its Length
        /// is read.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            string class_type_name = screen_type.FullName;
            if ((RequestScreenPopup != null))
            {
                List<string> variant_items = new List<string>();
                // An empty name produces an empty list rather than a list holding "", so the
                // receiver gets no item to select.
                if ((variant_name.Length > 0))
                {
                    variant_items.Add(variant_name);
                }

                RequestScreenPopup(this, new RequestScreenPopupArgs(class_type_name, variant_items, popup_only, select_full_row, backcolor, forecolor));
            }
        }

        /// <summary>
        /// Receiving is requested for every bank, whether online or not.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// No control on this screen maps back to a VariantItem, so callers always get null.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Returns false only when a command exists for the item and its version validation rejects
        /// DeviceVer. A missing command or any exception leaves the item enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool result = true;
            try
            {
                Command cmd = _assistant.GetCommand(vi);
                if ((cmd != null))
                {
                    if (!cmd.VersionValidation.IsValid(DeviceVer))
                    {
                        result = false;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged with the current method's name and then swallowed, so
                // the result stays true.
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Releases the designer components and the legend window, then lets the base form finish
        /// its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The legend window is disposed only on an explicit call, not on the finalizer path
            // where disposing is false.
            if (disposing && (_legend_win != null))
            {
                _legend_win.Dispose();
            }

            // Called last, so the owned resources above are released before the base form tears
            // itself down.
            base.Dispose(disposing);
        }
    }
}
