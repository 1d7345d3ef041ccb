using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.ZipLib;

using TeldaNix.Configuration.Data.Application;

namespace NUD.Backup
{
	/// <summary>
	/// File store mode
	/// </summary>
	public enum StoreFileMode
	{
		/// <summary>
		/// Compress keeps bank items in a separate compressed file. Spread keeps them inside the
		/// client XML file.
		/// </summary>
		Compress,
		Spread
	}

	/// <summary>
	/// Serializable because lists of this struct are handed to the zip compressor and read back
	/// from it.
	/// </summary>
	[Serializable]
	internal struct BackupCompressStorage
	{
		public string ClientName;
        public System.Collections.Generic.List<VariantItem> VariantItemList;
	}

	internal class BackupManager
	{
		private const string ZipExtension = "bcz";
		private const string ClientExtension = "bcx";

		private static string ModuleName;
		/// <summary>
		/// name of file or class where the application is running.  Used in logging entries.
		/// </summary>
		private static string ClassName;
		/// <summary>
		/// We define the 'log' as a generic class 'RalnotixLoggingClass'. This permits us to obtain the log file data.
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass;


		private System.Collections.Generic.List<BackupCompressStorage> _backupCompressStorageList;
		private readonly System.Collections.Generic.List<BackupClient> _backupClientsList;

		public StoreFileMode FileBackupMode { get; private set; }
		public StoreFileMode FileBackupModeUserSelect;
		public Thread StartThreadLoadFileAsnyc;
		public int LoadFileErrorCode;

		/// <summary>
		/// Constructor summary: Create a new instance of BackupManager
		/// </summary>
		/// <param name="rlc">Object logging</param>
		public BackupManager(RalnotixLoggingClass rlc)
		{
			_backupCompressStorageList = new System.Collections.Generic.List<BackupCompressStorage>();
			_backupClientsList = new System.Collections.Generic.List<BackupClient>();

			_ralnotixLoggingClass = rlc;
			if (_ralnotixLoggingClass == null)
			{
				// With no logger passed in, one must already be stored in the AppDomain under
				// LOG4NET, or this line throws.
				_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_ralnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}

			// Loads are rejected when this choice differs from the mode recorded in the file.
			FileBackupModeUserSelect = StoreFileMode.Spread;
		}

		/// <summary>
		/// Method summary: Add client to backup information
		/// </summary>
		/// <param name="backupClient">Client information</param>
		public void AddClient(BackupClient backupClient)
		{
			// The compressed entry shares the bank's item list rather than copying it. Bank must
			// not be null here.
			_backupCompressStorageList.Add(new BackupCompressStorage
			                               	{
                                                ClientName = backupClient.Client.Name,
			                               		VariantItemList = backupClient.Bank.Items
			                               	});
			_backupClientsList.Add(backupClient);
		}

		/// <summary>
		/// Property summary: Get backup list client information
		/// </summary>
		public System.Collections.Generic.List<BackupClient> Clients
		{
			get { return _backupClientsList; }
		}

		public object GetBackupCompressStorage(string clientName)
		{
            // Returns the item list of the first entry with this client name, or null if none
            // matches.
            return _backupCompressStorageList.Where(backup => backup.ClientName == clientName).Select(backup => backup.VariantItemList).FirstOrDefault();
		}

		/// <summary>
		/// Method summary: Save backup information 
		/// Backup information include compress zip file and client information file
		/// </summary>
		/// <param name="fileName">Backup file</param>
		/// <param name="appendMode">Mode as append</param>
		/// <returns>True if the backup successfully, otherwise false</returns>
		public bool Save(string fileName, bool appendMode)
		{
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.FunctionEnter(currentMethodName);

			var result = true;
			try
			{
				if (FileBackupModeUserSelect == StoreFileMode.Compress)
				{
					// Save compress zip file
					result = SaveCompressFile(fileName);
					// The banks are emptied only after their items have been compressed, so the
					// client file carries empty banks.
					foreach (var backupClient in _backupClientsList)
					{
						if (backupClient.Bank != null)
						{
							// remove the all bank storage items
							// each tree node save execlude when the module supervisor call SaveSettings
							backupClient.Bank.Clear();
						}
					}
				}

				if (result)
				{
					_ralnotixLoggingClass.ApplLog.Information(string.Format("Save backup client information (bcx) file at {0}", fileName), currentMethodName);
					// Save client informatiion file
					result = SaveClientFile(string.Format("{0}.{1}", fileName, ClientExtension), FileBackupModeUserSelect);
				}

			}
			catch (Exception ex)
			{
				result = false;
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
			return result;
		}

	
		/// <summary>
		/// Method summary: Load asnycronize the backup information file
		/// </summary>
		/// <param name="fileName">Backup file</param>
		public void LoadFileAsnyc(string fileName)
		{
			// Runs on a separate thread. Callers should read LoadFileErrorCode only after the
			// thread ends.
			StartThreadLoadFileAsnyc = new Thread(LoadFile);
			StartThreadLoadFileAsnyc.Start(fileName);
		}

		/// <summary>
		/// Method summary: Load the backup information file
		/// </summary>
		/// <param name="fileNameObject">Backup file</param>
		private void LoadFile(object fileNameObject)
		{
			try
			{
				var fileName = Convert.ToString(fileNameObject);
                if (LoadClientFile(string.Format("{0}.{1}", fileName, ClientExtension)))
				{
					if (FileBackupMode == StoreFileMode.Compress)
					{
						LoadFileErrorCode = LoadZipFile(string.Format("{0}.{1}", fileName, ZipExtension)) ? 0: 2;
					}
				}
				else
				{
					LoadFileErrorCode = 1;
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
				LoadFileErrorCode = -1;
			}
		}

		/// <summary>
		/// Method summary: To load zip file to zip to item
		/// </summary>
		/// <param name="fileName">Zip file</param>
		/// <returns></returns>
		private bool LoadZipFile(string fileName)
		{
			try
			{
				if (File.Exists(fileName))
				{
					// Load backup compress file
					var uncompress = new UnZip();
                    var backupCompressStorageList = uncompress.UnCompress(fileName);
                    // The compressed list loaded here replaces any entries added through
                    // AddClient.
                    _backupCompressStorageList = (System.Collections.Generic.List<BackupCompressStorage>)backupCompressStorageList;                 
                    return true;
				}
				else
				{
					_ralnotixLoggingClass.ApplLog.Warning(string.Format("BackupManager.LoadZipFile -> File '{0}' not exists", fileName));
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
			return false;
		}

		/// <summary>
		/// Method summary: Verify the file and load the client data to _backupClientsList
		/// </summary>
		/// <param name="fileName">Client file</param>
		/// <returns>True if the file verifify successfully, otherwise false</returns>
		private bool LoadClientFile(string fileName)
		{
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.FunctionEnter(currentMethodName);
			var result = false;
			if (File.Exists(fileName))
			{
				try
				{
                    XmlNodeList xmlNodeList;
				    // Also rejects the file when its recorded mode differs from the user's choice.
				    result = CheckFileMode(fileName, out xmlNodeList);
				    if (result)
					{
                        foreach (var child in xmlNodeList)
                        {
                            BackupClient backupClient = new BackupClient((XmlNode)child);
                            _backupClientsList.Add(backupClient);
                        }
					}
					else
					{
						// This message says the file does not exist, but the branch is also
						// reached on a mode mismatch or a missing Manager node.
						_ralnotixLoggingClass.ApplLog.Warning(string.Format("BackupManager.LoadClientFile -> File '{0}' not exists", fileName), FunctionName(MethodInfo.GetCurrentMethod().Name));
					}
				}
				catch (Exception ex)
				{
					result = false;
					_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
				}
			}
			else
			{
				_ralnotixLoggingClass.ApplLog.Warning(string.Format("BackupManager.LoadClientFile -> File '{0}' not exists", fileName));
			}
			_ralnotixLoggingClass.ApplLog.FunctionExit(currentMethodName);
			return result;
		}

		/// <summary>
		/// Method summary: Save zip file
		/// </summary>
		/// <param name="fileName">File name to save</param>
		/// <returns></returns>
		private bool SaveCompressFile(string fileName)
		{
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.Information(string.Format("Save compress zip file in {0}", fileName), currentMethodName);

			var zip = new Zip();
			var result = true;

			try
			{
				zip.CompressAndSave(_backupCompressStorageList, string.Format("{0}.{1}", fileName, ZipExtension));
			}
			catch (Exception ex)
			{
				result = false;
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}

			_ralnotixLoggingClass.ApplLog.FunctionExit(currentMethodName);
			return result;
		}

		/// <summary>
		/// Method summary: Save client file
		/// </summary>
		/// <param name="fileName">File name to save</param>
		/// <param name="fileBackupMode">File mode</param>
		/// <returns></returns>
		private bool SaveClientFile(string fileName, StoreFileMode fileBackupMode)
		{
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.FunctionEnter(currentMethodName);
			// An empty client list writes no file.
			if (_backupClientsList.Count == 0)
			{
				// No any client was added!
				_ralnotixLoggingClass.ApplLog.Warning("No clients added");
				return false;
			}

			var result = false;
			var fullDirectory = Path.GetDirectoryName(fileName);
			if (Directory.Exists(fullDirectory))
			{
				// The document is always built fresh, because appendMode is false.
				var document = GetDocument(fileBackupMode, fileName, false);
				var writer = new XmlTextWriter(fileName, System.Text.Encoding.Unicode);
				try
				{
					writer.Formatting = Formatting.Indented;
					var managerNode = document.SelectSingleNode("Manager");
					if (managerNode != null)
					{
						var database = DatabaseEngineProvider.ClientInstance;
						// One timestamp is shared by every client in this save.
						var exportTime = DateTime.Now;

						if (managerNode.Attributes.Count > 0)
						{
							var mode = managerNode.Attributes["FileMode"];
							if (mode != null)
							{
								FileBackupMode = (StoreFileMode)Enum.Parse(typeof(StoreFileMode), mode.Value);
							}                            
						}

						// 1. update the export time
						// 2. add client informormation to document
						foreach (var client in _backupClientsList)
						{
							client.Client.LastExported = exportTime;
							// A client is written to the file only when its export time was stored
							// in the database. Its in-memory LastExported has already changed
							// either way.
							if (database.SetClientLastExport(client.Client.Id, exportTime))
							{
								var node = client.ToXml(document);
								managerNode.AppendChild(node);
							}
							else
							{
								_ralnotixLoggingClass.ApplLog.Error("Set export time failed, client was not added");
							}
						}
					}
					else
					{
						_ralnotixLoggingClass.ApplLog.Error("Backup manager, manager node not found", currentMethodName);
					}
					// Runs even when the Manager node is missing, giving a file without clients.
					document.WriteTo(writer);
					writer.Flush();
					result = true;
				}
				catch (Exception ex)
				{
					_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
				}
				finally
				{
					writer.Close();
				}
			}
			else
			{
				_ralnotixLoggingClass.ApplLog.Warning("File folder '" + fullDirectory + "' not exists");
			}
			_ralnotixLoggingClass.ApplLog.FunctionExit(currentMethodName);
			return result;
		}

		/// <summary>
		/// Method summary: Get document of backup file
		/// </summary>
		/// <param name="fileMode">File mode</param>
		/// <param name="fileName">File name</param>
		/// <param name="appendMode">Append mode</param>
		/// <returns>Return backup information document</returns>
		private XmlDocument GetDocument(StoreFileMode fileMode, string fileName, bool appendMode)
		{
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.FunctionEnter(currentMethodName);
			var document = new XmlDocument();
			var createNew = true;
			// Uses the non-short-circuit &, so File.Exists is always evaluated. If the load fails,
			// the document stays empty and no Manager node is created.
			if ((File.Exists(fileName)) & (appendMode))
			{
				var reader = new XmlTextReader(fileName);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				createNew = false;
				try
				{
					document.Load(reader);
				}
				catch (Exception ex)
				{
					_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
				}
				finally
				{
					reader.Close();
				}
				_ralnotixLoggingClass.ApplLog.FunctionExit(currentMethodName);
			}

			if (createNew)
			{
				var xmlNodePreparation = document.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
				var manager = document.CreateNode(XmlNodeType.Element, "Manager", string.Empty);

                // Add attributes zipVersion
                var zipVersionAttribute = document.CreateAttribute("ZipVersion");
                zipVersionAttribute.Value = Zip.Version;
                manager.Attributes.Append(zipVersionAttribute);

                // Add attributes fileMode
                var formatAttribute = document.CreateAttribute("FileMode");
                // Recorded so that later loads can detect a mode mismatch.
                formatAttribute.Value = fileMode.ToString();
                manager.Attributes.Append(formatAttribute);

				document.AppendChild(xmlNodePreparation);
				document.AppendChild(manager);
			}
			return document;
		}

		/// <summary>
		/// Method summary: Check file mode
		/// </summary>
		/// <param name="fileName">File name</param>
		/// <returns>Check file mode pass it return true, otherwise false</returns>
		public bool CheckFileMode(string fileName)
		{	
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.FunctionEnter(currentMethodName);
			if (File.Exists(fileName))
			{
				var reader = new XmlTextReader(fileName);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				try
				{
					var document = new XmlDocument();
					document.Load(reader);
					var managerNode = document.SelectSingleNode("Manager");
					if (managerNode != null)
					{
						SetFileMode(managerNode);
						if (FileBackupModeUserSelect != FileBackupMode)
						{
							// Cannot continue load file. User select to export data in Spread mode and the file saved at Compress mode
							_ralnotixLoggingClass.ApplLog.Error(string.Format("Cannot continue load file. User select to export data in {0} mode and the file saved at {1} mode.", FileBackupModeUserSelect, FileBackupMode), currentMethodName);
							return false;
						}
						return true;
					}
				}
				catch (Exception ex)
				{
					_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
				}
				finally
				{
					reader.Close();
				}
			}
			return false;
		}


		/// <summary>
		/// The out list holds the Manager node's children even when the mode mismatch returns
		/// false.
		/// </summary>
		private bool CheckFileMode(string fileName, out XmlNodeList xmlNodeList)
		{
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.FunctionEnter(currentMethodName);
            try
            {
                if (File.Exists(fileName))
                {
                    {
                        var reader = new XmlTextReader(fileName);
                        reader.DtdProcessing = DtdProcessing.Prohibit;
                        try
                        {
                            var document = new XmlDocument();
                            document.Load(reader);
                            var managerNode = document.SelectSingleNode("Manager");
                            if (managerNode != null)
                            {
                                SetFileMode(managerNode);
                                xmlNodeList = managerNode.ChildNodes;
                                if (FileBackupModeUserSelect != FileBackupMode)
                                {
                                    // Cannot continue load file. User select to export data in Spread mode and the file saved at Compress mode
                                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Cannot continue load file. User select to export data in {0} mode and the file saved at {1} mode.", FileBackupModeUserSelect, FileBackupMode), currentMethodName);
                                    return false;

                                }
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Warning(string.Format("BackupManager.LoadClientFile -> File '{0}' not exists", fileName));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            xmlNodeList = null;
            return false;
		}

		/// <summary>
		/// Method summary: Set file mode from node xml
		/// </summary>
		/// <param name="xmlManager">Xml node contain file mode</param>
		private void SetFileMode(XmlNode xmlManager)
		{
			var currentMethodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			_ralnotixLoggingClass.ApplLog.FunctionEnter(currentMethodName);
			try
			{
				var xmlFormat = xmlManager.Attributes["FileMode"];
				if (xmlFormat == null)
				{
					FileBackupMode = StoreFileMode.Spread;
				}
				else
				{
					FileBackupMode = (StoreFileMode)Enum.Parse(typeof(StoreFileMode), xmlFormat.Value);
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Get file mode
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public StoreFileMode GetFileMode(string fileName)
		{
			if (File.Exists(fileName))
			{
				var reader = new XmlTextReader(fileName);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				try
				{
					var document = new XmlDocument();
					document.Load(reader);
					var managerNode = document.SelectSingleNode("Manager");
					if (managerNode != null)
					{
						SetFileMode(managerNode);
						return FileBackupMode;
					}
				}
				catch (Exception ex)
				{
					_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
				}
				finally
				{
					reader.Close();
				}
			}
			return StoreFileMode.Compress;
		}

		/// <summary>
		/// Returns an empty string while ClassName is null.
		/// </summary>
		private static string FunctionName(string funcNameIn)
		{
			string funcOut = String.Empty;

			if (ClassName != null && funcNameIn != null)
			{
				funcOut = String.Format("{0}.{1}", ClassName, funcNameIn);
			}
			return funcOut;
		}
	}
}
