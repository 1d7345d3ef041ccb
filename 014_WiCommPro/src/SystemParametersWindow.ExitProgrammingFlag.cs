/*
 * Forwards the IScreen exit-programming flag to the FormEx base property and declares a decimal
 * constant for this window.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using GlacialComponents.Controls;
using System.Resources;
using WiCommPro.VariantNames;
namespace WiCommPro
{
	using System.Drawing.Drawing2D;
	using Color = System.Drawing.Color;

	public partial class SystemParametersWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.ITransferEventFireProvider
	{
		/// <summary>
		/// Explicit implementation: it is reachable only through an IScreen reference and stores
		/// nothing of its own.
		/// </summary>
		bool TeldaNix.Configuration.Common.IScreen.ExitProgrammingFlag
		{
			get
			{
				return base.ExitProgrammingFlag;
			}
			set
			{
				base.ExitProgrammingFlag = value;
			}
		}

		private const decimal _supportGreekLanguageVersion = 5.40M;
	}
}
