using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class ComboButtonOrange : ImageCombine
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        private bool _button_lock;
        public bool ButtonLock
        {
            get { return _button_lock; }
            set { _button_lock = value; }
        }
        public Point LocationToScreen
        {
            get { return this.PointToScreen(Point.Empty); }
        }

        public event EventHandler ButtonClick;
        public event EventHandler ComboClick;

        public ComboButtonOrange()
        {
            _button_lock = false;
            InitializeComponent();
            ImageLeft = Properties.Resources.Snooze_Button_Reg_Left;
            ImageMiddle = Properties.Resources.Snooze_Button_Reg_Mid;
            ImageRight = Properties.Resources.Snooze_Button_Reg_Right;
            this.ForeColor = System.Drawing.Color.Black;

            PictureBoxLeft.MouseDown += new MouseEventHandler(button_MouseDown);
            PictureBoxLeft.MouseUp += new MouseEventHandler(PictureBox_MouseUp);
            PictureBoxMiddle.MouseDown += new MouseEventHandler(button_MouseDown);
            PictureBoxMiddle.MouseUp += new MouseEventHandler(PictureBox_MouseUp);
            PictureBoxRight.MouseDown += new MouseEventHandler(combobox_MouseDown);
            PictureBoxRight.MouseUp += new MouseEventHandler(PictureBox_MouseUp);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                ImageLeft = Properties.Resources.Snooze_Button_Reg_Left;
                ImageMiddle = Properties.Resources.Snooze_Button_Reg_Mid;
                ImageRight = Properties.Resources.Snooze_Button_Reg_Right;
                this.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                ImageLeft = Properties.Resources.Snooze_Button_Disable_Left;
                ImageMiddle = Properties.Resources.Snooze_Button_Disable_Mid;
                ImageRight = Properties.Resources.Snooze_Button_Disable_Right;
                this.ForeColor = System.Drawing.Color.FromArgb(146, 122, 93);
            }
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        private void PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            ImageLeft = Properties.Resources.Snooze_Button_Reg_Left;
            ImageMiddle = Properties.Resources.Snooze_Button_Reg_Mid;
            ImageRight = Properties.Resources.Snooze_Button_Reg_Right;
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ButtonLock)
            {
                ImageLeft = Properties.Resources.Snooze_Button_Press_Left;
                ImageMiddle = Properties.Resources.Snooze_Button_Press_Reg;
                ImageRight = Properties.Resources.Snooze_Button_Reg_Right;
                if (ButtonClick != null)
                {
                    ButtonClick(this, EventArgs.Empty);
                    PictureBox_MouseUp(sender, e);
                }
            }
        }

        private void combobox_MouseDown(object sender, MouseEventArgs e)
        {
            ImageLeft = Properties.Resources.Snooze_Button_Reg_Left;
            ImageMiddle = Properties.Resources.Snooze_Button_Reg_Mid;
            ImageRight = Properties.Resources.Snooze_Button_Press_Right;
            if (ComboClick != null)
            {
                ComboClick(this, EventArgs.Empty);
                PictureBox_MouseUp(sender, e);
            }
        }
    }
}
