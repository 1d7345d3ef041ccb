/*
 * Holds up to 100 command strings in fixed slots and hands them out in round-robin order; an empty
 * string marks a free slot. Add fills the first free slot, Remove clears matching slots, ReOrder
 * packs the remaining entries to the front, and GetNextCommand walks the slots on from the last
 * one it returned. Every method locks the slot array itself with Monitor, so calls from different
 * threads run one at a time.
 */
using System;
using System.Threading;


using log4net.Config;
using log4net;
using log4net.Appender;
using log4net.Layout;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Engine;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public class IdleCommandList
    {
        #region General

        private const int MAX_IDLE_CMD = 100;
        /// <summary>
        /// Slot array, also the lock object; the constructor fills it with empty strings so the
        /// Length checks in ReOrder and GetNextCommand start with no null slots.
        /// </summary>
        private string[] IdleList;
        /// <summary>
        /// Index of the slot last returned by GetNextCommand; it starts at 0, so the first call
        /// begins its search at slot 1.
        /// </summary>
        public int IndexCurrentPosition;
        private int IndexLastPosition;

        public IdleCommandList()
        {
            IdleList = new string[IdleCommandList.MAX_IDLE_CMD];
            Reset();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clears every slot but leaves IndexCurrentPosition where it was.
        /// </summary>
        public void Reset()
        {
            try
            {
                Monitor.Enter(IdleList);
                for (int i = 0; i < IdleList.Length; i++)
			    {
                    IdleList[i] = string.Empty;
			    }
            }
            finally
            {
                Monitor.Exit(IdleList);
            }
        }
        public void ReOrder()
        {
            try
            {
                Monitor.Enter(IdleList);
                // Entries keep their relative order. Example: A, empty, empty, B becomes A, B,
                // empty, empty.
                for (int i = 0; i < IdleList.Length; i++)
                {
                    // Moves the next non-empty entry into this empty slot and clears the source slot.
                    if (IdleList[i].Length < 1)
                    {
                        for (int j = i + 1; j < IdleList.Length; j++)
                        {
                            if (IdleList[j].Length > 0)
                            {
                                IdleList[i] = IdleList[j];
                                IdleList[j] = string.Empty;
                                break;
                            }
                            // No later slot holds an entry, so every slot from i on is empty and i
                            // is set to the length to end the outer loop too.
                            if (j + 1 == IdleList.Length)
                            {
                                i = IdleList.Length;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(IdleList);
            }
        }
        public int Add(string Text)
        {
            int Result = 0;
            try
            {
                Monitor.Enter(IdleList);
                // Stores the command in the first free slot; when no slot is free, nothing is
                // stored and 0 is returned.
                for (IndexLastPosition = 0; IndexLastPosition < IdleCommandList.MAX_IDLE_CMD; IndexLastPosition++)
                {
                    // Texts are not checked for duplicates, so the same command can fill several
                    // slots.
                    if (string.IsNullOrEmpty(IdleList[IndexLastPosition]))
                    {
                        IdleList[IndexLastPosition] = Text;
                        Result = IndexLastPosition;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(IdleList);
            }
            return Result;
        }
        public bool Remove(string Text)
        {
            bool Ret = false;
            try
            {
                Monitor.Enter(IdleList);
                // The loop does not stop at the first match, so every copy of the text is cleared,
                // and the result is true if any was found.
                for (int i = 0; i < IdleList.Length; i++)
                {
                    if (IdleList[i] == Text)
                    {
                        IdleList[i] = string.Empty;
                        Ret = true;
                    }
                }
            }
            finally
            {
                Monitor.Exit(IdleList);
            }
            return Ret;
        }
        public string GetNextCommand()
        {
            String Result = string.Empty;
            try
            {
                Monitor.Enter(IdleList);
                // Checks at most one full cycle of slots. Example: with entries in slots 0 and 3
                // and the position at 0, the call returns slot 3; the next call wraps past 99 and
                // returns slot 0. With no entries the position comes back to where it started and
                // an empty string is returned.
                for (int i = 0; i < IdleList.Length; i++)
                {
                    IndexCurrentPosition++;
                    if (IndexCurrentPosition >= IdleList.Length)
                    {
                        IndexCurrentPosition = 0;
                    }
                    if (IdleList[IndexCurrentPosition] != null &&
                        IdleList[IndexCurrentPosition].Length > 0)
                    {
                        Result = IdleList[IndexCurrentPosition];
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(IdleList);
            }
            return Result;
        }
        #endregion
    }
}
