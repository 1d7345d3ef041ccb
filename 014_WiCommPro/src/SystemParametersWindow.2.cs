using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Common.Communication.Obj;
using TeldaNix.Configuration.Common.DrawingLabel;
using TeldaNix.Configuration.Common.ExternalObjectData;
using TeldaNix.Configuration.Common.InternalServices;
using TeldaNix.Configuration.Common.SharedKernel.InternalServices;
using TeldaNix.Configuration.Drawing;
using TeldaNix.Configuration.Drawing.Pattern;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Converter.IEncryptor;
using TeldaNix.Converter.Mail;
using TeldaNix.EncryptionServer.ConfigurableParameters;
using TeldaNix.EncryptionServer.VariableEncryption;
using TeldaNix.GlacialComponents.GlacialEdit;
using TeldaNix.GlacialComponents.GlacialTreeList;
using TeldaNix.ProductCodes;
using TeldaNix.Utilities.AppcationData;
using TeldaNix.Utilities.EAI;
using TeldaNix.Utilities.GeneralFunctions;
using TeldaNix.Utilities.MultipleLanguage;
using TeldaNix.Utilities.Standard;
using TeldaNix.Utilities.TimeMeasurement;
using TeldaNix.Utilities.UmlautFilter;
using TeldaNix.VariantConfiguration;
using TeldaNix.WiFi.WFCommand;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialList;
using System.Resources;
using WebUploadCommand.ExpressLib;
using WiCommPro.UserControls;
using WiCommPro.ValuesFormat;
using WiCommPro.VariantNames;
using WiCommPro.VariantParsing;
using WiCommPro.VariantParsing.Objects;
using WiCommPro.VariantPropertyClasses.Reporting;
using WiCommPro.VariantPropertyParsing;
using GlacialComponents.Controls.Designers;
using Standard.NavigatingType;
namespace WiCommPro
{
	using System.Drawing.Drawing2D;
	using Components.General;
	using PGUpdater.Interfaces;
	using TeldaNix.CDIConfiguration.IIndicationStatus;
	using TeldaNix.Configuration.Common.DevicesCommands.Commands;
	using TeldaNix.Configuration.Common.Pictures.Collections;
	using TeldaNix.CrossPlatform.Threading;
	using TeldaNix.FileSystem;
	using TeldaNix.GlacialComponents.GlacialList;
	using TeldaNix.GSM.AtCommand.Commands;
	using TeldaNix.GSM.AtCommand.Commands.BaseClasses;
	using TeldaNix.ImageHandler;
	using TeldaNix.ImageHandler.Interfaces;
	using TeldaNix.IO;
	using TeldaNix.Parsing.Panels.HardcodeParsing;
	using TeldaNix.Utilities.Collections;
	using TeldaNix.Utilities.FileSystem;
	using TeldaNix.Web;
	using TeldaNix.Web.Commands;
	using TeldaNix.WiFi.Common.SharedGlobal;
	using TreeView = Components.General.TreeView;
	using Color = System.Drawing.Color;

	public partial class SystemParametersWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.ITransferEventFireProvider
	{
		/// <summary>
		/// Explicit IScreen implementation that only forwards to the inherited FormEx property. A
		/// flag set through an IScreen reference and one set on the form are therefore the same
		/// value. Because the implementation is explicit, this member is reached only through an
		/// IScreen reference.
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

		/// <summary>
		/// Held as decimal so version thresholds compare exactly. 5.40M equals 5.4M in comparisons,
		/// while formatting keeps the two decimal places.
		/// </summary>
		private const decimal _supportGreekLanguageVersion = 5.40M;
	}
}
