namespace TeldaNix.Configuration.Encryption
{
    class AgilityCipher1
    {
        static ushort MAX_PACKET_LEN = 255;

        readonly byte[] PseudoRandomTable = new byte[MAX_PACKET_LEN];

        public AgilityCipher1()
        {
            PopulatePseudoRandomTable(1);
        }

        // This function is given a Key and populates the PseudoRandomTable 
        // with values which are based on the Key.  This allows for a Key 
        // of only two bytes in size be able to encrypt and decrypt
        // packets with a minimum of security issues.
        public void PopulatePseudoRandomTable(ushort Key)
        {
            uint i, j;
            uint[] AndTable = new uint[4];

            AndTable[0] = 0x0002;
            AndTable[1] = 0x0004;
            AndTable[2] = 0x0010;
            AndTable[3] = 0x8000;

            uint TempKey = Key;
            for (i = 0; i < MAX_PACKET_LEN; i++)
            {
                j = 0;
                uint k = 0;
                for (; j < 4; j++)
                {
                    if ((TempKey & AndTable[j]) > 0x0000)
                    {
                        k ^= 0x0001;
                    }
                }
                TempKey = ((TempKey << 1) | k);
                PseudoRandomTable[i] = (byte)(TempKey & 0x00ff);
            }
        }

        // This function is given a packet of information and the size
        // of that packet that needs to be encrypted.  This function will
        // then loop through and encrypt every single byte that is in
        // the packet.
        //
        // The encryption process is pretty simple, get a byte from the
        // PseudoRandomTable and call the xor function with it and 
        // then the byte that is being encrypted.  Replace that byte with
        // the new 'byte' from the xor call.
        public void EncryptPacket(ref byte[] packet, int len)
        {
            if (PseudoRandomTable == null)
                return;

            for (int i = 0; i < len; i++)
            {
                packet[i] ^= PseudoRandomTable[i];
            }
        }

        public byte[] EncryptPacket(byte[] packet)
        {
            if (PseudoRandomTable == null)
                return null;

            EncryptPacket(ref packet, packet.Length - 1);

            return packet;
        }

    }
}
