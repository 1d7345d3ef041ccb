using System;
using GlacialComponents.Controls.GlacialTreeList;
using LightSysAir.AccessoriesRegularExpression;
using TeldaNix.Configuration.Engine;

namespace LightSysAir
{
    #region Enum
    internal enum TagShowAccessories : int
    {
        Exist = 0,
        NonExisting = 1,
        All = 2
    }

    internal enum TagAutoLernPostBack : int
    {
        Allocation = 0,
        Identification = 1
    }

    /// <summary>
    /// Wi-Fi security type as the panel reports it on the diagnostics screen.
    /// </summary>
    internal enum tagWifiSecurityType : int
    {
        Open = 0,
        WpaORWpa2 = 1
    }

    /// <summary>
    /// Wi-Fi signal quality level as the panel reports it on the diagnostics screen.
    /// </summary>
    internal enum tagWifiRssi : int
    {
        Poor = 0,
        Fair = 1,
        Good = 2,
        Perfect = 3
    }


    #endregion
    /// <summary>
    /// Categoty is spelled that way in the field name, and any code using it must match.
    /// </summary>
    internal struct AccessoryItem
    {
        public int Categoty;
        public int Column;
        public string Text;
    }

    /// <summary>
    /// Describes one device allocation entry; Allocate and Connect are separate flags, so a device
    /// can have either without the other.
    /// </summary>
    internal struct AllocDevice
    {
        public string Key;
        public string Name;
        public object Value;
        public string VariantName;
        public string Type;
        public string Index;
        public bool Allocate;
        public bool Connect;
        public TagScanAction Action;
        public string Signature;
    }

    /// <summary>
    /// CID is 0 and SIA is 1, so a zero-initialised value means CID.
    /// </summary>
    public enum TagReportCodesCommunicationFormat 
    {
        CID = 0,
        SIA = 1
    }
}
