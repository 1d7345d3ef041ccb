/*
 * Static helpers shared by the forms. They read layout widths and date/time formats from
 * application settings, return two fixed popup cell colors, and provide a blocking wait that first
 * pumps pending window messages.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Microsoft.Practices.Unity;

namespace TeldaNix.Configuration.Forms
{
    public class GUI
    {

        #region global

        public static int BottomRightAlignButtonWidth
        {
            get { return Properties.Settings.Default.BottomRightAlignButtonWidth; }
        }
        
        public static int BottomLeftAlignButtonWidth
        {
            get { return Properties.Settings.Default.BottomLeftAlignButtonWidth; }
        }
        
        public static string CustomCultureDateTimeFormat
        {
            // Joins the date and time formats with one space; with the default settings this gives
            // "dd/MM/yyyy HH:mm".
            get { return string.Format("{0} {1}", Properties.Settings.Default.CustomCultureDateFormat, Properties.Settings.Default.CustomCultureTimeFormat); }
        }

        public static string CustomCultureDateFormat
        {
            get { return Properties.Settings.Default.CustomCultureDateFormat; }
        }

        public static string CustomCultureTimeFormat
        {
            get { return Properties.Settings.Default.CustomCultureTimeFormat; }
        }

        public static Color ScreenPopupCellBackColor
        {
            get { return System.Drawing.Color.FromArgb(192, 255, 192); }
        }

        public static Color ScreenPopupCellForeColor
        {
            get { return System.Drawing.Color.FromArgb(51, 51, 51); }
        }

        /// <summary>
        /// Processes pending UI messages once, then blocks the calling thread for interval
        /// milliseconds; messages arriving during the sleep wait until the next pump.
        /// </summary>
        public static void WaitProcess(int interval)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(interval);
        }
        public static void WaitProcess()
        {
            // Uses a default pause of 80 ms.
            WaitProcess(80);
        }
        public static void WaitProcessInMs(int interval)
        {
            WaitProcess(interval);
        }
        #endregion
    }
}
