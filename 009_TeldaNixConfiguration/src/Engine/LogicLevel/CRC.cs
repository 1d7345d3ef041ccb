/*
 * Computes and checks two-byte CRC16 values for panel command frames, with CRC16.CRC16_calc
 * producing the value and BitConverter producing the bytes. CRCCompare trims a received frame's
 * tail according to the protocol, recomputes the CRC and compares it, in swapped byte order, with
 * bytes supplied by the caller. GetCRCFromCommand and RemoveCRC find the CRC in a text command by
 * its 0x17 marker. String commands are encoded according to the panel device given to the
 * constructor. The logger and name fields are static and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Reflection;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using System.Collections;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public class CRC : ServiceFunctions
    {
        /// <summary>
        /// Filled from the LOG4NET AppDomain data slot by the first constructor that finds it null;
        /// CRCCompare and GetCRCFromCommand log the exceptions they catch through it.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;                
        private static string ModuleName;
        private static string ClassName;
        private TeldaNix.Configuration.Data.Device.Device _panelDevice;
        // Constructors.

        #region Constructor
        public CRC(TeldaNix.Configuration.Data.Device.Device panelDevice)
        {            
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            _panelDevice = panelDevice;

            if (_RalnotixLoggingClass == null)
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");             
        }         
        #endregion
                
        public override string
        FunctionName(string funcNameIn)
        {
            string funcName = string.Empty;

            if (ClassName != null && funcNameIn != null)
            {
                funcName = string.Format("{0}.{1}", ClassName, funcNameIn);
            }

            return funcName;
        }

        /// <summary>
        /// Returns true only when the supplied bytes match the computed ones in swapped order.
        /// Exceptions, such as those from a null array or an income array shorter than two bytes,
        /// are logged and give false.
        /// </summary>
        public bool 
        CRCCompare(byte[] commandArr, byte[] incomeCRCBytes, tagProtocol protocol)
        {
            string m_funcName = FunctionName(MethodBase.GetCurrentMethod().Name);
            byte[] commandCRCBytes = new byte[2];
            bool CRCStat = false;
            byte[] crcCalcArr = null;
            try
            {
                // For these protocols, a 0x17 byte five places from the end marks a frame with
                // four trailing bytes, which are cut off before the CRC is computed. For example,
                // a 10-byte frame with 0x17 at index 5 is checked over its first 6 bytes, marker
                // included.
                if (protocol == tagProtocol.Agility || protocol == tagProtocol.LightSys)
                {
                    // Frames of four bytes or fewer skip the calculation, so the comparison below
                    // uses two zero bytes.
                    if (commandArr.Length > 4)
                    {
                        if (commandArr[commandArr.Length - 5] == (byte)0x17)
                        {
                            crcCalcArr = new byte[commandArr.Length - 4];
                            //Define a ArrayList
                            ArrayList commandList = new ArrayList(commandArr);
                            // Delete 4byte from end.
                            commandList.RemoveRange(commandArr.Length - 4, 4);
                            // Get back byteArr from ArrayList.
                            commandList.CopyTo(crcCalcArr);
                        }
                        else
                        {
                            crcCalcArr = new byte[commandArr.Length];
                            crcCalcArr = commandArr;
                        }
                        this.CalculateCRC(crcCalcArr, ref commandCRCBytes);

                    }
                }
                else
                {
                    // Other protocols look for 0x17 three places from the end and drop the last
                    // two bytes. For example, in a 7-byte frame with 0x17 at index 4, the CRC
                    // covers bytes 0 to 4.
                    int crcPos = commandArr.Length - 3;
                    if (commandArr.Length > 2)
                    {
                        // Check <crc> & <ack/nack> got.
                        if (commandArr[crcPos] == (byte)0x17)
                        {
                            crcCalcArr = new byte[commandArr.Length - 2];

                            //Define a ArrayList
                            ArrayList commandList = new ArrayList(commandArr);

                            // Delete 2bytes from end.
                            commandList.RemoveRange(commandArr.Length - 2, 2);

                            // Get back byteArr from ArrayList.
                            commandList.CopyTo(crcCalcArr);
                        }
                        else
                        {
                            crcCalcArr = new byte[commandArr.Length];
                            crcCalcArr = commandArr;
                        }


                        this.CalculateCRC(crcCalcArr, ref commandCRCBytes);
                    }
                }

                // The computed bytes come from BitConverter, so on a little-endian machine index 0
                // holds the low byte; the supplied array is therefore matched as high byte first.
                if ((incomeCRCBytes[1] == commandCRCBytes[0]) && (incomeCRCBytes[0] == commandCRCBytes[1]))
                {
                    CRCStat = true;
                }
            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);

                _RalnotixLoggingClass.DrvLog.WriteLogError(m_funcName,
                                                        (ulong)(sf.GetFileLineNumber()),
                                                        e.ToString());

            }


            return CRCStat;
        }

        /// <summary>
        /// UTF-8 is used for the listed panel signatures and for devices flagged
        /// IsUtf8AgilityWicomm. Other devices use Encoding.Default, whose bytes for non-ASCII text
        /// can differ from UTF-8 and so change the CRC.
        /// </summary>
        private byte[] GetByteArrayFromString(string str)
        {
            if (_panelDevice.Signature == TagSignature.RP432.ToString() || _panelDevice.Signature == TagSignature.RP512.ToString() || _panelDevice.Signature == TagSignature.RP432MP.ToString() || _panelDevice.IsUtf8AgilityWicomm)
            {
                return UTF8Encoding.UTF8.GetBytes(str);
            }
            else
            {
                return UTF8Encoding.Default.GetBytes(str);
            }
        }
        public bool 
        CalculateCRC(string Command, ref byte[] CRCBytes)
        {            
            byte[] commandArr = GetByteArrayFromString(Command);
                        
            uint crcCalc = CRC16.CRC16_calc(commandArr);            
           
            // Truncates the value to 16 bits and writes it in machine byte order; for example,
            // 0x1234 gives {0x34, 0x12} on a little-endian machine. The result is always true.
            CRCBytes = BitConverter.GetBytes((Int16)crcCalc);                
            
            return (true);
        }

        public bool 
        CalculateCRC(byte[] commandArr, ref byte[] CRCBytes)
        {
            uint crcCalc = CRC16.CRC16_calc(commandArr);

            CRCBytes = BitConverter.GetBytes((Int16)crcCalc);

            return (true);
        }

        public byte[] 
        GetCRCFromCommand(string Command, tagProtocol protocol)
        {
            string m_funcName = FunctionName(MethodBase.GetCurrentMethod().Name);
            byte[] crcBytes = new byte[2];

            try
            {
                // Passes the four characters after the first 0x17 to HexEncoding.GetBytes. If 0x17
                // is absent, sits at index 0 or is followed by fewer than four characters, two
                // zero bytes are returned.
                if (protocol == tagProtocol.Agility || protocol == tagProtocol.LightSys)
                {
                    int crcIdx = Command.IndexOf((char)0x17);
                    if (crcIdx > 0 && (Command.Length > crcIdx + 4))
                    {
                        string hexCRC = Command.Substring(crcIdx + 1, 4);
                        int hexCRCLen = 0;
                        crcBytes = HexEncoding.GetBytes(hexCRC, out hexCRCLen);
                    }
                }
                else
                {
                    // ASCII protocol in 48 protocol has <0x17> before high byte CRC
                    int crcIdx = Command.IndexOf((char)0x17);
                    if (crcIdx > 0)
                    {
                        crcBytes[0] = (byte)(Command[crcIdx + 1]);
                        crcBytes[1] = (byte)(Command[crcIdx + 2]);
                    }
                }

            }
            catch(Exception generalEx)
            {
                crcBytes[0] = 0;
                crcBytes[1] = 0;
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);

                _RalnotixLoggingClass.DrvLog.WriteLogError(m_funcName,
                                                        (ulong)(sf.GetFileLineNumber()),
                                                        generalEx.Message.ToString());
            }
            
            return crcBytes;
        }

         /// <summary>
         /// Calculates CRC and convert to byte array.
         /// </summary>
         /// <param name="Command"></param>
         /// <returns></returns>
        public byte[]    
        CRC2ByteArr(string Command)
        {          
            byte[] CRCBytes = new byte[2];
            this.CalculateCRC(Command, ref CRCBytes);
            return (CRCBytes);
        }

        /// <summary>
        /// For Agility and LightSys only, removes the 0x17 marker and the three characters after
        /// it. Other protocols, and commands where 0x17 is absent or comes first, are returned
        /// unchanged.
        /// </summary>
        public string
        RemoveCRC(string Command, tagProtocol protocol)
        {
            if (protocol == tagProtocol.Agility || protocol == tagProtocol.LightSys)
            {
                int deleteCRCNumber = 4;
                int crcIdx = Command.IndexOf((char)0x17);
                if (crcIdx > 0)
                {
                    Command = Command.Remove(crcIdx, deleteCRCNumber);
                }
            }
            return Command;
        }
    }
}
