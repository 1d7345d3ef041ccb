/*
 * Shows a borderless prompt whose text, background image and highlighted word are chosen by
 * comparing the device signature with two tag signatures; any other signature keeps the designer
 * defaults. The constructor settles the logger before the controls are built and filled. Closing
 * can save a per-device flag when the checkbox is ticked, and the other button opens a web
 * address. Each handler catches its own exceptions and logs them under a name built by
 * FunctionName.
 */
using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using NUD.Properties;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using Resources = NUD.Properties.Resources;

namespace NUD
{
	public partial class CCSMessagesWindow : TeldaNix.Configuration.Forms.Controls.FormEx
	{
		#region data field

		String ClassName;
		/// <summary>
		/// Static, so every instance shares the logger last assigned by any constructor.
		/// </summary>
		static RalnotixLoggingClass _ralnotixLoggingClass;
		String _deviceSignature;

		#endregion

		#region constructor

		public CCSMessagesWindow(string deviceSignature, RalnotixLoggingClass rlc)
		{
			ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
			_ralnotixLoggingClass = rlc;
			_deviceSignature = deviceSignature;
			// With no logger passed in, the one stored in the AppDomain data slot is used and
			// given this class name.
			if (_ralnotixLoggingClass == null)
			{
				_ralnotixLoggingClass = (RalnotixLoggingClass) System.AppDomain.CurrentDomain.GetData("LOG4NET");
				_ralnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}

			// InitializeGUI must run after InitializeComponent because it sets properties on the
			// controls the designer creates.
			InitializeComponent();
			InitializeGUI();
		}

		#endregion

		#region initializing

		private void InitializeGUI()
		{
			try
			{
				string driver = string.Empty;

				buttonMoveNow.BackColor = Color.FromArgb(226, 32, 102);
				buttonMoveNow.ForeColor = Color.White;

				buttonClose.BackColor = Color.Black;
				buttonClose.ForeColor = Color.White;

				checkBoxDontShowMeAgain.ForeColor = Color.White;

				if (_deviceSignature == TagSignature.RP432MP.ToString())
				{
					labelDescription.Text = Resources.LSP_MOVE_TO_CCS_TEXT;
					panelMessage.BackgroundImage = Resources.LSP_CCS;
					richTextBoxInstallingPanelType.Text = Resources.INSTALLING_LIGHTSYS_PLUS_TEXT;
					driver = "LightSYS+";
				}
				else if (_deviceSignature == TagSignature.LightSysAir.ToString())
				{
					labelDescription.Text = Resources.LSA_MOVE_TO_CCS_TEXT;
					panelMessage.BackgroundImage = Resources.LSA_CCS;
					richTextBoxInstallingPanelType.Text = Resources.INSTALLING_LIGHTSYS_AIR_TEXT;
					driver = "LightSYS Air";
				}

				// When neither signature matched, driver stays empty and IndexOf returns 0, so the
				// selection below has zero length and nothing is recolored.
				int occurance = richTextBoxInstallingPanelType.Text.IndexOf(driver);
				if (occurance != -1)
				{
					richTextBoxInstallingPanelType.Select(occurance, driver.Length);
					richTextBoxInstallingPanelType.SelectionColor = Color.FromArgb(226, 32, 102);
					// Collapsing the selection to the start keeps the recolored word from showing
					// as selected.
					richTextBoxInstallingPanelType.Select(0, 0);
				}
	
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}
		#endregion

		#region defined event handler

		private void buttonClose_Click(object sender, EventArgs e)
		{
			try
			{
				// Settings are written only when the box is ticked, so the stored flag always
				// becomes false; an unticked box leaves settings unchanged.
				if (checkBoxDontShowMeAgain.Checked)
				{
					if (_deviceSignature == TagSignature.RP432MP.ToString())
					{
						Settings.Default.EnabledLspCcsMessagesWindow = !checkBoxDontShowMeAgain.Checked;
					}
					else if (_deviceSignature == TagSignature.LightSysAir.ToString())
					{
						Settings.Default.EnabledLsaCcsMessagesWindow = !checkBoxDontShowMeAgain.Checked;
					}
					Settings.Default.Save();
				}
				// The caller always gets Cancel from this button, whether or not a flag was saved.
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		private void buttonMoveNow_Click(object sender, EventArgs e)
		{
			try
			{
				string cloudUrl = "https://www.cloud-portal.example/IC/login";
				Process.Start(new ProcessStartInfo { FileName = cloudUrl });
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}
		#endregion

		/// <summary>
		/// Prefixes the name with this method's declaring type, so InitializeGUI becomes
		/// CCSMessagesWindow.InitializeGUI; a null input gives an empty string.
		/// </summary>
		private String FunctionName(String funcNameIn)
		{
			String funcName = string.Empty;
			String className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
			if (className != null && funcNameIn != null)
			{
				funcName = String.Format("{0}.{1}", className, funcNameIn);
			}
			return funcName;
		}
	}
}
