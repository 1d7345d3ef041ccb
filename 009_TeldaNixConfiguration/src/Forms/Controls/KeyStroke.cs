namespace TeldaNix.Configuration.Forms.Controls
{
	/// <summary>
	///Represents a KeyStroke used by the Shortcuts class.
	/// </summary>
	public class KeyStroke
	{
		#region Members
		#region Public
		public bool Ctrl;
		public bool Shift;
		#endregion
		#endregion

		#region Constructor/Destructor
		/// <summary>
		/// A new KeyStroke holds no modifiers: both Ctrl and Shift start unset.
		/// </summary>
		public KeyStroke()
		{
			Ctrl = false;
			Shift = false;
		}	
		#endregion
	}
}
