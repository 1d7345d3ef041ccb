/*
 * Sets a ToolStripItem image from any thread. Off the UI thread it queues the assignment on the
 * ToolStrip with BeginInvoke and returns at once, so the image may not be shown yet when the call
 * returns; on the UI thread it assigns the image directly.
 */
using System.Drawing;

using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.ASyncUI
{
	public class ToolStrip
	{
		private static void internalToolStripAddBitmap(ToolStripItem item, Bitmap bitmap)
		{	
			item.Image = (Image)bitmap;
		}

		private static void ToolStripAddBitmapDelegateHandler(ToolStripItem item, Bitmap bitmap)
		{	
			internalToolStripAddBitmap(item,bitmap);
		}

		public static void AddBitmap(System.Windows.Forms.ToolStrip toolStrip, ToolStripItem item, Bitmap bitmap)
		{
			if (toolStrip.InvokeRequired)
			{
				toolStrip.BeginInvoke(new ToolStripAddBitmapDelegate(ToolStripAddBitmapDelegateHandler), new object[] { item, bitmap });
			}
			else
			{
				internalToolStripAddBitmap(item, bitmap);
			}
		}

		private delegate void ToolStripAddBitmapDelegate(ToolStripItem item, Bitmap bitmap);
	}
}
