/*
 * Produces two-byte check values for frames: GetCRC gives the 16-bit two's complement of the byte
 * sum, GetCRC16 a bitwise CRC-16, and CheckCRC16 recomputes the latter and compares it through
 * ByteToHexStr. Results are high byte first.
 */
using System;

namespace Quanovex.Helpers
{
    /// <summary>
    /// 校验算法
    /// </summary>
    public class CrcHelper
    {
        /// <summary>
        /// 计算CRC校验码
        /// </summary>
        /// <param name="frame">数据帧</param>
        /// <returns>CRC校验码</returns>
        public static byte[] GetCRC(byte[] frame)
        {
            UInt32 i, long_sum;
            UInt32 j, temp, er16;
            UInt32 c, Ssum;
            byte[] w = new byte[2];

            //求和数据帧
            long_sum = 0;
            // Sums every byte as an unsigned value; an empty frame leaves the sum at 0.
            for (i = 0; i < frame.Length; i++)
            {
                long_sum = long_sum + Convert.ToUInt16(frame[i]);
            }
            c = 0;
            temp = long_sum;
            er16 = 0;
            j = 0;
            // Inverts each significant bit of the sum from bit 0 up, leaving j at its bit length;
            // sum 3 (binary 11) gives er16 = 0, j = 2.
            while (temp != 0)
            { //循环直至所有有效位处理完毕
                c = temp % 2;  //求模（求余数）
                temp = temp / 2;    //求商
                c = 1 - c;

                if (c == 1)  //如果当前位为有效位，则记录位
                {
                    er16 = er16 + (UInt32)Math.Pow(2, j);
                }

                j++;
            }
            // The sum's higher bits up to 15 are zeros, so they become ones: the example reaches
            // er16 = 0xFFFC.
            for (; j < 16; j++)
            {
                er16 = er16 + (UInt32)Math.Pow(2, j);
            }
            // Adding one negates the sum: 0xFFFD, emitted as {0xFF, 0xFD}, so bytes plus check
            // total 0 modulo 65536; a zero sum gives 0x10000, kept as {0x00, 0x00}.
            Ssum = er16 + 1;   //求补算术求和

            //执行ssum的16位字长求补反码运算
            w[0] = (byte)((Ssum >> 8) & 0xFF);
            w[1] = (byte)(Ssum & 0xFF);
            return w;

        }



        /// <summary>
        /// CRC16校验算法
        /// </summary>
        /// <param name="frame">CRC目标数组</param>
        /// <returns></returns>
        public static byte[] GetCRC16(byte[] frame)
        {
            // l0 is the high and l1 the low byte of a register starting at 0xFFFF; l3:l2 is the
            // reflected polynomial 0xA001.
            byte l0, l1, l2, l3;
            l0 = 0xFF;
            l1 = 0xFF;
            l2 = 0x01;
            l3 = 0xA0;//多项式

            foreach (byte b in frame)
            {
                l1 ^= b;
                for (int i = 0; i <= 7; i++)
                {
                    // Shifts the 16-bit register right one bit, carrying l0's low bit into l1's
                    // top bit.
                    byte temL1 = l1; byte temL0 = l0;
                    l1 = (byte)(l1 >> 1); l0 = (byte)(l0 >> 1);
                    if ((temL0 & 0x01) == 0x01)
                        l1 = (byte)(l1 | 0x80);
                    // XORs in the polynomial when the bit shifted out was 1.
                    if ((temL1 & 0x01) == 0x01) { l0 = (byte)(l0 ^ l3); l1 = (byte)(l1 ^ l2); }

                }
            }
            // An empty frame yields {0xFF, 0xFF}.
            return new byte[] { l0, l1 };
        }

        /// <summary>
        /// 计算CRC16,是否相等
        /// </summary>
        /// <param name="srcData">原始数据</param>
        /// <param name="desData">CRC16校验位</param>
        /// <returns>CRC16校验结果</returns>
        public static bool CheckCRC16(byte[] srcData, byte[] desData)
        {
            byte[] BCRC16 = GetCRC16(srcData);
            // desData must be exactly two bytes in GetCRC16's order; any other length gives a hex
            // string of different length.
            if (ByteToHexStr(BCRC16, 2) == ByteToHexStr(desData, desData.Length))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 字节数组到十六进制字符串
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <param name="size">数组长度</param>
        /// <returns></returns>
        public static string ByteToHexStr(byte[] bytes, int size)
        {
            String str = "";
            if (bytes != null)
            {
                // size must not exceed bytes.Length; {0x0A, 0xFF} with size 2 gives "0AFF", and
                // null bytes gives an empty string.
                for (int i = 0; i < size; i++)
                {
                    str += bytes[i].ToString("X2");
                }
            }
            return str;
        }
    }
}
