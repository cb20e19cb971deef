/*
 * Checks frames of the meter's serial protocol and decodes their signed temperature field.
 */
namespace DT_171H.Protocal
{
    /// <summary>
    /// 仪表串口协议：AA 55 类型 00 长度 数据[长度] 校验和（前面所有字节之和的低字节）
    /// </summary>
    public static class dt171protocal
    {
        /// <summary>
        /// 是否为完整、校验正确的实时数据帧（类型01，长度2）
        /// </summary>
        public static bool hexStringIsCorrectRealData(byte[] b)
        {
            return isCorrectFrame(b, 0x01, 2);
        }

        /// <summary>
        /// 是否为指定类型和长度的完整、校验正确的帧
        /// </summary>
        public static bool isCorrectFrame(byte[] b, byte type, int len)
        {
            // Type, the zero byte and length must all match, and the array must be exactly len + 6
            // bytes long.
            if (b == null || b.Length != len + 6 || b[0] != 0xAA || b[1] != 0x55 || b[2] != type || b[3] != 0 || b[4] != len)
            {
                return false;
            }
            byte sum = 0;
            // The byte sum wraps modulo 256; for example, AA 55 01 00 02 00 D7 sums to D9.
            for (int i = 0; i < b.Length - 1; i++)
            {
                sum += b[i];
            }
            return sum == b[b.Length - 1];
        }

        /// <summary>
        /// 温度：有符号16位大端，单位0.1°C
        /// </summary>
        public static float getRealDataTemp(byte hi, byte lo)
        {
            // The int shift result is cast to short for the sign: FF E0 gives -32, which is -3.2
            // °C.
            return (short)((hi << 8) | lo);
        }
    }
}
