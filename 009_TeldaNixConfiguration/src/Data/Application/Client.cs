/*
 * Stores, changes and lists client records through an IDatabaseEngine. Every public method follows
 * the same path: it turns DateTime values into longs with DateTimeParser.ToLong and IXML
 * parameters into an XML string with XMLE.ToXMLS, writes a debug line, calls one engine method and
 * maps the result. A negative engine result becomes false. Any exception is logged and turned into
 * a failure value instead of being thrown: int.MinValue for Add, false for the bool methods and
 * null for the lookups. All instances share one static logger, taken from app domain data the
 * first time a Client is built.
 */
using System;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using System.Collections.Generic;
using System.Reflection;
using TeldaNix.Configuration.Services;
using DatabaseInterface;
using DatabaseInterface.DatabaseObjectValue;
using DateTimeParser = TeldaNix.Configuration.Services.Parsers.DateTime;

namespace TeldaNix.Configuration.Data.Application
{
	public class Client
	{
		private string ModuleName;
		private string ClassName;
		/// <summary>
		/// Static, so every Client shares it. Only the first constructor that finds it null fetches
		/// it and calls SetClassName; later instances reuse it unchanged.
		/// </summary>
		private static RalnotixLoggingClass _RalnotixLoggingClass = null;
		readonly IDatabaseEngine _databaseEngine;
       
		public Client(string logger, IDatabaseEngine databaseEngine)
		{
            _databaseEngine = databaseEngine;
            // The reflection calls run inside this constructor, so DeclaringType is Client and
            // ClassName becomes "Client". FunctionName later uses it to label error logs.
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_RalnotixLoggingClass == null)
            {
                // The "LOG4NET" app domain slot must already hold a RalnotixLoggingClass when the
                // first Client is constructed. The value is cast directly and used on the next
                // line.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
		}

		/// <summary>
		/// The engine this client store works on, so a caller can tell which database it is.
		/// </summary>
		public IDatabaseEngine GetIDatabaseEngine
		{
			get { return _databaseEngine; }
		}

		#region Public Functions

		/// <summary>
		/// Returns whatever ClientAdd returns. If anything in the try throws, the error is logged
		/// under "Client.Add" and int.MinValue is returned, so callers must treat that value as
		/// failure. The record's time stamp is the local time at the moment of the call.
		/// </summary>
		public int Add(
          string customerId
          , string name
          , String account
          , string address1
          , string address2
          , string phone1
          , string phone2
          , DateTime installed
          , string deviceSignature
          , tagConnectionType defaultConnection
          , IXML parameters
          , String comments)
		{
			try
			{
				// Serialized before logging so that the debug line shows the same XML text that is
				// passed to the engine.
				string xmlParameters = XMLE.ToXMLS(parameters);
				long timeStamp = DateTimeParser.ToLong(System.DateTime.Now);
				long timeInstalled = DateTimeParser.ToLong(installed);
				_RalnotixLoggingClass.ApplLog.Debug
				  (string.Format("Client Add : CustomerId = {0}, Name = {1}, Account = {2}, Address1 = {3}, Address2 = {4}, Phone1 = {5}, Phone2 = {6}, DeviceSignature = {7}, DefaultConnection = {8}, XmlParameters = {9}, TimeStamp = {10}, TimeInstalled = {11}, Comments = {12}",
						customerId,
						name,
						account,
						address1,
						address2,
						phone1,
						phone2,
						deviceSignature,
						defaultConnection,
						xmlParameters,
						timeStamp,
						timeInstalled,
						comments));

				// The positional order here differs from ClientUpdate. deviceSignature comes
				// before the connection type, and timeStamp comes before timeInstalled. The enum
				// value is passed as a short.
				return _databaseEngine.ClientAdd(customerId, name, account, address1, address2, phone1, phone2, deviceSignature,
				  (short)defaultConnection, xmlParameters, timeStamp, timeInstalled, comments);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
				return int.MinValue;
			}
		}

		/// <summary>
		/// Logged before the try, so the debug line is written even if the engine throws. An engine
		/// result of 0 or more gives true, for example 0 gives true and -1 gives false. An
		/// exception also gives false.
		/// </summary>
		public bool Remove(int clientId)
		{
            _RalnotixLoggingClass.ApplLog.Debug(string.Format("Client Remove : id = {0}", clientId));

            try
            {
                var err = _databaseEngine.ClientRemove(clientId);

                return (err < 0) ? false : true;
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                return false;
            }
		}
		/// <summary>
		/// Stamps the record with the current time. Unlike Add, the engine call receives clientId
		/// first and timeInstalled before the connection type, and it takes no device signature.
		/// </summary>
		public bool Update(int clientId,
		  string customerId
		  , string name
		  , String account
		  , string address1
		  , string address2
		  , string phone1
		  , string phone2
		  , DateTime installed
		  , tagConnectionType defaultConnection
		  , IXML parameters
		  , String comments
		  , string currentOwnerId
		  , string currentOwnerEx
 )
		{
			try
			{
				string xmlParameters = XMLE.ToXMLS(parameters);
				long timeStamp = DateTimeParser.ToLong(System.DateTime.Now);
				long timeInstalled = DateTimeParser.ToLong(installed);
				_RalnotixLoggingClass.ApplLog.Debug
				  (string.Format("Client Update : CustomerId = {0}, Name = {1}, Account = {2}, Address1 = {3}, Address2 = {4}, Phone1 = {5}, Phone2 = {6}, DefaultConnection = {7}, XmlParameters = {8}, UpdateTime = {9}, TimeInstalled = {10}, Comments = {11}",
						customerId,
						name,
						account,
						address1,
						address2,
						phone1,
						phone2,
						defaultConnection,
						xmlParameters,
						timeStamp,
						timeInstalled,
						comments));

                var err =  _databaseEngine.ClientUpdate(clientId,customerId, name, account, address1, address2, phone1, phone2,
					timeInstalled, (short)defaultConnection, xmlParameters, timeStamp, comments);

                return (err < 0) ? false : true;
               
			}
			catch (Exception ex)
			{
				// The catch logs the raw parameters object and DateTime values, because the
				// converted locals are scoped to the try block and may not have been set when the
				// exception occurred.
				_RalnotixLoggingClass.ApplLog.Error(ex, string.Format(
				  "Client Update : CustomerId = {0}, Name = {1}, Account = {2}, Address1 = {3}, Address2 = {4}, Phone1 = {5}, Phone2 = {6}, DefaultConnection = {7}, XmlParameters = {8}, UpdateTime = {9}, TimeInstalled = {10}, Comments = {11}.",
						customerId,
						name,
						account,
						address1,
						address2,
						phone1,
						phone2,
						defaultConnection,
						parameters,
						System.DateTime.Now,
						installed,
						comments));
				return false;
			}
		}

		/// <summary>
		/// Changes only name, account, address, phone, install-time and comment fields. The
		/// connection type and XML parameters are not touched. currentOwnerId is logged under the
		/// "CustomerId" label and passed as the engine's second argument.
		/// </summary>
		public bool UpdatePersonalInformation(int clientId,
		  System.String currentOwnerId
		  , string name
		  , String account
		  , string address1
		  , string address2
		  , string phone1
		  , string phone2
		  , DateTime installed
		  , String comments)
		{
			try
			{
				long timeStamp = DateTimeParser.ToLong(System.DateTime.Now);
				long timeInstalled = DateTimeParser.ToLong(installed);
				_RalnotixLoggingClass.ApplLog.Debug
				  (string.Format("Client UpdatePersonalInformation : CustomerId = {0}, Name = {1}, Account = {2}, Address1 = {3}, Address2 = {4}, Phone1 = {5}, Phone2 = {6}, UpdateTime = {7}, TimeInstalled = {8}, Comments = {9}",
						currentOwnerId,
						name,
						account,
						address1,
						address2,
						phone1,
						phone2,
						timeStamp,
						timeInstalled,
						comments));

				var err = _databaseEngine.ClientUpdatePersonalInformation(clientId, currentOwnerId, name, account, address1, address2, phone1, phone2,
				  timeInstalled, timeStamp, comments);

                return (err < 0) ? false : true;

				
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, string.Format(
				  "Client UpdatePersonalInformation : CustomerId = {0}, Name = {1}, Account = {2}, Address1 = {3}, Address2 = {4}, Phone1 = {5}, Phone2 = {6}, UpdateTime = {7}, TimeInstalled = {8}, Comments = {9}.",
						currentOwnerId,
						name,
						account,
						address1,
						address2,
						phone1,
						phone2,
						System.DateTime.Now,
						installed,
						comments));
				return false;
			}
		}

		/// <summary>
		/// Changes only the default connection type and the XML parameters, plus the update time
		/// stamp. A negative engine result or an exception gives false.
		/// </summary>
		public bool UpdateCommunicationInformation(int clientId,
		  tagConnectionType defaultConnection,
		  IXML parameters)
		{
			try
			{
				long timeStamp = DateTimeParser.ToLong(System.DateTime.Now);
				string xmlParameters = XMLE.ToXMLS(parameters);
				_RalnotixLoggingClass.ApplLog.Debug
					(string.Format("Client UpdateCommunicationInformationClient: Id = {0}, DefaultConnection = {1}, XmlParameters = {2}, UpdatedTime = {3}", clientId, defaultConnection, xmlParameters, timeStamp));

				var err = _databaseEngine.ClientUpdateCommunicationInformation(clientId, (short)defaultConnection, xmlParameters, timeStamp);
                return (err < 0) ? false : true;
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex,
				  string.Format(
					"Client UpdateCommunicationInformationClient: Id = {0}, DefaultConnection = {1}, XmlParameters = {2}, UpdatedTime = {3}.",
					clientId, defaultConnection, parameters, System.DateTime.Now));
				return false;
			}
		}

		/// <summary>
		/// Clears the owner by writing empty strings to both owner fields through
		/// UpdateOwnerMachine, and returns its result.
		/// </summary>
		public bool ClearOwnerMachine(int clientId)
		{
			return UpdateOwnerMachine(clientId, string.Empty, string.Empty);
		}
		public bool UpdateOwnerMachine(int clientId,
	System.String ownerId
		, System.String ownerExtra
		)
		{
			try
			{
				_RalnotixLoggingClass.ApplLog.Debug(string.Format("Client UpdateOwnerMachine : ClientId = {0}, OwnerId = {1}, OwnerExtra = {2}",
			  clientId,
			  ownerId,
			  ownerExtra));
				var err = _databaseEngine.ClientUpdateOwnerMachineInformation(clientId, ownerId, ownerExtra);
				return (err < 0) ? false : true;
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, string.Format(
				  "Client UpdateOwnerMachine : ClientId = {0}, OwnerId = {1}, OwnerExtra = {2}.",
				  clientId,
				  ownerId,
				  ownerExtra));
				return false;
			}
		}
		/// <summary>
		/// Returns the engine's record as it is, or null if the engine throws. Callers must
		/// therefore check for null.
		/// </summary>
		public ClientDatabaseValue ClientGetOwnerMachineInformation(int clientId)
		{

			try
			{
				_RalnotixLoggingClass.ApplLog.Debug(string.Format("Client ClientGetOwnerMachineInformation : ClientId = {0}",
				  clientId));
				return _databaseEngine.ClientGetOwnerMachineInformation(clientId);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, string.Format(
				  "Client ClientGetOwnerMachineInformation : ClientId = {0}.",
				  clientId));
				return null;
			}
		}


		/// <summary>
		/// Unlike the other methods, it writes no debug line. Each fetched record whose Parameters
		/// is not null has that value turned into text, parsed with XMLE.FromXMLS and replaced in
		/// place by a Parameters object. If the engine returns null, or any single record fails to
		/// parse, the exception is caught and the whole call returns null.
		/// </summary>
		public List<ClientDatabaseValue> Enumeration()
		{
			try
			{
				List<ClientDatabaseValue> ClientDatabaseValueList;
				ClientDatabaseValueList = _databaseEngine.ClientEnumeration();
				foreach (ClientDatabaseValue clientDatabaseValue in ClientDatabaseValueList)
				{
					if (clientDatabaseValue.Parameters != null)
					{
						string xmlString = Convert.ToString(clientDatabaseValue.Parameters);
						var xmlNode = XMLE.FromXMLS(xmlString);
						Parameters parameters = new Parameters(xmlNode);
						clientDatabaseValue.Parameters = parameters;
					}
				}

				return ClientDatabaseValueList;
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, string.Format("Client Enumeration."));
				return null;
			}

		}

		/// <summary>
		/// Applies the same Parameters conversion as Enumeration. How name, account and phone1 are
		/// matched is decided by the engine's ClientCheckExists.
		/// </summary>
		public List<ClientDatabaseValue> ExistsEnumeration(string name, string account, string phone1)
		{
			try
			{
				List<ClientDatabaseValue> ClientDatabaseValueList;
				_RalnotixLoggingClass.ApplLog.Debug(string.Format("Client ExistsEnumeration. Name = {0}, Account = {1}, Phone1 = {2}",
				  name,
				  account,
				  phone1));

				ClientDatabaseValueList = _databaseEngine.ClientCheckExists(name, account, phone1);
				foreach (ClientDatabaseValue clientDatabaseValue in ClientDatabaseValueList)
				{
					if (clientDatabaseValue.Parameters != null)
					{
						string xmlString = Convert.ToString(clientDatabaseValue.Parameters);
						var xmlNode = XMLE.FromXMLS(xmlString);
						Parameters parameters = new Parameters(xmlNode);
						clientDatabaseValue.Parameters = parameters;
					}
				}

				return ClientDatabaseValueList;
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, string.Format("Client ExistsEnumeration. Name = {0}, Account = {1}, Phone1 = {2}",
				  name,
				  account,
				  phone1));
				return null;
			}

		}


		/// <summary>
		/// Unlike the update methods, it stores the time the caller supplies, not the current time.
		/// A negative engine result or an exception gives false.
		/// </summary>
		public bool SetClientLastExport(int clientId, DateTime timeStamp)
		{
			try
			{
				_RalnotixLoggingClass.ApplLog.Debug(string.Format("Client SetClientLastExport. id = {0}, timeStamp = {1}",
				  clientId,
				  timeStamp));

				long exportTimeStamp = DateTimeParser.ToLong(timeStamp);
				var err = _databaseEngine.ClientSetLastExport(clientId, exportTimeStamp);
				return (err < 0) ? false : true;
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, string.Format("Client SetClientLastExport. id = {0}, timeStamp = {1}.",
				  clientId,
				  timeStamp));
				return false;
			}

		}

		#endregion

		#region Function Name
		/// <summary>
		/// Builds the label used in error logs, for example "Client.Remove". If either part is
		/// null, it returns an empty string.
		/// </summary>
		private string FunctionName(string funcNameIn)
		{
			string funcName = string.Empty;
			if (ClassName != null && funcNameIn != null)
				funcName = string.Format("{0}.{1}", ClassName, funcNameIn);
			return funcName;
		}
		#endregion

	}
}
