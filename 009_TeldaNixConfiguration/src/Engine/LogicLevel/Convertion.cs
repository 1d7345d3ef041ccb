using System;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// Value conversions between the application and the panel.
    /// </summary>
    public class Convertion
    {
        /// <summary>
        /// Turns an application time ("h:mm", "h:mm:ss", with or without AM/PM, as the Time
        /// legality accepts it) into the panel's 24-hour form with two digits a part: "1:30 PM"
        /// gives "13:30", "12:05 AM" gives "00:05". Text that is not such a time comes back as it is.
        /// </summary>
        public string ApplicationTimeToDeviceTime(string time)
        {
            if (string.IsNullOrEmpty(time))
                return time;
            string text = time.Trim();
            bool isAM = text.EndsWith("AM", StringComparison.OrdinalIgnoreCase);
            bool isPM = text.EndsWith("PM", StringComparison.OrdinalIgnoreCase);
            if (isAM || isPM)
                text = text.Substring(0, text.Length - 2).Trim();
            string[] parts = text.Split(':');
            if (parts.Length < 2)
                return time;
            int[] values = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i].Trim(), out values[i]))
                    return time;
            }
            if (isPM && values[0] < 12)
                values[0] += 12;
            else if (isAM && values[0] == 12)
                values[0] = 0;
            string[] result = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = values[i].ToString("00");
            return string.Join(":", result);
        }

        /// <summary>
        /// Scales a signal reading of 0 to 99 onto a bar of min to max steps: a positive reading is
        /// raised by one first, so with 0 to 5, 19 gives 1, 79 gives 4 and 99 gives 5. Text that is
        /// not a number comes back as it is.
        /// </summary>
        public string ValueToLevelBar(string value, int min, int max)
        {
            int reading;
            if (!int.TryParse(value, out reading))
                return value;
            if (reading > 0)
                reading++;
            int level = min + reading * (max - min) / 100;
            return Math.Max(min, Math.Min(max, level)).ToString();
        }
    }
}
