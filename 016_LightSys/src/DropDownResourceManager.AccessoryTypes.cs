/*
 * Builds the option lists for the LightSys panel configuration drop downs. Each one is a static
 * method of this partial class that returns a newly allocated List of DropDownItem. The hardware
 * type lists (detectors, keypads, expanders, sirens, power supplies, MAT and keyfob) each begin
 * with a NONE or None entry. Their items pair an enum member cast to long with a label and a short
 * code string. The accessory, cloud and wireless sound lists instead pass allocation command texts
 * or plain integers. Where a numbered and an unnumbered method share a name, the numbered ones
 * hold more entries, and callers choose among them; the methods share no state and can be called
 * in any order.
 */
namespace LightSys
{
  /// <summary>
  /// Helper class to define the collection of elements to be used as the drop downs in the LightSys panel configuration.
  /// </summary>
  internal partial class DropDownResourceManager
  {
    #region attributes
    #endregion attributes

    #region methods
    /// <summary>
    /// Lists fifteen accessory kinds. Unlike the type lists below, each item uses the two-argument
    /// DropDownItem constructor, keyed by a CommandsText allocation entry rather than an enum cast.
    /// There is no NONE entry, so the keypad allocation is the first item. The list order is the
    /// order callers receive. Appending keeps existing positions, while inserting shifts every
    /// later index by one.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetAccessoryType2()
    {
      // A new list is built on every call, so a caller that adds, removes or reorders items
      // changes only its own copy and never the lists handed to other callers.
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, LightSys.Globals.DropDownText.KEYPAD_TEXT),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderAllocation, LightSys.Globals.DropDownText.ZONE_EXPANDER_TEXT),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.BusExpanderAllocation, LightSys.Globals.DropDownText.BUS_EXPANDER_TEXT),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation, LightSys.Globals.DropDownText.SIREN_TEXT),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocation, LightSys.Globals.DropDownText.PowerSupplayText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation, LightSys.Globals.DropDownText.OutputExpanderText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleAllocation, LightSys.Globals.DropDownText.WirelessModuleText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorsAllocation, LightSys.Globals.DropDownText.BUS_DETECTOR_TEXT),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.KeyReaderAllocation, LightSys.Globals.DropDownText.ProximityKeyReaderText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.VoiceModuleAllocation, LightSys.Globals.DropDownText.VoiceModuleText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation, LightSys.Globals.DropDownText.GsmModuleText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.IpCardAllocation, LightSys.Globals.DropDownText.IpCardText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.DataModemAllocation, LightSys.Globals.DropDownText.DataModemText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.MatCardAllocation, LightSys.Globals.DropDownText.LongRangeTransmiterText),
          new TeldaNix.Configuration.Forms.DropDownItem( TeldaNix.Configuration.Data.Device.CommandsText.CobModuleAllocation, LightSys.Globals.DropDownText.CobModuleText),
        };
    }
    
    /// <summary>
    /// Base bus-detector list with ten entries: NONE followed by nine detector models. Each item
    /// carries the enum member cast to long as its value, a label from DropDownText and a model
    /// code string; NONE gets string.Empty as its code. The value comes from the enum, not from the
    /// position, so a detector keeps the same value in all four detector lists even when its index
    /// changes.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetDetectorType()
    {
      // NONE is placed first in every detector list, so index 0 is the empty choice in each of
      // them.
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.OPR12, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT, "OPR12" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ODT15, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT, "ODT15" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.WatIN, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT, "WatIN" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ILun3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT, "ILun3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT, "iDTG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT, "iQUG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT, "iDTG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT, "iQUG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BZ1, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BZ1_TEXT, "BZ1" ),
        };
    }

    /// <summary>
    /// Fifteen entries: the ten of GetDetectorType plus BDTG3, BQUG3, BDTG2, BQUG2 and SEISM. The B
    /// models are inserted directly after their i counterparts rather than appended, which moves
    /// later entries. For example, BZ1 sits at index 9 in GetDetectorType but at index 13 here,
    /// while its long value is the same enum cast in both. A stored index therefore does not carry
    /// over between the two lists, but a stored value does.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetDetectorType2()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.OPR12, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT, "OPR12" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ODT15, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT, "ODT15" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.WatIN, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT, "WatIN" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ILun3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT, "ILun3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT, "iDTG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BDTG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT, "BDTG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT, "iQUG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BQUG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT, "BQUG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT, "iDTG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BDTG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT, "BDTG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT, "iQUG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BQUG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT, "BQUG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BZ1, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BZ1_TEXT, "BZ1" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.SEISM, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT, "SEISM" ),
        };
    }

    /// <summary>
    /// Sixteen entries: GetDetectorType2 unchanged, with ODT50 appended at the end. Every index
    /// from GetDetectorType2 (0 to 14) still points at the same detector, and ODT50 takes index 15.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetDetectorType3()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.OPR12, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT, "OPR12" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ODT15, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT, "ODT15" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.WatIN, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT, "WatIN" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ILun3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT, "ILun3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT, "iDTG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BDTG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT, "BDTG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT, "iQUG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BQUG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT, "BQUG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT, "iDTG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BDTG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT, "BDTG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT, "iQUG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BQUG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT, "BQUG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BZ1, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BZ1_TEXT, "BZ1" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.SEISM, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT, "SEISM" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ODT50, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT50_TEXT, "ODT50" ),
        };
    }

    /// <summary>
    /// Seventeen entries: GetDetectorType3 with DT107 appended as index 16. In all four detector
    /// lists, each code string other than NONE's equals the enum member name with the same
    /// spelling, for example OPR12 with "OPR12". SEISM likewise carries "SEISM", even though its
    /// label key is BUS_DETECTOR_TYPE_SEISMIC_TEXT.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetDetectorType4()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.OPR12, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT, "OPR12" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ODT15, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT, "ODT15" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.WatIN, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT, "WatIN" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ILun3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT, "ILun3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT, "iDTG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BDTG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT, "BDTG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT, "iQUG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BQUG3, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT, "BQUG3" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iDTG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT, "iDTG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BDTG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT, "BDTG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.iQUG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT, "iQUG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BQUG2, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT, "BQUG2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.BZ1, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BZ1_TEXT, "BZ1" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.SEISM, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT, "SEISM" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.ODT50, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT50_TEXT, "ODT50" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagDetectorTypeSerialNumber.DT107, LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_DT107_TEXT, "DT107" ),
        };
    }

    /// <summary>
    /// Zone expander list holding NONE and one NZE08 entry. The NZE08 item uses a DropDownItem
    /// overload that takes a list of strings instead of a single code string, so that one option
    /// carries several strings at once.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetZoneExpanderType()
    {
      // The NZE08 string list runs in this order: the model code "NZE08", then the zone expander
      // resistance variant name, then the custom allocation command texts for EOL, DEol and TEol.
      // Code that reads these by position depends on this order. Adding strings at the end leaves
      // the existing positions unchanged, while inserting earlier shifts them.
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagZoneExpanderType.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagZoneExpanderType.NZE08, LightSys.Globals.DropDownText.NZE08_TEXT
                                                           , new System.Collections.Generic.List<string>()
                                                             {
                                                                    "NZE08"
                                                                  , LightSys.VariantNames.ZoneExpander.ZoneExpanderResistance
                                                                  , TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderCustomAllocationEol
                                                                  , TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderCustomAllocationDEol
                                                                  , TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderCustomAllocationTEol
                                                             }
                                                           ),
        };
    }
    /// <summary>
    /// Bus expander list with NONE and BZE32. The label key is BE32_TEXT while the code string is
    /// "BZE32"; it is the code string, not the label key, that matches the enum member name.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetBusExpanderType()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagBusExpanderType.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagBusExpanderType.BZE32, LightSys.Globals.DropDownText.BE32_TEXT, "BZE32" ),
        };
    }
    /// <summary>
    /// Base keypad list of five: NONE and the four models LCD, LCDP, LCDI and LCDPI, each with a
    /// code string that repeats its enum member name.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetKeypadType()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCD, LightSys.Globals.DropDownText.LCD_TEXT, "LCD" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDP, LightSys.Globals.DropDownText.LCDP_TEXT, "LCDP" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDI, LightSys.Globals.DropDownText.LCDI_TEXT, "LCDI" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPI, LightSys.Globals.DropDownText.LCDPI_TEXT, "LCDPI" ),
        };
    }
    /// <summary>
    /// Seven keypads: GetKeypadType with LCDE and LCDPE appended. The first five indices are
    /// unchanged, and the new models take indices 5 and 6.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetKeypadType2()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCD, LightSys.Globals.DropDownText.LCD_TEXT, "LCD" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDP, LightSys.Globals.DropDownText.LCDP_TEXT, "LCDP" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDI, LightSys.Globals.DropDownText.LCDI_TEXT, "LCDI" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPI, LightSys.Globals.DropDownText.LCDPI_TEXT, "LCDPI" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDE, LightSys.Globals.DropDownText.LCDE_TEXT, "LCDE" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPE, LightSys.Globals.DropDownText.LCDPE_TEXT, "LCDPE" ),
        };
    }

        /// <summary>
        /// Nine keypads: GetKeypadType2 plus LCDPA and LCDPP at indices 7 and 8. Each keypad
        /// variant only appends to the previous one, so an index that is valid in a smaller keypad
        /// list names the same keypad in every larger one.
        /// </summary>
        public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetKeypadType3()
        {
            return
              new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
              {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCD, LightSys.Globals.DropDownText.LCD_TEXT, "LCD" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDP, LightSys.Globals.DropDownText.LCDP_TEXT, "LCDP" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDI, LightSys.Globals.DropDownText.LCDI_TEXT, "LCDI" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPI, LightSys.Globals.DropDownText.LCDPI_TEXT, "LCDPI" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDE, LightSys.Globals.DropDownText.LCDE_TEXT, "LCDE" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPE, LightSys.Globals.DropDownText.LCDPE_TEXT, "LCDPE" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPA, LightSys.Globals.DropDownText.LCDPA_TEXT, "LCDPA" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPP, LightSys.Globals.DropDownText.LCDPP_TEXT, "LCDPP" ),
              };
        }
        /// <summary>
        /// Ten keypads: GetKeypadType3 plus RCTKP at index 9. This is the largest of the four
        /// keypad lists.
        /// </summary>
        public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetKeypadType4()
        {
            return
              new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
              {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCD, LightSys.Globals.DropDownText.LCD_TEXT, "LCD" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDP, LightSys.Globals.DropDownText.LCDP_TEXT, "LCDP" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDI, LightSys.Globals.DropDownText.LCDI_TEXT, "LCDI" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPI, LightSys.Globals.DropDownText.LCDPI_TEXT, "LCDPI" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDE, LightSys.Globals.DropDownText.LCDE_TEXT, "LCDE" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPE, LightSys.Globals.DropDownText.LCDPE_TEXT, "LCDPE" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPA, LightSys.Globals.DropDownText.LCDPA_TEXT, "LCDPA" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.LCDPP, LightSys.Globals.DropDownText.LCDPP_TEXT, "LCDPP" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeypadTypeSerialNumber.RCTKP, LightSys.Globals.DropDownText.RCTKP_TEXT, "RCTKP" ),
              };
        }
        /// <summary>
        /// MAT list with NONE and the single MAT model, whose code string "MAT" matches its enum
        /// member name.
        /// </summary>
        public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetMatType()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagMatTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagMatTypeSerialNumber.MAT, LightSys.Globals.DropDownText.MatText, "MAT" ),
        };
    }

    /// <summary>
    /// Siren list of four entries. Here the code strings do not repeat the enum member names:
    /// Prosound carries "SIRN", Prosound2 carries "SIRN2" and Lumin8 carries "LUM8". Changing a
    /// member name or a label therefore does not change the code string, and the reverse holds too.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetSirenType()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagSirenTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagSirenTypeSerialNumber.Prosound, LightSys.Globals.DropDownText.PROSOUND_TEXT, "SIRN" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagSirenTypeSerialNumber.Prosound2, LightSys.Globals.DropDownText.PROSOUND2_TEXT, "SIRN2" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagSirenTypeSerialNumber.Lumin8,  LightSys.Globals.DropDownText.LUMIN8_TEXT,  "LUM8" )
        };
    }

    /// <summary>
    /// Cloud connection choices with literal integer values instead of enum casts, built with the
    /// two-argument constructor. Only values 2 and 3 appear, so position and value differ here:
    /// index 0 holds value 2 and index 1 holds value 3.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetCloudConnMethod()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>
        {
          new TeldaNix.Configuration.Forms.DropDownItem(2, LightSys.Globals.DropDownText.CLOUD_IP_ETHERNET_ONLY),
          new TeldaNix.Configuration.Forms.DropDownItem(3, LightSys.Globals.DropDownText.CLOUD_IP_GPRS_ONLY)
        };

    }
    /// <summary>
    /// Full cloud connection list with values 0 to 3, where index and value coincide. Values 2 and
    /// 3 carry the same labels as in GetCloudConnMethod, so a stored value of 2 or 3 maps to the
    /// same option in either list. Values 0 and 1 exist only in this list.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetCloudConnMethod2()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>
        {
          new TeldaNix.Configuration.Forms.DropDownItem(0, LightSys.Globals.DropDownText.CLOUD_IP_GPRS),
          new TeldaNix.Configuration.Forms.DropDownItem(1, LightSys.Globals.DropDownText.CLOUD_GPRS_IP),
          new TeldaNix.Configuration.Forms.DropDownItem(2, LightSys.Globals.DropDownText.CLOUD_IP_ETHERNET_ONLY),
          new TeldaNix.Configuration.Forms.DropDownItem(3, LightSys.Globals.DropDownText.CLOUD_IP_GPRS_ONLY)
        };

    }
    /// <summary>
    /// Output expander list of five. Each model's label is the enum member name produced by
    /// ToString(), not a DropDownText entry, so renaming a TagOutputExpanderType member changes the
    /// visible text. The code string differs from the member name: U02 is labelled "U02" but
    /// carries the code "UO02", and X08 carries "XO08".
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetOutputExpander()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U02, TeldaNix.Configuration.Common.TagOutputExpanderType.U02.ToString(), "UO02" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U04, TeldaNix.Configuration.Common.TagOutputExpanderType.U04.ToString(), "UO04" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U08, TeldaNix.Configuration.Common.TagOutputExpanderType.U08.ToString(), "UO08" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.X08, TeldaNix.Configuration.Common.TagOutputExpanderType.X08.ToString(), "XO08" ),
        };
    }
    /// <summary>
    /// Six output expanders: GetOutputExpander with STU appended at index 5. STU is the first
    /// output expander whose code string is identical to its member name.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetOutputExpander2()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U02, TeldaNix.Configuration.Common.TagOutputExpanderType.U02.ToString(), "UO02" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U04, TeldaNix.Configuration.Common.TagOutputExpanderType.U04.ToString(), "UO04" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U08, TeldaNix.Configuration.Common.TagOutputExpanderType.U08.ToString(), "UO08" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.X08, TeldaNix.Configuration.Common.TagOutputExpanderType.X08.ToString(), "XO08" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.STU, TeldaNix.Configuration.Common.TagOutputExpanderType.STU.ToString(), "STU" ),
        };
    }
    /// <summary>
    /// Seven output expanders: GetOutputExpander2 with STU2 appended at index 6. Every earlier
    /// index names the same model as in the smaller lists.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetOutputExpander3()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U02, TeldaNix.Configuration.Common.TagOutputExpanderType.U02.ToString(), "UO02" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U04, TeldaNix.Configuration.Common.TagOutputExpanderType.U04.ToString(), "UO04" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.U08, TeldaNix.Configuration.Common.TagOutputExpanderType.U08.ToString(), "UO08" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.X08, TeldaNix.Configuration.Common.TagOutputExpanderType.X08.ToString(), "XO08" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.STU, TeldaNix.Configuration.Common.TagOutputExpanderType.STU.ToString(), "STU" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagOutputExpanderType.STU2, TeldaNix.Configuration.Common.TagOutputExpanderType.STU2.ToString(), "STU2" ),
        };
    }

    /// <summary>
    /// Power supply list with None and PS02. The enum member is spelled None here, not NONE as in
    /// the other type lists. As with output expanders, the model label comes from ToString() on the
    /// member.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetPowerSupplay()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagPowerSupplay.None, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagPowerSupplay.PS02, TeldaNix.Configuration.Common.TagPowerSupplay.PS02.ToString(), "PS02" ),
        };
    }

    /// <summary>
    /// Three entries, with PS01 inserted between None and PS02. Because PS01 is inserted rather
    /// than appended, PS02 moves from index 1 in GetPowerSupplay to index 2 here, while its
    /// enum-cast value stays the same.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetPowerSupplay2()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagPowerSupplay.None, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagPowerSupplay.PS01, TeldaNix.Configuration.Common.TagPowerSupplay.PS01.ToString(), "PS01" ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.TagPowerSupplay.PS02, TeldaNix.Configuration.Common.TagPowerSupplay.PS02.ToString(), "PS02" ),
        };
    }

    /// <summary>
    /// Keyfob list with NONE and a single Keyfob entry. The Keyfob item passes an empty literal as
    /// its code string, much as the NONE entries pass string.Empty, so only its enum value and
    /// label distinguish it from NONE.
    /// </summary>
    public static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetKeyfobType()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeyfobTypeSerialNumber.NONE, LightSys.Globals.DropDownText.NONE_TEXT, string.Empty ),
          new TeldaNix.Configuration.Forms.DropDownItem( (long)TeldaNix.Configuration.Common.tagKeyfobTypeSerialNumber.Keyfob, LightSys.Globals.DropDownText.KEYFOB_TEXT, "" ),
        };
    }
    #endregion methods
    #region SystemWirelessLostSound
    /// <summary>
    /// Two options with literal values 0 and 1, labelled by the trouble and tamper texts. This
    /// method is internal rather than public. Like the cloud lists it uses literal integers, so
    /// index and value coincide.
    /// </summary>
    internal static System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem> GetSystemWirelessLostSound()
    {
      return
        new System.Collections.Generic.List<TeldaNix.Configuration.Forms.DropDownItem>()
        {
          new TeldaNix.Configuration.Forms.DropDownItem( 0, LightSys.Globals.DropDownText.SYSTEM_WIRELESS_LOST_SOUND_TROUBLE_TEXT ),
          new TeldaNix.Configuration.Forms.DropDownItem( 1, LightSys.Globals.DropDownText.SYSTEM_WIRELESS_LOST_SOUND_TAMPER_TEXT ),
        };
    }
    #endregion SystemWirelessLostSound
  }
}
