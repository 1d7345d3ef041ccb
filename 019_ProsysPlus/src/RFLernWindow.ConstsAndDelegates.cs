/*
 * Holds the part of the partial RFLernWindow form that declares private decimal constants named as
 * version thresholds, an explicit IScreen property and three delegate types. Two of the thresholds
 * carry the same value, 1.02020003. The property keeps no state of its own: reads and writes pass
 * straight to the base form.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace ProsysPlus
{
    /// <summary>
    /// RFLernWindow
    /// </summary>
	public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		#region // Private Consts //
		/// <summary>
		/// SupportPandaKeypadAndStu2FsVersion
		/// </summary>
		private const decimal SupportPandaKeypadAndStu2FsVersion = (decimal)1.02;
		/// <summary>
		/// _supportCobVersion
		/// </summary>
		private const decimal SupportCobVersion = (decimal)1.02010002;
		/// <summary>
		/// _supportBusOutdoorCurtain
		/// </summary>
		private const decimal SupportBusOutdoorCurtainVersion = (decimal)1.02020003;
		/// <summary>
		/// _supporWirelessExpanderWveVersion
		/// </summary>
		private const decimal SupporWirelessExpanderWveVersion = (decimal)1.02020003;
		/// <summary>
		/// _supportRisControlKeypadFs
		/// </summary>
		private const decimal SupportRisControlKeypadFsVersion = (decimal)1.03000002;
	    #endregion

		#region // IScreen interface //

		#region // Properties //

		/// <summary>
		/// As an explicit implementation, this property is reachable only through an IScreen
		/// reference, and it shares the base class flag, so a change made either way is seen by
		/// both.
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			get { return base.ExitProgrammingFlag; }
			// The value is stored on the base form, not in a field of this class.
			set { base.ExitProgrammingFlag = value; }
		}
		#endregion
		#region // Delegates //
		/// <summary>
		/// InvokeDelegate
		/// </summary>
		/// <returns></returns>
		public delegate bool InvokeDelegate();
		#endregion

		#region // delegate //
		/// <summary>
		/// PopulateReceiverComboBoxEventHandler
		/// </summary>
		private delegate void PopulateReceiverComboBoxEventHandler();
		/// <summary>
		/// SetStatusAtGlacialListViewScanEventHandler
		/// </summary>
		/// <param name="o"></param>
		private delegate void SetStatusAtGlacialListViewScanEventHandler(object o);
        #endregion
        #endregion
    }
}
