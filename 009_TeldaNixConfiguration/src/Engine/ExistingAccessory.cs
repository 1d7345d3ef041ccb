/*
 * Tracks which of a fixed number of accessories exist, mapping 1-based IDs onto a bool array.
 * SetExisting reads a flag string in which the character at position k marks ID k as existing only
 * when it is '1'. Every accessor checks that the ID lies in 1..Max and silently ignores it, or
 * returns false, otherwise. The subclasses only fix the type and pass Max through.
 */
using System;

namespace TeldaNix.Configuration.Engine
{
    public class ExistingAccessory
    {
        bool[] ExistArr;
        string _value;
        int MaxAccessory;

        /// <summary>
        /// A negative Max throws OverflowException when the array is created. Zero gives a tracker
        /// in which no ID is valid.
        /// </summary>
        public ExistingAccessory(int Max)
        {
            this.ExistArr = new bool[Max];
            this.MaxAccessory = Max;
            this.ResetAll();
        }

        /// <summary>
        /// Clears everything, then reads the string. For example, with Max 4, "0110" marks IDs 2
        /// and 3. Characters beyond Max are skipped by ValidID, and a short string leaves the
        /// remaining IDs false.
        /// </summary>
        public void SetExisting(string Input)
        {
            this._value = Input;
            Int32 i = 1;
            ResetAll();
            foreach (char c in Input)
            {
                switch (c)
                {
                    case '1':
                        this.SetExists(i);
                        break;
                    default:
                        break;
                }// EndSwitch

                i++;
            }//EndForEach
        }

        /// <summary>
        /// Clears only IDs From..To before reading, so other IDs keep their state. The loop still
        /// starts at ID 1 and reads the whole string, so a '1' outside the range is also set.
        /// </summary>
        public void SetExisting(string Input, int From, int To)
        {
            this._value = Input;
            Int32 i = 1;
            this.Set(From, To, false);
            foreach (char c in Input)
            {
                switch (c)
                {
                    case '1':
                        this.SetExists(i);
                        break;
                    default:
                        break;
                }//EndSwitch

                i++;
            }// EndForEach
        }

        /// <summary>
        /// returns true only if the ID is exists. IF the ID is not valide then return false;
        /// </summary>
        public bool IsExists(int ID)
        {
            bool bRetVal = false;
            if (ValidID(ID) == true)
            {
                bRetVal = ExistArr[ID - 1];
            }
            return bRetVal;
        }

        public void SetNotValid(int ID)
        {
            if (ValidID(ID) == true)
            {
                ExistArr[ID - 1] = false;
            }
        }

        public void SetExists(int ID)
        {
            if (ValidID(ID) == true)
            {
                ExistArr[ID - 1] = true;
            }
        }

        public void ResetAll()
        {
            this.SetAll(false);
        }

        public void SetAll(bool SetVal)
        {
            for (int i = 0; i < this.MaxAccessory; i++)
            {
                ExistArr[i] = SetVal;
            }
        }

        /// <summary>
        /// Inclusive range. Invalid IDs are skipped, and when From is greater than To nothing
        /// changes.
        /// </summary>
        public void Set(Int32 From, Int32 To, bool SetVal)
        {
            if (SetVal)
            {
                for (int i = From; i <= To; i++)
                {
                    this.SetExists(i);
                }//EndFor
            }// EndIf
            else
            {
                for (int i = From; i <= To; i++)
                {
                    this.SetNotValid(i);
                }//EndFor
            }// EndElse
        }

        bool ValidID(int ID)
        {
            if (ID > 0 && ID <= this.MaxAccessory)
                return true;

            return false;
        }

        /// <summary>
        /// The last raw string passed to SetExisting, or null before the first call.
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }

            private set
            {
                this._value = value;
            }
        }

    }//End Class




    public class ExistingZones : ExistingAccessory
    {
        public ExistingZones(int Max) : base(Max) { }
    }

    public class ExistingUO : ExistingAccessory
    {
        public ExistingUO(int Max) : base(Max) { }
    }

    public class ExistingSirens : ExistingAccessory
    {
        public ExistingSirens(int Max) : base(Max) { }
    }

    public class ExistingKeypads : ExistingAccessory
    {
        public ExistingKeypads(int Max) : base(Max) { }
    }

    public class ExistingKeyfobs : ExistingAccessory
    {
        public ExistingKeyfobs(int Max) : base(Max) { }
    }

    public class ExistingPowerSupply : ExistingAccessory
    {
        public ExistingPowerSupply(int Max) : base(Max) { }
    }

    public class ExistingDoorLock : ExistingAccessory
    {
        public ExistingDoorLock(int Max) : base(Max) { }
    }

    public class ExistingRepeater : ExistingAccessory
    {
        public ExistingRepeater(int Max) : base(Max) { }
    }

    public class ExistingUserCode : ExistingAccessory
    {
        public ExistingUserCode(int Max) : base(Max) { }
    }

    public class ExistingFm : ExistingAccessory
    {
        public ExistingFm(int Max) : base(Max) { }
    }

}//End NameSpace
