using System.Windows.Forms;
namespace LightSys
{
    partial class DiagnisticsWindow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ToolStripMenuItem additionalToolStripMenuItem;
        private ComboBox comboBoxAccessoriesCategory;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceLrtVersion;
        private ComboBox comboBoxBusDeviceLrtProtocol;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewBusTest;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewWirelessSiren;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxCobCwTest;
    }
}
