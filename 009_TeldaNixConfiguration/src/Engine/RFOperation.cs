/*
 * Holds the data for one RF operation, keyed by a serial number and an index into an accessory
 * array. The constructor marks the group as Unknown and the accessory id as -1, and leaves
 * ReceiverNumber and AlocCmd null until callers fill them.
 */
using System;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Engine
{
    public class RFOperation
    {
        public string SN;
        public tagAgilityDeviceID GroupID;
        public int AccessoryID;
        public int IndexInAccessoryArray;
        public string ReceiverNumber;
        public string AlocCmd;
        public bool RepeaterDeleteAndMoveDevicesToMainOperation;


        //Construcor
        public RFOperation(string SerialNumber, int Index)
        {
            this.SN = SerialNumber;
            this.GroupID = tagAgilityDeviceID.Unknown;
            this.AccessoryID = -1;
            this.IndexInAccessoryArray = Index;
            this.RepeaterDeleteAndMoveDevicesToMainOperation = false;
        }
    }
}
