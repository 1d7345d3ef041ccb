using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// The main window's header: the application title image on the left, the maker's logo after
    /// it and a picture at the right edge.
    /// </summary>
    public class ImageHeader : Control
    {
        private Image _applicationTitleImage;
        private Image _ralnotixLogoImage;
        private Image _rightImage;

        public ImageHeader()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Image ApplicationTitleImage
        {
            get { return _applicationTitleImage; }
            set { _applicationTitleImage = value; Invalidate(); }
        }

        public Image RalnotixLogoImage
        {
            get { return _ralnotixLogoImage; }
            set { _ralnotixLogoImage = value; Invalidate(); }
        }

        public Image RightImage
        {
            get { return _rightImage; }
            set { _rightImage = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            if (_applicationTitleImage != null)
            {
                e.Graphics.DrawImage(_applicationTitleImage, x, 0);
                x += _applicationTitleImage.Width;
            }
            if (_ralnotixLogoImage != null)
            {
                e.Graphics.DrawImage(_ralnotixLogoImage, x, 0);
            }
            if (_rightImage != null)
            {
                e.Graphics.DrawImage(_rightImage, Width - _rightImage.Width, 0);
            }
        }
    }
}
