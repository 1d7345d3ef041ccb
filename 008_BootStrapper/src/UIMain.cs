/*
 * Shows the setups from Deployment.Load as rows in a details list and, on the first button click,
 * runs them one after another on the UI thread, writing each row's status. Each row's Tag holds
 * its Installation and its third column holds the status. Between steps the form pumps messages
 * and sleeps briefly so labels repaint around blocking waits. Once a run finishes _bStart is set,
 * and the next click closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace BootStrapper
{
	/// <summary>
	/// UIMain
	/// </summary>
	public class UIMain : System.Windows.Forms.Form
	{
		#region Private Constants

		/// <summary>
		/// Status subitem index: 0 is the item text (name), 1 the version, 2 the blank status cell
		/// added by PopulateDeployment.
		/// </summary>
		private const int ColumnIndexStatus = 2;

		#endregion

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.ListView listViewSetup;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.ColumnHeader columnHeaderVersion;
		private System.Windows.Forms.ColumnHeader columnHeaderStatus;
		private PictureBox pictureBox1;

		#region Private Variables

		/// <summary>
		/// False until a run finishes; after that the same button closes the form instead of
		/// installing again.
		/// </summary>
		private bool _bStart;

		#endregion

		#region GUI Stuff

		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIMain));
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDescription = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listViewSetup = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVersion = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelDescription);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panel4);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.buttonStart);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // buttonStart
            // 
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listViewSetup);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // listViewSetup
            // 
            this.listViewSetup.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.listViewSetup.CausesValidation = false;
            this.listViewSetup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderVersion,
            this.columnHeaderStatus});
            resources.ApplyResources(this.listViewSetup, "listViewSetup");
            this.listViewSetup.GridLines = true;
            this.listViewSetup.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewSetup.MultiSelect = false;
            this.listViewSetup.Name = "listViewSetup";
            this.listViewSetup.UseCompatibleStateImageBehavior = false;
            this.listViewSetup.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
            // 
            // columnHeaderVersion
            // 
            resources.ApplyResources(this.columnHeaderVersion, "columnHeaderVersion");
            // 
            // columnHeaderStatus
            // 
            resources.ApplyResources(this.columnHeaderStatus, "columnHeaderStatus");
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UIMain";
            this.panel2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// UIMain
		/// </summary>
		public UIMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			PopulateDeployment();

			_bStart = false;
		}

		#region Private Methods

		/// <summary>
		/// Lets queued paint and input messages run, then pauses 250 ms, so a status change shows
		/// before the next blocking call.
		/// </summary>
		private void WaitProcess()
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(250);
		}

		#endregion

		/// <summary>
		/// PopulateDeployment
		/// </summary>
		private void PopulateDeployment()
		{
			var deployment=Deployment.Load();
			foreach (Installation individualstall in deployment.Installations)
			{
				var listViewItem=new ListViewItem { Tag=individualstall, Text=individualstall.Name };
				listViewItem.SubItems.Add(individualstall.Version);
				// Blank status cell, so index 2 exists before any status is written.
				listViewItem.SubItems.Add(string.Empty);
				listViewSetup.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Install
		/// </summary>
		/// <param name="productName">Product Name</param>
		/// <param name="fileName">File Name</param>
		/// <param name="arguments">Command Line Arguments</param>
		/// <param name="useShellExecute">Use Shell Execute</param>
		/// <returns>Flag for Success</returns>
		public static bool Install(string productName, string fileName, string arguments, bool useShellExecute)
		{
			// Starts the setup and blocks until it exits, so the UI is frozen meanwhile. The
			// result reflects only whether Start succeeded; the exit code is not read. Any
			// exception, such as a missing file, is shown in a message box titled with the product
			// name and gives false.
			bool bReturn;
			Process process = new Process {
				StartInfo = {
					FileName = fileName,
					WorkingDirectory = Path.GetDirectoryName(fileName),
					Arguments = arguments,
					UseShellExecute = useShellExecute
				}
			};
				try
				{
					bReturn = process.Start();
					process.WaitForExit();
				}
				catch (Exception ex)
				{
					bReturn = false;
					MessageBox.Show(ex.ToString(), productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					process.Dispose();
				}

			return bReturn;
		}

		#region Event Handlers

		private void buttonStart_Click(object sender, System.EventArgs e)
		{
			// Second click, after a completed run, closes the form.
			if (_bStart)
			{
				Close();
				return;
			}

			buttonStart.Visible = false;
			WaitProcess();

			foreach (ListViewItem lvi in listViewSetup.Items)
			{
				lvi.SubItems[ColumnIndexStatus].Text = string.Empty;
			}

			WaitProcess();

			foreach (ListViewItem lvi in listViewSetup.Items)
			{
				var tagStatus = TagInstallStatus.Starting;
				lvi.SubItems[ColumnIndexStatus].Text = StringResources.InstallStatusInProgressText;
				WaitProcess();

				var installation = (Installation)lvi.Tag;
				// A string Arguments is used as the command line; anything else starts as empty.
				var arguments = installation.Arguments is string ? installation.Arguments.ToString() : string.Empty;

				// Exact type match: for a SQLExpressEmbeddedInstall, an existing instance key
				// marks the row Already Installed and skips setup; otherwise its built command
				// line replaces arguments.
				if (installation.Arguments!=null && installation.Arguments.GetType()==typeof(SQLExpressEmbeddedInstall))
				{
					var instance = (SQLExpressEmbeddedInstall)installation.Arguments;
					if (instance.Verify(instance.InstanceName))
					{
						tagStatus = TagInstallStatus.Installed;
						lvi.SubItems[ColumnIndexStatus].Text = StringResources.InstallStatusInstalledText;
						WaitProcess();
					}
					else
					{
						arguments = instance.BuildCommandLine();
					}
				}

				// Only rows still Starting are launched; since Install blocks, rows run strictly
				// in list order.
				if (tagStatus == TagInstallStatus.Starting)
				{
					lvi.SubItems[ColumnIndexStatus].Text = Install(installation.Name, installation.SetupFile, arguments, installation.UseShellExecute) ? StringResources.InstallStatusDoneText : StringResources.InstallStatusFailedText;
					WaitProcess();
				}
			}

			// Set after every row is processed, whatever the outcome, so the button now closes the
			// form.
			_bStart = true;
			buttonStart.Visible = true;
			buttonStart.Text="Done";
		}

		#endregion
	}
}
