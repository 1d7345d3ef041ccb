/*
 * Maps between WinForms controls and plain values for the configuration screens. Each static
 * method branches on a control's exact runtime type to read its value or text, write a value back,
 * apply a numeric or length range, or decide which layout properties may change. GetControlValue
 * and SetControlValue work as a pair: a CheckedListBoxSelection round-trips through a hex string
 * or an int bit mask, and a GComboBox through its index. Reading, writing and combo filling catch
 * and log their errors through one logger object that all instances share and that is fetched
 * lazily from AppDomain data. The class also builds and splits the comma-separated keys that
 * address grid cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using GlacialComponents.Controls.GLVCommon;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;


namespace TeldaNix.Configuration.Services
{
    public class Collector
    {
        const string FORMAT = "{0}.{1}";
        /// <summary>
        /// Cell key layout is lead,row,column,attribute; BreakKey depends on this comma order.
        /// </summary>
        const string UNIQUE_KEY_FORMAT = "{0},{1},{2},{3}";

        /// <summary>
        /// Shared by every instance and by the static methods; it is filled from the AppDomain data
        /// stored under "LOG4NET" the first time either the constructor or the RalnotixLogging
        /// property needs it.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;

        public Collector()
        {
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
        }

        /// <summary>
        /// Static methods log through this getter, so logging works even when no Collector was ever
        /// constructed. If nothing is stored under the key, the field stays null and the lookup is
        /// repeated on the next call.
        /// </summary>
        static RalnotixLoggingClass RalnotixLogging
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }
        }

        /// <summary>
        /// Produces the log label, e.g. "GetControlValue" becomes "Collector.GetControlValue".
        /// </summary>
        static string FunctionName(string funcName)
        {
            return string.Format(FORMAT, "Collector", funcName); ;
        }

        #region Control

        /// <summary>
        /// Return TRUE if it's allow to modified font, backcolor, backimage and transparency properties
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static bool AllowLayout(Control control)
        {
            // A null control gives false rather than an exception.
            if (control == null)
            {
                return false;
            }

            bool result = false;

            // Matching uses the exact runtime type, so a subclass of a listed control, such as a
            // class derived from TextBox, is not matched and gets false. Because of this, the
            // order of the branches does not matter.
            if (control.GetType() == typeof(RangedKeepAliveUpDown))
            {
                result = true;
            }
            else if (control.GetType() == typeof(RangedNumericUpDown))
            {
                result = true;
            }
            else if (control.GetType() == typeof(NumericUpDown))
            {
                result = true;
            }
            else if (control.GetType() == typeof(ComboBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(GComboBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(RangedTextBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(TextBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(RichTextBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(CheckBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(DateTimePicker))
            {
                result = true;
            }
            else if (control.GetType() == typeof(Label))
            {
                result = true;
            }
            else if (control.GetType() == typeof(RSSI))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// returns TRUE if the control is allowed to be changed
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static bool AllowTransparentColor(Control control)
        {
            if (control == null)
            {
                return false;
            }

            bool result = false;

            // Of the listed types, only RangedKeepAliveUpDown, CheckBox and Label return true. The
            // other branches are empty and leave false, as does any unlisted type.
            if (control.GetType() == typeof(RangedKeepAliveUpDown))
            {
                result = true;
            }
            else if (control.GetType() == typeof(RangedNumericUpDown))
            {
            }
            else if (control.GetType() == typeof(NumericUpDown))
            {
            }
            else if (control.GetType() == typeof(ComboBox))
            {
            }
            else if (control.GetType() == typeof(GComboBox))
            {
            }
            else if (control.GetType() == typeof(RangedTextBox))
            {
            }
            else if (control.GetType() == typeof(GTextBox))
            {
            }
            else if (control.GetType() == typeof(TextBox))
            {
            }
            else if (control.GetType() == typeof(RichTextBox))
            {
            }
            else if (control.GetType() == typeof(CheckBox))
            {
                result = true;
            }
            else if (control.GetType() == typeof(DateTimePicker))
            {
            }
            else if (control.GetType() == typeof(Label))
            {
                result = true;
            }
            else if (control.GetType() == typeof(RSSI))
            {
            }
            return result;
        }

        public static string GetControlText(Control control)
        {
            if (control == null)
            {
                // A null control returns the empty string without calling the converter.
                return string.Empty;
            }

            // Stays null for unlisted types, including RadioButton, and that null is passed to the
            // converter as is.
            object value = null;

            // Numeric controls give their decimal Value, CheckBox a bool and DateTimePicker a
            // DateTime; the converter at the end turns each into the returned string.
            if (control.GetType() == typeof(RangedKeepAliveUpDown))
            {
                value = ((RangedKeepAliveUpDown)control).Value;
            }
            else if (control.GetType() == typeof(RangedNumericUpDown))
            {
                value = ((RangedNumericUpDown)control).Value;
            }
            else if (control.GetType() == typeof(NumericUpDown))
            {
                value = ((NumericUpDown)control).Value;
            }
            else if (control.GetType() == typeof(ComboBox))
            {
                var _control = (ComboBox)control;
                value = _control.Text;
            }
            else if (control.GetType() == typeof(GComboBox))
            {
                value = control.Text;
            }
            else if (control.GetType() == typeof(RangedTextBox))
            {
                value = ((RangedTextBox)control).Text;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                value = control.Text;
            }
            else if (control.GetType() == typeof(TextBox))
            {
                value = control.Text;
            }
            else if (control.GetType() == typeof(RichTextBox))
            {
                value = control.Text;
            }
            else if (control.GetType() == typeof(CheckBox))
            {
                value = ((CheckBox)control).Checked;
            }
            else if (control.GetType() == typeof(DateTimePicker))
            {
                value = ((DateTimePicker)control).Value;
            }
            else if (control.GetType() == typeof(Label))
            {
                value = control.Text;
            }
            else if (control.GetType() == typeof(RSSI))
            {
                value = ((RSSI)control).Value;
            }
            else if (control.GetType() == typeof(BoxSelection))
            {
                BoxSelection _control = (BoxSelection)control;
                // Selection is read only for HexNumber and for the enum's default value; any other
                // style leaves value null.
                switch (_control.NumberStyle)
                {
                    case TagNumberStyle.HexNumber:
                        value = _control.Selection;
                        break;
                    case default(TagNumberStyle):
                        value = _control.Selection;
                        break;
                    default:
                        break;
                }
            }

            // Every branch, and the null left by an unmatched type, goes through this one
            // conversion.
            SerializeTypeConvert converter = new SerializeTypeConvert();

            return converter.ToString(value);
        }

        /// <summary>
        /// Mono's NumericUpDown can leave its typed text out of Value until Enter (an edit right
        /// after its own text update is not marked as the user's), so a number typed and left with
        /// Tab or a click was read as the one before; each box (the control or the ones inside it)
        /// takes its text here as Enter does, within Minimum..Maximum. Where Value already took
        /// the text (.NET) it reads the same number again.
        /// </summary>
        private static void TakeTypedNumber(Control control)
        {
            // Uses `is` rather than an exact type check, so derived boxes such as the ranged
            // up-downs are committed too.
            if (control is NumericUpDown)
            {
                // ValidateEditText is non-public on UpDownBase, so it is reached by reflection. If
                // the lookup finds nothing, Invoke is called on null and throws, and
                // GetControlValue's catch logs that and returns null.
                typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
            }
            // Recurses into child controls, so composite controls that host NumericUpDown boxes
            // also commit their typed text.
            foreach (Control child in control.Controls)
            {
                TakeTypedNumber(child);
            }
        }

        /// <summary>
        /// Returns the control value
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static object GetControlValue(Control control)
        {
            // Stays null for a null control, an unmatched type, a combo box with no selection, or
            // any exception.
            object result = null;

            if (control == null)
            {
                return result;
            }

            try
            {
                if (control.GetType() == typeof(RangedKeepAliveUpDown))
                {
                    // The typed text must be committed before Value is read; otherwise the
                    // previously accepted number can be returned.
                    TakeTypedNumber(control);
                    result = ((RangedKeepAliveUpDown)control).Value;
                }
                else if (control.GetType() == typeof(RangedNumericUpDown))
                {
                    TakeTypedNumber(control);
                    result = ((RangedNumericUpDown)control).Value;
                }
                else if (control.GetType() == typeof(NumericUpDown))
                {
                    TakeTypedNumber(control);
                    result = ((NumericUpDown)control).Value;
                }
                else if (control.GetType() == typeof(ComboBox))
                {
                    var _control = (ComboBox)control;
                    // Items are expected to be DropDownItem objects, as Populate adds them. Any
                    // other item type makes the cast throw, and the result stays null.
                    var item = (DropDownItem)_control.SelectedItem;
                    if (item != null)
                    {
                        result = item.Value;
                    }
                }
                else if (control.GetType() == typeof(GComboBox))
                {
                    // Returns the int index, which SetControlValue unboxes back with an (int)
                    // cast.
                    result = ((GComboBox)control).SelectedIndex;
                }
                else if (control.GetType() == typeof(RangedTextBox))
                {
                    result = ((RangedTextBox)control).Text;
                }
                else if (control.GetType() == typeof(GTextBox))
                {
                    var ret = control.Text;
                    result = ret;
                    return ret;
                }
                else if (control.GetType() == typeof(TextBox))
                {
                    result = control.Text;
                }
                else if (control.GetType() == typeof(RichTextBox))
                {
                    result = control.Text;
                }
                else if (control.GetType() == typeof(CheckBox))
                {
                    result = ((CheckBox)control).Checked;
                }
                else if (control.GetType() == typeof(RadioButton))
                {
                    // Read as a bool. SetControlValue has no RadioButton branch, so writing to one
                    // changes nothing and still returns true.
                    result = ((RadioButton)control).Checked;
                }
                else if (control.GetType() == typeof(DateTimePicker))
                {
                    result = ((DateTimePicker)control).Value;
                }
                else if (control.GetType() == typeof(Label))
                {
                    result = control.Text;
                }
                else if (control.GetType() == typeof(RSSI))
                {
                    result = ((RSSI)control).Value;
                }
                else if (control.GetType() == typeof(BoxSelection))
                {
                    BoxSelection _control = (BoxSelection)control;
                    switch (_control.NumberStyle)
                    {
                        case TagNumberStyle.HexNumber:
                            result = _control.Selection;
                            break;
                        case default(TagNumberStyle):
                            result = _control.Selection;
                            break;
                        default:
                            break;
                    }

                }
                else if (control.GetType() == typeof(ButtonOrange))
                {
                    // ButtonOrange is read by its caption text.
                    result = control.Text;
                }
                else if (control.GetType() == typeof(CheckedListBoxSelection))
                {
                    // Encodes the checked items either as a hex string or as an int bit mask,
                    // depending on NumberStyle. Any other style returns the empty string.
                    result = string.Empty;
                    var _control = (CheckedListBoxSelection)control;
                    var count = _control.Items.Count;
                    if (_control.NumberStyle == System.Globalization.NumberStyles.HexNumber)
                    {
                        string _bits = string.Empty;
                        string _4bits = string.Empty;

                        // Item i becomes bit i. Checks are appended in item order, and each group
                        // of four is reversed so the group's first item is its lowest bit, then
                        // written as one lowercase hex digit, lowest group first. Example with six
                        // items checked 1,0,0,0,1,1: "1000" reverses to "0001" and gives "1"; the
                        // leftover "11" pads to "0011" and gives "3"; the result is "13".
                        for (int i = 0; i < count; i++)
                        {
                            _4bits = _control.GetItemChecked(i) ? "1" : "0";
                            _bits = string.Format("{0}{1}", _bits, _4bits);

                            if ((i + 1) % 4 == 0)
                            {
                                var c = _bits.ToCharArray();
                                Array.Reverse(c);
                                _bits = new string(c);
                                result += Convert.ToString(Convert.ToInt64(_bits, 2), 16);
                                _bits = string.Empty;
                            }
                        }

                        // A last group shorter than four items is reversed and then padded on the
                        // left, so its missing high bits are zero.
                        if (_bits != string.Empty)
                        {
                            var c = _bits.ToCharArray();
                            Array.Reverse(c);
                            _bits = new string(c);
                            result += Convert.ToString(Convert.ToInt64(_bits.PadLeft(4, '0'), 2), 16);
                        }
                    }
                    else if (_control.NumberStyle == System.Globalization.NumberStyles.Integer)
                    {
                        // Item i adds 2^i, so items 0 and 2 checked give 1 + 4 = 5.
                        // SetControlValue decodes the number the same way.
                        int number = 0;
                        for (int i = 0; i < count; i++)
                        {
                            var check = _control.GetItemChecked(i);
                            if (check)
                            {
                                number += (int)Math.Pow(2, i);
                            }
                        }
                        result = number;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers see null rather than an exception.
                RalnotixLogging.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Sets value into a control
        /// </summary>
        /// <param name="control">Control object</param>
        /// <param name="value">Value to be set into control</param>
        /// <returns></returns>
        public static bool SetControlValue(Control control, object value)
        {
            // True means only that no exception was thrown; an unmatched control type is left
            // unchanged and still returns true.
            bool result = false;

            try
            {
                // A null value is rejected outright, so no control can be cleared through this
                // method.
                if (control == null || value == null)
                {
                    RalnotixLogging.ApplLog.Error("control or value are NULL", FunctionName(MethodBase.GetCurrentMethod().Name));
                    return false;
                }

                // Casts below such as (int), (bool) and (DateTime) unbox, so the value must
                // already be exactly that type; a boxed long for a GComboBox, for instance, fails.
                // The Convert calls also accept strings and other numeric types. Any failure lands
                // in the catch, and the method returns false.
                SerializeTypeConvert converter = new SerializeTypeConvert();
                // NumericUpDown types throw when the new Value lies outside Minimum..Maximum, so
                // SetControlRange has to run first. Convert.ToInt32 rounds a fractional value to
                // the nearest even number, e.g. 2.5 becomes 2.
                if (control.GetType() == typeof(RangedKeepAliveUpDown))
                {
                    ((RangedKeepAliveUpDown)control).Value = Convert.ToInt32(value);
                }
                else if (control.GetType() == typeof(RangedNumericUpDown))
                {
                    ((RangedNumericUpDown)control).Value = Convert.ToDecimal(value);
                    ((RangedNumericUpDown)control).AutoValidate = AutoValidate.EnableAllowFocusChange;
                }
                else if (control.GetType() == typeof(NumericUpDown))
                {
                    ((NumericUpDown)control).Value = Convert.ToDecimal(value);
                }
                else if (control.GetType() == typeof(ComboBox))
                {
                    // Selects the first item whose Value or Text string equals value's string.
                    // With no match, index stays 0 and the first item is selected. An empty item
                    // list makes the assignment throw, so the method returns false.
                    var _control = (ComboBox)control;
                    var index = 0;
                    var i = 0;
                    foreach (var item in _control.Items)
                    {
                        var _item = (DropDownItem)item;
                        if (_item.Value.ToString().Equals(value.ToString()) || _item.Text.ToString().Equals(value.ToString()))
                        {
                            index = i;
                            break;
                        }
                        i++;
                    }
                    _control.SelectedIndex = index;
                }
                else if (control.GetType() == typeof(GComboBox))
                {
                    ((GComboBox)control).SelectedIndex = (int)value;
                }
                else if (control.GetType() == typeof(RangedTextBox))
                {
                    ((RangedTextBox)control).Text = converter.ToString(value);
                    ((RangedTextBox)control).AutoValidate = AutoValidate.EnableAllowFocusChange;
                }
                else if (control.GetType() == typeof(TextBox))
                {
                    // Text controls all receive the converter's string form of the value.
                    control.Text = converter.ToString(value);
                }
                else if (control.GetType() == typeof(RichTextBox))
                {
                    control.Text = converter.ToString(value);
                }
                else if (control.GetType() == typeof(GTextBox))
                {
                    control.Text = converter.ToString(value);
                }
                else if (control.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)control).Checked = (bool)value;
                }
                else if (control.GetType() == typeof(DateTimePicker))
                {
                    ((DateTimePicker)control).Value = (DateTime)value;
                }
                else if (control.GetType() == typeof(Label))
                {
                    control.Text = converter.ToString(value);
                }
                else if (control.GetType() == typeof(RSSI))
                {
                    ((RSSI)control).Value = (int)value;
                }
                else if (control.GetType() == typeof(RSSI_SystemView))
                {
                    ((RSSI_SystemView)control).Value = (int)value;
                }
                else if (control.GetType() == typeof(Forms.GlacialTemplate.GlacialTemplateBoxSelection))
                {
                    var _control = (Forms.GlacialTemplate.GlacialTemplateBoxSelection)control;
                    var txt = Convert.ToString(value);
                    // An empty or null string leaves the selection unchanged. Bitwise and Integer
                    // styles pass an int, HexNumber passes the text itself, and other styles do
                    // nothing.
                    if (!string.IsNullOrEmpty(txt))
                    {
                        switch (_control.NumberStyle)
                        {
                            case TagNumberStyle.Bitwise:
                                _control.Selection = Convert.ToInt32(txt);
                                break;
                            case TagNumberStyle.HexNumber:
                                _control.Selection = txt;
                                break;
                            case TagNumberStyle.Integer:
                                _control.Selection = Convert.ToInt32(txt);
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (control.GetType() == typeof(BoxSelection))
                {
                    // Same mapping as the template box above but without the empty-text guard. In
                    // Bitwise or Integer style, an empty string makes Convert.ToInt32 throw, and
                    // the method returns false.
                    var _control = (BoxSelection)control;
                    switch (_control.NumberStyle)
                    {
                        case TagNumberStyle.Bitwise:
                            _control.Selection = Convert.ToInt32(value);
                            break;
                        case TagNumberStyle.HexNumber:
                            _control.Selection = Convert.ToString(value);
                            break;
                        case TagNumberStyle.Integer:
                            _control.Selection = Convert.ToInt32(value);
                            break;
                        default:
                            break;
                    }
                }
                else if (control.GetType() == typeof(CheckedListBoxSelection))
                {
                    var _control = (CheckedListBoxSelection)control;
                    var _numberOfItems = _control.Items.Count;
                    if (_control.NumberStyle == System.Globalization.NumberStyles.HexNumber)
                    {
                        // Reverses the hex string so the lowest digit (items 0 to 3, as
                        // GetControlValue writes it) ends up at the right of valueBits, which is
                        // then read from the right, one item per bit. Example: "13" becomes "31",
                        // the bits are "0011" + "0001" = "00110001", and reading from the end
                        // checks items 0, 4 and 5.
                        var strBits = value.ToString().ToCharArray();
                        Array.Reverse(strBits);
                        value = new string(strBits);
                        int i = 0;
                        string valueBits = string.Empty;

                        foreach (var h in value.ToString().ToCharArray())
                        {
                            // A character that is not a hex digit throws here, before any item has
                            // been changed.
                            string _4bits = Convert.ToString(Convert.ToInt32(h.ToString(), 16), 2).PadLeft(4, '0');
                            valueBits += _4bits;
                        }

                        // Left padding supplies zeros for items beyond the given digits. Extra
                        // leading bits beyond the item count are never read, because the loop
                        // stops after one bit per item.
                        valueBits = valueBits.PadLeft(_numberOfItems, '0');

                        int p = valueBits.Length - 1;
                        while (i != _numberOfItems)
                        {
                            _control.SetItemChecked(i++, (valueBits[p] == '1'));
                            p--;
                        }
                    }
                    else if (_control.NumberStyle == System.Globalization.NumberStyles.Integer)
                    {
                        // Bit i of the number sets item i, lowest bit first. For example, 5 checks
                        // items 0 and 2 and clears the rest. Bits beyond the item count are
                        // ignored.
                        int decimalNumber = Convert.ToInt32(value);
                        for (int i = 0; i < _numberOfItems; i++)
                        {
                            int odd = decimalNumber % 2;
                            if (odd == 1)
                            {
                                _control.SetItemChecked(i, true);
                            }
                            else
                            {
                                _control.SetItemChecked(i, false);
                            }
                            decimalNumber = decimalNumber >> 1;
                        }
                    }
                }

                // Reached only when no step above threw.
                result = true;
            }
            catch (Exception ex)
            {
                // The log line names the control and the value that failed to apply.
                RalnotixLogging.ApplLog.Error(ex + " -- control.Name = " + control.Name + " , value = " + value, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Does not check for null. The back color comes from ColorStylePicker, so disabled
        /// controls look distinct.
        /// </summary>
        public static void SetControlEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
            control.BackColor = enabled ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;
        }

        /// <summary>
        /// Sets value into a control
        /// </summary>
        /// <param name="control">Control object</param>
        /// <param name="item">Value to be set into control</param>
        /// <returns></returns>
        public static bool SetControlValue(Control control, VariantItem item)
        {
            // item itself must not be null, because its Value is read before the other overload's
            // null check runs.
            return SetControlValue(control, item.Value);
        }

        /// <summary>
        /// Sets data range into the control
        /// </summary>
        /// <param name="control">Control object</param>
        /// <param name="regularExpression">Data range</param>
        public static void SetControlRange(Control control, RegularExpression regularExpression)
        {
            if (control == null)
            {
                // A null control is ignored.
                return;
            }

            // Exact-type branches again, so GlacialTemplateNumericUpDown needs its own branch.
            // RangedKeepAliveUpDown takes Maximum as its Interval, and text boxes take it as
            // MaxLength; both casts to int drop any fraction. Up-downs get Minimum before Maximum:
            // for a range of 0..100 changed to 200..300, WinForms first raises Maximum to 200 and
            // then the second assignment sets 300. A null regularExpression throws for the matched
            // types.
            if (control.GetType() == typeof(RangedKeepAliveUpDown))
            {
                ((RangedKeepAliveUpDown)control).Interval = (int)regularExpression.Maximum;
            }
            else if (control.GetType() == typeof(RangedNumericUpDown))
            {
                ((RangedNumericUpDown)control).Minimum = regularExpression.Minimum;
                ((RangedNumericUpDown)control).Maximum = regularExpression.Maximum;
            }
            else if (control.GetType() == typeof(Forms.GlacialTemplate.GlacialTemplateNumericUpDown))
            {
                ((Forms.GlacialTemplate.GlacialTemplateNumericUpDown)control).Minimum = regularExpression.Minimum;
                ((Forms.GlacialTemplate.GlacialTemplateNumericUpDown)control).Maximum = regularExpression.Maximum;
            }
            else if (control.GetType() == typeof(NumericUpDown))
            {
                ((NumericUpDown)control).Minimum = regularExpression.Minimum;
                ((NumericUpDown)control).Maximum = regularExpression.Maximum;
            }
            else if (control.GetType() == typeof(RangedTextBox))
            {
                ((RangedTextBox)control).MaxLength = (int)regularExpression.Maximum;
            }
            else if (control.GetType() == typeof(TextBox))
            {
                ((TextBox)control).MaxLength = (int)regularExpression.Maximum;
            }
            else if (control.GetType() == typeof(RichTextBox))
            {
                ((RichTextBox)control).MaxLength = (int)regularExpression.Maximum;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                ((GTextBox)control).MaxLength = (int)regularExpression.Maximum;
            }
        }

        /// <summary>
        /// Sets data range into the control
        /// </summary>
        /// <param name="control">Control object</param>
        /// <param name="command">It is a object that contains data range</param>
        public static void SetControlRange(Control control, Data.Device.Command command)
        {
            if (command != null)
            {
                // A null command leaves the control unchanged.
                SetControlRange(control, command.RegularExpression);
            }
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Populates the combobox
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="list"></param>
        public static void Populate(ComboBox combobox, List<DropDownItem> list, bool bChangeSelectedIndex = true)
        {
            // Declared outside the try so the finally block can dispose it on every path.
            Graphics g = null;
            try
            {
                if (combobox.IsDisposed)
                {
                    // A disposed box is left alone.
                    return;
                }

                // Starts from the current drop-down width, so the width only grows, to fit the
                // longest item text.
                int width = combobox.DropDownWidth;

                // Makes the box selection-only, so free text cannot be typed.
                combobox.DropDownStyle = ComboBoxStyle.DropDownList;

                g = combobox.CreateGraphics();

                // Old items are removed first, so an empty list leaves the box empty and disabled.
                combobox.Items.Clear();

                if (list.Count > 0)
                {
                    foreach (DropDownItem element in list)
                    {
                        var size = g.MeasureString(element.Text, combobox.Font);
                        int newWidth = (int)size.Width + 1; // account for rounding errors
                        if (newWidth > width)
                            width = newWidth;

                        combobox.Items.Add(element);
                    }

                    g.Dispose();

                    combobox.DropDownWidth = width;
                    combobox.Enabled = true;

                    // When false, this method selects nothing, and SelectedIndex stays at -1 after
                    // Clear.
                    if (bChangeSelectedIndex)
                    {
                        combobox.SelectedIndex = 0;
                    }
                }
                else
                {
                    combobox.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Logged with the bare method name, without the Collector prefix. A null list
                // throws on Count here, after the items have already been cleared.
                RalnotixLogging.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Disposes the graphics when an exception skipped the earlier Dispose.
                if (g != null)
                {
                    g.Dispose();
                }
            }
        }

        #endregion

        #region Keys

        /// <summary>
        /// Creates a unique key to be used by cell 
        /// </summary>
        /// <param name="row">Row number</param>
        /// <param name="column">Column number</param>
        /// <returns>Returns a unique key to be used by cell</returns>
        public static string GenerateCellUniqueKey(int row, int column)
        {
            // Lead and attribute default to 0, so row 3, column 5 gives "0,3,5,0".
            return GenerateCellUniqueKey(0, row, column);
        }

        /// <summary>
        /// Creates a unique key to be used by cell
        /// </summary>
        /// <param name="lead">Grid lead</param>
        /// <param name="row">Row number</param>
        /// <param name="column">Column number</param>
        /// <returns>Returns a unique key to be used by cell</returns>
        public static string GenerateCellUniqueKey(int lead, int row, int column)
        {
            return GenerateCellUniqueKey(lead, row, column, 0);
        }

        /// <summary>
        /// Creates a unique key to be used by cell
        /// </summary>
        /// <param name="lead">Grid lead</param>
        /// <param name="row">Row number</param>
        /// <param name="column">Column number</param>
        /// <param name="attribute">Attribute</param>
        /// <returns>Returns a unique key to be used by cell</returns>
        public static string GenerateCellUniqueKey(int lead, int row, int column, int attribute)
        {
            // The result always has four comma-separated parts, which the four-part BreakKey
            // expects.
            return String.Format(UNIQUE_KEY_FORMAT, lead, row, column, attribute);
        }

        /// <summary>
        /// Breaks a cell unique key
        /// </summary>
        /// <param name="uniqueKey">Cell unique key</param>
        /// <param name="lead">Grid lead</param>
        /// <param name="row">Row number</param>
        /// <param name="column">Column number</param>
        /// <param name="attribute">Attribute</param>
        public static void BreakKey(string uniqueKey, ref int lead, ref int row, ref int column, ref int attribute)
        {
            // Each part must be an integer. A key with fewer than four parts, or a part that is
            // not a number, throws, and nothing is caught here, so the ref values assigned before
            // the failure keep their new contents.
            char[] sep = { ',' };
            string[] strValues = uniqueKey.Split(sep);
            lead = Convert.ToInt32(strValues[0]);
            row = Convert.ToInt32(strValues[1]);
            column = Convert.ToInt32(strValues[2]);
            attribute = Convert.ToInt32(strValues[3]);
        }

        /// <summary>
        /// Breaks a cell unique key
        /// </summary>
        /// <param name="uniqueKey">Cell unique key</param>
        /// <param name="lead">Grid lead</param>
        /// <param name="row">Row number</param>
        /// <param name="column">Column number</param>
        public static void BreakKey(string uniqueKey, ref int lead, ref int row, ref int column)
        {
            // Reads only the first three parts, so a full four-part key from GenerateCellUniqueKey
            // is accepted and its attribute is ignored.
            char[] sep = { ',' };
            string[] strValues = uniqueKey.Split(sep);
            lead = Convert.ToInt32(strValues[0]);
            row = Convert.ToInt32(strValues[1]);
            column = Convert.ToInt32(strValues[2]);
        }

        #endregion
    }
}
