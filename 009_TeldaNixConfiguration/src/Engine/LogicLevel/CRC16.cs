namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// The 16-bit CRC that CRC puts in and checks on panel messages: polynomial 0x1021, start
    /// value 0xFFFF, bits taken most significant first, no final XOR.
    /// </summary>
    public static class CRC16
    {
        public static uint CRC16_calc(byte[] data)
        {
            uint crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= (uint)b << 8;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) : (crc << 1);
                    crc &= 0xFFFF;
                }
            }
            return crc;
        }
    }
}
