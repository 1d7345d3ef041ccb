/*
 * Resets accessory parameters to their defaults in the assistant's bank, and releases the window's
 * components and legend window before base disposal.
 */
using LightSys.Properties;
using TeldaNix;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace LightSys
{
  public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
  {
    private void SetDefaultParametersToAccessory(int sourceIndex, Dictionary<string, int> accParameters)
    {
      try
      {
        foreach (KeyValuePair<string, int> keyValuePair in accParameters)
        {
          // Only entries whose mapped index equals sourceIndex are reset; with sourceIndex 2, an
          // entry valued 1 is skipped.
          if (keyValuePair.Value == sourceIndex)
            this._assistant.Bank.SetValue(keyValuePair.Key, TagItemBehavior.Normal, this._assistant.GetDefaultVariantItem(keyValuePair.Key).Value);
        }
      }
      catch (Exception ex)
      {
        // Failures are logged and swallowed, so values written before the exception remain in the
        // bank.
        OverviewWindow._RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Components are released only on explicit disposal, not from a finalizer.
      if (disposing && this.components != null)
        this.components.Dispose();
      if (this._legend_win != null)
        this._legend_win.Dispose();
      base.Dispose(disposing);
    }
  }
}
