namespace TeldaNix.Configuration.Forms
{
    /// <summary>
    /// Accessory group numbers as SerialCode.Group reads them from a serial number.
    /// </summary>
    public enum tagProduct
    {
        /// <summary>
        /// The main zone of a multi-tech detector: a two-way zone detector of group B
        /// (tagAgilityDeviceID.DetectorTwoWayZoneGroupB is this group in the high nibble).
        /// </summary>
        LightsysMainMultiTechZoneDetector = 0x0B,
    }
}
