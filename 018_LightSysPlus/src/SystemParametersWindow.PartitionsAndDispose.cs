/*
 * Keeps the partition-count spinner and the device command's validation expression agreeing on a
 * minimum, and pushes the chosen count into the device panel only when offline. The value-changed
 * handler logs any failure instead of throwing, and Dispose releases the designer component
 * container before the base form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysPlus
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        #region private methods

        private void rangedNumericUpDownlabelMaximumPartitions_ValueChanged(Object sender, EventArgs e)
        {
            try
            {
                NumericUpDown n = (NumericUpDown)sender;
                decimal value = n.Value;

                // The text can be empty while the user is editing; returning here avoids a
                // conversion exception.
                if (n.Text == string.Empty)
                {
                    return;
                }

                // Non-numeric text or text outside the Int16 range throws here and is logged by
                // the catch.
                Int16 partitionQuantity = Convert.ToInt16(n.Text);

                Command c =
                       _device.GetCommand(VariantNames.System.PartitionQuantity);

                RegularExpression regularExpressionPartitionQuantity = c.RegularExpression;

                Int16 currentPartitionQuantity =
                       Convert.ToInt16(_bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());

                // Online, the lower bound comes from _minPartitionQuantity; offline it is fixed at
                // 8.
                if (_online)
                {
                    regularExpressionPartitionQuantity.Minimum = _minPartitionQuantity;
                    n.Minimum = _minPartitionQuantity;
                }
                else
                {
                    regularExpressionPartitionQuantity.Minimum = 8;
                    n.Minimum = 8;
                    // The panel count is taken from Value, not Text, so it reflects the value
                    // after Minimum is applied.
                    _device.Panel.Quantities.Partitions = Convert.ToInt16(n.Value);

                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region protected methods

        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
