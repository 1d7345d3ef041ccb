/*
 * Validation rule that accepts text parsing to an integer from Min to Max inclusive; both bounds
 * default to 0 until set.
 */
using System;
using System.Windows.Controls;


namespace WpfBatchControlLib.Validation
{
    public class RangeValidation : ValidationRule
    {
        private int _min;
        private int _max;

        public RangeValidation()
        {
        }

        public int Min
        {
            get { return _min; }
            set { _min = value; }
        }

        public int Max
        {
            get { return _max; }
            set { _max = value; }
        }

        public override ValidationResult Validate(object value, 
                     System.Globalization.CultureInfo cultureInfo)
        {
            int val = 0;
            
            try
            {
                // Empty text skips parsing and is checked as 0. A null value throws on Length and
                // a non-string fails the cast, and both land in the catch below.
                if (((string)value).Length > 0)
                    val = Int32.Parse((String)value);
            }
            catch (Exception e)
            {
                return new ValidationResult(false, "Illegal characters or " + e.Message);
            }
            
            // With Min 1 and Max 10, the input "12" fails here with the message "Please enter
            // value in the range: 1 - 10."
            if ((val < Min) || (val > Max))
            {
                return new ValidationResult(false, "Please enter value in the range: " + Min + " - " + Max + ".");
            }

            return new ValidationResult(true, null);
        }
    }
}
