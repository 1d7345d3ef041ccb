using System;
using System.Reflection;
using System.Threading;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// Hands out packet numbers for requests that wait for a panel reply, and takes them back when
    /// freed. The busy flags and the rotation point are static, so all instances share one pool.
    /// </summary>
    public class PacketID : ServiceFunctions
    {
        #region private variables
        /// <summary>
        /// 47 - 1 = 46 slots, one per packet number 1 to 46.
        /// </summary>
        const int ID_LOOP = (int)tagPacketRange._PacketMax - (int)tagPacketRange._PacketMin;
        private static int Base = (int)PacketID.tagPacketRange._PacketMin;
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        private static bool[] IDArr;
        private int MinID;
        private int MaxID;
        private string ModuleName;
        private string ClassName;
        private bool _disposed;
        public bool FreeStatusOK 
        {
            get;
            set;
        }
        public enum tagPacketValid
        {
            _NotValid = 0,
            _ValidPc = 1,
            _ValidPanel = 2
        }       
                                
        /// <summary>
        /// 48 and 49 lie above MaxID, so SetInUse and SetFree reject them.
        /// </summary>
        public enum tagPacketRange
        {
            _PacketMin = 1,
            _PacketMax = 47,
            _PacketDefault = 48,
            _PacketIdle = 49,
            _PacketFromPcTop = 49,
            _PacketTotalTop = 99
        } 
        #endregion

        /// <summary>
        /// Only records the flag; the shared pool is left as it is.
        /// </summary>
        public void Dispose()   
        {
            if (_disposed) return;

            _disposed = true;
        } 

        #region Constructor
        public PacketID()
        {            
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_RalnotixLoggingClass == null)
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            
            // The shared array is created by the first instance only; later instances keep the
            // packet numbers already held through other instances.
            bool created = Interlocked.CompareExchange(ref IDArr, new bool[ID_LOOP], null) == null;
            MinID = Math.Max((int)tagPacketRange._PacketMin, (int)tagPacketRange._PacketMin);
            // MaxID is min(47, 46) = 46, so valid numbers are 1 to 46.
            MaxID = Math.Min((int)tagPacketRange._PacketMax, IDArr.Length);
            FreeStatusOK = true;
            if (created)
                ResetArr();
        }

        #endregion


        public override string 
        FunctionName(string FuncName) 
        {
            return ClassName + "."+ FuncName;
        } 

        #region get/set/clear packet ID back to pool

        /// <summary>
        /// Clears every flag and restarts the rotation at 1.
        /// </summary>
        private void 
        ResetArr()    
        {
            try
            {
                Monitor.Enter(IDArr);
                for (int i = 0; i < IDArr.Length; i++)
                    IDArr[i] = false;

                Base = (int)tagPacketRange._PacketMin;
                FreeStatusOK = true;
            }
            finally
            {
                Monitor.Exit(IDArr);
            }
        }

        /// <summary>
        /// Get total size of pact pool buffer
        /// </summary>
        /// <returns></returns>
        public int 
        GetTotalSize()
        {
            return (IDArr.Length);
        }

        /// <summary>
        /// A snapshot count; it can change as soon as it returns.
        /// </summary>
        public int 
        GetFreeCount()
        {
            int cnt = 0;

            int totalSize = GetTotalSize();

            for (int i = 0; i < totalSize; i++)
            {
                if (IsFree(i))
                {
                    cnt++;
                }
            }
            return (cnt);
        }

       /// <summary>
       /// Get packet number for request that wait for panel response.
       /// </summary>
       /// <returns></returns>
       public int 
       GetID()
       {
           try
           {
               Monitor.Enter(IDArr);
               // The search starts one past the last number given out, so numbers are handed out in
               // rotation rather than lowest first. Base wraps to 1 once it passes 45.
               Base++;
               if (Base > (IDArr.Length - 1))
               {
                   Base = (int)tagPacketRange._PacketMin;
               }
               // The found number is marked busy and becomes the next starting point. When none is
               // free, this is the empty command id and FreeStatusOK turns false.
               Base = GetNextFree(Base, true); 
               return (Base);
           }
           finally
           {
               Monitor.Exit(IDArr);
           }
       }

       /// <summary>
       /// Get default packet number 48.
       /// This number used for responses that has no request.
       /// </summary>
       /// <returns></returns>
       public int 
       GetDefault()
       {
           return ( (int) tagPacketRange._PacketDefault );
       }

        /// <summary>
        /// This command used when request to panel was started with null packetNumber.
        /// for example, requests from Simulator.
        /// Simulator doesn't check packet number.
        /// </summary>
        /// <returns></returns>
        public int 
        GetIdleID()
        {
            return ( (int) tagPacketRange._PacketIdle );
        }
       
           
       #endregion

       #region Private functions

       // packet numbers below range - used by index.
       private int ToIDArrIndex(int nPos)
       {
           // Packet number to array index: number 9 maps to index 8.
           return (nPos - (int)tagPacketRange._PacketMin);
       }
       // packet numbers below range - used by index.
       private int FromIDArrIndex(int nIndex)
       {
           return (nIndex + (int)tagPacketRange._PacketMin); 
       }
       

       /// <summary>
       /// get first free positione from position StartFrom and forward to last,
       /// then from first to position StartFrom.
       /// if SetFlag == true, mark this position as busy (true).
       /// </summary>
       /// <param name="StartFrom"></param>
       /// <param name="SetFlag"></param>
       /// <returns></returns>
       private int GetNextFree(int StartFrom, bool SetFlag)
       {
           // An out-of-range start falls back to 1. The first pass scans upward from StartFrom,
           // the second from 1.
           if (!this.PacketIdInRange(StartFrom))
           {
               StartFrom = (int)tagPacketRange._PacketMin;
           }
           for (int i = StartFrom; i < IDArr.Length; i++)
           {
               if (IsFree(i))
               {
                   FreeStatusOK = true;
                   if (SetFlag)
                   {
                       SetInUse(i);
                   }
                   return (i);
               }
           }

           for (int i = (int)tagPacketRange._PacketMin; i < IDArr.Length; i++)
           {
               if (IsFree(i))
               {
                   FreeStatusOK = true;
                   if (SetFlag)
                   {
                       SetInUse(i);
                   }
                   return (i);
               }
           }
           
           // FreeStatusOK false tells callers the pool is exhausted.
           FreeStatusOK = false;
           return (SendObj._DEFAULT_EMPTY_COMMAND_ID);
       }

       /// <summary>
       /// get/set status (free = false) of position
       /// general case : IDArr[8] <==> PacketID[9]
       /// </summary>
       /// <param name="Index"></param>
       /// <returns></returns>
       private bool IsFree(int Index)
       {
           // Numbers outside MinID..MaxID count as busy.
           try
           {
               Monitor.Enter(IDArr);
               if (!this.PacketIdInRange(Index))
               {
                   return false;
               }
               if (IDArr[this.ToIDArrIndex(Index)] == false)
               {
                   return true;
               }
           }
           finally
           {
               Monitor.Exit(IDArr);
           }
           return (false);
       }

       /// <summary>
       /// return position on success otherwise -1
       /// </summary>
       /// <param name="Index"></param>
       public int 
       SetInUse(int Index)
       {
           try
           {
               Monitor.Enter(IDArr);
               // Out-of-range numbers leave the flags untouched.
               if (this.PacketIdInRange(Index))
               {
                   IDArr[this.ToIDArrIndex(Index)] = true;
                   return (Index);
               }
           }
           finally
           {
               Monitor.Exit(IDArr);
           }
           return (-1);
       }

       /// <summary>
       /// return position on success otherwise -1
       /// </summary>
       /// <param name="Index"></param>
       public int 
       SetFree(int Index)
       {
           try
           {
               Monitor.Enter(IDArr);
               if (this.PacketIdInRange(Index))
               {
                   IDArr[this.ToIDArrIndex(Index)] = false;
                   return (Index);
               }
           }
           finally
           {
               Monitor.Exit(IDArr);
           }
           return (-1);
       }
       #endregion

       public void 
       Clear()
       {
           ResetArr();
       }

        /// <summary>
        /// Get packet number in PC range from 2 first digits in command text string.
        /// </summary>
        /// <param name="CmdText"></param>
        /// <returns>value of packet</returns>
        public int 
        GetPacketNumberFromCommandTextFirst2Char(string CmdText)
        {
            FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {                                    
                // Reads the first two characters as a decimal number: "42..." gives 42. Returns -1
                // if either is not a digit. A null string or one shorter than two characters
                // throws inside the try and also gives -1.
                if (Char.IsDigit(CmdText[0]) && Char.IsDigit(CmdText[1]))
                {
                    return ((CmdText[0] - '0')*10 + (CmdText[1] - '0'));
                }
            }
            catch(Exception )
            {
            }            
            return (-1);
        }
       
        
       /// <summary>
       /// Bounds are inclusive: 1 and 46 are both accepted.
       /// </summary>
       private bool 
       PacketIdInRange(int ID)
       {
           if ((ID >= this.MinID) && (ID <= this.MaxID))
           {
               return true;
           }
           return false;
       }
    }
}
