#region Using directive
/******************************************************************
 **************************** USING ******************************* 
 ******************************************************************/
using System.Windows.Forms;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
#endregion

namespace WiComm
{
	/// <summary>
	/// The main window of the WiComm Diagnistics tool. 
	/// also responsible to perform the panel polling procedeure 
	/// of the tool.
	/// </summary>
	public partial class DiagnisticsWindow : ScreenWindow, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		#region Class attributes declares

		/******************************************************************
     ************************* ATTRIBUTES ****************************** 
     ******************************************************************/

		#region IScreen Attributes

		/// <summary>
		/// A flag indcating that the user wants operations to finish
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			// Explicit implementation of IScreen: callers holding the window as IScreen read and
			// write the same flag the FormEx base keeps, so a stop request set through either path
			// is seen by both.
			get { return base.ExitProgrammingFlag; }
			// Only forwards the value; nothing here clears the flag, so it stays set until some
			// caller writes false back through IScreen or the base class.
			set { base.ExitProgrammingFlag = value; }
		}
		#endregion

		#region Panels supported versions

		/// <summary>
		/// Repeater addressing support was added with panel version 5.50
		/// </summary>
		private const decimal PanelVersionSupportRepeater = 5.50M;

		#endregion
		#endregion
	}
}
