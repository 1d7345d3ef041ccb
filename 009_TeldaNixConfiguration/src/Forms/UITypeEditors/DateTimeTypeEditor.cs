/*
 * Provides a drop-down property-grid editor for DateTime values, shown as an up-down
 * DateTimePicker formatted with the current thread culture's short date and short time patterns.
 * Static helpers build those format strings and pull the hour and minute out of "h:mm AM/PM" style
 * text. Each helper swallows exceptions and falls back to an empty string or 0.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;

namespace TeldaNix.Configuration.Forms.UITypeEditors
{
  public class DateTimeTypeEditor : UITypeEditor
  {
    public DateTimeTypeEditor()
    {
    }

    /// <summary>
    /// Joins the two patterns with a space; under en-US this gives "M/d/yyyy h:mm tt".
    /// </summary>
    public static string CustomCultureDateTimeFormat()
    {
      string result = string.Empty;

      try
      {
        result = string.Format("{0} {1}", CustomCultureDateFormat(), CustomCultureTimeFormat());
      }
      catch (Exception)
      {
      }

      return result;
    }

    public static string CustomCultureDateFormat()
    {
      string result = string.Empty;

      try
      {
        result = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
      }
      catch (Exception)
      {
      }

      return result;
    }

    public static string CustomCultureTimeFormat()
    {
      string result = string.Empty;

      try
      {
        result = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern;
      }
      catch (Exception)
      {
      }

      return result;
    }


    /// <summary>
    /// Returns a 24-hour value. For "1:30 PM" the marker is removed, the text splits into "1" and
    /// "30 ", and 1 becomes 13; "12:05 AM" gives 0. Unparsable or out-of-range input returns 0, the
    /// same value as midnight.
    /// </summary>
    public static int GetHour(string time)
    {
      int result = 0;

      try
      {
        if ((time != null) && (time.Length > 0))
        {
          bool pm = false;
          string am = "AM";
          string pm1 = "PM";
          // Captured before the marker is removed, because the 12 AM check below needs it.
          bool isAm = time.Contains(am);

          // Markers are matched case-sensitively, so text ending in "pm" is treated as a 24-hour
          // time.
          if (time.Contains(am))
          {
            time = time.Replace(am, "");
          }
          else

            if (time.Contains(pm1))
            {
              pm = true;

              time = time.Replace(pm1, "");
            }

          char[] separatingChars = { ':' };

          string[] hoursAndMins = time.Split(separatingChars);

          // Text without a colon, such as "7 PM", yields 0.
          bool OK = (hoursAndMins.Length >= 2);

          if (OK)
          {
            int h = Convert.ToInt32(hoursAndMins[0]);

            if (pm && h < 12)
            {
              h += 12;
            }
            else if (isAm && h == 12)
            {
              h = 0;
            }

            if ((h >= 0) && (h <= 23))
            {
              result = h;
            }
          }
        }
      }
      catch (Exception)
      {
      }

      return result;
    }

    /// <summary>
    /// Takes the part after the first colon, so "10:45:30" gives 45. Convert.ToInt32 tolerates the
    /// trailing space left by removing the marker.
    /// </summary>
    public static int GetMin(string time)
    {
      int result = 0;

      try
      {
        if ((time != null) && (time.Length > 0))
        {
          string am = "AM";
          string pm = "PM";

          if (time.Contains(am))
          {
            time = time.Replace(am, "");
          }
          else

            if (time.Contains(pm))
            {
              time = time.Replace(pm, "");
            }

          char[] separatingChars = { ':' };

          string[] hoursAndMins = time.Split(separatingChars);

          bool OK = (hoursAndMins.Length >= 2);

          if (OK)
          {
            int m = Convert.ToInt32(hoursAndMins[1]);

            if ((m >= 0) && (m <= 59))
            {
              result = m;
            }
          }
        }
      }
      catch (Exception)
      {
      }

      return result;
    }


    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      // DropDownControl blocks until the drop-down closes. The picker's value is then read and
      // returned whether or not it changed.
      IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));


      DateTimePicker picker = new DateTimePicker();
      picker.ShowUpDown = true;
      picker.Format = DateTimePickerFormat.Custom;
      
      picker.CustomFormat = CustomCultureDateTimeFormat();
      
      
      // value is unboxed directly, so it must be a boxed DateTime.
      picker.Value = (DateTime)value;
      service.DropDownControl(picker);
      DateTime selected = picker.Value;
      picker.Dispose();
      return selected;
    }
    
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      // Makes the grid show a drop-down arrow that calls EditValue.
      return UITypeEditorEditStyle.DropDown;
    }
  }
}
