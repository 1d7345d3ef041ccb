using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Common;

namespace ProsysPlus
{
	/// <summary>
	/// Overview window.
	/// </summary>
	public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
	{
		#region Private methods
		/// <summary>
		/// Sets the default parameters to accessory.
		/// </summary>
		/// <param name="sourceIndex">Index of the source.</param>
		/// <param name="accParameters">The acc parameters.</param>
		private void SetDefaultParametersToAccessory(int sourceIndex, Dictionary<string, int> accParameters)
		{
			// One failing key aborts the rest of the loop, since the catch is outside it; the
			// error is logged and never rethrown to the caller.
			try
			{
				//search associated parameters of accessory and set default value
				foreach (KeyValuePair<String, int> kvp in accParameters)
				{
					// The dictionary maps parameter name to the accessory index it belongs to, so
					// only keys linked to sourceIndex are reset.
					if (kvp.Value == sourceIndex)
					{
						_assistant.Bank.SetValue(kvp.Key, TagItemBehavior.Normal, _assistant.GetDefaultVariantItem(kvp.Key).Value);
					}
				}
			}
			catch (Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Form"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// The legend window, like components, is released only when disposing is true.
			if (disposing && _legend_win != null)
			{
				this._legend_win.Dispose();
			}
			// Base disposal runs last so the owned resources above are released before the form
			// itself.
			base.Dispose(disposing);
		}
		#endregion
	}
}
