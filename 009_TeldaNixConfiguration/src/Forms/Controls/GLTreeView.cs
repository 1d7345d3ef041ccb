/*
 * Shows a tree list styled for the configuration forms. It hides the header, paints its own column
 * captions, lets key presses bypass command-key handling, fills column captions from a resource
 * manager and estimates a width that fits the widest node text. Width estimation walks every node
 * depth first through SearchFarLocationXNode, measuring text with a Graphics created for the call,
 * and GetRecommendedWidth turns the winning node into pixels. Column captions are drawn by
 * OnAfterDrawColumn, which is subscribed in the constructor and takes its alignment from
 * GetStringFormat.
 */
namespace TeldaNix.Configuration.Forms.Controls
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using System.Resources;
	using System.ComponentModel;
	using GlacialComponents.Controls.GlacialTreeList;

	/// <summary>
	/// Summary description for GLTreeView.
	/// </summary>
	public class GLTreeView : GlacialTreeList 
	{
		/// <summary>
		/// These window message codes for key down and key up are compared against msg.Msg in
		/// ProcessCmdKey.
		/// </summary>
		const int WM_KEYDOWN = 0x100;
		const int WM_KEYUP = 0x101;
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public GLTreeView()
		{
			InitializeComponent();

			AfterDrawColumn += new GTLOwnerDrawEventHandler(this.OnAfterDrawColumn);
		}

		private GTLColumn GetColumnByIndex(int index)
		{
			// The index counts visible columns only, so a hidden column shifts which column a
			// given index refers to.
			return Columns.VisibleColumns[ index ];
		}
		#endregion Windows Form Designer generated code

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool retval = true;
			// Returning false for key down and key up means they are not consumed as command keys
			// and continue to normal key handling; every other message keeps the base behavior.
			switch( msg.Msg )
			{
				case WM_KEYDOWN:
				case WM_KEYUP:
					retval = false;
					break;
				default:
					retval = base.ProcessCmdKey(ref msg, keyData);
					break;
			}

			return retval;
		}

		private StringFormat GetStringFormat(GTLColumn column)
		{
			// EllipsisCharacter trims overflowing text with an ellipsis, and LineLimit shows only
			// whole lines that fit.
			StringFormat retVal = new StringFormat();
			retVal.Trimming = StringTrimming.EllipsisCharacter;
			retVal.FormatFlags = StringFormatFlags.LineLimit;

			// Horizontal alignment comes from the Left, Center or Right part of the value, and
			// vertical alignment from Top, Middle or Bottom; a value matching no case keeps the
			// default of Near, Near.
			switch ( column.TextAlignment )
			{
				case ContentAlignment.BottomCenter:
					retVal.Alignment = StringAlignment.Center;
					retVal.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.BottomLeft:
					retVal.Alignment = StringAlignment.Near;
					retVal.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.BottomRight:
					retVal.Alignment = StringAlignment.Far;
					retVal.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.MiddleCenter:
					retVal.Alignment = StringAlignment.Center;
					retVal.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleLeft:
					retVal.Alignment = StringAlignment.Near;
					retVal.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleRight:
					retVal.Alignment = StringAlignment.Far;
					retVal.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.TopCenter:
					retVal.Alignment = StringAlignment.Center;
					retVal.LineAlignment = StringAlignment.Near;
					break;
				case ContentAlignment.TopLeft:
					retVal.Alignment = StringAlignment.Near;
					retVal.LineAlignment = StringAlignment.Near;
					break;
				case ContentAlignment.TopRight:
					retVal.Alignment = StringAlignment.Far;
					retVal.LineAlignment = StringAlignment.Near;
					break;
			}
			return retVal;
		}

		private void OnAfterDrawColumn(object source, GTLDrawArgs args)
		{
			// A negative index has no column to draw, and a zero width or height leaves nothing to
			// fill.
			if ( args.ColumnIndex < 0 )
				return;

			Color DrawColor			= Color.FromArgb( 234, 240, 245 );
			Color ClearColor		= Color.FromArgb( 250, 250, 250 );
			Color GridColor			= Color.FromArgb( 203, 208, 212 );
			Color TextColor			= Color.FromArgb( 51, 51, 51 );

			Rectangle r = args.ClientRect;
			if( r.Width == 0 )
				return;
			if( args.ClientRect.Height == 0 )
				return;

			GTLColumn thisColumn		= GetColumnByIndex( args.ColumnIndex );
			// The leading space pads the caption away from the left border.
			string s					= String.Format(" {0}", thisColumn.Text );

			Font titleFont				= new System.Drawing.Font( this.Font, System.Drawing.FontStyle.Bold );
			Rectangle rect				= args.ClientRect;

			// The gradient runs top to bottom, from ClearColor to DrawColor, across the whole
			// cell.
			LinearGradientBrush brush	= new LinearGradientBrush( args.ClientRect, ClearColor, DrawColor, LinearGradientMode.Vertical );
			StringFormat format			= GetStringFormat( thisColumn );

			// Shrinking the border rectangle by one pixel keeps its bottom edge inside ClientRect,
			// because DrawRectangle covers one pixel past the given height.
			rect.Height -= 1;
			
			args.Graphics.FillRectangle( brush, args.ClientRect );
			using( Pen gridPen = new Pen(GridColor) ) args.Graphics.DrawRectangle( gridPen, rect );
			using( SolidBrush textBrush = new SolidBrush(TextColor) ) args.Graphics.DrawString( s, titleFont, textBrush, args.ClientRect, format );

			brush.Dispose();
			titleFont.Dispose();
			format.Dispose();

			// This tells the tree list, through args, that this handler completed the caption
			// drawing.
			args.FinishedDrawing = true;
		}

		/// <summary>
		/// Sets the resources Extension for Localization
		/// </summary>
		public void SetResourceExtension(System.Resources.ResourceManager ResourceManager)
		{
			// Get Usercontrol ancestor form name
			Form parentForm			= this.FindForm();
			// The key includes the form name, so the control must be placed on a form when this
			// runs.
			string formName			= parentForm.Name;

			// Get Usercontrol name
			string userControlName	= this.Name;

			// The position is one-based; for example, the first column of control treeView on form
			// MainForm reads the key MainForm_treeView_gtlColumn1.
			foreach( GTLColumn gtlColumn in this.Columns )
			{
				// Set apt index
				int i					= this.Columns.IndexOf(gtlColumn) + 1;

				// Create Reosource key
				string resourceKey		= String.Format("{0}_{1}_gtlColumn{2}", formName, userControlName, i );

				// Get Resource & Replace
				string resourceString	= ResourceManager.GetString( resourceKey );
				// A key missing from the resources makes GetString return null, and that null
				// becomes the caption.
				gtlColumn.Text			= resourceString;
			}
		}

		/// <summary>
		/// 按照文本所在的索引查找最右边的节点
		/// </summary>
		private void SearchFarLocationXNode(ref GTLTreeNode gtl_node_far_x, Graphics graphics, int base_column, GTLTreeNodeCollection nodes)
		{
			Rectangle rct1;
			Rectangle rct2;
			int rc1_x;
			int rc2_x;
			foreach(GTLTreeNode gtl_node in nodes)
			{	
				// The first node visited seeds the candidate. A later node replaces it when its
				// text ends at or to the right of the candidate's, so ties go to the later node.
				if(gtl_node_far_x == null)
				{
					gtl_node_far_x = gtl_node;
				}
				else
				{	 
					rct1 = this.GetSubItemClientRect(base_column, gtl_node_far_x);
					rct2 = this.GetSubItemClientRect(base_column, gtl_node);

					SizeF sizef = graphics.MeasureString(gtl_node_far_x.Text, this.Font);
					// The right edge is the cell's X plus the measured text width, truncated and
					// padded by one pixel; for example, X 40 and a width of 57.6 give 40 + 57 + 1
					// = 98.
					rc1_x = (int)sizef.Width + 1;
					rc2_x = (int)graphics.MeasureString(gtl_node.Text, this.Font).Width + 1;

					int farRight = rct1.X + rc1_x;
					int nodeRight = rct2.X + rc2_x;
					if(nodeRight >= farRight)
					{
						gtl_node_far_x = gtl_node;
					}
				}
				// Recursion reaches children whether or not their parent is expanded, so every
				// node in the tree is compared.
				if(gtl_node.Nodes.Count > 0 )
					SearchFarLocationXNode(ref gtl_node_far_x, graphics, base_column, gtl_node.Nodes);
			}
		}

		/// <summary>
		/// 返回参考的宽度
		/// </summary>
		public int GetRecommendedWidth()
		{
			// This overload measures against column 0.
			return GetRecommendedWidth(0);
		}

		/// <summary>
		/// 返回参考的宽度
		/// 内部仍然是使用text属性进行计算宽度的
		/// 当文本前面有图片或者复选项等控件时
		/// 相应的宽度需要补上。
		/// </summary>
		public int GetRecommendedWidth(int base_column)
		{	
			// 250 is returned unchanged when the tree has no nodes.
			int nRet = 250;
			Graphics gs = this.CreateGraphics();
			GTLTreeNode gtl_node_far_x = null;
			SearchFarLocationXNode(ref gtl_node_far_x, gs, base_column, this.Nodes);
			if(gtl_node_far_x != null)
			{
				string text = gtl_node_far_x.Text;
				Rectangle rct = this.GetSubItemClientRect(base_column, gtl_node_far_x);
				SizeF sizef = gs.MeasureString(text, this.Font); 
				// Adds the scroll-bar arrow width and 10 pixels of slack; for example, X 40, text
				// 57.6 wide and an arrow width of 17 give 40 + 58 + 17 + 10 = 125.
				nRet = rct.X + ((int)sizef.Width + 1) + SystemInformation.HorizontalScrollBarArrowWidth + 10;
			}
			gs.Dispose();
			return nRet;
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GLTreeView));
			this.SuspendLayout();
			// 
			// GLTreeView
			// 
			this.AllowColumnResizing = false;
			this.AlternateBackground = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(245)), ((System.Byte)(246)));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(248)), ((System.Byte)(255)));
			this.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DrawSortArrows = false;
			resources.ApplyResources(this, "$this");
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
			this.GridColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(208)), ((System.Byte)(212)));
			this.HeaderHeight = 0;
			this.HeaderVisible = false;
			this.HotNodeTracking = true;
			this.HotTrackingColor = System.Drawing.Color.FromArgb(((System.Byte)(173)), ((System.Byte)(213)), ((System.Byte)(235)));
			this.ItemHeight = 20;
			this.SelectedTextColor = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(250)));
			this.SelectionColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(151)), ((System.Byte)(204)));
			this.ShowFocusRect = false;
			this.SnapLastColumn = true;
			this.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((System.Byte)(173)), ((System.Byte)(213)), ((System.Byte)(235)));
			this.UnfocusedSelectionTextColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
			this.ResumeLayout(false);
		}
	}
}
