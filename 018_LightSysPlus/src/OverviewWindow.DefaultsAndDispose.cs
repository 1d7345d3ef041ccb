/*
 * Restores defaults for accessory parameters tied to one source index, and releases the form's
 * components and legend window on disposal.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysPlus
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Only keys whose mapped index equals sourceIndex are set, with Normal behavior, to the
        /// assistant's default variant value for that key.
        /// </summary>
        private void SetDefaultParametersToAccessory(int sourceIndex, Dictionary<string, int> accParameters)
        {
            try
            {
                foreach (KeyValuePair<string, int> accParameter in accParameters)
                {
                    if (accParameter.Value == sourceIndex)
                        _assistant.Bank.SetValue(accParameter.Key, TagItemBehavior.Normal,
                            _assistant.GetDefaultVariantItem(accParameter.Key).Value);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop and leaves later matching keys unchanged; it is
                // logged with this method's name and not rethrown.
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            // The legend window is disposed only when disposing is true.
            if (disposing)
                _legend_win?.Dispose();
            // Base disposal runs in both cases, after the form's own resources.
            base.Dispose(disposing);
        }
    }
}
