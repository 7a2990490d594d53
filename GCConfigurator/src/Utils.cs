namespace GC_Configurator
{
    static class Utils
    {
        /// <summary>
        /// CRC-16/CCITT-FALSE (polynomial 0x1021, initial value 0xFFFF) over the first length bytes.
        /// </summary>
        internal static int CalculateCRC16(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i] << 8;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
                }
            }
            return crc;
        }
    }
}
