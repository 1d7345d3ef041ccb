/*
 * Shows a small dialog where the user picks one keypad, or all of them, and chooses whether its
 * beep should be turned on or off. The constructor stores its dependencies, builds the designer
 * controls and then calls InitializeGUI. InitializeGUI fills each keypad slot panel with a control
 * chosen by the keypad's serial code, colors that control by the keypad's current beep status, and
 * enables the two bulk buttons to match those statuses. A left click on a keypad control, or
 * either bulk button, writes the choice into the parent status window and closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using System.Reflection;

namespace WiCommPro
{
    public partial class KeypadExEnBeepWindowForm : FormEx
    {
        Color ACTIVE_CDI_COLOR = Color.FromArgb(240, 240, 240);

        private string ModuleName;
        private string ClassName;

        private Guid _screen_id;

        private Assistant _Assistant;
        private Device _Device;
        private Manager _cdi_manager;
        private List<Control> _containers_keypads;

        /// <summary>
        /// Static, so all instances share one logger; it is read from the AppDomain only while the
        /// field is still null.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        private dynamic ParentStatusWindow;
        /// <summary>
        /// Keypad number (1-based) picked by the last left click; 1 until a click happens.
        /// </summary>
        public int ChoosenKeypad;
        public bool OperationSelected;

        public KeypadExEnBeepWindowForm(
            Form parent,
            Assistant assistant,
            Device device,
            Manager cdi_manager)
        {
            // Each dialog instance gets its own identifier.
            _screen_id = Guid.NewGuid();

            this.ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            this.ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            if (_RalnotixLoggingClass == null)
            {
                // The AppDomain slot must already have been filled elsewhere; this code casts
                // whatever it finds there.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            _Assistant = assistant;
            if (_Assistant == null)
            {
                // A missing assistant is replaced with a fresh one, so the later _Assistant calls
                // do not need null checks.
                _Assistant = new Assistant();
            }

            _Device = device;
            // The selection is written directly into the parent's KeypadExEnBeepIdSelected and
            // KeypadExEnBeepOperationSelected, which this part's and Agility's status windows both
            // have; the parent is bound at run time, as this part cannot name Agility's window.
            ParentStatusWindow = parent;
            _cdi_manager = cdi_manager;

            ChoosenKeypad = 1;
            OperationSelected = false;

            // InitializeComponent must run before the list below is built, because it creates the
            // three slot panels that the list holds.
            InitializeComponent();

            // Slot order matters: keypad number n is placed in element n-1, so the list has room
            // for three keypads.
            _containers_keypads = new List<Control>(new Control[]
            {
                panelKeyPad1, panelKeyPad2, panelKeyPad3
            });

            // Runs last, after the device, manager and slot list it depends on have been set.
            InitializeGUI();
        }

        /// <summary>
        /// Any exception is logged and swallowed, so a failure partway through can leave labels
        /// blank or both bulk buttons disabled.
        /// </summary>
        private void InitializeGUI()
        {
            try
            {
                labelKeypad01.Text = _Assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(1), TagItemBehavior.Stored).Value.ToString();
                labelKeypad02.Text = _Assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(2), TagItemBehavior.Stored).Value.ToString();
                labelKeypad03.Text = _Assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(3), TagItemBehavior.Stored).Value.ToString();

                // The loop runs once per keypad the panel reports. Keypad numbers above 3 find no
                // slot, so GetCDIControl returns null for them and Linkage then does nothing.
                for (int bus_id = 0; bus_id < _Device.Panel.Quantities.KeyPads; bus_id++)
                {
                    VariantItem item = _Assistant.Bank.GetItem(VariantNames.Keypad.GetSerialCode(bus_id + 1));
                    Control control = GetCDIControl(item, bus_id + 1);
                    Linkage(control, item, tagAccessoryType.Keypad, bus_id + 1);
                }

                // Both buttons start disabled. The loop below enables "set all" if any keypad with
                // a legal serial has beep off, and "unset all" if any has beep on. For example,
                // keypad 1 on and keypad 2 off enables both buttons.
                buttonSetAll.Enabled = false;
                buttonUnSetAll.Enabled = false;

                // Get enabled keypad id

                for (int bus_id = 0; bus_id < _Device.Panel.Quantities.KeyPads; bus_id++)
                {
                    VariantItem key = _Assistant.GetItem(VariantNames.Keypad.GetSerialCode(bus_id + 1));
                    if (key != null)
                    {
                        string sn = GetSerialText(key);
                        // Only keypads whose serial text passes SerialCode.Legality count.
                        // GetSerialText returns an empty string for serials that the assistant
                        // rejects.
                        if (SerialCode.Legality(sn) == true)
                        {
                            VariantItem beep_value = _Assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(bus_id + 1));
                            if (beep_value != null)
                            {
                                if (Convert.ToBoolean(beep_value.Value) == true)
                                {
                                    buttonUnSetAll.Enabled = true;
                                }
                                else
                                {
                                    buttonSetAll.Enabled = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds the "Class.Method" text used as context in the error log entries.
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", this.ClassName, funcName);
        }

        /// <summary>
        /// Collects the first child of each slot panel and skips empty slots.
        /// </summary>
        private List<Control> GetCDIControls()
        {
            List<Control> list = new List<Control>();
            foreach (Control panel in _containers_keypads)
            {
                if (panel.Controls.Count > 0)
                {
                    Control control = panel.Controls[0];
                    list.Add(control);
                }
            }

            return list;
        }

        /// <summary>
        /// Looks for the first slot whose first child has a Tag equal to the given value. Tags have
        /// the form produced by GetCDIID, so the value must match that text exactly; null is
        /// returned if nothing matches.
        /// </summary>
        private Control GetCDIControl(object varient)
        {
            Control result = null;
            foreach (Control panel in _containers_keypads)
            {
                if (panel.Controls.Count > 0)
                {
                    Control control = panel.Controls[0];
                    if (control.Tag.Equals(varient))
                    {
                        result = control;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The keypad index is appended only for keypads. For index 2 the result is the type text
        /// followed by ":2", and OnCDIControlMouseDown later reads the number back from after the
        /// colon.
        /// </summary>
        private string GetCDIID(int index, tagAccessoryType accessory_type)
        {
            string uid = new SerializeTypeConvert().ToString(accessory_type);

            if (accessory_type == tagAccessoryType.Keypad)
            {
                uid = string.Format("{0}:{1}", uid, index);
            }

            return uid;
        }

        /// <summary>
        /// Chooses a control for keypad number index and puts it into slot index-1. A null item is
        /// treated as an empty serial, which yields the generic placeholder.
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index)
        {
            string sn = string.Empty;

            if (logic_item != null)
            {
                sn = (string)logic_item.Value;
            }

            CDICommonLib.ICDI cdi = GenerateControlBySerialNumber(sn, index, tagAccessoryType.Keypad);
            Control result = null;
            // When no CDI control is found for the serial, a generic placeholder is built with the
            // same look, tag and click handler, so every slot stays clickable.
            if (cdi == null)
            {
                TeldaNix.Configuration.Forms.Controls.Security.Default.Generic sensor = new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false,
                };

                sensor.Visible = true;
                sensor.Tag = GetCDIID(index, tagAccessoryType.Keypad);
                sensor.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);

                cdi = sensor;
            }

            Control control_cdi = (Control)cdi;
            Control control_found = new Control();

            // Indexes outside 1..slot count leave result null.
            if ((index >= 1) && (index <= _containers_keypads.Count))
            {
                control_found = _containers_keypads[index - 1];
                if (control_found != null)
                {
                    if (control_found.Controls.Count > 0)
                    {
                        Control control_temp = control_found.Controls[0];

                        // A child of the same type is kept and shown again, and the new control is
                        // not added. A child of a different type is swapped out for the new one.
                        if (control_temp.GetType() == control_cdi.GetType())
                        {
                            control_temp.Visible = true;
                            result = control_temp;
                        }
                        else
                        {
                            control_found.Controls.Remove(control_temp);
                            control_found.Controls.Add(control_cdi);
                            result = control_cdi;
                        }
                    }
                    else
                    {
                        control_found.Controls.Add(control_cdi);
                        result = control_cdi;
                    }

                    control_found.Visible = (control_found.Controls.Count > 0);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a control only when the serial is legal, validates under accessory logic, and
        /// the manager has a control for it; otherwise it returns null and the caller falls back to
        /// the placeholder.
        /// </summary>
        private CDICommonLib.ICDI GenerateControlBySerialNumber(string sn, int index, tagAccessoryType accessory_type)
        {
            CDICommonLib.ICDI cdi = null;

            if ((SerialCode.Legality(sn) == true) && (_cdi_manager != null))
            {
                SerialCode serial_code = new SerialCode(sn, tagSerialLogic.Accessories);
                bool valid = serial_code.Validate();

                if ((valid == true) && (_cdi_manager != null))
                {
                    Control control = _cdi_manager.GetControl(sn, false);
                    if (control != null)
                    {
                        // These settings mirror the placeholder's, so real and placeholder keypads
                        // look alike and both report clicks through the same tag format.
                        control.BackColor = Color.Transparent;
                        control.Dock = DockStyle.Fill;
                        ((CDICommonLib.ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
                        ((CDICommonLib.ICDI)control).BlinkColor = Color.Transparent;
                        ((CDICommonLib.ICDI)control).BlinkRate = 500;
                        ((CDICommonLib.ICDI)control).Blink = false;
                        control.Visible = true;
                        control.Tag = GetCDIID(index, accessory_type);
                        control.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
                        cdi = (CDICommonLib.ICDI)control;
                    }
                }
            }

            return cdi;
        }

        /// <summary>
        /// CDI controls get their keypad coloring and are linked by their Tag. Any other control
        /// instead gets its range, value and validation color from the item and is linked by the
        /// control itself.
        /// </summary>
        private void Linkage(Control control, VariantItem item, tagAccessoryType AccType, int index)
        {
            if (control == null)
            {
                return;
            }

            // VISIBILITY
            if (item == null)
            {
                // A CDI control with no backing item is hidden and not linked.
                if (_Assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)) == true)
                {
                    control.Visible = false;
                    return;
                }
                else
                {
                    Validator.SetColor(control, false);
                }
            }

            // COLOR (bus)
            if (_Assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)) == true)
            {
                // KEYPAD
                if (AccType == tagAccessoryType.Keypad)
                {
                    SetKeyPadView((CDICommonLib.ICDI)control, item, index);
                }

                _Assistant.Linkage(control.Tag, item);
            }
            else
            {
                Command command = _Assistant.GetCommand(item);
                Collector.SetControlRange(control, command);
                if (Collector.SetControlValue(control, item))
                {
                    _Assistant.SetColor(control, item);
                }
                else
                {
                    Validator.SetColor(control, false);
                }

                control.CausesValidation = true;
                _Assistant.Linkage(control, item);
            }
        }

        /// <summary>
        /// Visibility follows serial legality alone. Color follows the beep status item: on uses
        /// the device's Active appearance, off uses None, and a missing status item leaves the
        /// color unchanged. Errors are logged and swallowed.
        /// </summary>
        private void SetKeyPadView(CDICommonLib.ICDI cdi, VariantItem item, int index)
        {
            bool legality = false;
            try
            {
                if (item != null)
                {
                    string sn = GetSerialText(item);
                    legality = SerialCode.Legality(sn);
                }

                VariantItem beep_value = _Assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(index));
                StatusColor status_color = (beep_value != null) ? GetStatusColorByKeypadStatus(Convert.ToBoolean(beep_value.Value)) : null;

                if (status_color != null)
                {
                    cdi.StatusColor = status_color.Color;
                    cdi.Blink = status_color.Blink;
                }

                cdi.Visible = legality;
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the item's text only if the assistant's ValidateEmptySerialCode check passes;
        /// otherwise it returns an empty string, as it does for a null item.
        /// </summary>
        private string GetSerialText(VariantItem item)
        {
            string result = string.Empty;

            if (item != null)
            {
                string sn = (string)item.Value;
                result = (_Assistant.ValidateEmptySerialCode(sn) == false) ? string.Empty : sn;
            }

            return result;
        }

        /// <summary>
        /// If reading the appearance throws, the error is logged and the value assigned last is
        /// returned, starting with a new StatusColor.
        /// </summary>
        private StatusColor GetStatusColorByKeypadStatus(bool beepOn)
        {
            StatusColor status = new StatusColor();

            try
            {
                if (_Device != null)
                {
                    status = _Device.Appearance.Keypad.Active;
                }

                if (beepOn == true)
                {
                    status = _Device.Appearance.Keypad.Active;
                }
                else
                {
                    status = _Device.Appearance.Keypad.None;
                }
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return status;
        }

        private void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            // The index is taken from the text after the first colon of the tag. A tag like "X:2"
            // gives 2; with no colon, pos is -1 and the whole tag is parsed.
            int pos = control.Tag.ToString().IndexOf(":");

            int selected_index = Convert.ToInt32(control.Tag.ToString().Remove(0, pos + 1));

            // Clicks on a tag carrying Assistant.NoneIndex, and any non-left button, leave the
            // dialog open and change nothing.
            if (selected_index != Assistant.NoneIndex)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ChoosenKeypad = selected_index;
                    OperationSelected = true;

                    ParentStatusWindow.KeypadExEnBeepIdSelected = this.ChoosenKeypad;

                    VariantItem keypad_item_value = _Assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(selected_index));
                    if (keypad_item_value != null)
                    {
                        // The requested operation is the opposite of the keypad's current beep
                        // state, so a click toggles it. If there is no status item, only the id is
                        // written and the parent keeps its earlier operation.
                        ParentStatusWindow.KeypadExEnBeepOperationSelected = !Convert.ToBoolean(keypad_item_value.Value);
                    }

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Writes id 0 instead of a keypad number 1-3, with operation true; buttonUnSetAll_Click
        /// does the same with false.
        /// </summary>
        private void buttonSetAll_Click(object sender, EventArgs e)
        {
            ParentStatusWindow.KeypadExEnBeepIdSelected = 0;
            ParentStatusWindow.KeypadExEnBeepOperationSelected = true;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonUnSetAll_Click(object sender, EventArgs e)
        {
            ParentStatusWindow.KeypadExEnBeepIdSelected = 0;
            ParentStatusWindow.KeypadExEnBeepOperationSelected = false;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
