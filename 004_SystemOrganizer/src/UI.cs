/*
 * Hosts a settings window with a navigation tree whose four child nodes decide which panel fills
 * the right side: database initialization, language, connection settings for the current engine,
 * and installing a local SQL Server Express instance. The constructor loads the language settings,
 * connection configuration and shared local-system object, builds the controls, then fills the
 * tree, the database summary and the language list in that order. Connection edits flow from the
 * controls into the engine's connection properties through SaveConnectionString, which also passes
 * the resulting string to the local system. Initialization lists install steps that progress
 * events update by row index, and SQL Server setup runs on a separate thread, reporting through a
 * status label.
 */
using TeldaNix.Configuration.Settings;

namespace SystemOrganizer
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Text;
	using System.Windows.Forms;

	using DatabaseInterface;

	using GlacialComponents.Controls.GlacialListView;
	using GlacialComponents.Controls.GlacialTreeList;

	using log4net;

	using Microsoft.SqlServer.Management.Smo;
	using Microsoft.Win32;

	using TeldaNix.Configuration.BaseClass;
	using TeldaNix.Configuration.Common;
	using TeldaNix.Configuration.Data.Application;
	using TeldaNix.Configuration.Data.Audit;
	using TeldaNix.Configuration.Data.Culture;
	using TeldaNix.Configuration.Database;
	using TeldaNix.Configuration.Database.Link;
	using TeldaNix.Configuration.Forms;
	using TeldaNix.Configuration.Forms.Dialogs;

	/// <summary>
	/// System Organizer UI windows
	/// </summary>
	public class UI : Form
	{
		#region Constants

		/// <summary>
		/// Indexes into imageListTREE, whose images are keyed in the same order in
		/// InitializeComponent: 0 is the root image, 1 the database image, 2 the language image,
		/// and 3 and 4 have no key name. PopulateTree uses each value for both ImageIndex and
		/// SelectedImageIndex, so a node's icon stays the same when it is selected.
		/// </summary>
		private const int ImageIndexRoot = 0;
		private const int ImageIndexDatabase = 1;
		private const int ImageIndexLanguage = 2;
		private const int ImageIndexConnection = 3;
        private const int ImageIndexInstall = 4;

		/// <summary>
		/// Sub-item positions in each list view row. InsertInstallItemToGlacial adds the
		/// description sub-item first and the status sub-item second, and
		/// LocalSystemInstallProgress writes into position ColumnStatus, so these values must match
		/// that insertion order and the two designer columns.
		/// </summary>
		private const int ColumnDescription = 0;
		private const int ColumnStatus = 1;

		/// <summary>
		/// SqlExpress setup file name
		/// </summary>
		private const string SqlExpressSetupFileLocation = ".\\Setup Database\\SQLEXPR_x86_ENU.EXE";

		/// <summary>
		/// Sql2005 SP4 setup file name
		/// </summary>
		private const string Sql2005Sp4FileLocation = ".\\Setup Database\\SqlServer2005sp4.exe";

		/// <summary>
		/// TeldaNix service name for Sql express, MSSQL$ + Instance name
		/// </summary>
		private const string ServiceRalnotixName = @"MSSQL$TELDANIX";

		#endregion

		#region Designer Fields

		private System.ComponentModel.IContainer components;
		private Panel panel4;
		private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
		private SplitContainer splitContainer1;
		private TeldaNix.Configuration.Forms.Controls.GLTreeView glacialTreeNAV;
		private Panel panel;
		private Panel panelMain;
		private ImageList imageListTREE;
		private Panel panelDatabase;
		private Label label1;
		private Panel panel1;
		private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewDatabase;
		private Panel panel3;
		private Panel panel6;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonClose;
		private Panel panelButtonRAlign;
		private Panel panel2;
		private Panel panel8;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonInitializeDatabase;
		private Panel panel7;
		private ProgressBar progressBarDatabase;
		private Label labelDatabaseIdentification;
		private Panel panelLanguage;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSetLanguage;
		private Panel panelSqlExpressEditionConnection;
		private TextBox textBoxSqlExpressEditionDatabaseName;
		private Label labelDatabaseName;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSqlExpressEditionRefreshServerName;
		private ComboBox comboBoxSqlExpressEditionServerName;
		private Label labelServerName;
		private TextBox textBoxSqlExpressEditionPassword;
		private TextBox textBoxSqlExpressEditionUserName;
		private Label labelPassword;
		private Label labelUserName;
		private Panel panel10;
		private Panel panel11;
		private Panel panel12;
		private Label label5;
		private Panel panel13;
		private Panel panel51;
		private Panel panel52;
		private Panel panel53;
		private Label label14;
		private Panel panel54;
		private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown TimeOutNumericUpDownSqlExpressEdition;
		private Label labelTimeOut;
		private Label labelDataSource;
		private TextBox textBoxDataSource;
		private ToolTip toolTip;
		private Panel panelSqlCompactEditionConnection;
		private Panel panel23;
		private Panel panel24;
		private Label label4;
		private Label label8;
		private TextBox textBoxSqlCompactEditionPassword;
		private Panel panel25;
		private Label label9;
		private Panel panel26;
		private Panel panel27;
		private Panel panel28;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSqlCompactEditionBrowse;
		private Label label11;
		private TextBox textBoxSqlCompactEditionDatabaseLocation;
		private Panel panel29;
		private Label label12;
		private Panel panel30;
		private ComboBox comboBoxSqlCompactEditionFileMode;
		private Label label7;
		private CheckBox checkBoxSqlCompactEditionEncryptDatabase;
		private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedNumericSqlCompactEditionMaxBufferSize;
		private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedNumericSqlCompactEditionMaxDatabaseSize;
		private Label label10;
		private Label label13;
		private Label label15;
		private Label labelSqlCompactEditionDatabaseName;
		private Label label16;
		private TextBox textBoxInitilazeMessage;
		private Label labelDatabaseVersion;
		private Label label17;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSelectDatabaseEngine;
		private Panel panel18;
		private Panel panel31;
		private Panel panel32;
		private Label label20;
		private Panel panel33;
		private Panel panel40;
		private Panel panel9;
		private Panel panel15;
		private Panel panel14;
		private Panel panel19;
		private Panel panel21;
		private Panel panelInstallDatabaseExpress;
		private Panel panel22;
		private Panel panel41;
		private Panel panel42;
		private Label label6;
		private Panel panel43;
		private Label label18;
		private Panel panel44;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonStartInstallDatabase;
		private ProgressBar progressBarInstallDatabaseExpress;
		private Label label3;
		private Panel panelInstallationStatus;
		private Label labelInstallationStatus;
		private Panel panel35;
		private Panel panel36;
		private ComboBox comboBoxLanguages;
		private Label label2;
		private Panel panel37;
		private Label label24;
		private Panel panel38;
		private Panel panel17;
		private CheckBox checkBoxSqlExpressEditionSaveWithoutTesting;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSqlExpressEditionSaveConnection;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSqlExpressEditionTestConnection;
		private Panel panel20;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSqlCompactEditionTest;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSqlCompactEditionSave;

		#endregion

		#region Fields

		/// <summary>
		/// UID of the application.
		/// </summary>
		private readonly string _uid;

		/// <summary>
		/// Language information of the uid.
		/// </summary>
		private readonly LanguageInfo _languageInfo;

		/// <summary>
		/// Type of database engaine
		/// </summary>
		private TagDatabaseEngaineType _databaseEngaineType;

		/// <summary>
		/// The database engine
		/// </summary>
		private IDatabaseEngine _databaseEngine;

		/// <summary>
		/// The local system
		/// </summary>
		private LocalSystem _localSystem;

		/// <summary>
		/// The database connection configuration read from file
		/// </summary>
		private ConnectionDatabseConfiguration _connectionDatabseConfiguration;

		/// <summary>
		/// Class Name for Log
		/// </summary>
		private static string _className;

		/// <summary>
		/// Log for TeldaNix Class Constructor 
		/// </summary>
		private static RalnotixLoggingClass _RalnotixLoggingClass;

        #endregion

        #region UI Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Windows.Forms.Form"/> class.
        /// </summary>
        /// <param name="uid">The uid of the user.</param>
        /// <param name="databaseEngine">The database engine used by the application.</param>
        /// <param name="databaseEngaine">The type of engine used.</param>
        /// <param name="logger">logger</param>
        public UI(string uid, IDatabaseEngine databaseEngine, TagDatabaseEngaineType databaseEngaine, string logger)
		{
			// _className and the logging object are static, so every UI instance shares them and
			// each constructor call replaces the earlier values. The static helpers FunctionName,
			// GetAvailableSqlServers and FolderExists read them, so they work only after a
			// constructor has run.
			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            _RalnotixLoggingClass = new RalnotixLoggingClass(logger, _className);

            _RalnotixLoggingClass.ApplLog.SetClassName(_className);

            _RalnotixLoggingClass.ApplLog.FunctionEnter("SystemOrganizerWindow");

            _RalnotixLoggingClass.ApplLog.Information(@"-------------------------------------");
            _RalnotixLoggingClass.ApplLog.Information(@"START " + Assembly.GetExecutingAssembly().GetName(false).Name + @" " + Application.ProductVersion);
            _RalnotixLoggingClass.ApplLog.Information(@"-------------------------------------");

			_uid = uid;
			// Falls back to a default LanguageInfo when Load returns null, so _languageInfo is
			// never null afterwards; PopulateLanguages and buttonSetLanguage_Click read it without
			// checks.
			_languageInfo = (LanguageInfo)LanguageInfo.Load() ?? new LanguageInfo();
			_databaseEngaineType = databaseEngaine;
			_databaseEngine = databaseEngine;
			// These assignments run before InitializeComponent and the Populate calls below, which
			// read _databaseEngine, _localSystem and _databaseEngaineType, so they must stay ahead
			// of them.
			_localSystem = DatabaseEngineProvider.LocalSystemInstance;
			_connectionDatabseConfiguration = ConnectionDatabseConfiguration.Read();

			// InitializeComponent has to come before InitializeGui and the Populate methods,
			// because they write to controls that exist only once it has created them.
			InitializeComponent();

			InitializeGui();

			PopulateTree();

			PopulateDatabase();

			PopulateLanguages();
            
            // The application point is read from AppDomain data stored under APPLICATION_POINT.
            // Only the AppPointTag.Dalvelor value changes anything, replacing the install panel's
            // description in label18; AppPointTag.Ralnotix keeps the designer text.
            AppPointTag appPointTag = (AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            switch (appPointTag)
            {
                case AppPointTag.Ralnotix:
                    break;
                case AppPointTag.Dalvelor:
                    label18.Text = SystemOrganizer.Properties.Resources.DALVELOR_INSTALL_SQL_2005_TEXT;
                    break;
            }
        }

		#endregion

        #region InitializeGui

        /// <summary>
        /// Applies list view settings after the designer ones, turning AlternatingColors off though
        /// InitializeComponent turns it on. It also sets the localized column headers through the
        /// column constants and shows the database version when a local system exists. Any failure
        /// is logged and swallowed, so the form still opens.
        /// </summary>
        private void InitializeGui()
        {
            try
            {
                _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName("InitializeGui"));

                glacialListViewDatabase.SnapLastColumn = true;

                glacialListViewDatabase.WordWrap = true;

                glacialListViewDatabase.AlternatingColors = false;

                glacialListViewDatabase.ActivateTransparentSelection();

                glacialListViewDatabase.Columns[ColumnDescription].Text = SystemOrganizer.Properties.Resources.GlacialListViewDatabaseColumnDescription;
                glacialListViewDatabase.Columns[ColumnStatus].Text = SystemOrganizer.Properties.Resources.GlacialListViewDatabaseColumnStatus;

                if (_localSystem != null) {
                    labelDatabaseVersion.Text = _localSystem.GetDatabaseVersion();
                }
            } catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName("InitializeGui"));
            }
        }

        #endregion

        #region FunctionName

		/// <summary>
		/// Builds the qualified name used in log entries by joining the static class name and the
		/// given name with a dot; for example UI and InitializeGui give UI.InitializeGui. When
		/// either part is null it returns an empty string instead of throwing, which also covers
		/// calls made before a constructor has set _className.
		/// </summary>
		private static string FunctionName(string funcNameIn)
		{
			string sName = string.Empty;

			if (_className != null && funcNameIn != null) {
				sName = $@"{_className}.{funcNameIn}";
			}

			return sName;
		}

        #endregion

        #region Initialize Tree

		/// <summary>
		/// Builds one root node with Database, Language, Connection and Install children. Each
		/// node's Tag holds a TagTreeNav value that glacialTreeNAV_SelectedIndexChanged casts back
		/// to pick a panel, so a new node needs both a Tag and a matching case in that switch.
		/// </summary>
		private void PopulateTree()
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

			var root = new GTLTreeNode {
				Tag = TagTreeNav.Root,
				Text = SystemOrganizer.Properties.Resources.APP_TITLE,
				ImageIndex = ImageIndexRoot,
				SelectedImageIndex = ImageIndexRoot
			};

			var database = new GTLTreeNode {
				Tag = TagTreeNav.Database,
				Text = SystemOrganizer.Properties.Resources.DATABASE_TEXT,
				ImageIndex = ImageIndexDatabase,
				SelectedImageIndex = ImageIndexDatabase
			};
			root.Nodes.Add(database);

			var language = new GTLTreeNode {
				Tag = TagTreeNav.Language,
				Text = SystemOrganizer.Properties.Resources.LANGUAGE_TEXT,
				ImageIndex = ImageIndexLanguage,
				SelectedImageIndex = ImageIndexLanguage
			};
			root.Nodes.Add(language);

			var connection = new GTLTreeNode {
				Tag = TagTreeNav.Connection,
				Text = SystemOrganizer.Properties.Resources.CONNECTION_TEXT,
				ImageIndex = ImageIndexConnection,
				SelectedImageIndex = ImageIndexConnection
			};
			root.Nodes.Add(connection);

            var insatll = new GTLTreeNode
            {
                Tag = TagTreeNav.Insatll,
                Text = SystemOrganizer.Properties.Resources.InsatllSql,
                ImageIndex = ImageIndexInstall,
                SelectedImageIndex = ImageIndexInstall
            };
            root.Nodes.Add(insatll);

            glacialTreeNAV.Nodes.Add(root);

			glacialTreeNAV.ExpandAll();
			// the root is expanded, and there are no child entries -- so we can
			// get rid of the plus/minus, and eliminate the indents
			glacialTreeNAV.ShowPlusMinus = false;

			// set the selected node
			database.Selected = true;
		}

		/// <summary>
		/// Shows the settings panel for the chosen node by hiding the others, docking it to fill
		/// panelMain and bringing it to the front. Nodes without a Tag are ignored, and the Root
		/// case changes nothing, so whichever panel was showing stays visible.
		/// </summary>
		private void glacialTreeNAV_SelectedIndexChanged(object source, GTSelectionChangedEventArgs e)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            var tag = e.TreeNode.Tag;
            if (tag == null) {
				return;
			}

			try {
				// The cast expects the TagTreeNav value set in PopulateTree; an exception from any
				// other tag type lands in the catch below and is only logged.
				var tagTreeNav = (TagTreeNav)tag;

				switch (tagTreeNav) {
					case TagTreeNav.Database:
						panelLanguage.Visible = false;
						panelSqlExpressEditionConnection.Visible = false;
						panelSqlExpressEditionConnection.Visible = false;
						panelSqlCompactEditionConnection.Visible = false;
                        panelInstallDatabaseExpress.Visible = false;
						panelDatabase.Visible = true;

						panelDatabase.Dock = DockStyle.Fill;
						panelDatabase.BringToFront();
						break;
					case TagTreeNav.Language:
						panelDatabase.Visible = false;
						panelSqlExpressEditionConnection.Visible = false;
						panelSqlExpressEditionConnection.Visible = false;
						panelSqlCompactEditionConnection.Visible = false;
                        panelInstallDatabaseExpress.Visible = false;
						panelLanguage.Visible = true;

						panelLanguage.Dock = DockStyle.Fill;
						panelLanguage.BringToFront();
						break;
					case TagTreeNav.Connection:
						panelDatabase.Visible = false;
						panelLanguage.Visible = false;
                        panelInstallDatabaseExpress.Visible = false;

						// The connection panel depends on the engine type in effect now, which
						// buttonSelectDatabaseEngine_Click can change at run time. For any other
						// engine type neither connection panel is changed here and a warning is
						// logged.
						switch (_databaseEngaineType) {
							case TagDatabaseEngaineType.SqlCompactEdition:
								panelSqlExpressEditionConnection.Visible = false;
								panelSqlCompactEditionConnection.Visible = true;

								panelSqlCompactEditionConnection.Dock = DockStyle.Fill;
								panelSqlCompactEditionConnection.BringToFront();
								break;
							case TagDatabaseEngaineType.SqlExpressEdition:
								panelSqlCompactEditionConnection.Visible = false;
								panelSqlExpressEditionConnection.Visible = true;

								panelSqlExpressEditionConnection.Dock = DockStyle.Fill;
								panelSqlExpressEditionConnection.BringToFront();
								break;
							default:
                                _RalnotixLoggingClass.ApplLog.Warning("no Engine Type", FunctionName(MethodBase.GetCurrentMethod().Name));
                                break;
						}

						// Reloads the connection fields from the engine's current properties each
						// time the Connection node is chosen, so edits typed earlier into the
						// panel and not saved are overwritten.
						InitializeConnectionStringGui();
						break;
                    case TagTreeNav.Insatll:
                        panelLanguage.Visible = false;
                        panelSqlExpressEditionConnection.Visible = false;
                        panelSqlExpressEditionConnection.Visible = false;
                        panelSqlCompactEditionConnection.Visible = false;
                        panelDatabase.Visible = false;
                        panelInstallDatabaseExpress.Visible = true;

                        panelInstallDatabaseExpress.Dock = DockStyle.Fill;
                        panelInstallDatabaseExpress.BringToFront();
                        break;
                    case TagTreeNav.Root:
						break;
				}
			} catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
		}

		/// <summary>
		/// Adds an audit entry tagged with this window's uid, the action and an IXML object with
		/// extra details to the shared audit instance. A failure while creating or adding the entry
		/// is logged and not rethrown, so the calling action still completes.
		/// </summary>
		private void JoinAudit(TagAuditAction action, IXML additional)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            var audit = DatabaseEngineProvider.AuditInstance;

			try {
				var auditEntry = new Entry(_uid, action, additional);
				audit.Add(auditEntry);
			} catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
		}

		#endregion

		#region Buttons - Close

		/// <summary>
		/// buttonInitializeDatabase_Click disables this button while initialization runs, so the
		/// form cannot be closed through it during that time.
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

			Close();
		}

		#endregion

		/// <summary>
		/// Copies the engine's stored connection properties into the controls of the panel for the
		/// current engine type; other engine types leave every control untouched. Errors are logged
		/// and also shown with the full exception text, unlike most handlers here, which only log.
		/// </summary>
		private void InitializeConnectionStringGui()
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

			try {
				switch (_databaseEngaineType) {
					case TagDatabaseEngaineType.SqlCompactEdition:
						// For SQL Compact the data source is a full file path and only its parent
						// folder goes into the location box; for example C:\Data\app.sdf shows
						// C:\Data. The file name part comes from
						// labelSqlCompactEditionDatabaseName again when saving.
						var dataSource = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource);
						if (dataSource != null) {
							var directoryInfo = Directory.GetParent(dataSource);
							if (directoryInfo != null) {
								textBoxSqlCompactEditionDatabaseLocation.Text = directoryInfo.FullName;
							}
						}
						textBoxSqlCompactEditionPassword.Text = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyPassword);
						// The file mode box is set to its second entry on every load, and the
						// stored file mode property is not read.
						comboBoxSqlCompactEditionFileMode.SelectedIndex = 1;
						// The stored values are boxed objects converted with Convert; the designer
						// limits the controls to 1 through 4090 for maximum database size and 100
						// through 1024 for buffer size.
						rangedNumericSqlCompactEditionMaxDatabaseSize.Value = Convert.ToDecimal(_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyMaxDatabaseSize));
						rangedNumericSqlCompactEditionMaxBufferSize.Value = Convert.ToDecimal(_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyMaxBufferSize));
						checkBoxSqlCompactEditionEncryptDatabase.Checked = Convert.ToBoolean(_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyEncryptDatabase));
						break;
					case TagDatabaseEngaineType.SqlExpressEdition:
						// For SQL Express the data source property holds the database name rather
						// than a path, so it fills the database name box while the server name
						// fills the combo box text.
						comboBoxSqlExpressEditionServerName.Text = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyServerName);
						textBoxSqlExpressEditionDatabaseName.Text = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource);
						textBoxSqlExpressEditionPassword.Text = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyPassword);
						textBoxSqlExpressEditionUserName.Text = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyUserName);
						TimeOutNumericUpDownSqlExpressEdition.Value = Convert.ToDecimal(_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyTimeOutSec));
						break;
				}
			} catch (Exception ex) {
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
				ExMessageBox.Show(ex.ToString(), SystemOrganizer.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region Database

		/// <summary>
		/// Resets progressBarDatabase to zero and hides it; the designer starts it at 100, and
		/// LocalSystemInstallProgress makes it visible again on the first progress event.
		/// </summary>
		private void ClearProgressBar()
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

			progressBarDatabase.Value = 0;
			progressBarDatabase.Visible = false;
		}

		/// <summary>
		/// Empties the install step list and resets the progress bar, so a new initialization or
		/// engine change starts from a blank list.
		/// </summary>
		private void ClearDatabaseText()
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

			glacialListViewDatabase.Items.Clear();
			ClearProgressBar();
		}

		/// <summary>
		/// Fills the read-only database summary for the current engine type: the data source box
		/// shows the server name for SQL Express or the file path for SQL Compact. For the two
		/// unconfigured types it shows the type name or a not-configured text and disables the
		/// initialize button. Errors are logged only.
		/// </summary>
		private void PopulateDatabase()
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

			try {
				switch (_databaseEngaineType) {
					case TagDatabaseEngaineType.SqlExpressEdition:
						textBoxDataSource.Text = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyServerName);
						break;
					case TagDatabaseEngaineType.SqlCompactEdition:
						textBoxDataSource.Text = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource);
						break;
					case TagDatabaseEngaineType.NoRelationshipFoundOrSetDefaultRelationshipName:
						textBoxDataSource.Text = TagDatabaseEngaineType.NoRelationshipFoundOrSetDefaultRelationshipName.ToString();
						buttonInitializeDatabase.Enabled = false;
						break;
					case TagDatabaseEngaineType.Unknown:
						textBoxDataSource.Text = SystemOrganizer.Properties.Resources.DATABASE_NOT_CONFIGURED;
						buttonInitializeDatabase.Enabled = false;
						break;
				}

				labelDatabaseIdentification.Text = _databaseEngaineType.ToString();
				labelDatabaseVersion.Text = _localSystem.GetDatabaseVersion();
				// The tooltip joins the data source label text and the box's value with a space,
				// so the full value can be read even when the box is narrower than the text.
				toolTip.SetToolTip(textBoxDataSource, $"{labelDataSource.Text} {textBoxDataSource.Text}");
			} catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
		}

		#endregion

		#region Language

		/// <summary>
		/// Populates the languages.
		/// </summary>
		private void PopulateLanguages()
		{
			// Rebuilds the language drop-down from the supported cultures, each item carrying its
			// CultureInfo as value and its display name as text. The combo box is sorted, so item
			// order follows the display names rather than the supported list.
			comboBoxLanguages.Items.Clear();

			var supportedLanguages = _languageInfo.SupportedLanguages;
			var currentCultureName = _languageInfo.CurrentCulture.Name;
			DropDownItem dropDownItemCurrent = null;
			foreach (CultureInfo cultureInfo in supportedLanguages) {
				var dropDownCultureItem = new DropDownItem(cultureInfo, cultureInfo.DisplayName);

				comboBoxLanguages.Items.Add(dropDownCultureItem);

				// The current culture is matched by Name, for example de-DE against de-DE; when no
				// supported culture matches, SelectedItem is set to null and nothing is selected.
				if (currentCultureName == cultureInfo.Name) {
					dropDownItemCurrent = dropDownCultureItem;
				}
			}

			comboBoxLanguages.SelectedItem = dropDownItemCurrent;
		}

		#endregion

		#region Database, Using external engine

		/// <summary>
		/// Appends one list view row per install item, description then status, in the order the
		/// sequence yields them. Rows are only added here, never removed, so callers clear the list
		/// first through ClearDatabaseText; Invalidate then requests a repaint of the list.
		/// </summary>
		private void InsertInstallItemToGlacial(IEnumerable<DatabaseInstallInformation> list)
		{
			_RalnotixLoggingClass.ApplLog.Information(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			foreach (var databaseInstallInformation in list) {
				var newItem = new GLVItem();
				var descriptionColumn = new GLVSubItem(databaseInstallInformation.Description);
				var statusColumn = new GLVSubItem(databaseInstallInformation.Status);
				newItem.SubItems.Add(descriptionColumn);
				newItem.SubItems.Add(statusColumn);

				glacialListViewDatabase.Items.Add(newItem);
			}
			glacialListViewDatabase.Invalidate();
		}

		/// <summary>
		/// Handles the local system's InstallProgress event for one step: the step's Index selects
		/// the list view row, and its Status and Result set that row's status text and color, green
		/// on success and red on failure. The percent is applied only when it does not exceed
		/// Maximum; with Maximum 100, a report of 120 leaves the bar where it was.
		/// </summary>
		private void LocalSystemInstallProgress(object sender, DatabaseInstallInformation e)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

			progressBarDatabase.Visible = true;
			if (progressBarDatabase.Maximum >= e.Percent) {
				progressBarDatabase.Value = e.Percent;
			}
			progressBarDatabase.Invalidate();
			glacialListViewDatabase.Items[e.Index].SubItems[ColumnStatus].Text = e.Status;
			glacialListViewDatabase.Items[e.Index].SubItems[ColumnStatus].BackColor = e.Result ? Color.Green : Color.Red;
			glacialListViewDatabase.Invalidate();
		}

		/// <summary>
		/// Disables Close for the duration of InitializeDatabase; the finally block enables it
		/// again even when initialization throws.
		/// </summary>
		private void buttonInitializeDatabase_Click(object sender, EventArgs e)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			try {
				buttonClose.Enabled = false;
				InitializeDatabase();
			} finally {
				buttonClose.Enabled = true;
			}
		}

		/// <summary>
		/// Runs the whole initialization in order: it lists preliminary steps, subscribes to
		/// progress, validates the engine, loads the script relationship file, asks the user what
		/// to do and runs create or upgrade scripts. On success it saves the connection string to
		/// the local system and to the configuration file, and the outcome text ends up in
		/// textBoxInitilazeMessage.
		/// </summary>
		private void InitializeDatabase()
		{
			ClearDatabaseText();

			// Get preliminary install items from engine and populate list view control.
			var preliminaryInstallationInformationList = _databaseEngine.LocalSystemGetPreliminaryInstallItems();
			InsertInstallItemToGlacial(preliminaryInstallationInformationList);
			progressBarDatabase.Value = 0;

			// Set event handler on progress bar change instance
			_localSystem.InstallProgress += LocalSystemInstallProgress;

			// Validate database engine (get information, sql instance service is running etc)
			_RalnotixLoggingClass.ApplLog.Information(@"ValidateEngine", MethodBase.GetCurrentMethod().Name);
			// ValidateEngine reports whether the database exists and its version; GetUserChoosing
			// relies on Exists, and the Upgrade branch uses Version as the starting point for the
			// upgrade scripts.
			var dbInfo = _localSystem.ValidateEngine();

			// Get the install items from engine and populate list view control.
			var installationInformationList = _databaseEngine.LocalSystemGetInstallItems();

			// Load the relationship between the scripts of the database and the versions
			_RalnotixLoggingClass.ApplLog.Information("Load", MethodBase.GetCurrentMethod().Name);
			// The relationship file maps database versions to the generate script and to upgrade
			// scripts; its file name comes from the engine.
			var relationship = Relationship.Load(_databaseEngine.LocalSystemRelationshipFileName);

			// Get the user selected option.
			var userSelect = GetUserChoosing(ref dbInfo, relationship);   

			progressBarDatabase.Value = 0;

			var databaseEngineException = default(DatabaseEngineException);
			// CreateNew and ReNew take the same path, running the generate script for the current
			// Database.Version. Only Upgrade swaps in the engine's upgrade steps before listing
			// them and runs the scripts needed from the existing version. After each of these
			// branches the bar is forced to its maximum, whatever percentages were reported.
			switch (userSelect)
			{
				case TagDbCreateChoose.CreateNew:
					InsertInstallItemToGlacial(installationInformationList);
					databaseEngineException = InitializeCreateNewDatabse(relationship);
					progressBarDatabase.Value = progressBarDatabase.Maximum;
					break;

				case TagDbCreateChoose.ReNew:
					InsertInstallItemToGlacial(installationInformationList);
					databaseEngineException = InitializeCreateNewDatabse(relationship);
					progressBarDatabase.Value = progressBarDatabase.Maximum;
					break;

				case TagDbCreateChoose.Upgrade:
					installationInformationList = _databaseEngine.LocalSystemGetUpgradeItems();
					InsertInstallItemToGlacial(installationInformationList);
					databaseEngineException = InitializeUpgradeDatabse(relationship, dbInfo.Version);
					progressBarDatabase.Value = progressBarDatabase.Maximum;
					break;

				case TagDbCreateChoose.Cancel:
					break;
			}

			// A successful result updates the version label, reloads the connection fields, writes
			// the connection string through SaveConnectionString, then stores it in the
			// configuration slot for the current engine type before saving the configuration file.
			if (databaseEngineException.Result) {
				labelDatabaseVersion.Text = Database.Version;
				InitializeConnectionStringGui(); 

				SaveConnectionString();

				switch (_databaseEngaineType) {
					case TagDatabaseEngaineType.SqlCompactEdition:
						// The configuration keeps separate strings for SQL Compact and SQL
						// Express, and only the slot for the current engine type changes here.
						_connectionDatabseConfiguration.SqlCompactEditionConnectionString = _databaseEngine.ConnectionStringValue;
						break;
					case TagDatabaseEngaineType.SqlExpressEdition:
						_connectionDatabseConfiguration.SqlExpressEditionConnectionString = _databaseEngine.ConnectionStringValue;
						break;
				}
				_RalnotixLoggingClass.ApplLog.Information(_databaseEngine.ConnectionStringValue);

				_connectionDatabseConfiguration.Save();
            }

			// Shows the success text or the engine's error message. The progress handler is then
			// removed, because each click subscribes it again, and without removal every progress
			// event would run it once per earlier click.
			textBoxInitilazeMessage.Text = databaseEngineException.Result ? SystemOrganizer.Properties.Resources.OperationCompletedSuccessfully : databaseEngineException.ErrorMessage;

			// Reset the monitoring of the progress bar
			_localSystem.InstallProgress -= LocalSystemInstallProgress;
		}

		/// <summary>
		/// Creates a fresh database from the generate entry the relationship file lists for the
		/// current Database.Version. The entry must exist and report exactly that version; with
		/// Database.Version 3.2 and a generate entry for 3.1 the result carries
		/// RelationshipLoadError and no script runs. Otherwise the script file is read, split by
		/// Scripter.Parse and handed to the local system, whose result replaces the default success
		/// result.
		/// </summary>
		private DatabaseEngineException InitializeCreateNewDatabse(Relationship relationship)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

			var dee = new DatabaseEngineException { Result = true };
			var generate = relationship.GetGenerate(Database.Version);
			if (generate != null) {
				if (generate.Version.Equals(Database.Version)) {
					var content = Scripter.ReadScripFile(generate.FileName);
					var scriptCollection = Scripter.Parse(content);

					dee = _localSystem.CreateNewDatabase((object) scriptCollection);
				} else {
					dee.Result = false;
					dee.ErrorMessage = SystemOrganizer.Properties.Resources.RelationshipLoadError;
				}
			} else {
				dee.Result = false;
				dee.ErrorMessage = SystemOrganizer.Properties.Resources.RelationshipLoadError;
			}

			return dee;
		}

		/// <summary>
		/// Gathers every upgrade script needed from currentDatabaseVersion, appending the parsed
		/// scripts of each upgrade file in the order GetUpgrades returns them and skipping files
		/// with empty content. Two files yielding 3 and 0 scripts produce one batch of 3. When no
		/// upgrades apply, nothing runs and the default success result is returned.
		/// </summary>
		private DatabaseEngineException InitializeUpgradeDatabse(Relationship relationship, string currentDatabaseVersion)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

			var dee = new DatabaseEngineException { Result = true };
			var upgradeCollection = relationship.GetUpgrades(currentDatabaseVersion);
			if (upgradeCollection.Count > 0) {
				var scriptCollection = new List<string>();
				foreach (var item in upgradeCollection) {
					var content = Scripter.ReadScripFile(item.FileName);
					if (content.Length > 0) {
						var scripts = Scripter.Parse(content);
						scriptCollection.AddRange(scripts);
					}
				}

				dee = _localSystem.UpgradeDatabase(scriptCollection);
				// The version label is refreshed as soon as UpgradeDatabase returns, before
				// InitializeDatabase checks the result.
				labelDatabaseVersion.Text = Database.Version;

			}

			return dee;
		}

		/// <summary>
		/// Asks the user only when the database already exists. The relationship file name is
		/// stored into dbInfo first because UserChooseWindow receives dbInfo, and the modal
		/// dialog's UserChoice becomes the result before the dialog is disposed. Without a database
		/// the answer is CreateNew and no dialog appears.
		/// </summary>
		private TagDbCreateChoose GetUserChoosing(ref DatabaseInformation dbInfo, Relationship relationship)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

			TagDbCreateChoose result;
			if (dbInfo.Exists) {
				dbInfo.RelationshipFileName = _databaseEngine.LocalSystemRelationshipFileName;
				var userChooseWindow = new UserChooseWindow(dbInfo, relationship, _RalnotixLoggingClass);
				userChooseWindow.ShowDialog();
				result = userChooseWindow.UserChoice;
				userChooseWindow.Dispose();
			} else {
				result = TagDbCreateChoose.CreateNew;
			}

			return result;
		}

		/// <summary>
		/// Opens the engine selection dialog with the configuration and local system passed by ref,
		/// so the dialog can replace the objects this form holds. After OK the list is cleared and
		/// the chosen type stored; only SQL Compact or SQL Express then get a fresh engine from the
		/// provider and a new LocalSystem around it. The summary and connection fields are
		/// refreshed from that engine before the configuration file is saved.
		/// </summary>
		private void buttonSelectDatabaseEngine_Click(object sender, EventArgs e)
		{
			try {
				var selectDatabaseEngineWindow = new SelectDatabaseEngineWindow(ref _connectionDatabseConfiguration, ref _localSystem, _databaseEngaineType);
				if (selectDatabaseEngineWindow.ShowDialog() == DialogResult.OK) {
					ClearDatabaseText();
					_databaseEngaineType = selectDatabaseEngineWindow.DatabaseEngaineType;

					if (_databaseEngaineType == TagDatabaseEngaineType.SqlCompactEdition || _databaseEngaineType == TagDatabaseEngaineType.SqlExpressEdition) {
						_RalnotixLoggingClass.ApplLog.Information("Selected DB type = " + _databaseEngaineType, FunctionName(MethodBase.GetCurrentMethod().Name));
						// Refresh engine
						_databaseEngine = DatabaseEngineProvider.GetDatabaseEngineInstance(_databaseEngaineType);

						// Refresh local system reference
						_localSystem = new LocalSystem(string.Empty, _databaseEngine);

						// Refresh Database Display
						PopulateDatabase();

						// Load ConnectionString Gui
						InitializeConnectionStringGui();

						// Save File
						_connectionDatabseConfiguration.Save();
					}
				}
			} catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
		}

		#endregion

		#region Language

		/// <summary>
		/// Handles the Click event of the buttonSetLanguage control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void buttonSetLanguage_Click(object sender, EventArgs e)
		{
			_RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

			// The selected item's value becomes the current culture. The audit entry and
			// information message follow only when saving the language settings succeeds;
			// otherwise an error message appears and no audit entry is written.
			var dropDownItem = (DropDownItem)comboBoxLanguages.SelectedItem;
			_languageInfo.CurrentCulture = (CultureInfo)dropDownItem.Value;

			if (_languageInfo.Save()) {
				JoinAudit(TagAuditAction.LanguageChange, _languageInfo);

				ExMessageBox.Show(SystemOrganizer.Properties.Resources.LANGUAGE_APPLY_CHANGES_TEXT, SystemOrganizer.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				ExMessageBox.Show(SystemOrganizer.Properties.Resources.LANGUAGE_SAVE_FAILED_TEXT, SystemOrganizer.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        #endregion

        #region SqlCompact

        /// <summary>
        /// Lets the user pick the folder for the SQL Compact file, starting from the current
        /// location when that folder exists. Cancelling leaves the text box unchanged, and the
        /// chosen path is written back only after FolderExists confirms it, which shows an error
        /// box otherwise.
        /// </summary>
        private void buttonSqlCompactEditionBrowse_Click(object sender, EventArgs e)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            var browseFilder = new FolderBrowserDialog();
            browseFilder.ShowNewFolderButton = true;
            browseFilder.Description = SystemOrganizer.Properties.Resources.SqlCompactEditionBrowseFolder;

            var path = textBoxSqlCompactEditionDatabaseLocation.Text;
            if (Directory.Exists(path)) {
                browseFilder.SelectedPath = path;
            }

            if (browseFilder.ShowDialog() != DialogResult.OK) return;
            try {
                path = browseFilder.SelectedPath;
            } catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                ExMessageBox.Show(ex.Message);
                return;
            }

            if (FolderExists(path)) {
                textBoxSqlCompactEditionDatabaseLocation.Text = path;
            }
        }

        /// <summary>
        /// Runs the SQL Compact check and reports its outcome; on failure the check's error message
        /// is formatted into the CONNECTION_FAILED resource text.
        /// </summary>
        private void buttonSqlCompactEditionTest_Click(object sender, EventArgs e)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            var result = SqlCompcatEditionTestConnection();
            if (result.Result)
            {
                ExMessageBox.Show(SystemOrganizer.Properties.Resources.CONNECTION_SUCCEEDED, SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                ExMessageBox.Show(string.Format(SystemOrganizer.Properties.Resources.CONNECTION_FAILED, result.ErrorMessage), SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the SQL Compact settings only after the check passes, then reloads what depends on
        /// them: the configuration is read back from file, the provider's local system instance is
        /// taken again, the engine is rebuilt from its current connection string and the summary is
        /// refreshed. The install step list is cleared after either outcome.
        /// </summary>
        private void buttonSqlCompactEditionSave_Click(object sender, EventArgs e)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            var result = SqlCompcatEditionTestConnection();
            try {
                if (result.Result) {
                    SaveConnectionString();
                    _connectionDatabseConfiguration = ConnectionDatabseConfiguration.Read();
                    _localSystem = DatabaseEngineProvider.LocalSystemInstance;
                    _databaseEngine.DatabaseEngineReplace(_databaseEngine.ConnectionStringValue);
                    PopulateDatabase();
                    ExMessageBox.Show(SystemOrganizer.Properties.Resources.CONNECTION_SAVE_CONNECTION_SUCCEEDED, SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    ExMessageBox.Show(string.Format(SystemOrganizer.Properties.Resources.CONNECTION_SAVE_CONNECTION_FAILED, result.ErrorMessage), SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                ClearDatabaseText();
            } catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                ExMessageBox.Show($"{SystemOrganizer.Properties.Resources.CONNECTION_SAVE_CONNECTION_FAILED}\n{ex}", SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region SqlExpress

        /// <summary>
        /// Tests the SQL Express settings with message boxes turned on; TestConnection writes the
        /// fields through SaveConnectionString and then puts the previous connection string back on
        /// the engine.
        /// </summary>
        private void buttonSqlExpressEditionTestConnection_Click(object sender, EventArgs e)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            TestConnection(true);
        }

        /// <summary>
        /// A passed or skipped test writes the fields through SaveConnectionString; a failed test
        /// shows its error text under the save-failed message.
        /// </summary>
        private void buttonSqlExpressEditionSaveConnection_Click(object sender, EventArgs e)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            // When "save without testing" is checked, TestConnection is never called.
            var result = checkBoxSqlExpressEditionSaveWithoutTesting.Checked ? new DatabaseEngineException { Result = true } : TestConnection(false);
            try {
                if (result.Result) {
                    SaveConnectionString();
                    ExMessageBox.Show(SystemOrganizer.Properties.Resources.CONNECTION_SAVE_CONNECTION_SUCCEEDED, SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    ExMessageBox.Show($"{SystemOrganizer.Properties.Resources.CONNECTION_SAVE_CONNECTION_FAILED}\n{result.ErrorMessage}", SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                ExMessageBox.Show($"{SystemOrganizer.Properties.Resources.CONNECTION_SAVE_CONNECTION_FAILED}\n{ex}", SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refills the server drop-down with the servers that GetAvailableSqlServers finds, showing
        /// a wait cursor meanwhile; the finally block restores the default cursor even when the
        /// search throws.
        /// </summary>
        private void buttonSqlExpressEditionRefreshServerName_Click(object sender, EventArgs e)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            try {
                comboBoxSqlExpressEditionServerName.Items.Clear();
                Cursor.Current = Cursors.WaitCursor;
                var availableSqlServers = GetAvailableSqlServers();
                if (availableSqlServers.Count > 0) {
                    foreach (var availableSqlServer in availableSqlServers) {
                        comboBoxSqlExpressEditionServerName.Items.Add(availableSqlServer);
                    }
                }
            } catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                ExMessageBox.Show(ex.ToString());
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Collects the Name column of every row that SQL Server Management Objects reports; the
        /// false argument asks for servers on the network, not only local ones. Any failure is
        /// logged and the list gathered so far is returned, so the caller gets a possibly empty
        /// list instead of an exception.
        /// </summary>
        private static List<string> GetAvailableSqlServers()
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            var sqlCollection = new List<string>();
            try {
                var servers = SmoApplication.EnumAvailableSqlServers(false);

                if (servers.Rows.Count > 0) {
                    foreach (DataRow server in servers.Rows) {
                        sqlCollection.Add(server["Name"].ToString());
                    }
                }
            } catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return sqlCollection;
        }

        /// <summary>
        /// Checks the connection described by the form's fields. It remembers the engine's current
        /// connection string, pushes the fields through SaveConnectionString, which also hands them
        /// to the local system, checks the resulting string and then puts the remembered string
        /// back on the engine. Messages appear only when showMessage is true, and an exception
        /// becomes the returned error.
        /// </summary>
        private DatabaseEngineException TestConnection(bool showMessage)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            var result = new DatabaseEngineException();
            try {
                var connectionString = _databaseEngine.ConnectionStringValue;

                SaveConnectionString();

                if (_databaseEngaineType == TagDatabaseEngaineType.SqlExpressEdition)
                {
                    var databaseName = textBoxSqlExpressEditionDatabaseName.Text;
                    // For SQL Express the database name counts only when wrapped in square
                    // brackets, which are removed before the rest is trimmed; for example [ Sales
                    // ] becomes Sales, while Sales without brackets becomes an empty data source.
                    if (databaseName.StartsWith(@"[") && databaseName.EndsWith(@"]"))
                    {
                        databaseName = databaseName.Substring(1, databaseName.Length - 2);
                    }
                    else
                    {
                        databaseName = string.Empty;
                    }
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource, databaseName.Trim());
                }

                result = _localSystem.CheckDatabaseConnection(_databaseEngine.ConnectionStringValue);
                if (showMessage) {
                    if (result.Result) {
                        ExMessageBox.Show(SystemOrganizer.Properties.Resources.CONNECTION_SUCCEEDED, SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } else {
                        ExMessageBox.Show($"{SystemOrganizer.Properties.Resources.CONNECTION_FAILED}\n{result.ErrorMessage}", SystemOrganizer.Properties.Resources.CONNECTION_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Restores the string taken before the test, so the engine keeps its earlier value
                // in memory even though SaveConnectionString has already passed the tested string
                // to the local system.
                _databaseEngine.ConnectionStringValue = connectionString;

            } catch (Exception ex) {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                result.SetError(ex);
            }

            return result;
        }

        #endregion

        #region SqlCompact

        /// <summary>
        /// Checks the SQL Compact settings: the folder must exist, and when no database file with
        /// the configured name is there yet, one is created as a probe and deleted again after the
        /// connection test. The engine's data source is restored in the finally block, so the probe
        /// path does not remain on the engine; a failed creation records the exception and skips
        /// the connection test.
        /// </summary>
        private DatabaseEngineException SqlCompcatEditionTestConnection()
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            var result = new DatabaseEngineException { Result = true };

            var path = textBoxSqlCompactEditionDatabaseLocation.Text; 
            if (!FolderExists(path)) {
                result.SetError(string.Format(SystemOrganizer.Properties.Resources.FolderNotExists, path));
                return result;
            }

            // The file path joins the location box and the fixed file name label in the same way
            // SaveConnectionString builds the data source; for example C:\Data and app.sdf give
            // C:\Data\app.sdf.
            var fileName = Path.Combine(textBoxSqlCompactEditionDatabaseLocation.Text, labelSqlCompactEditionDatabaseName.Text);
            var newCreate = !File.Exists(fileName);

            var localSQLClient = true;
            if (newCreate) {
                #region Database dosen't exist, create a new one in order to check if we have permissions

                var dataSourceStore = _databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource);
                try {
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource, fileName);

                    _databaseEngine.LocalSystemCreateNewDatabase();
                } catch (Exception ex) {
                    _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

                    result.SetError(ex);
                    localSQLClient = false;
                } finally {
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource, dataSourceStore);
                }
                #endregion
            }

            // By this point the stored data source is back on the engine; TestConnection builds
            // its own data source from the form's fields through SaveConnectionString.
            if (localSQLClient) {
                TestConnection(false);
            }

            // Only a file that this call created is deleted; an existing database file is left in
            // place.
            if (newCreate) {
                if (File.Exists(fileName)) {
                    File.Delete(fileName);
                }
            }

            return result;
        }


        /// <summary>
        /// Copies the fields of the panel for the current engine type into the engine's connection
        /// properties, then passes the resulting string to the local system twice, once to update
        /// the local connection and once to update the stored database connection string. For other
        /// engine types no property changes, but the current string is still passed on.
        /// TestConnection and InitializeDatabase rely on this side effect.
        /// </summary>
        private void SaveConnectionString()
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            switch (_databaseEngaineType)
            {
                case TagDatabaseEngaineType.SqlCompactEdition:
                    // The data source is the folder box joined with the fixed file name label, so
                    // the user chooses a folder, not a file name.
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource, Path.Combine(textBoxSqlCompactEditionDatabaseLocation.Text, labelSqlCompactEditionDatabaseName.Text));
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyPassword, textBoxSqlCompactEditionPassword.Text);
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyFileMode, comboBoxSqlCompactEditionFileMode.Text);
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyMaxDatabaseSize, rangedNumericSqlCompactEditionMaxDatabaseSize.Value);
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyMaxBufferSize, rangedNumericSqlCompactEditionMaxBufferSize.Value);
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyEncryptDatabase, checkBoxSqlCompactEditionEncryptDatabase.Checked);
                    break;
                case TagDatabaseEngaineType.SqlExpressEdition:
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyServerName, comboBoxSqlExpressEditionServerName.Text);
                    // The database name is stored as typed, brackets included; TestConnection
                    // strips the brackets before checking.
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource, textBoxSqlExpressEditionDatabaseName.Text);
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyPassword, textBoxSqlExpressEditionPassword.Text);
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyUserName, textBoxSqlExpressEditionUserName.Text);
                    _databaseEngine.SetConnectionProperty(ConnectionProperty.ConnectionPropertyTimeOutSec, TimeOutNumericUpDownSqlExpressEdition.Value);
                    break;
            }

            // Save File 
            _localSystem.UpdateLocalConnection(_databaseEngine.ConnectionStringValue);

            _localSystem.UpdateDatabaseConnectionString(_databaseEngine.ConnectionStringValue);
        }

        /// <summary>
        /// Returns true when the directory exists; otherwise it shows an error box naming the path
        /// and returns false.
        /// </summary>
        private static bool FolderExists(string path)
        {
            _RalnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

            if (Directory.Exists(path)) return true;

            ExMessageBox.Show(string.Format(SystemOrganizer.Properties.Resources.FolderNotExists, path), 
                              SystemOrganizer.Properties.Resources.APP_TITLE, 
                              MessageBoxButtons.OK, 
                              MessageBoxIcon.Error);

            return false;
        }
        #endregion

        /// <summary>
        /// Shows the marquee bar and disables the button, then runs StartInstallDatabase on a new
        /// thread, so this handler returns while setup files are checked and installers run.
        /// InstallSqlServer enables the button again after its setup process exits.
        /// </summary>
        private void buttonStartInstallDatabase_Click(object sender, EventArgs e)
        {
            progressBarInstallDatabaseExpress.Show();
            labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.DATABASE_EXIST_CHECK;
            buttonStartInstallDatabase.Enabled = false;

            var t = new System.Threading.Thread(StartInstallDatabase);

            t.Start();

        }

        /// <summary>
        /// Decides between doing nothing, an upgrade and a fresh install by comparing the setup
        /// file's product version with the version of the instance registered under
        /// ServiceRalnotixName. An instance at 2.0.1 against a setup file at 2.1.0 triggers an
        /// upgrade, an equal or newer instance is left alone, and no instance triggers a fresh
        /// install. A missing setup file stops here with a status message.
        /// </summary>
        private void StartInstallDatabase()
        {
            labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.SQL_SERVER_SETUP_FILE_CHECK;
            if (!File.Exists(SqlExpressSetupFileLocation))
            {
                labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.SQL_SERVER_SETUP_FILE_MISSING;
                progressBarInstallDatabaseExpress.Visible = false;
                return;
            }
            var sqlSetupFileVersionInfo = FileVersionInfo.GetVersionInfo(SqlExpressSetupFileLocation);
            // new Version throws when ProductVersion is not a dotted numeric string.
            var sqlSetupFileVersion = new Version(sqlSetupFileVersionInfo.ProductVersion);

            WMIExpressDetection.EnumerateSqlInstances();

            labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.DATABASE_RALNOTIX_INSTANCE_CHECK;
            var isRalnotixInstanceExist = WMIExpressDetection.InstanceExistsByServiceName(ServiceRalnotixName);

            if (isRalnotixInstanceExist)
            {
                labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.DATABASE_RALNOTIX_INSTANCE_EXISTS;
                var instanceInfo = WMIExpressDetection.GetInstance(ServiceRalnotixName);

                if (instanceInfo.Version < sqlSetupFileVersion)
                {
                    InstallSqlServer(true);
                }
            }
            else
            {
                InstallSqlServer();
            }

            progressBarInstallDatabaseExpress.Visible = false;
        }

        /// <summary>
        /// Runs SQL Server setup for the instance named TELDANIX. It first stops on operating
        /// system versions below 6.1.7601; for example 6.1.7600 compares lower and a message box
        /// ends the call. Upgrading an instance below 9.4.5000 first runs the separate update
        /// package, and the main setup then runs with the shared arguments, to which a fresh
        /// install adds more.
        /// </summary>
        private void InstallSqlServer(bool upgrade = false)
        {
            var minOsVer = new Version(6, 1, 7601);
            if (Environment.OSVersion.Version.CompareTo(minOsVer) < 0)
            {
                ExMessageBox.Show(SystemOrganizer.Properties.Resources.SQL_SERVER_MIN_OS, SystemOrganizer.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // These arguments are shared by install and upgrade, and by the command queued after a
            // reboot. The instance name must stay in step with the "MSSQL$TELDANIX" service name
            // used for detection.
            var args = new StringBuilder();
            args.Append(" /IAcceptSQLServerLicenseTerms")
                .Append(" /UpdateEnabled=False");

            // For an upgrade the string reads /IAcceptSQLServerLicenseTerms /UpdateEnabled=False
            // /ACTION=Upgrade /INSTANCENAME= followed by TELDANIX in quotes, each part starting
            // with a space.
            args.Append(" /ACTION=").Append(upgrade ? "Upgrade" : "Install");
            args.Append(" /INSTANCENAME=\"").Append("TELDANIX").Append("\"");


            var latestVersionThatDoesntNeedUpgrade = new Version(9, 4, 5000); // SQL 2005 SP4
            // The instance is looked up again here; a fresh install skips the lookup entirely
            // because the && stops on a false upgrade flag.
            if (upgrade && WMIExpressDetection.GetInstance(ServiceRalnotixName).Version < latestVersionThatDoesntNeedUpgrade)
            {
                var updateSql2005Sp4Process = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = Sql2005Sp4FileLocation,
                        Arguments = $" /instancename=\"TELDANIX\"", 
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        UseShellExecute = false
                    },
                    EnableRaisingEvents = true
                };

                // Standard output and error are redirected, and error text raised through this
                // handler switches the status label to the see-log message.
                updateSql2005Sp4Process.ErrorDataReceived += InstallDatabaseErrorDataReceived;

                _RalnotixLoggingClass.ApplLog.Information("Process to upgrade SQL Server 2005 to SP4 started.");
                labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.SQL_SERVER_2005_UPGRADING_TO_SP4;
                updateSql2005Sp4Process.Start();
                // WaitForExit blocks the thread started by buttonStartInstallDatabase_Click until
                // the update package ends, so the exit code read below is final.
                updateSql2005Sp4Process.WaitForExit();
                _RalnotixLoggingClass.ApplLog.Information($"Process exited with exit code {updateSql2005Sp4Process.ExitCode}");

                // Exit code 0 reports success and 3010 is the code the log names as restart
                // required; any other code is shown after the failure text, for example the fail
                // text followed by 1603.
                if (updateSql2005Sp4Process.ExitCode == 0)
                {
                    labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.SQL_SERVER_UPGRADE_SUCCESS;
                }
                else if (updateSql2005Sp4Process.ExitCode == 3010)
                {
                    _RalnotixLoggingClass.ApplLog.Information("ExitCode = 3010 - System restart required.");
                    // On a required restart, the full setup command is stored under the
                    // machine-wide RunOnce key so Windows runs it once after the restart. If the
                    // key cannot be opened, only a log line is written and the restart still
                    // happens.
                    using (var regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce", true))
                    {
                        if (regKey != null)
                        {
                            // set up setup process to run after reboot
                            var folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                            // The leading "." of the relative setup path is dropped and the
                            // assembly folder is put in front. For example, "<folder>" + "\Setup
                            // Database\SQLEXPR_x86_ENU.EXE" + " /IAcceptSQLServerLicenseTerms
                            // /UpdateEnabled=False /ACTION=Upgrade /INSTANCENAME="TELDANIX"". An
                            // absolute path is used because the working directory after reboot is
                            // not this folder.
                            regKey.SetValue("TeldaNix", folder + SqlExpressSetupFileLocation.Substring(1) + args, RegistryValueKind.String);
                            // The logged command equals the value just stored. args holds only the
                            // shared upgrade arguments at this point, since the fresh-install
                            // extras are appended later and only when upgrade is false.
                            _RalnotixLoggingClass.ApplLog.Information(folder + SqlExpressSetupFileLocation.Substring(1) + args);
                        }
                        else
                        {
                            _RalnotixLoggingClass.ApplLog.Information(
                                @"Registry.LocalMachine.OpenSubKey(SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce. true) returned Null");
                        }
                    }
                    // shutdown -r -t 0 restarts at once; the return skips the main setup below,
                    // which the queued RunOnce command runs after the restart.
                    Process.Start(@"shutdown.exe", "-r -t 0");
                    Application.Exit();
                    return;
                }
                else
                {
                    labelInstallationStatus.Text = $"{SystemOrganizer.Properties.Resources.SQL_SERVER_UPGRADE_FAIL} {updateSql2005Sp4Process.ExitCode}";
                }
            }

            labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.SQL_SERVER_INSTALLING;

            // Fresh installs also get the SQL feature, automatic start for the database and
            // browser services, SQL Server authentication and the sa password; upgrades send none
            // of these.
            if (!upgrade)
            {
                args.Append(" /FEATURES=SQL");
                args.Append(" /SQLSVCSTARTUPTYPE=Automatic");
                args.Append(" /BROWSERSVCSTARTUPTYPE=Automatic");
                args.Append(" /SECURITYMODE=SQL");
                args.Append(" /SAPWD=\"").Append("<SA_PASSWORD>").Append("\"");
            }
            {
                // The setup file is started by its relative path, so it is resolved against the
                // current working directory, unlike the RunOnce command above, which uses the
                // assembly folder.
                var installProcess = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = SqlExpressSetupFileLocation,
                        Arguments = args.ToString(),
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        UseShellExecute = false
                    },
                    EnableRaisingEvents = true
                };

                installProcess.ErrorDataReceived += InstallDatabaseErrorDataReceived;

                _RalnotixLoggingClass.ApplLog.Information($"Process to {(upgrade ? "Upgrade" : "Install")} SQL Server 2014 started.");
                installProcess.Start();
                installProcess.WaitForExit();
                _RalnotixLoggingClass.ApplLog.Information($"Process exited with exit code {installProcess.ExitCode}");

                // Exit code 0 marks success, and any other code is shown after the failure text.
                // In both cases the marquee is hidden and the start button enabled again.
                if (installProcess.ExitCode == 0)
                {
                    labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.SQL_SERVER_INSTALL_SUCCESS;
                }
                else
                {
                    labelInstallationStatus.Text = $"{SystemOrganizer.Properties.Resources.SQL_SERVER_INSTALL_FAIL} {installProcess.ExitCode}";
                }
                progressBarInstallDatabaseExpress.Visible = false;
                buttonStartInstallDatabase.Enabled = true;
            }
        }

        /// <summary>
        /// Handles standard error text from a setup process: the text is logged with an origin
        /// prefix, and the status label switches to the see-log message, replacing whatever status
        /// was shown.
        /// </summary>
        void InstallDatabaseErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            _RalnotixLoggingClass.ApplLog.Error("UI -> InstallDatabaseErrorDataReceived: " + e.Data);
            labelInstallationStatus.Text = SystemOrganizer.Properties.Resources.INSTALL_FAIL_SEE_LOG;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the image list and tooltip created with it,
        /// before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, nests them in panels and wires the click and tree selection
        /// handlers, with layout suspended while controls are added and resumed at the end. Values
        /// the code relies on include the status column as the second list view column, the
        /// database progress bar starting at 100, the ranges 1 to 4090 for maximum database size
        /// and 100 to 1024 for buffer size, and the SQL Express timeout range 0 to 120 with default
        /// 20. panelMain holds the five settings panels that the tree handler shows and hides.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UI));
            var columnNav = new GTLColumn();
            var columnAction = new GLVColumn();
            var columnStatus = new GLVColumn();
            splitContainer1 = new SplitContainer();
            glacialTreeNAV = new TeldaNix.Configuration.Forms.Controls.GLTreeView();
            imageListTREE = new ImageList(components);
            panel = new Panel();
            panelMain = new Panel();
            panelDatabase = new Panel();
            panel2 = new Panel();
            progressBarDatabase = new ProgressBar();
            panel8 = new Panel();
            buttonInitializeDatabase = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            panel21 = new Panel();
            textBoxInitilazeMessage = new TextBox();
            panel1 = new Panel();
            glacialListViewDatabase = new TeldaNix.Configuration.Forms.Controls.GLListView();
            panel7 = new Panel();
            panel18 = new Panel();
            panel31 = new Panel();
            buttonSelectDatabaseEngine = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            label1 = new Label();
            labelDatabaseVersion = new Label();
            labelDatabaseIdentification = new Label();
            label17 = new Label();
            labelDataSource = new Label();
            textBoxDataSource = new TextBox();
            panel32 = new Panel();
            label20 = new Label();
            panel33 = new Panel();
            panelSqlCompactEditionConnection = new Panel();
            panel15 = new Panel();
            panel23 = new Panel();
            panel24 = new Panel();
            panel20 = new Panel();
            buttonSqlCompactEditionTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            buttonSqlCompactEditionSave = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            label15 = new Label();
            label13 = new Label();
            rangedNumericSqlCompactEditionMaxDatabaseSize = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            label10 = new Label();
            comboBoxSqlCompactEditionFileMode = new ComboBox();
            label7 = new Label();
            checkBoxSqlCompactEditionEncryptDatabase = new CheckBox();
            rangedNumericSqlCompactEditionMaxBufferSize = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            label4 = new Label();
            label8 = new Label();
            textBoxSqlCompactEditionPassword = new TextBox();
            panel25 = new Panel();
            label9 = new Label();
            panel26 = new Panel();
            panel14 = new Panel();
            panel27 = new Panel();
            panel28 = new Panel();
            labelSqlCompactEditionDatabaseName = new Label();
            label16 = new Label();
            buttonSqlCompactEditionBrowse = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            label11 = new Label();
            textBoxSqlCompactEditionDatabaseLocation = new TextBox();
            panel29 = new Panel();
            label12 = new Label();
            panel30 = new Panel();
            panelInstallDatabaseExpress = new Panel();
            panel22 = new Panel();
            panel41 = new Panel();
            panelInstallationStatus = new Panel();
            labelInstallationStatus = new Label();
            label3 = new Label();
            panel44 = new Panel();
            progressBarInstallDatabaseExpress = new ProgressBar();
            buttonStartInstallDatabase = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            label18 = new Label();
            panel42 = new Panel();
            label6 = new Label();
            panel43 = new Panel();
            panelLanguage = new Panel();
            panel35 = new Panel();
            panel36 = new Panel();
            panel19 = new Panel();
            buttonSetLanguage = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            comboBoxLanguages = new ComboBox();
            label2 = new Label();
            panel37 = new Panel();
            label24 = new Label();
            panel38 = new Panel();
            panelSqlExpressEditionConnection = new Panel();
            panel40 = new Panel();
            panel10 = new Panel();
            panel11 = new Panel();
            panel17 = new Panel();
            checkBoxSqlExpressEditionSaveWithoutTesting = new CheckBox();
            buttonSqlExpressEditionSaveConnection = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            buttonSqlExpressEditionTestConnection = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            TimeOutNumericUpDownSqlExpressEdition = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            labelTimeOut = new Label();
            labelUserName = new Label();
            labelPassword = new Label();
            textBoxSqlExpressEditionUserName = new TextBox();
            textBoxSqlExpressEditionPassword = new TextBox();
            panel12 = new Panel();
            label5 = new Label();
            panel13 = new Panel();
            panel9 = new Panel();
            panel51 = new Panel();
            panel52 = new Panel();
            labelServerName = new Label();
            comboBoxSqlExpressEditionServerName = new ComboBox();
            buttonSqlExpressEditionRefreshServerName = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            labelDatabaseName = new Label();
            textBoxSqlExpressEditionDatabaseName = new TextBox();
            panel53 = new Panel();
            label14 = new Label();
            panel54 = new Panel();
            panel4 = new Panel();
            gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            panel3 = new Panel();
            panel6 = new Panel();
            buttonClose = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            panelButtonRAlign = new Panel();
            toolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panelMain.SuspendLayout();
            panelDatabase.SuspendLayout();
            panel2.SuspendLayout();
            panel8.SuspendLayout();
            panel21.SuspendLayout();
            panel1.SuspendLayout();
            panel7.SuspendLayout();
            panel18.SuspendLayout();
            panel31.SuspendLayout();
            panel32.SuspendLayout();
            panelSqlCompactEditionConnection.SuspendLayout();
            panel15.SuspendLayout();
            panel23.SuspendLayout();
            panel24.SuspendLayout();
            panel20.SuspendLayout();
            panel25.SuspendLayout();
            panel14.SuspendLayout();
            panel27.SuspendLayout();
            panel28.SuspendLayout();
            panel29.SuspendLayout();
            panelInstallDatabaseExpress.SuspendLayout();
            panel22.SuspendLayout();
            panel41.SuspendLayout();
            panelInstallationStatus.SuspendLayout();
            panel44.SuspendLayout();
            panel42.SuspendLayout();
            panelLanguage.SuspendLayout();
            panel35.SuspendLayout();
            panel36.SuspendLayout();
            panel19.SuspendLayout();
            panel37.SuspendLayout();
            panelSqlExpressEditionConnection.SuspendLayout();
            panel40.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            panel17.SuspendLayout();
            panel12.SuspendLayout();
            panel9.SuspendLayout();
            panel51.SuspendLayout();
            panel52.SuspendLayout();
            panel53.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel6.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.FromArgb(187, 194, 202);
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(glacialTreeNAV);
            splitContainer1.Panel1.Controls.Add(panel);
            splitContainer1.Panel2.BackColor = Color.FromArgb(240, 240, 240);
            splitContainer1.Panel2.Controls.Add(panelMain);
            // 
            // glacialTreeNAV
            // 
            glacialTreeNAV.AllowColumnResizing = false;
            glacialTreeNAV.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialTreeNAV.BackColor = Color.FromArgb(212, 228, 243);
            glacialTreeNAV.BorderStyle = BorderStyle.None;
            columnNav.ImageIndex = -1;
            columnNav.Name = "ColumnNAV";
            columnNav.Width = 239;
            glacialTreeNAV.Columns.AddRange(new GTLColumn[] { columnNav });
            resources.ApplyResources(glacialTreeNAV, "glacialTreeNAV");
            glacialTreeNAV.DrawSortArrows = false;
            glacialTreeNAV.ForeColor = Color.FromArgb(51, 51, 51);
            glacialTreeNAV.GridColor = Color.Transparent;
            glacialTreeNAV.HeaderHeight = 0;
            glacialTreeNAV.HeaderVisible = false;
            glacialTreeNAV.HotNodeTracking = true;
            glacialTreeNAV.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialTreeNAV.ImageList = imageListTREE;
            glacialTreeNAV.ItemHeight = 20;
            glacialTreeNAV.Name = "glacialTreeNAV";
            glacialTreeNAV.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialTreeNAV.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialTreeNAV.ShadedColumnMode = GTLShadedColumnModes.None;
            glacialTreeNAV.ShowFocusRect = false;
            glacialTreeNAV.SnapLastColumn = true;
            glacialTreeNAV.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialTreeNAV.UnfocusedSelectionTextColor = Color.FromArgb(51, 51, 51);
            glacialTreeNAV.SelectedIndexChanged += new GTSelectionChangedEventHandler(glacialTreeNAV_SelectedIndexChanged);
            // 
            // imageListTREE
            // 
            imageListTREE.ImageStream = (ImageListStreamer)resources.GetObject("imageListTREE.ImageStream");
            imageListTREE.TransparentColor = Color.Transparent;
            imageListTREE.Images.SetKeyName(0, "ROOT.png");
            imageListTREE.Images.SetKeyName(1, "database.png");
            imageListTREE.Images.SetKeyName(2, "translate_to.png");
            imageListTREE.Images.SetKeyName(3, "");
            imageListTREE.Images.SetKeyName(4, "");
            // 
            // panel
            // 
            panel.BackColor = Color.FromArgb(212, 228, 243);
            resources.ApplyResources(panel, "panel");
            panel.Name = "panel";
            // 
            // panelMain
            // 
            resources.ApplyResources(panelMain, "panelMain");
            panelMain.Controls.Add(panelDatabase);
            panelMain.Controls.Add(panelSqlCompactEditionConnection);
            panelMain.Controls.Add(panelInstallDatabaseExpress);
            panelMain.Controls.Add(panelLanguage);
            panelMain.Controls.Add(panelSqlExpressEditionConnection);
            panelMain.Name = "panelMain";
            // 
            // panelDatabase
            // 
            panelDatabase.BorderStyle = BorderStyle.FixedSingle;
            panelDatabase.Controls.Add(panel2);
            panelDatabase.Controls.Add(panel21);
            panelDatabase.Controls.Add(panel1);
            panelDatabase.Controls.Add(panel7);
            resources.ApplyResources(panelDatabase, "panelDatabase");
            panelDatabase.Name = "panelDatabase";
            // 
            // panel2
            // 
            panel2.Controls.Add(progressBarDatabase);
            panel2.Controls.Add(panel8);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // progressBarDatabase
            // 
            resources.ApplyResources(progressBarDatabase, "progressBarDatabase");
            progressBarDatabase.Name = "progressBarDatabase";
            progressBarDatabase.Value = 100;
            // 
            // panel8
            // 
            panel8.BackColor = Color.FromArgb(240, 240, 240);
            panel8.Controls.Add(buttonInitializeDatabase);
            resources.ApplyResources(panel8, "panel8");
            panel8.Name = "panel8";
            // 
            // buttonInitializeDatabase
            // 
            resources.ApplyResources(buttonInitializeDatabase, "buttonInitializeDatabase");
            buttonInitializeDatabase.ForeColor = Color.Black;
            buttonInitializeDatabase.ImageLeft = (Image)resources.GetObject("buttonInitializeDatabase.ImageLeft");
            buttonInitializeDatabase.ImageMiddle = (Image)resources.GetObject("buttonInitializeDatabase.ImageMiddle");
            buttonInitializeDatabase.ImageRight = (Image)resources.GetObject("buttonInitializeDatabase.ImageRight");
            buttonInitializeDatabase.Name = "buttonInitializeDatabase";
            buttonInitializeDatabase.Click += new EventHandler(buttonInitializeDatabase_Click);
            // 
            // panel21
            // 
            panel21.Controls.Add(textBoxInitilazeMessage);
            resources.ApplyResources(panel21, "panel21");
            panel21.Name = "panel21";
            // 
            // textBoxInitilazeMessage
            // 
            textBoxInitilazeMessage.BackColor = Color.FromArgb(240, 240, 240);
            textBoxInitilazeMessage.BorderStyle = BorderStyle.None;
            resources.ApplyResources(textBoxInitilazeMessage, "textBoxInitilazeMessage");
            textBoxInitilazeMessage.Name = "textBoxInitilazeMessage";
            textBoxInitilazeMessage.ReadOnly = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(glacialListViewDatabase);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // glacialListViewDatabase
            // 
            glacialListViewDatabase.ActivateRowHeader = false;
            glacialListViewDatabase.ActiveCellSelection = false;
            glacialListViewDatabase.AllowReadonlyColumnSelection = true;
            glacialListViewDatabase.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewDatabase.AlternatingColors = true;
            glacialListViewDatabase.AutoHeight = true;
            glacialListViewDatabase.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewDatabase.BorderStyle = BorderStyle.FixedSingle;
            columnAction.ImageIndex = -1;
            columnAction.Name = "ColumnAction";
            columnAction.Width = 230;
            columnStatus.ImageIndex = -1;
            columnStatus.Name = "ColumnStatus";
            columnStatus.Width = 59;
            glacialListViewDatabase.Columns.AddRange(new GLVColumn[] { columnAction, columnStatus });
            glacialListViewDatabase.ControlStyle = GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewDatabase, "glacialListViewDatabase");
            glacialListViewDatabase.DrawSortArrows = false;
            glacialListViewDatabase.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewDatabase.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewDatabase.HeaderHeight = 21;
            glacialListViewDatabase.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewDatabase.Name = "glacialListViewDatabase";
            glacialListViewDatabase.ReadOnly = false;
            glacialListViewDatabase.Selectable = false;
            glacialListViewDatabase.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewDatabase.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewDatabase.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewDatabase.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewDatabase.ShowFocusRect = false;
            glacialListViewDatabase.SnapLastColumn = true;
            glacialListViewDatabase.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewDatabase.WordWrap = true;
            // 
            // panel7
            // 
            panel7.Controls.Add(panel18);
            resources.ApplyResources(panel7, "panel7");
            panel7.Name = "panel7";
            // 
            // panel18
            // 
            panel18.BackColor = Color.FromArgb(250, 250, 250);
            panel18.BorderStyle = BorderStyle.FixedSingle;
            panel18.Controls.Add(panel31);
            panel18.Controls.Add(panel32);
            resources.ApplyResources(panel18, "panel18");
            panel18.Name = "panel18";
            // 
            // panel31
            // 
            panel31.Controls.Add(buttonSelectDatabaseEngine);
            panel31.Controls.Add(label1);
            panel31.Controls.Add(labelDatabaseVersion);
            panel31.Controls.Add(labelDatabaseIdentification);
            panel31.Controls.Add(label17);
            panel31.Controls.Add(labelDataSource);
            panel31.Controls.Add(textBoxDataSource);
            resources.ApplyResources(panel31, "panel31");
            panel31.Name = "panel31";
            // 
            // buttonSelectDatabaseEngine
            // 
            resources.ApplyResources(buttonSelectDatabaseEngine, "buttonSelectDatabaseEngine");
            buttonSelectDatabaseEngine.ForeColor = Color.Black;
            buttonSelectDatabaseEngine.ImageLeft = (Image)resources.GetObject("buttonSelectDatabaseEngine.ImageLeft");
            buttonSelectDatabaseEngine.ImageMiddle = (Image)resources.GetObject("buttonSelectDatabaseEngine.ImageMiddle");
            buttonSelectDatabaseEngine.ImageRight = (Image)resources.GetObject("buttonSelectDatabaseEngine.ImageRight");
            buttonSelectDatabaseEngine.Name = "buttonSelectDatabaseEngine";
            buttonSelectDatabaseEngine.Click += new EventHandler(buttonSelectDatabaseEngine_Click);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // labelDatabaseVersion
            // 
            resources.ApplyResources(labelDatabaseVersion, "labelDatabaseVersion");
            labelDatabaseVersion.Name = "labelDatabaseVersion";
            // 
            // labelDatabaseIdentification
            // 
            resources.ApplyResources(labelDatabaseIdentification, "labelDatabaseIdentification");
            labelDatabaseIdentification.Name = "labelDatabaseIdentification";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // labelDataSource
            // 
            resources.ApplyResources(labelDataSource, "labelDataSource");
            labelDataSource.Name = "labelDataSource";
            // 
            // textBoxDataSource
            // 
            textBoxDataSource.BackColor = Color.FromArgb(250, 250, 250);
            textBoxDataSource.BorderStyle = BorderStyle.None;
            resources.ApplyResources(textBoxDataSource, "textBoxDataSource");
            textBoxDataSource.Name = "textBoxDataSource";
            textBoxDataSource.ReadOnly = true;
            // 
            // panel32
            // 
            panel32.BackColor = Color.FromArgb(218, 228, 238);
            panel32.Controls.Add(label20);
            panel32.Controls.Add(panel33);
            resources.ApplyResources(panel32, "panel32");
            panel32.Name = "panel32";
            // 
            // label20
            // 
            label20.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // panel33
            // 
            resources.ApplyResources(panel33, "panel33");
            panel33.Name = "panel33";
            // 
            // panelSqlCompactEditionConnection
            // 
            panelSqlCompactEditionConnection.BorderStyle = BorderStyle.FixedSingle;
            panelSqlCompactEditionConnection.Controls.Add(panel15);
            panelSqlCompactEditionConnection.Controls.Add(panel14);
            resources.ApplyResources(panelSqlCompactEditionConnection, "panelSqlCompactEditionConnection");
            panelSqlCompactEditionConnection.Name = "panelSqlCompactEditionConnection";
            // 
            // panel15
            // 
            panel15.Controls.Add(panel23);
            resources.ApplyResources(panel15, "panel15");
            panel15.Name = "panel15";
            // 
            // panel23
            // 
            panel23.BackColor = Color.FromArgb(250, 250, 250);
            panel23.BorderStyle = BorderStyle.FixedSingle;
            panel23.Controls.Add(panel24);
            panel23.Controls.Add(panel25);
            resources.ApplyResources(panel23, "panel23");
            panel23.Name = "panel23";
            // 
            // panel24
            // 
            panel24.Controls.Add(panel20);
            panel24.Controls.Add(label15);
            panel24.Controls.Add(label13);
            panel24.Controls.Add(rangedNumericSqlCompactEditionMaxDatabaseSize);
            panel24.Controls.Add(label10);
            panel24.Controls.Add(comboBoxSqlCompactEditionFileMode);
            panel24.Controls.Add(label7);
            panel24.Controls.Add(checkBoxSqlCompactEditionEncryptDatabase);
            panel24.Controls.Add(rangedNumericSqlCompactEditionMaxBufferSize);
            panel24.Controls.Add(label4);
            panel24.Controls.Add(label8);
            panel24.Controls.Add(textBoxSqlCompactEditionPassword);
            resources.ApplyResources(panel24, "panel24");
            panel24.Name = "panel24";
            // 
            // panel20
            // 
            panel20.Controls.Add(buttonSqlCompactEditionTest);
            panel20.Controls.Add(buttonSqlCompactEditionSave);
            resources.ApplyResources(panel20, "panel20");
            panel20.Name = "panel20";
            // 
            // buttonSqlCompactEditionTest
            // 
            resources.ApplyResources(buttonSqlCompactEditionTest, "buttonSqlCompactEditionTest");
            buttonSqlCompactEditionTest.ForeColor = Color.Black;
            buttonSqlCompactEditionTest.ImageLeft = (Image)resources.GetObject("buttonSqlCompactEditionTest.ImageLeft");
            buttonSqlCompactEditionTest.ImageMiddle = (Image)resources.GetObject("buttonSqlCompactEditionTest.ImageMiddle");
            buttonSqlCompactEditionTest.ImageRight = (Image)resources.GetObject("buttonSqlCompactEditionTest.ImageRight");
            buttonSqlCompactEditionTest.Name = "buttonSqlCompactEditionTest";
            buttonSqlCompactEditionTest.Click += new EventHandler(buttonSqlCompactEditionTest_Click);
            // 
            // buttonSqlCompactEditionSave
            // 
            resources.ApplyResources(buttonSqlCompactEditionSave, "buttonSqlCompactEditionSave");
            buttonSqlCompactEditionSave.ForeColor = Color.Black;
            buttonSqlCompactEditionSave.ImageLeft = (Image)resources.GetObject("buttonSqlCompactEditionSave.ImageLeft");
            buttonSqlCompactEditionSave.ImageMiddle = (Image)resources.GetObject("buttonSqlCompactEditionSave.ImageMiddle");
            buttonSqlCompactEditionSave.ImageRight = (Image)resources.GetObject("buttonSqlCompactEditionSave.ImageRight");
            buttonSqlCompactEditionSave.Name = "buttonSqlCompactEditionSave";
            buttonSqlCompactEditionSave.Click += new EventHandler(buttonSqlCompactEditionSave_Click);
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // rangedNumericSqlCompactEditionMaxDatabaseSize
            // 
            rangedNumericSqlCompactEditionMaxDatabaseSize.AutoSizeHeight = true;
            rangedNumericSqlCompactEditionMaxDatabaseSize.DecimalPlaces = 0;
            resources.ApplyResources(rangedNumericSqlCompactEditionMaxDatabaseSize, "rangedNumericSqlCompactEditionMaxDatabaseSize");
            rangedNumericSqlCompactEditionMaxDatabaseSize.ForeColor = Color.FromArgb(51, 51, 51);
            rangedNumericSqlCompactEditionMaxDatabaseSize.Maximum = new decimal(new int[] { 4090, 0, 0, 0 });
            rangedNumericSqlCompactEditionMaxDatabaseSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            rangedNumericSqlCompactEditionMaxDatabaseSize.Name = "rangedNumericSqlCompactEditionMaxDatabaseSize";
            rangedNumericSqlCompactEditionMaxDatabaseSize.RangeColor = Color.FromArgb(255, 200, 140);
            toolTip.SetToolTip(rangedNumericSqlCompactEditionMaxDatabaseSize, resources.GetString("rangedNumericSqlCompactEditionMaxDatabaseSize.ToolTip"));
            rangedNumericSqlCompactEditionMaxDatabaseSize.Value = new decimal(new int[] { 4090, 0, 0, 0 });
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // comboBoxSqlCompactEditionFileMode
            // 
            comboBoxSqlCompactEditionFileMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBoxSqlCompactEditionFileMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxSqlCompactEditionFileMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSqlCompactEditionFileMode.FormattingEnabled = true;
            comboBoxSqlCompactEditionFileMode.Items.AddRange(new object[] {
                resources.GetString("comboBoxSqlCompactEditionFileMode.Items"),
                resources.GetString("comboBoxSqlCompactEditionFileMode.Items1"),
                resources.GetString("comboBoxSqlCompactEditionFileMode.Items2"),
                resources.GetString("comboBoxSqlCompactEditionFileMode.Items3")});
            resources.ApplyResources(comboBoxSqlCompactEditionFileMode, "comboBoxSqlCompactEditionFileMode");
            comboBoxSqlCompactEditionFileMode.Name = "comboBoxSqlCompactEditionFileMode";
            toolTip.SetToolTip(comboBoxSqlCompactEditionFileMode, resources.GetString("comboBoxSqlCompactEditionFileMode.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // checkBoxSqlCompactEditionEncryptDatabase
            // 
            resources.ApplyResources(checkBoxSqlCompactEditionEncryptDatabase, "checkBoxSqlCompactEditionEncryptDatabase");
            checkBoxSqlCompactEditionEncryptDatabase.Name = "checkBoxSqlCompactEditionEncryptDatabase";
            checkBoxSqlCompactEditionEncryptDatabase.UseVisualStyleBackColor = true;
            // 
            // rangedNumericSqlCompactEditionMaxBufferSize
            // 
            rangedNumericSqlCompactEditionMaxBufferSize.AutoSizeHeight = true;
            rangedNumericSqlCompactEditionMaxBufferSize.DecimalPlaces = 0;
            resources.ApplyResources(rangedNumericSqlCompactEditionMaxBufferSize, "rangedNumericSqlCompactEditionMaxBufferSize");
            rangedNumericSqlCompactEditionMaxBufferSize.ForeColor = Color.FromArgb(51, 51, 51);
            rangedNumericSqlCompactEditionMaxBufferSize.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            rangedNumericSqlCompactEditionMaxBufferSize.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            rangedNumericSqlCompactEditionMaxBufferSize.Name = "rangedNumericSqlCompactEditionMaxBufferSize";
            rangedNumericSqlCompactEditionMaxBufferSize.RangeColor = Color.FromArgb(255, 200, 140);
            toolTip.SetToolTip(rangedNumericSqlCompactEditionMaxBufferSize, resources.GetString("rangedNumericSqlCompactEditionMaxBufferSize.ToolTip"));
            rangedNumericSqlCompactEditionMaxBufferSize.Value = new decimal(new int[] { 1024, 0, 0, 0 });
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // textBoxSqlCompactEditionPassword
            // 
            resources.ApplyResources(textBoxSqlCompactEditionPassword, "textBoxSqlCompactEditionPassword");
            textBoxSqlCompactEditionPassword.Name = "textBoxSqlCompactEditionPassword";
            toolTip.SetToolTip(textBoxSqlCompactEditionPassword, resources.GetString("textBoxSqlCompactEditionPassword.ToolTip"));
            // 
            // panel25
            // 
            panel25.BackColor = Color.FromArgb(218, 228, 238);
            panel25.Controls.Add(label9);
            panel25.Controls.Add(panel26);
            resources.ApplyResources(panel25, "panel25");
            panel25.Name = "panel25";
            // 
            // label9
            // 
            label9.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // panel26
            // 
            resources.ApplyResources(panel26, "panel26");
            panel26.Name = "panel26";
            // 
            // panel14
            // 
            panel14.Controls.Add(panel27);
            resources.ApplyResources(panel14, "panel14");
            panel14.Name = "panel14";
            // 
            // panel27
            // 
            panel27.BackColor = Color.FromArgb(250, 250, 250);
            panel27.BorderStyle = BorderStyle.FixedSingle;
            panel27.Controls.Add(panel28);
            panel27.Controls.Add(panel29);
            resources.ApplyResources(panel27, "panel27");
            panel27.Name = "panel27";
            // 
            // panel28
            // 
            panel28.Controls.Add(labelSqlCompactEditionDatabaseName);
            panel28.Controls.Add(label16);
            panel28.Controls.Add(buttonSqlCompactEditionBrowse);
            panel28.Controls.Add(label11);
            panel28.Controls.Add(textBoxSqlCompactEditionDatabaseLocation);
            resources.ApplyResources(panel28, "panel28");
            panel28.Name = "panel28";
            // 
            // labelSqlCompactEditionDatabaseName
            // 
            resources.ApplyResources(labelSqlCompactEditionDatabaseName, "labelSqlCompactEditionDatabaseName");
            labelSqlCompactEditionDatabaseName.Name = "labelSqlCompactEditionDatabaseName";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // buttonSqlCompactEditionBrowse
            // 
            resources.ApplyResources(buttonSqlCompactEditionBrowse, "buttonSqlCompactEditionBrowse");
            buttonSqlCompactEditionBrowse.ForeColor = Color.Black;
            buttonSqlCompactEditionBrowse.ImageLeft = (Image)resources.GetObject("buttonSqlCompactEditionBrowse.ImageLeft");
            buttonSqlCompactEditionBrowse.ImageMiddle = (Image)resources.GetObject("buttonSqlCompactEditionBrowse.ImageMiddle");
            buttonSqlCompactEditionBrowse.ImageRight = (Image)resources.GetObject("buttonSqlCompactEditionBrowse.ImageRight");
            buttonSqlCompactEditionBrowse.Name = "buttonSqlCompactEditionBrowse";
            buttonSqlCompactEditionBrowse.Click += new EventHandler(buttonSqlCompactEditionBrowse_Click);
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // textBoxSqlCompactEditionDatabaseLocation
            // 
            resources.ApplyResources(textBoxSqlCompactEditionDatabaseLocation, "textBoxSqlCompactEditionDatabaseLocation");
            textBoxSqlCompactEditionDatabaseLocation.Name = "textBoxSqlCompactEditionDatabaseLocation";
            // 
            // panel29
            // 
            panel29.BackColor = Color.FromArgb(218, 228, 238);
            panel29.Controls.Add(label12);
            panel29.Controls.Add(panel30);
            resources.ApplyResources(panel29, "panel29");
            panel29.Name = "panel29";
            // 
            // label12
            // 
            label12.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // panel30
            // 
            resources.ApplyResources(panel30, "panel30");
            panel30.Name = "panel30";
            // 
            // panelInstallDatabaseExpress
            // 
            panelInstallDatabaseExpress.Controls.Add(panel22);
            resources.ApplyResources(panelInstallDatabaseExpress, "panelInstallDatabaseExpress");
            panelInstallDatabaseExpress.Name = "panelInstallDatabaseExpress";
            // 
            // panel22
            // 
            panel22.BackColor = Color.FromArgb(250, 250, 250);
            panel22.BorderStyle = BorderStyle.FixedSingle;
            panel22.Controls.Add(panel41);
            panel22.Controls.Add(panel42);
            resources.ApplyResources(panel22, "panel22");
            panel22.Name = "panel22";
            // 
            // panel41
            // 
            panel41.Controls.Add(panelInstallationStatus);
            panel41.Controls.Add(panel44);
            panel41.Controls.Add(label18);
            resources.ApplyResources(panel41, "panel41");
            panel41.Name = "panel41";
            // 
            // panelInstallationStatus
            // 
            panelInstallationStatus.Controls.Add(labelInstallationStatus);
            panelInstallationStatus.Controls.Add(label3);
            resources.ApplyResources(panelInstallationStatus, "panelInstallationStatus");
            panelInstallationStatus.Name = "panelInstallationStatus";
            // 
            // labelInstallationStatus
            // 
            resources.ApplyResources(labelInstallationStatus, "labelInstallationStatus");
            labelInstallationStatus.Name = "labelInstallationStatus";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // panel44
            // 
            panel44.Controls.Add(progressBarInstallDatabaseExpress);
            panel44.Controls.Add(buttonStartInstallDatabase);
            resources.ApplyResources(panel44, "panel44");
            panel44.Name = "panel44";
            // 
            // progressBarInstallDatabaseExpress
            // 
            resources.ApplyResources(progressBarInstallDatabaseExpress, "progressBarInstallDatabaseExpress");
            progressBarInstallDatabaseExpress.Name = "progressBarInstallDatabaseExpress";
            progressBarInstallDatabaseExpress.Style = ProgressBarStyle.Marquee;
            // 
            // buttonStartInstallDatabase
            // 
            resources.ApplyResources(buttonStartInstallDatabase, "buttonStartInstallDatabase");
            buttonStartInstallDatabase.ForeColor = Color.Black;
            buttonStartInstallDatabase.ImageLeft = (Image)resources.GetObject("buttonStartInstallDatabase.ImageLeft");
            buttonStartInstallDatabase.ImageMiddle = (Image)resources.GetObject("buttonStartInstallDatabase.ImageMiddle");
            buttonStartInstallDatabase.ImageRight = (Image)resources.GetObject("buttonStartInstallDatabase.ImageRight");
            buttonStartInstallDatabase.Name = "buttonStartInstallDatabase";
            buttonStartInstallDatabase.Click += new EventHandler(buttonStartInstallDatabase_Click);
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // panel42
            // 
            panel42.BackColor = Color.FromArgb(218, 228, 238);
            panel42.Controls.Add(label6);
            panel42.Controls.Add(panel43);
            resources.ApplyResources(panel42, "panel42");
            panel42.Name = "panel42";
            // 
            // label6
            // 
            label6.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // panel43
            // 
            resources.ApplyResources(panel43, "panel43");
            panel43.Name = "panel43";
            // 
            // panelLanguage
            // 
            panelLanguage.BorderStyle = BorderStyle.FixedSingle;
            panelLanguage.Controls.Add(panel35);
            resources.ApplyResources(panelLanguage, "panelLanguage");
            panelLanguage.Name = "panelLanguage";
            // 
            // panel35
            // 
            panel35.BackColor = Color.FromArgb(250, 250, 250);
            panel35.BorderStyle = BorderStyle.FixedSingle;
            panel35.Controls.Add(panel36);
            panel35.Controls.Add(panel37);
            resources.ApplyResources(panel35, "panel35");
            panel35.Name = "panel35";
            // 
            // panel36
            // 
            panel36.Controls.Add(panel19);
            panel36.Controls.Add(comboBoxLanguages);
            panel36.Controls.Add(label2);
            resources.ApplyResources(panel36, "panel36");
            panel36.Name = "panel36";
            // 
            // panel19
            // 
            panel19.Controls.Add(buttonSetLanguage);
            resources.ApplyResources(panel19, "panel19");
            panel19.Name = "panel19";
            // 
            // buttonSetLanguage
            // 
            resources.ApplyResources(buttonSetLanguage, "buttonSetLanguage");
            buttonSetLanguage.ForeColor = Color.Black;
            buttonSetLanguage.ImageLeft = (Image)resources.GetObject("buttonSetLanguage.ImageLeft");
            buttonSetLanguage.ImageMiddle = (Image)resources.GetObject("buttonSetLanguage.ImageMiddle");
            buttonSetLanguage.ImageRight = (Image)resources.GetObject("buttonSetLanguage.ImageRight");
            buttonSetLanguage.Name = "buttonSetLanguage";
            buttonSetLanguage.Click += new EventHandler(buttonSetLanguage_Click);
            // 
            // comboBoxLanguages
            // 
            comboBoxLanguages.BackColor = Color.FromArgb(250, 250, 250);
            comboBoxLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxLanguages.ForeColor = Color.FromArgb(51, 51, 51);
            comboBoxLanguages.FormattingEnabled = true;
            resources.ApplyResources(comboBoxLanguages, "comboBoxLanguages");
            comboBoxLanguages.Name = "comboBoxLanguages";
            comboBoxLanguages.Sorted = true;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // panel37
            // 
            panel37.BackColor = Color.FromArgb(218, 228, 238);
            panel37.Controls.Add(label24);
            panel37.Controls.Add(panel38);
            resources.ApplyResources(panel37, "panel37");
            panel37.Name = "panel37";
            // 
            // label24
            // 
            label24.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // panel38
            // 
            resources.ApplyResources(panel38, "panel38");
            panel38.Name = "panel38";
            // 
            // panelSqlExpressEditionConnection
            // 
            panelSqlExpressEditionConnection.BorderStyle = BorderStyle.FixedSingle;
            panelSqlExpressEditionConnection.Controls.Add(panel40);
            panelSqlExpressEditionConnection.Controls.Add(panel9);
            resources.ApplyResources(panelSqlExpressEditionConnection, "panelSqlExpressEditionConnection");
            panelSqlExpressEditionConnection.Name = "panelSqlExpressEditionConnection";
            // 
            // panel40
            // 
            panel40.Controls.Add(panel10);
            resources.ApplyResources(panel40, "panel40");
            panel40.Name = "panel40";
            // 
            // panel10
            // 
            panel10.BackColor = Color.FromArgb(250, 250, 250);
            panel10.BorderStyle = BorderStyle.FixedSingle;
            panel10.Controls.Add(panel11);
            panel10.Controls.Add(panel12);
            resources.ApplyResources(panel10, "panel10");
            panel10.Name = "panel10";
            // 
            // panel11
            // 
            panel11.Controls.Add(panel17);
            panel11.Controls.Add(TimeOutNumericUpDownSqlExpressEdition);
            panel11.Controls.Add(labelTimeOut);
            panel11.Controls.Add(labelUserName);
            panel11.Controls.Add(labelPassword);
            panel11.Controls.Add(textBoxSqlExpressEditionUserName);
            panel11.Controls.Add(textBoxSqlExpressEditionPassword);
            resources.ApplyResources(panel11, "panel11");
            panel11.Name = "panel11";
            // 
            // panel17
            // 
            panel17.Controls.Add(checkBoxSqlExpressEditionSaveWithoutTesting);
            panel17.Controls.Add(buttonSqlExpressEditionSaveConnection);
            panel17.Controls.Add(buttonSqlExpressEditionTestConnection);
            resources.ApplyResources(panel17, "panel17");
            panel17.Name = "panel17";
            // 
            // checkBoxSqlExpressEditionSaveWithoutTesting
            // 
            resources.ApplyResources(checkBoxSqlExpressEditionSaveWithoutTesting, "checkBoxSqlExpressEditionSaveWithoutTesting");
            checkBoxSqlExpressEditionSaveWithoutTesting.Name = "checkBoxSqlExpressEditionSaveWithoutTesting";
            checkBoxSqlExpressEditionSaveWithoutTesting.UseVisualStyleBackColor = true;
            // 
            // buttonSqlExpressEditionSaveConnection
            // 
            resources.ApplyResources(buttonSqlExpressEditionSaveConnection, "buttonSqlExpressEditionSaveConnection");
            buttonSqlExpressEditionSaveConnection.ForeColor = Color.Black;
            buttonSqlExpressEditionSaveConnection.ImageLeft = (Image)resources.GetObject("buttonSqlExpressEditionSaveConnection.ImageLeft");
            buttonSqlExpressEditionSaveConnection.ImageMiddle = (Image)resources.GetObject("buttonSqlExpressEditionSaveConnection.ImageMiddle");
            buttonSqlExpressEditionSaveConnection.ImageRight = (Image)resources.GetObject("buttonSqlExpressEditionSaveConnection.ImageRight");
            buttonSqlExpressEditionSaveConnection.Name = "buttonSqlExpressEditionSaveConnection";
            buttonSqlExpressEditionSaveConnection.Click += new EventHandler(buttonSqlExpressEditionSaveConnection_Click);
            // 
            // buttonSqlExpressEditionTestConnection
            // 
            resources.ApplyResources(buttonSqlExpressEditionTestConnection, "buttonSqlExpressEditionTestConnection");
            buttonSqlExpressEditionTestConnection.ForeColor = Color.Black;
            buttonSqlExpressEditionTestConnection.ImageLeft = (Image)resources.GetObject("buttonSqlExpressEditionTestConnection.ImageLeft");
            buttonSqlExpressEditionTestConnection.ImageMiddle = (Image)resources.GetObject("buttonSqlExpressEditionTestConnection.ImageMiddle");
            buttonSqlExpressEditionTestConnection.ImageRight = (Image)resources.GetObject("buttonSqlExpressEditionTestConnection.ImageRight");
            buttonSqlExpressEditionTestConnection.Name = "buttonSqlExpressEditionTestConnection";
            buttonSqlExpressEditionTestConnection.Click += new EventHandler(buttonSqlExpressEditionTestConnection_Click);
            // 
            // TimeOutNumericUpDownSqlExpressEdition
            // 
            TimeOutNumericUpDownSqlExpressEdition.AutoSizeHeight = true;
            TimeOutNumericUpDownSqlExpressEdition.DecimalPlaces = 0;
            resources.ApplyResources(TimeOutNumericUpDownSqlExpressEdition, "TimeOutNumericUpDownSqlExpressEdition");
            TimeOutNumericUpDownSqlExpressEdition.ForeColor = Color.FromArgb(51, 51, 51);
            TimeOutNumericUpDownSqlExpressEdition.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            TimeOutNumericUpDownSqlExpressEdition.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            TimeOutNumericUpDownSqlExpressEdition.Name = "TimeOutNumericUpDownSqlExpressEdition";
            TimeOutNumericUpDownSqlExpressEdition.RangeColor = Color.FromArgb(255, 200, 140);
            TimeOutNumericUpDownSqlExpressEdition.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // labelTimeOut
            // 
            resources.ApplyResources(labelTimeOut, "labelTimeOut");
            labelTimeOut.Name = "labelTimeOut";
            // 
            // labelUserName
            // 
            resources.ApplyResources(labelUserName, "labelUserName");
            labelUserName.Name = "labelUserName";
            // 
            // labelPassword
            // 
            resources.ApplyResources(labelPassword, "labelPassword");
            labelPassword.Name = "labelPassword";
            // 
            // textBoxSqlExpressEditionUserName
            // 
            resources.ApplyResources(textBoxSqlExpressEditionUserName, "textBoxSqlExpressEditionUserName");
            textBoxSqlExpressEditionUserName.Name = "textBoxSqlExpressEditionUserName";
            // 
            // textBoxSqlExpressEditionPassword
            // 
            resources.ApplyResources(textBoxSqlExpressEditionPassword, "textBoxSqlExpressEditionPassword");
            textBoxSqlExpressEditionPassword.Name = "textBoxSqlExpressEditionPassword";
            // 
            // panel12
            // 
            panel12.BackColor = Color.FromArgb(218, 228, 238);
            panel12.Controls.Add(label5);
            panel12.Controls.Add(panel13);
            resources.ApplyResources(panel12, "panel12");
            panel12.Name = "panel12";
            // 
            // label5
            // 
            label5.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // panel13
            // 
            resources.ApplyResources(panel13, "panel13");
            panel13.Name = "panel13";
            // 
            // panel9
            // 
            panel9.Controls.Add(panel51);
            resources.ApplyResources(panel9, "panel9");
            panel9.Name = "panel9";
            // 
            // panel51
            // 
            panel51.BackColor = Color.FromArgb(250, 250, 250);
            panel51.BorderStyle = BorderStyle.FixedSingle;
            panel51.Controls.Add(panel52);
            panel51.Controls.Add(panel53);
            resources.ApplyResources(panel51, "panel51");
            panel51.Name = "panel51";
            // 
            // panel52
            // 
            panel52.Controls.Add(labelServerName);
            panel52.Controls.Add(comboBoxSqlExpressEditionServerName);
            panel52.Controls.Add(buttonSqlExpressEditionRefreshServerName);
            panel52.Controls.Add(labelDatabaseName);
            panel52.Controls.Add(textBoxSqlExpressEditionDatabaseName);
            resources.ApplyResources(panel52, "panel52");
            panel52.Name = "panel52";
            // 
            // labelServerName
            // 
            resources.ApplyResources(labelServerName, "labelServerName");
            labelServerName.Name = "labelServerName";
            // 
            // comboBoxSqlExpressEditionServerName
            // 
            comboBoxSqlExpressEditionServerName.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBoxSqlExpressEditionServerName.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxSqlExpressEditionServerName.FormattingEnabled = true;
            resources.ApplyResources(comboBoxSqlExpressEditionServerName, "comboBoxSqlExpressEditionServerName");
            comboBoxSqlExpressEditionServerName.Name = "comboBoxSqlExpressEditionServerName";
            // 
            // buttonSqlExpressEditionRefreshServerName
            // 
            resources.ApplyResources(buttonSqlExpressEditionRefreshServerName, "buttonSqlExpressEditionRefreshServerName");
            buttonSqlExpressEditionRefreshServerName.ForeColor = Color.Black;
            buttonSqlExpressEditionRefreshServerName.ImageLeft = (Image)resources.GetObject("buttonSqlExpressEditionRefreshServerName.ImageLeft");
            buttonSqlExpressEditionRefreshServerName.ImageMiddle = (Image)resources.GetObject("buttonSqlExpressEditionRefreshServerName.ImageMiddle");
            buttonSqlExpressEditionRefreshServerName.ImageRight = (Image)resources.GetObject("buttonSqlExpressEditionRefreshServerName.ImageRight");
            buttonSqlExpressEditionRefreshServerName.Name = "buttonSqlExpressEditionRefreshServerName";
            buttonSqlExpressEditionRefreshServerName.Click += new EventHandler(buttonSqlExpressEditionRefreshServerName_Click);
            // 
            // labelDatabaseName
            // 
            resources.ApplyResources(labelDatabaseName, "labelDatabaseName");
            labelDatabaseName.Name = "labelDatabaseName";
            // 
            // textBoxSqlExpressEditionDatabaseName
            // 
            resources.ApplyResources(textBoxSqlExpressEditionDatabaseName, "textBoxSqlExpressEditionDatabaseName");
            textBoxSqlExpressEditionDatabaseName.Name = "textBoxSqlExpressEditionDatabaseName";
            // 
            // panel53
            // 
            panel53.BackColor = Color.FromArgb(218, 228, 238);
            panel53.Controls.Add(label14);
            panel53.Controls.Add(panel54);
            resources.ApplyResources(panel53, "panel53");
            panel53.Name = "panel53";
            // 
            // label14
            // 
            label14.BackColor = Color.FromArgb(218, 228, 238);
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // panel54
            // 
            resources.ApplyResources(panel54, "panel54");
            panel54.Name = "panel54";
            // 
            // panel4
            // 
            panel4.Controls.Add(gpanel1);
            resources.ApplyResources(panel4, "panel4");
            panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            gpanel1.BorderStyle = Border3DStyle.Adjust;
            resources.ApplyResources(gpanel1, "gpanel1");
            gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gpanel1.Name = "gpanel1";
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(187, 194, 202);
            panel3.Controls.Add(panel6);
            panel3.Controls.Add(panelButtonRAlign);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // panel6
            // 
            panel6.Controls.Add(buttonClose);
            resources.ApplyResources(panel6, "panel6");
            panel6.Name = "panel6";
            // 
            // buttonClose
            // 
            resources.ApplyResources(buttonClose, "buttonClose");
            buttonClose.ForeColor = Color.FromArgb(207, 212, 217);
            buttonClose.ImageLeft = (Image)resources.GetObject("buttonClose.ImageLeft");
            buttonClose.ImageMiddle = (Image)resources.GetObject("buttonClose.ImageMiddle");
            buttonClose.ImageRight = (Image)resources.GetObject("buttonClose.ImageRight");
            buttonClose.Name = "buttonClose";
            buttonClose.Click += new EventHandler(buttonClose_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(panelButtonRAlign, "panelButtonRAlign");
            panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // UI
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            Controls.Add(splitContainer1);
            Controls.Add(panel3);
            Controls.Add(panel4);
            ForeColor = Color.FromArgb(51, 51, 51);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UI";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            panelDatabase.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            panel1.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel31.ResumeLayout(false);
            panel31.PerformLayout();
            panel32.ResumeLayout(false);
            panelSqlCompactEditionConnection.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            panel20.ResumeLayout(false);
            panel25.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel27.ResumeLayout(false);
            panel28.ResumeLayout(false);
            panel28.PerformLayout();
            panel29.ResumeLayout(false);
            panelInstallDatabaseExpress.ResumeLayout(false);
            panel22.ResumeLayout(false);
            panel41.ResumeLayout(false);
            panelInstallationStatus.ResumeLayout(false);
            panelInstallationStatus.PerformLayout();
            panel44.ResumeLayout(false);
            panel42.ResumeLayout(false);
            panelLanguage.ResumeLayout(false);
            panel35.ResumeLayout(false);
            panel36.ResumeLayout(false);
            panel36.PerformLayout();
            panel19.ResumeLayout(false);
            panel37.ResumeLayout(false);
            panelSqlExpressEditionConnection.ResumeLayout(false);
            panel40.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel12.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel51.ResumeLayout(false);
            panel52.ResumeLayout(false);
            panel52.PerformLayout();
            panel53.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel6.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
