namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Wireless accessory families. The value is the group number in the high nibble (group 3 is
    /// 0x30), as SerialCode.GroupByte builds it; the low nibble may carry the category.
    /// Unknown is no group at all.
    /// </summary>
    public enum tagAgilityDeviceID
    {
        Unknown = -1,
        Siren = 0x00,
        OneWayZone = 0x10,
        TwoWayZone = 0x20,
        Keyfob = 0x30,
        Keypad = 0x40,
        IOcard = 0x50,
        Repeater = 0x60,
        OneWayZone01 = 0x70,
        DoorLock = 0x80,
        DetectorTwoWayZoneGroupA = 0xA0,
        DetectorTwoWayZoneGroupB = 0xB0,
        /// <summary>
        /// Serial-number prefixes whose 8-digit number is the whole id (SerialCode): a detector,
        /// a one-way keyfob, a keypad and a siren.
        /// </summary>
        DetecterType = 0x90,
        KeyfobType = 0xC0,
        KeypadType = 0xD0,
        SirenType = 0xE0,
        /// <summary>
        /// The type a panel reports for a cleared slot.
        /// </summary>
        AGILITY_DEVICE_ID_DUMMY = 0xFF,
    }
}
