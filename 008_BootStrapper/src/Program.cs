/*
 * Starts the Windows Forms app with visual styles and runs the UIMain installer window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace BootStrapper
{
	/// <summary>
	/// Program
	/// </summary>
	internal class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new UIMain());
		}
	}
}
