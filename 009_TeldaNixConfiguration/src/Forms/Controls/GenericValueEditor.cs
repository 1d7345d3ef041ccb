using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// Edits a Value of any EditedType: the text box takes the value as text through the type's
    /// converter, and the button opens the type's UITypeEditor, or a list of the converter's
    /// standard values where the type has no editor of its own.
    /// </summary>
    public class GenericValueEditor : UserControl, IServiceProvider, IWindowsFormsEditorService
    {
        private readonly TextBox textBox;
        private readonly Button buttonDropDown;
        private ToolStripDropDown dropDown;
        private object _value;
        private Type _editedType = typeof(string);
        private UITypeEditor _editor;

        internal bool paintValueSupported;

        public event EventHandler ValueChanged;

        public GenericValueEditor()
        {
            textBox = new TextBox();
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.Validated += new EventHandler(textBox_Validated);
            buttonDropDown = new Button();
            buttonDropDown.Dock = DockStyle.Right;
            buttonDropDown.Width = 22;
            buttonDropDown.Text = "...";
            buttonDropDown.FlatStyle = FlatStyle.Flat;
            buttonDropDown.Click += new EventHandler(buttonDropDown_Click);
            Controls.Add(textBox);
            Controls.Add(buttonDropDown);
            Size = new Size(120, 20);
            SetEditor();
        }

        public Type EditedType
        {
            get { return _editedType; }
            set
            {
                _editedType = value ?? typeof(string);
                SetEditor();
            }
        }

        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                textBox.Text = GetValueAsText(value);
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Lists show the painted value alone, without its text.
        /// </summary>
        public bool ShowPreviewOnly { get; set; }

        public UITypeEditor Editor
        {
            get { return _editor; }
        }

        public string GetValueAsText(object value)
        {
            if (value == null)
                return string.Empty;
            TypeConverter converter = TypeDescriptor.GetConverter(_editedType);
            return converter.CanConvertTo(typeof(string)) ? converter.ConvertToString(value) : value.ToString();
        }

        public object[] GetStandardValues()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(_editedType);
            if (!converter.GetStandardValuesSupported())
                return new object[0];
            ICollection values = converter.GetStandardValues();
            object[] result = new object[values.Count];
            values.CopyTo(result, 0);
            return result;
        }

        private void SetEditor()
        {
            _editor = (UITypeEditor)TypeDescriptor.GetEditor(_editedType, typeof(UITypeEditor));
            if (_editor == null && TypeDescriptor.GetConverter(_editedType).GetStandardValuesSupported())
                _editor = new StandardValuesUIEditor(this);
            paintValueSupported = _editor != null && _editor.GetPaintValueSupported();
            buttonDropDown.Visible = _editor != null;
            textBox.ReadOnly = !TypeDescriptor.GetConverter(_editedType).CanConvertFrom(typeof(string));
        }

        private void textBox_Validated(object sender, EventArgs e)
        {
            try
            {
                Value = textBox.Text.Length > 0 ? TypeDescriptor.GetConverter(_editedType).ConvertFromString(textBox.Text) : null;
            }
            catch (Exception)
            {
                // Text the type can't read is dropped and the last value shown again.
                textBox.Text = GetValueAsText(_value);
            }
        }

        private void buttonDropDown_Click(object sender, EventArgs e)
        {
            if (_editor != null)
                Value = _editor.EditValue(null, this, _value);
        }

        #region IServiceProvider, IWindowsFormsEditorService

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType == typeof(IWindowsFormsEditorService) ? this : null;
        }

        void IWindowsFormsEditorService.DropDownControl(Control control)
        {
            dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(control));
            dropDown.Show(this, 0, Height);
            // Waits here, as the property grid does, until the list closes.
            while (dropDown.Visible)
                Application.DoEvents();
            dropDown.Items.Clear();
            if (control.Parent != null)
                control.Parent.Controls.Remove(control);
            dropDown.Dispose();
            dropDown = null;
        }

        void IWindowsFormsEditorService.CloseDropDown()
        {
            if (dropDown != null)
                dropDown.Close();
        }

        DialogResult IWindowsFormsEditorService.ShowDialog(Form dialog)
        {
            return dialog.ShowDialog(this);
        }

        #endregion
    }
}
