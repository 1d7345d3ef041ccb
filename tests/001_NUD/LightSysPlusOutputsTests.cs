using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A LightSys Plus panel whose output 1 follows a partition (OGROP1=2): the outputs screen,
		// received, shows the type in row 1's Type cell within the grid, and a right-click on that
		// cell offers Additional.
		[Fact]
		public void ALightSysPlusOutputsTypeCellShowsTheReceivedTypeAndOffersAdditional()
		{
			Connect("LightSysPlus", "RP432MP", "OGROP1=2");
			_ui._tree_nav.Popup("LightSysPlus.OutputWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			var outputs = (Control)_ui._tree_nav.GetScreen("LightSysPlus.OutputWindow");
			var grid = (GlacialListView)outputs.Controls.Find("glacialListViewOutputParameters", true).Single();
			Rectangle type = grid.GetSubItemRect(7, grid.Items[0]);
			Assert.Equal(LightSysPlus.Globals.DropDownText.IOEXP_OUTPUT_TYPE_PARTITION_TEXT, grid.Items[0].SubItems[7].Text);
			Assert.True(type.Right <= grid.ClientSize.Width - SystemInformation.VerticalScrollBarWidth, "the Type column lies past the grid's edge");

			// Row 1's Type cell clicked, then its context-menu message as the window system hands it to the grid.
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, type.X + 2, type.Y + 2, 0) });
			Point at = grid.PointToScreen(new Point(type.X + 2, type.Y + 2));
			Call(grid, "WndProc", Message.Create(grid.Handle, 0x7B, grid.Handle, (IntPtr)((at.Y << 16) | at.X)));
			Assert.True(grid.ContextMenuStrip.Items["additionaltoolStripMenuItem"].Enabled);
		}
	}
}
