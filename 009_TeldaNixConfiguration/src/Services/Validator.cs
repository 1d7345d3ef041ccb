/*
 * Static helpers that check a value against a device command's regular expression and colour
 * controls and Glacial list subitems. The SetColor overloads fall into three groups: ones taking
 * an explicit colour, ones taking a valid flag that pick a colour from ColorStylePicker, and ones
 * taking a VariantItem whose status becomes the valid flag. For an invalid value the warning
 * colour is InvalidColor only when ApplicationPoint.GetColorWarning returns true, and plain
 * BackColor otherwise, so warnings can be switched off in one place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Properties;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;

namespace TeldaNix.Configuration.Services
{
    public class Validator
    {

        #region Static Members

        /// <summary>
        /// Returns false when device is null or has no command for variant_name; otherwise the
        /// command's regular expression decides.
        /// </summary>
        public static bool Valid(object value, String variant_name, Data.Device.Device device)
        {
            Command command;
            bool match = false;
            if (device != null)
            {
                if ((command = device.GetCommand(variant_name)) != null)
                {
                    match = Valid(value, command);
                }
            }
            return match;
        }

        /// <summary>
        /// command must not be null.
        /// </summary>
        public static bool Valid(object value, Command command)
        {
            return command.RegularExpression.IsValid(value);
        }


        /// <summary>
        /// In the explicit-colour overloads, a disabled Control gets DisabledColor, while disabled
        /// subitems get ReadOnlyColor.
        /// </summary>
        public static void SetColor(System.Windows.Forms.Control control, Color color, bool enabled)
        {
            control.BackColor = enabled ? color : ColorStylePicker.DisabledColor;
        }

        public static void SetColor(System.Windows.Forms.Control control, Color color)
        {
            SetColor(control, color, true);
        }

        public static void SetColor(GTLSubItem gtl_subitem, Color color, bool enabled)
        {
            gtl_subitem.BackColor = enabled ? color : ColorStylePicker.ReadOnlyColor;
        }

        public static void SetColor(GTLSubItem gtl_subitem, Color color)
        {
            SetColor(gtl_subitem, color, true);
        }

        public static void SetColor(GLVSubItem glv_subitem, Color color, bool enabled)
        {
            glv_subitem.BackColor = enabled ? color : ColorStylePicker.ReadOnlyColor;
        }

        public static void SetColor(GLVSubItem glv_subitem, Color color)
        {
            SetColor(glv_subitem, color, true);
        }

        public static void SetColor(Control control, bool valid)
        {
            SetColor(control, valid, true);
        }

        /// <summary>
        /// The cases are tried in this order. A null control is ignored. An enabled, valid control
        /// takes its parent's back colour, or ReadOnlyColor when enabled is false, if
        /// Collector.AllowTransparentColor allows it, and BackColor if not. An enabled, invalid
        /// control takes the warning colour. A disabled control shows DisabledColor when valid and
        /// the warning colour when not. control.Enabled and the enabled argument are separate
        /// tests.
        /// </summary>
        public static void SetColor(Control control, bool valid, bool enabled)
        {
            Color color_warning = ApplicationPoint.GetColorWarning() ? ColorStylePicker.InvalidColor : ColorStylePicker.BackColor;
            if (control == null)
                return;
            if (control.Enabled)
            {
                if (valid)
                {
                    try
                    {
                        Color color = enabled ? control.Parent.BackColor : ColorStylePicker.ReadOnlyColor;
                        control.BackColor = Collector.AllowTransparentColor(control) ? color : ColorStylePicker.BackColor;
                    }
                    catch (Exception )
                    {
                        // Any exception in that branch, such as a control with no parent, falls
                        // back to BackColor.
                        control.BackColor = ColorStylePicker.BackColor;
                    }
                }
                else
                {
                    control.BackColor = color_warning;
                }
            }
            else
            {
                control.BackColor = valid ? ColorStylePicker.DisabledColor : color_warning;
            }
        }

        /// <summary>
        /// Uses the same table as the GTLSubItem overload: valid and enabled gives BackColor, valid
        /// and not enabled gives ReadOnlyColor, and invalid gives the warning colour whatever
        /// enabled is.
        /// </summary>
        public static void SetColor(GLVSubItem glv_subitem, bool valid, bool enabled)
        {
            Color color_warning = ApplicationPoint.GetColorWarning() ? ColorStylePicker.InvalidColor : ColorStylePicker.BackColor;
            if (valid)
            {
                if (enabled)
                {
                    glv_subitem.BackColor = ColorStylePicker.BackColor;
                }
                else
                {
                    glv_subitem.BackColor = ColorStylePicker.ReadOnlyColor;
                }
            }
            else
            {
                glv_subitem.BackColor = color_warning;
            }
        }

        public static void SetColor(GTLSubItem gtl_subitem, bool valid, bool enabled)
        {
            Color color_warning = ApplicationPoint.GetColorWarning() ? ColorStylePicker.InvalidColor : ColorStylePicker.BackColor;
            gtl_subitem.BackColor = valid ? enabled ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor : color_warning;
        }

        public static void SetColor(Control control, VariantItem item)
        {
            SetColor(control, item, true);
        }

        public static void SetColor(Control control, VariantItem item, bool enabled)
        {
            // Success and Cancel both count as valid; any other status shows the warning colour.
            SetColor(control, (item.Status == tagVariantStatus.Success || item.Status == tagVariantStatus.Cancel), true);
        }

        public static void SetColor(GLVSubItem glv_subitem, bool valid)
        {
            SetColor(glv_subitem, valid, true);
        }

        public static void SetColor(GLVSubItem glv_subitem, VariantItem item)
        {
            SetColor(glv_subitem, item, true);
        }

        public static void SetColor(GLVSubItem glv_subitem, VariantItem item, bool enabled)
        {
            SetColor(glv_subitem, (item.Status == tagVariantStatus.Success || item.Status == tagVariantStatus.Cancel), enabled);
        }

        public static void SetColor(GTLSubItem gtl_subitem, bool valid)
        {
            SetColor(gtl_subitem, valid, true);
        }

        public static void SetColor(GTLSubItem gtl_subitem, VariantItem item)
        {
            SetColor(gtl_subitem, item, true);
        }

        public static void SetColor(GTLSubItem gtl_subitem, VariantItem item, bool enabled)
        {
            // A null item leaves the subitem's colour unchanged.
            if (item != null)
            {
                SetColor(gtl_subitem, (item.Status == tagVariantStatus.Success || item.Status == tagVariantStatus.Cancel), enabled);
            }
        }

        #endregion

    }
}
