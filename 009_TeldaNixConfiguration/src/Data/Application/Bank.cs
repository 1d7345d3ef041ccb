/*
 * Stores and lists per-client variant data in a database through an injected IDatabaseEngine. Save
 * serializes an XML-capable object to text with XMLE.ToXMLS, encrypts it with EncodeData, and
 * passes the Base64 result to BankSave under a client id and variant name. The Enumeration
 * overloads forward reads to the engine. Every public method catches its own exceptions, logs them
 * through one static logger shared by all instances, and reports failure as false, null or an
 * empty string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Encryption;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;
using DatabaseInterface;

using DatabaseInterface.DatabaseObjectValue;
  

namespace TeldaNix.Configuration.Data.Application
{
  
    
    public class Bank
    {
        /// <summary>
        /// Engine supplied by the caller. Every read and write in this class goes through it.
        /// </summary>
        private readonly IDatabaseEngine _databaseEngine;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so every Bank shares the one logger that the first constructed instance fetches.
        /// Later instances reuse it without calling SetClassName again.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

       /// <summary>
       /// Subscribers to this delegate's event are notified only by the VariantItem overload of
       /// Save, after its database step succeeds or is skipped.
       /// </summary>
       public delegate void DatabaseBankElementSaveFinishDelegate();
 
        public event DatabaseBankElementSaveFinishDelegate DatabaseBankElementSaveFinishEvent;

        private void InvokeBankElementSaveFinishEvent()
        {
            // Copying the event to a local first means a subscriber removed on another thread
            // between the null check and the call cannot cause a null invocation.
            DatabaseBankElementSaveFinishDelegate handler = DatabaseBankElementSaveFinishEvent;
            if (handler != null)         
                handler();
            
        }

        public Bank(string logger,IDatabaseEngine databaseEngine)
        {

            this._databaseEngine = databaseEngine;
            // ModuleName and ClassName come from reflection on the constructor, so ClassName is
            // "Bank". FunctionName uses it to build log labels.
            this.ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            this.ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The "LOG4NET" AppDomain slot must hold a RalnotixLoggingClass before the first Bank
            // is built. Otherwise SetClassName is called on null and throws.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(this.ClassName); 
            }


        }

        /// <summary>
        /// Returns true only when encryption gives a non-empty string and BankSave returns zero or
        /// more. A negative engine result or any exception gives false. This overload never raises
        /// DatabaseBankElementSaveFinishEvent.
        /// </summary>
        public bool Save(int clientId, string variantName, IXML xmlObject)
        {
            try
            {
                string temp = XMLE.ToXMLS(xmlObject);
                string data_enc = EncodeData(temp);
                // EncodeData returns an empty string when it fails, so an empty result here means
                // encryption failed. Nothing is written.
                if (string.IsNullOrEmpty(data_enc))
                    return false;
                int nRet = _databaseEngine.BankSave(clientId, variantName, data_enc);
                if (nRet >= 0)

                    return true;
                else
                    return false;


            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
                return false;

            }



        }

        /// <summary>
        /// If VariantName equals string.Empty, the database write is skipped, yet the event still
        /// fires and the method returns true. A null name is not equal to string.Empty, so it takes
        /// the save path. Any exception, including one thrown by an event handler, is logged and
        /// turns the result into false.
        /// </summary>
        public bool Save(int clientId, VariantItem item)
        {
            bool ret = true;
            try
            {
                if (item.VariantName != string.Empty)
                {
                    string temp = XMLE.ToXMLS(item);
                  
                    string data_enc = EncodeData(temp);
                    if (string.IsNullOrEmpty(data_enc))
                        return false;
                    int nRet = _databaseEngine.BankSave(clientId, item.VariantName, data_enc);
                        
                    // Unlike the other overload, a negative engine result is logged here by
                    // message before returning false, and the event is not raised.
                    if ( nRet< 0)
                    {
                        _RalnotixLoggingClass.ApplLog.Error("data base BankSave FAIL", this.FunctionName(MethodBase.GetCurrentMethod().Name));
                        return false;
                    }                   
                }
                //Event!!
                InvokeBankElementSaveFinishEvent();

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
                ret = false;
            }
            return ret;
        }



        /// <summary>
        /// Returns null, not an empty list, when the engine throws. Callers must check for null
        /// before iterating.
        /// </summary>
        public List<BankDatabaseValue> Enumeration(int clientId)
        {
            try
            {
                return _databaseEngine.BankEnumeration(clientId);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }



        /// <summary>
        /// Same null-on-exception rule as the other overload. This one asks the engine for values
        /// tied to a single command name.
        /// </summary>
        public List<BankDatabaseValue> Enumeration(int clientId, string commandName)
        {
            try
            {
                return _databaseEngine.BankGetCommandValue(clientId, commandName);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
                return null;
            }

        }

        /// <summary>
        /// Encrypts the text with Cryptograph's RijndaelAES256_Encode, then Base64-encodes the
        /// bytes so they can be stored as a string. On any exception it logs and returns
        /// string.Empty.
        /// </summary>
        public string EncodeData(string inData)
        {
            string retStr =string.Empty;
            try
            {
                
                Cryptograph crypt = new Cryptograph();
                byte[] temp1 = crypt.RijndaelAES256_Encode(inData);
                retStr = Convert.ToBase64String(temp1);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return retStr;
        }
        /// <summary>
        /// Turns the input into a byte array with SerializeTypeConvert, then decrypts it to text.
        /// On any exception it logs and returns string.Empty.
        /// </summary>
        public string DecodeData(string inData)
        {
            string retStr = string.Empty;
            try
            {



                Cryptograph crypt = new Cryptograph();
                SerializeTypeConvert convertor = new SerializeTypeConvert();
                Byte[] temp1 = (byte[])convertor.ToObject(inData, typeof(byte[]));
                retStr = crypt.RijndaelAES256_Decode(temp1);


            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return retStr;
        }

        /// <summary>
        /// Builds a log label such as "Bank.Save" from ClassName and the given method name. It
        /// returns an empty string if either is null.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string funcName = string.Empty;
            if (this.ClassName != null && funcNameIn != null)
                funcName = String.Format("{0}.{1}", this.ClassName, funcNameIn);
            return funcName;

        }
        


        
    }
        
      
   
}
