/*
 * A tab control drawn entirely by its own OnPaint. It fills the background, draws a border around
 * the page area, and then draws each tab as a chamfered polygon. Each tab is filled with a
 * vertical gradient chosen by its enabled and selected state, with an optional icon and centred
 * text. The colour properties store into private fields and invalidate, so a change repaints at
 * once. OnSelecting stops disabled pages from becoming selected.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;


namespace TeldaNix.Configuration.Forms.Controls
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        #region Constants

        /// <summary>
        /// This margin is added to and then subtracted from the clip width, so the clip ends up
        /// exactly as wide as the inflated page border.
        /// </summary>
        private const int TAB_CONTROL_MARGIN = 5;
        private const int TAB_PAGE_ICON_MARGIN_LEFT = 8;
        private const int TAB_PAGE_ICON_MARGIN_RIGHT = 2;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every colour field is given a default in the constructor and read only by OnPaint.
        /// </summary>
        private Color _border_color;
        private Color _backcolor;

        private Color _selected_tab_line_color;
        private Color _selected_tab_color1;
        private Color _selected_tab_color2;

        private Color _normal_tab_color1;
        private Color _normal_tab_color2;

        private Color _disabled_tab_color;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public TabControl()
        {
            // UserPaint hands all drawing to OnPaint. Double buffering with AllPaintingInWmPaint
            // avoids a separate background erase. ResizeRedraw repaints on every size change, and
            // UpdateStyles applies these styles immediately.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.DoubleBuffer, true);

            this.UpdateStyles();


            _border_color = Color.FromArgb(127, 127, 127);
            _backcolor = Color.FromArgb(240, 240, 240);
            // The selected-tab line defaults to Transparent, so the lines OnPaint draws under a
            // selected tab are invisible until this colour is set.
            _selected_tab_line_color = Color.Transparent;
            _selected_tab_color1 = Color.FromArgb(113, 170, 210);
            _selected_tab_color2 = Color.FromArgb(15, 124, 181);
            _normal_tab_color1 = Color.FromArgb(240, 240, 240);
            _normal_tab_color2 = Color.FromArgb(210, 210, 210);
            _disabled_tab_color = Color.FromArgb(121, 121, 121);
            
            //
            // This call is required by the Windows Form Designer.
            //
            InitializeComponent();
        }




        #region Protected Methods

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            // Setting Cancel before calling base means a disabled page never becomes selected,
            // whether chosen by click or by code that raises Selecting.
            e.Cancel = !e.TabPage.Enabled;

            base.OnSelecting(e);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each colour property below stores its value and calls Invalidate, so OnPaint redraws
        /// with the new colour.
        /// </summary>
        public Color DisabledTabColor
        {
            get
            {
                return _disabled_tab_color;
            }

            set
            {
                _disabled_tab_color = value;
                this.Invalidate();
            }
        }

        public Color NormalTabColor2
        {
            get
            {
                return _normal_tab_color2;
            }

            set
            {
                _normal_tab_color2 = value;
                this.Invalidate();
            }
        }

        public Color NormalTabColor1
        {
            get
            {
                return _normal_tab_color1;
            }

            set
            {
                _normal_tab_color1 = value;
                this.Invalidate();
            }
        }

        public Color SelectedTabColor2
        {
            get
            {
                return _selected_tab_color2;
            }

            set
            {
                _selected_tab_color2 = value;
                this.Invalidate();
            }
        }

        public Color SelectedTabColor1
        {
            get
            {
                return _selected_tab_color1;
            }

            set
            {
                _selected_tab_color1 = value;
                this.Invalidate();
            }
        }

        public Color SelectedTabLineColor
        {
            get
            {
                return _selected_tab_line_color;
            }

            set
            {
                _selected_tab_line_color = value;
                this.Invalidate();
            }
        }

        public Color BorderColor
        {
            get
            {
                return _border_color;
            }

            set
            {
                _border_color = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// The override keeps the colour in its own field without passing it to the base, and
        /// OnPaint reads it for the background fill.
        /// </summary>
        [Browsable(true)]
        public override Color BackColor
        {
            get
            {
                return _backcolor;
            }

            set
            {
                _backcolor = value;
                this.Invalidate();
            }
        }

        #endregion

        #region Painting

        

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle formRectangle = this.ClientRectangle;
            Rectangle tabPagesContainerRectangle = this.DisplayRectangle;
            
            // The brush is disposed right after the fill, but the border pen lives until the end
            // of the method because the border and every tab outline use it.
            Brush controlBackgroundBrush = new SolidBrush(BackColor);
            Pen borderPen = new Pen(_border_color);

            e.Graphics.FillRectangle(controlBackgroundBrush, formRectangle);
            controlBackgroundBrush.Dispose();

            // DisplayRectangle is the page interior; inflating it by the 3D border width puts the
            // drawn border just outside the pages.
            int borderInflate = SystemInformation.Border3DSize.Width;
            tabPagesContainerRectangle.Inflate(borderInflate, borderInflate);

            e.Graphics.DrawRectangle(borderPen, tabPagesContainerRectangle);

            // The original clip is saved so it can be restored after the tabs are drawn, before
            // base.OnPaint runs.
            Region origClip = e.Graphics.Clip;

            int totalWidth = tabPagesContainerRectangle.Width + TAB_CONTROL_MARGIN;

            // Tabs are clipped to the border's horizontal span over the full control height, so
            // tab shapes do not spill past the left or right edge of the page border.
            Rectangle clipRectangle = new Rectangle(
                tabPagesContainerRectangle.Left,
                formRectangle.Top,
                totalWidth - TAB_CONTROL_MARGIN,
                formRectangle.Height);

            e.Graphics.SetClip(clipRectangle);

            for (int i = 0; i < this.TabCount; ++i)
            {
                TabPage tabPage = this.TabPages[i];
               Rectangle tabRectangle = this.GetTabRect(i);
                RectangleF tabTextArea = (RectangleF)this.GetTabRect(i);
                bool selected = this.SelectedIndex == i;

                // Seven points trace a tab with 3-pixel chamfered corners on the side away from
                // the pages and close back on the first point.
                Point[] pts = new Point[7];

                if (this.Alignment == TabAlignment.Top)
                {
                    pts[0] = new Point(tabRectangle.Left, tabRectangle.Bottom);
                    pts[1] = new Point(tabRectangle.Left, tabRectangle.Top + 3);
                    pts[2] = new Point(tabRectangle.Left + 3, tabRectangle.Top);
                    pts[3] = new Point(tabRectangle.Right - 3, tabRectangle.Top);
                    pts[4] = new Point(tabRectangle.Right, tabRectangle.Top + 3);
                    pts[5] = new Point(tabRectangle.Right, tabRectangle.Bottom);
                    pts[6] = new Point(tabRectangle.Left, tabRectangle.Bottom);
                }
                else
                {
                    pts[0] = new Point(tabRectangle.Left, tabRectangle.Top);
                    pts[1] = new Point(tabRectangle.Right, tabRectangle.Top);
                    pts[2] = new Point(tabRectangle.Right, tabRectangle.Bottom - 3);
                    pts[3] = new Point(tabRectangle.Right - 3, tabRectangle.Bottom);
                    pts[4] = new Point(tabRectangle.Left + 3, tabRectangle.Bottom);
                    pts[5] = new Point(tabRectangle.Left, tabRectangle.Bottom - 3);
                    pts[6] = new Point(tabRectangle.Left, tabRectangle.Top);
                }

                LinearGradientBrush bckBrush = null;

                // An enabled tab fades from normal colour 1 to colour 2, while a disabled tab
                // starts from the disabled colour. Both are replaced below by the selected
                // gradient when the tab is selected.
                if (tabPage.Enabled)
                {
                    bckBrush = new LinearGradientBrush(tabRectangle, _normal_tab_color1, _normal_tab_color2, LinearGradientMode.Vertical);
                }
                else
                {
                    bckBrush = new LinearGradientBrush(tabRectangle, _disabled_tab_color, _normal_tab_color2, LinearGradientMode.Vertical);    
                }

                if (selected)
                {
                    // The state brush is disposed before being replaced, so only one gradient
                    // brush is alive per tab.
                    bckBrush.Dispose();
                    bckBrush = new LinearGradientBrush(tabRectangle, _selected_tab_color1, _selected_tab_color2, LinearGradientMode.Vertical);
                }
                e.Graphics.FillPolygon(bckBrush, pts);
                e.Graphics.DrawPolygon(borderPen, pts);
                bckBrush.Dispose();

                if (selected)
                {
                    Pen topLine = new Pen(_selected_tab_line_color);

                    // Lines in the selected-line colour are drawn along the edge that meets the
                    // page area, two rows for Top and three rows for Bottom. Other alignments draw
                    // no line.
                    switch (this.Alignment)
                    {
                        case TabAlignment.Top:
                            e.Graphics.DrawLine(topLine, tabRectangle.Left + 1, tabRectangle.Bottom, tabRectangle.Right - 1, tabRectangle.Bottom);
                            e.Graphics.DrawLine(topLine, tabRectangle.Left + 1, tabRectangle.Bottom + 1, tabRectangle.Right - 1, tabRectangle.Bottom + 1);
                            break;
                        case TabAlignment.Bottom:
                            e.Graphics.DrawLine(topLine, tabRectangle.Left + 1, tabRectangle.Top, tabRectangle.Right - 1, tabRectangle.Top);
                            e.Graphics.DrawLine(topLine, tabRectangle.Left + 1, tabRectangle.Top - 1, tabRectangle.Right - 1, tabRectangle.Top - 1);
                            e.Graphics.DrawLine(topLine, tabRectangle.Left + 1, tabRectangle.Top - 2, tabRectangle.Right - 1, tabRectangle.Top - 2);
                            break;
                    }
                    topLine.Dispose();
                }

                // The icon is drawn only when ImageIndex is in range of a non-null ImageList and
                // the image exists, so a missing list or a bad index shows text alone.
                if (tabPage.ImageIndex >= 0 && ImageList != null && tabPage.ImageIndex < ImageList.Images.Count && ImageList.Images[tabPage.ImageIndex] != null)
                {
                    Image tabIcon = this.ImageList.Images[tabPage.ImageIndex];

                    Rectangle tabIconRectangle = new Rectangle(
                        tabRectangle.X + TAB_PAGE_ICON_MARGIN_LEFT,
                        tabRectangle.Y + 1,
                        tabIcon.Width,
                        tabIcon.Height);
                    // The text area is shifted right past the icon and its margins. For a 16-pixel
                    // icon that is 8+16+2 = 26 pixels, and the area shrinks by the same amount.
                    float imageMoreXPos = TAB_PAGE_ICON_MARGIN_LEFT + tabIcon.Width + TAB_PAGE_ICON_MARGIN_RIGHT;
                    // Centres the icon vertically below the 1-pixel offset. For example, a tab 20
                    // high and an icon 16 high give Y + 1 + 2.
                    tabIconRectangle.Y += (tabRectangle.Height - tabIcon.Height) / 2;
                    tabTextArea.X += imageMoreXPos;
                    tabTextArea.Width -= imageMoreXPos;

                    e.Graphics.DrawImage(tabIcon, tabIconRectangle);
                }
                
                // Text is centred both ways in the remaining area, using the page's ForeColor and
                // the control's Font.
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                Brush tabTextBrush = new SolidBrush(tabPage.ForeColor);

                e.Graphics.DrawString(tabPage.Text, this.Font, tabTextBrush, tabTextArea, format);
                tabTextBrush.Dispose();
                format.Dispose();
            }

            borderPen.Dispose();
            e.Graphics.Clip = origClip;

            // base.OnPaint runs after the clip is restored, so Paint event handlers see the
            // unclipped drawing surface.
            base.OnPaint(e);
        }

        #endregion Painting

    }
}
