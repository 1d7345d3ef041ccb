/*
 * Builds a button from three picture boxes docked left, right and filling the middle. The end
 * images show at their own size, and the middle image is tiled behind text that this class paints
 * itself. Setting ImageLeft, ImageMiddle or ImageRight calls Draw, which does nothing until all
 * three images are non-null. Once they are, Draw loads the boxes and runs the resize logic so the
 * control height matches the taller end image. Mouse and click events on the child boxes are
 * forwarded to the button's own On methods, so subclasses receive them as button events.
 */
namespace TeldaNix.Configuration.Forms.Controls
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;

	/// <summary>
	/// Summary description for ImageCombine.
	/// </summary>
	public class ImageCombine : Button
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PictureBox pictureBoxLeft;
		private PictureBox pictureBoxRight;
		private PictureBox pictureBoxMid;
		private Image _image_left = null;
		private Image _image_mid = null;
		private Image _image_right = null;
		private string _text = string.Empty;
		private ContentAlignment _align = ContentAlignment.MiddleCenter;
		private bool _mouse_down = false;

		public ImageCombine()
		{
			// UserPaint with double buffering lets the control paint itself without flicker, and
			// UpdateStyles applies the flags at once.
			SetStyle( ControlStyles.UserPaint |
				ControlStyles.SupportsTransparentBackColor | 
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.DoubleBuffer, true );
			UpdateStyles();
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		[Browsable(false)]
		public Image ImageLeft
		{
			get { return _image_left;}
			set 
			{
				_image_left = value;
				Draw();
			}
		}
		[Browsable(false)]
		public Image ImageMiddle
		{
			get{return _image_mid;}
			set
			{
				_image_mid = value;
				Draw();
			}
		}
		[Browsable(false)]
		public Image ImageRight
		{
			get{return _image_right;}
			set
			{
				_image_right = value;
				Draw();
			}
		}
		[Browsable(false)]
		public PictureBox PictureBoxLeft
		{
			get{return pictureBoxLeft;}
		}
		[Browsable(false)]
		public PictureBox PictureBoxMiddle
		{
			get{return pictureBoxMid;}
		}
		[Browsable(false)]
		public PictureBox PictureBoxRight
		{
			get{return pictureBoxRight;}
		}
		[Browsable(true)]
		public override string Text
		{
			get{return _text;}
			// Text is stored in _text rather than the base Button. Only the middle box is
			// repainted, because pictureBoxMid_Paint is what draws the text.
			set{_text = value;pictureBoxMid.Invalidate();}
		}
		public ContentAlignment TextAlign
		{
			get{return _align;}
			set{_align = value;pictureBoxMid.Invalidate();}
		}

		protected override void OnResize(EventArgs e)
		{
			// The height follows the images only once all three are set; before that, the resize
			// passes to the base unchanged.
			if ( ValidateImageIntegrity() )
			{
				Height = GetHeight();

				pictureBoxMid.Invalidate();
			}
			base.OnResize (e);
		}

		private bool ValidateImageIntegrity()
		{
			return (	_image_left != null &&
					_image_mid != null &&
					_image_right != null );
		}
		private int GetHeight()
		{
			// Returns the taller of the two end images; for example, left 23 and right 25 give 25.
			// The middle image is tiled, so its height does not count.
			int nLHeig = _image_left.Height;
			int nRHeig = _image_right.Height;
			int nUse = nLHeig;

			nUse = (nLHeig > nRHeig) ? nLHeig : nRHeig;

			return nUse;
		}
		public void Draw()
		{
			if( !ValidateImageIntegrity() )
				return;
			pictureBoxLeft.Image = ImageLeft;
			pictureBoxMid.BackgroundImage = ImageMiddle;
			// Tile repeats the middle image across whatever width the Fill dock leaves between the
			// two ends.
			pictureBoxMid.BackgroundImageLayout = ImageLayout.Tile;
			pictureBoxRight.Image = ImageRight;

			// Draw reuses the resize logic to set the height and repaint the text after new images
			// arrive.
			OnResize( null );
		}

		private void pictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			_mouse_down = true;
			// Forwarding lets overrides, such as a pressed look, react to presses on any of the
			// three boxes.
			this.OnMouseDown( e );
		}

		private void pictureBox_MouseUp(object sender, MouseEventArgs e)
		{
			_mouse_down = false;
			this.OnMouseUp( e );
		}

		private void pictureBox_Click(object sender, EventArgs e)
		{
			this.OnClick( e );
		}


		private void pictureBoxMid_Paint(object sender, PaintEventArgs e)
		{
			// The text area is the middle box's client area, so the text never overlaps the end
			// images.
			Rectangle z = ((PictureBox)sender).ClientRectangle;

			StringFormat stfY = new StringFormat();
			// This maps ContentAlignment to StringFormat the same way as in GLTreeView; an
			// unmatched value keeps the Near, Near default.
			switch ( TextAlign )
			{
				case ContentAlignment.BottomCenter:
					stfY.Alignment = StringAlignment.Center;
					stfY.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.BottomLeft:
					stfY.Alignment = StringAlignment.Near;
					stfY.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.BottomRight:
					stfY.Alignment = StringAlignment.Far;
					stfY.LineAlignment = StringAlignment.Far;
					break;
				case ContentAlignment.MiddleCenter:
					stfY.Alignment = StringAlignment.Center;
					stfY.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleLeft:
					stfY.Alignment = StringAlignment.Near;
					stfY.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleRight:
					stfY.Alignment = StringAlignment.Far;
					stfY.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.TopCenter:
					stfY.Alignment = StringAlignment.Center;
					stfY.LineAlignment = StringAlignment.Near;
					break;
				case ContentAlignment.TopLeft:
					stfY.Alignment = StringAlignment.Near;
					stfY.LineAlignment = StringAlignment.Near;
					break;
				case ContentAlignment.TopRight:
					stfY.Alignment = StringAlignment.Far;
					stfY.LineAlignment = StringAlignment.Near;
					break;
			}
			// The using blocks dispose the format and the brush after each paint.
			using ( stfY )
			using ( SolidBrush brush = new SolidBrush(ForeColor) )
				e.Graphics.DrawString( Text, Font, brush, z, stfY );

		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBoxLeft = new System.Windows.Forms.PictureBox();
			this.pictureBoxRight = new System.Windows.Forms.PictureBox();
			this.pictureBoxMid = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMid)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxLeft
			// 
			this.pictureBoxLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBoxLeft.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxLeft.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBoxLeft.Name = "pictureBoxLeft";
			this.pictureBoxLeft.Size = new System.Drawing.Size(42, 85);
			this.pictureBoxLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxLeft.TabIndex = 0;
			this.pictureBoxLeft.TabStop = false;
			this.pictureBoxLeft.Click += new System.EventHandler(this.pictureBox_Click);
			this.pictureBoxLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBoxLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pictureBoxRight
			// 
			this.pictureBoxRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBoxRight.Location = new System.Drawing.Point(210, 0);
			this.pictureBoxRight.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBoxRight.Name = "pictureBoxRight";
			this.pictureBoxRight.Size = new System.Drawing.Size(42, 85);
			this.pictureBoxRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxRight.TabIndex = 1;
			this.pictureBoxRight.TabStop = false;
			this.pictureBoxRight.Click += new System.EventHandler(this.pictureBox_Click);
			this.pictureBoxRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBoxRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pictureBoxMid
			// 
			this.pictureBoxMid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxMid.Location = new System.Drawing.Point(42, 0);
			this.pictureBoxMid.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBoxMid.Name = "pictureBoxMid";
			this.pictureBoxMid.Size = new System.Drawing.Size(168, 85);
			this.pictureBoxMid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxMid.TabIndex = 2;
			this.pictureBoxMid.TabStop = false;
			this.pictureBoxMid.Click += new System.EventHandler(this.pictureBox_Click);
			this.pictureBoxMid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBoxMid.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxMid_Paint);
			this.pictureBoxMid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// ImageCombine
			// 
			this.Controls.Add(this.pictureBoxMid);
			this.Controls.Add(this.pictureBoxRight);
			this.Controls.Add(this.pictureBoxLeft);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Size = new System.Drawing.Size(252, 85);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
