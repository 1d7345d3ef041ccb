using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;

namespace NUD
{
    /// <summary>
    /// The main window's screen area: shows one screen form at a time inside itself, under a
    /// header with the screen's tree path, and reports which window is shown.
    /// </summary>
    public class ScreenViewer : UserControl
    {
        private readonly Label _header = new Label();
        private Form _window;

        public event SelectedWindowChangedEventHandler SelectedWindowChanged;

        public ScreenViewer()
        {
            _header.Dock = DockStyle.Top;
            _header.Height = 24;
            _header.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(_header);
        }

        public bool DisplayHeader
        {
            get { return _header.Visible; }
            set { _header.Visible = value; }
        }

        /// <summary>
        /// Shows the screen in place of the one shown before.
        /// </summary>
        public void AppendScreen(IWindowIdentifier window, string header)
        {
            Clear();
            _window = (Form)window;
            if (!Controls.Contains(_window))
            {
                _window.TopLevel = false;
                _window.FormBorderStyle = FormBorderStyle.None;
                _window.Dock = DockStyle.Fill;
                Controls.Add(_window);
            }
            _header.Text = header;
            _window.BringToFront();
            _window.Show();
            OnSelectedWindowChanged(header);
        }

        public Form GetWindow()
        {
            return _window;
        }

        /// <summary>
        /// Takes the shown screen out of the view. A panel screen stays the tree's and is only
        /// hidden, as a child of the view, until its node is chosen again (re-adding a form under
        /// Mono lets its content cover its own scroll bars; the tree disposes it with the client);
        /// a window made for one showing is closed.
        /// </summary>
        public void Clear()
        {
            if (_window == null)
            {
                return;
            }
            Form window = _window;
            _window = null;
            _header.Text = string.Empty;
            if (window is IScreen)
            {
                window.AutoScrollPosition = Point.Empty;
                window.Hide();
            }
            else
            {
                Controls.Remove(window);
                window.Close();
                window.Dispose();
            }
            OnSelectedWindowChanged(string.Empty);
        }

        private void OnSelectedWindowChanged(string header)
        {
            if (SelectedWindowChanged != null)
            {
                SelectedWindowChanged(this, new SelectedWindowChangedArgs(_window, header));
            }
        }
    }
}
