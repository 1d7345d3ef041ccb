using System;
using System.Collections;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// Frames a packet: STX (0x02) before it and ETX (0x03) after it, the markers the receive
    /// side cuts frames by. Removing takes off a leading STX and a trailing ETX where present.
    /// </summary>
    public class HeaderTrailer
    {
        private const byte STX = (byte)CommunicationLogicAgility.CommunicationCommon._STX_MARK;
        private const byte ETX = (byte)CommunicationLogicAgility.CommunicationCommon._ETX_MARK;

        public string AddHeaderTrailer(string packet)
        {
            return (char)STX + packet + (char)ETX;
        }

        public ArrayList AddHeaderTrailer(ArrayList packet)
        {
            ArrayList framed = new ArrayList(packet.Count + 2);
            framed.Add(STX);
            framed.AddRange(packet);
            framed.Add(ETX);
            return framed;
        }

        public string RemoveHeaderTrailer(string packet)
        {
            if (packet == null)
                return null;
            int start = (packet.Length > 0 && packet[0] == (char)STX) ? 1 : 0;
            int end = (packet.Length > start && packet[packet.Length - 1] == (char)ETX) ? packet.Length - 1 : packet.Length;
            return packet.Substring(start, end - start);
        }

        public byte[] RemoveHeaderTrailer(byte[] packet)
        {
            if (packet == null)
                return null;
            int start = (packet.Length > 0 && packet[0] == STX) ? 1 : 0;
            int end = (packet.Length > start && packet[packet.Length - 1] == ETX) ? packet.Length - 1 : packet.Length;
            byte[] data = new byte[end - start];
            Array.Copy(packet, start, data, 0, data.Length);
            return data;
        }
    }
}
