using System;
using System.Windows.Forms;
using NUD.Properties;
using TeldaNix.Configuration.BaseClass;

namespace NUD
{
	partial class CCSMessagesWindow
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CCSMessagesWindow));
			this.panelCCSMessages = new System.Windows.Forms.Panel();
			this.panelMessage = new System.Windows.Forms.Panel();
			this.richTextBoxInstallingPanelType = new System.Windows.Forms.RichTextBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.checkBoxDontShowMeAgain = new System.Windows.Forms.CheckBox();
			this.panelButton = new System.Windows.Forms.Panel();
			this.buttonMoveNow = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.panelCCSMessages.SuspendLayout();
			this.panelMessage.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelCCSMessages
			// 
			this.panelCCSMessages.BackColor = System.Drawing.Color.White;
			this.panelCCSMessages.Controls.Add(this.panelMessage);
			resources.ApplyResources(this.panelCCSMessages, "panelCCSMessages");
			this.panelCCSMessages.Name = "panelCCSMessages";
			// 
			// panelMessage
			// 
			resources.ApplyResources(this.panelMessage, "panelMessage");
			this.panelMessage.Controls.Add(this.richTextBoxInstallingPanelType);
			this.panelMessage.Controls.Add(this.labelDescription);
			this.panelMessage.Controls.Add(this.checkBoxDontShowMeAgain);
			this.panelMessage.Name = "panelMessage";
			// 
			// richTextBoxInstallingPanelType
			// 
			this.richTextBoxInstallingPanelType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.richTextBoxInstallingPanelType, "richTextBoxInstallingPanelType");
			this.richTextBoxInstallingPanelType.Name = "richTextBoxInstallingPanelType";
			// 
			// labelDescription
			// 
			resources.ApplyResources(this.labelDescription, "labelDescription");
			this.labelDescription.Name = "labelDescription";
			// 
			// checkBoxDontShowMeAgain
			// 
			resources.ApplyResources(this.checkBoxDontShowMeAgain, "checkBoxDontShowMeAgain");
			this.checkBoxDontShowMeAgain.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxDontShowMeAgain.Name = "checkBoxDontShowMeAgain";
			this.checkBoxDontShowMeAgain.UseVisualStyleBackColor = false;
			// 
			// panelButton
			// 
			this.panelButton.BackColor = System.Drawing.Color.White;
			this.panelButton.Controls.Add(this.buttonMoveNow);
			this.panelButton.Controls.Add(this.buttonClose);
			resources.ApplyResources(this.panelButton, "panelButton");
			this.panelButton.Name = "panelButton";
			// 
			// buttonMoveNow
			// 
			this.buttonMoveNow.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.buttonMoveNow, "buttonMoveNow");
			this.buttonMoveNow.Name = "buttonMoveNow";
			this.buttonMoveNow.UseVisualStyleBackColor = false;
			this.buttonMoveNow.Click += new System.EventHandler(this.buttonMoveNow_Click);
			// 
			// buttonClose
			// 
			resources.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// CCSMessagesWindow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panelButton);
			this.Controls.Add(this.panelCCSMessages);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CCSMessagesWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panelCCSMessages.ResumeLayout(false);
			this.panelMessage.ResumeLayout(false);
			this.panelMessage.PerformLayout();
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Panel panelCCSMessages;
		private Panel panelButton;
		private Button buttonMoveNow;
		private Button buttonClose;
		private Panel panelMessage;
		private CheckBox checkBoxDontShowMeAgain;
		private Label labelDescription;
		private RichTextBox richTextBoxInstallingPanelType;
	}
}
