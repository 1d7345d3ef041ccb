/*
 * Part of the overview window: resets accessory parameters mapped to one source index back to
 * their defaults, and frees the window's components and legend window on disposal.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
namespace LightSysAir
{
	public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
	{
		private void SetDefaultParametersToAccessory(int sourceIndex, Dictionary<string, int> accParameters)
		{
			try
			{
				foreach (var item in accParameters)
				{
					// Only keys whose value equals sourceIndex are reset; with {A:1, B:2} and
					// sourceIndex 1, only A gets its default.
					if (item.Value == sourceIndex)
						_assistant.Bank.SetValue(item.Key, TagItemBehavior.Normal, _assistant.GetDefaultVariantItem(item.Key).Value);
				}
			}
			catch (Exception ex)
			{

				// An exception ends the loop early, so keys reset before it keep their defaults.
				_ralnotixLoggingClass.ApplLog.Error(ex, MethodInfo.GetCurrentMethod().Name);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The legend window is disposed only when disposing is true.
			if (disposing && _legend_win != null)
			{
				_legend_win.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
