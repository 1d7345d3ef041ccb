/*
 * Keeps the partition-count spinner and its device command in step: on each value change it sets
 * the lower bound for both, from _minPartitionQuantity when online or fixed at 8 offline, and
 * offline it also writes the value to the panel's partition count. Any exception is logged, not
 * rethrown. Dispose releases the form's components.
 */
using System;

namespace ProsysPlus
{
    public partial class SystemParametersWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.ITransferEventFireProvider
    {
        private void rangedNumericUpDownlabelMaximumPartitions_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                var rangedNumericUpDown = (System.Windows.Forms.NumericUpDown)sender;
                var value = rangedNumericUpDown.Value;
                // Empty text leaves the bounds and the panel untouched.
                if (rangedNumericUpDown.Text == string.Empty)
                {
                    return;
                }
                // Text that is not a valid Int16, such as "40000", throws here and goes to the
                // catch, so nothing below runs.
                System.Convert.ToInt16(rangedNumericUpDown.Text);
                var command = _device.GetCommand(VariantNames.System.PartitionQuantity);

                var regularExpression = command.RegularExpression;

                var maxPartitions =
                System.Convert.ToInt16(_bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());
                
                if (_online)
                {
                    command.RegularExpression.Minimum = _minPartitionQuantity;
                    rangedNumericUpDown.Minimum = _minPartitionQuantity;
                }

                else
                {
                    command.RegularExpression.Minimum = 8;
                    rangedNumericUpDown.Minimum = 8;
                    // Only offline changes reach the panel model; online, the value is just
                    // bounded.
                    _device.Panel.Quantities.Partitions = System.Convert.ToInt16(rangedNumericUpDown.Value);
                }
            }
            catch (System.Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
