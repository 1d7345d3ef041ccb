using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NUD
{
    /// <summary>
    /// The communication monitor: the traffic text, with each registered keyword drawn in its colour.
    /// Closing it only hides it.
    /// </summary>
    public class MonitorWindow : Form
    {
        private readonly RichTextBox _text = new RichTextBox();
        private readonly Dictionary<string, Color> _keywords = new Dictionary<string, Color>();

        public MonitorWindow()
        {
            Text = "Monitor";
            Size = new Size(700, 450);
            _text.Dock = DockStyle.Fill;
            _text.ReadOnly = true;
            _text.Font = new Font(FontFamily.GenericMonospace, 9f);
            Controls.Add(_text);
        }

        public void AddKeyword(string keyword, Color color)
        {
            _keywords[keyword] = color;
        }

        public void AppentText(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => AppentText(text)));
                return;
            }

            // Under Mono TextLength, Select and ScrollToCaret walk the whole text, so on the hidden
            // monitor each line of a long transfer cost as much as all before it; it only keeps the text.
            if (!Visible)
            {
                _text.AppendText(text + "\n");
                return;
            }
            int start = _text.TextLength;
            _text.AppendText(text + "\n");
            foreach (KeyValuePair<string, Color> keyword in _keywords)
            {
                for (int i = text.IndexOf(keyword.Key); i >= 0; i = text.IndexOf(keyword.Key, i + keyword.Key.Length))
                {
                    _text.Select(start + i, keyword.Key.Length);
                    _text.SelectionColor = keyword.Value;
                }
            }
            _text.Select(_text.TextLength, 0);
            _text.ScrollToCaret();
        }

        public void Clear()
        {
            _text.Clear();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
