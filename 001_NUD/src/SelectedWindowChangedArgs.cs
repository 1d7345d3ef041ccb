/*
 * Carries a form and its header text as event data for a selected-window change.
 */
using System;
using System.Windows.Forms;

namespace NUD
{
	public class SelectedWindowChangedArgs : EventArgs
	{
		public Form Window;
		public string Header;

		public SelectedWindowChangedArgs(Form Window, string Header)
		{
			this.Window = Window;
			this.Header = Header;
		}
	}
}
