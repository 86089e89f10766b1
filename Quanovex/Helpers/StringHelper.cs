/*
 * Extension and static helpers that convert between bytes, numbers and strings when building and
 * reading frames.
 */
using System;
using System.Linq;
using System.Text;

namespace Quanovex.Helpers
{
    /// <summary>
    /// Byte and string conversions for frames. UInt16ToByteArr/ByteArrToUInt16 are little-endian;
    /// GetByteDataDesc reverses, so frame fields read big-endian through it.
    /// </summary>
    public static class StringHelper
    {
        public static byte[] UInt16ToByteArr(this ushort v)
        {
            // GetBytes follows machine byte order. On a little-endian machine, 0x1234 gives {0x34,
            // 0x12}, which ByteArrToUInt16 reads back.
            return BitConverter.GetBytes(v);
        }

        public static ushort ByteArrToUInt16(this byte[] b)
        {
            // b[0] is the low byte, so {0x34, 0x12} gives 0x1234. The array needs at least two
            // bytes.
            return (ushort)(b[0] | b[1] << 8);
        }

        public static byte[] GetByteDataDesc(this byte[] src, int start, int len)
        {
            // Copying first keeps the reverse from changing the source array.
            byte[] r = src.GetByteDataAsc(start, len);
            Array.Reverse(r);
            return r;
        }

        public static byte[] GetByteDataAsc(this byte[] src, int start, int len)
        {
            byte[] r = new byte[len];
            Array.Copy(src, start, r, 0, len);
            return r;
        }

        public static byte[] UnitedBytes(this byte[] a, byte[] b)
        {
            return a.Concat(b).ToArray();
        }

        public static bool BytesCompare_Base64(this byte[] a, byte[] b)
        {
            // Equal byte contents give equal Base64 text; null input throws.
            return Convert.ToBase64String(a) == Convert.ToBase64String(b);
        }

        public static string ByteArrToASCIIStr(byte[] b)
        {
            // Only trailing NUL padding is stripped; NULs in the middle stay.
            return Encoding.ASCII.GetString(b).TrimEnd('\0');
        }

        public static byte[] StrToHexByte(string hex)
        {
            // An odd length drops the last character, so "ABC" gives the single byte 0xAB.
            byte[] r = new byte[hex.Length / 2];
            for (int i = 0; i < r.Length; i++)
                r[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return r;
        }

        public static string StringToHexString(string s, Encoding enc, string sep)
        {
            return string.Join(sep, enc.GetBytes(s).Select(x => x.ToString("X2")));
        }

        /// <summary>
        /// "CH1" -> "Out0".
        /// </summary>
        public static string Ch2Out(string ch)
        {
            // Takes everything after the first two characters, so "CH12" gives "Out11". A
            // non-numeric rest throws.
            return "Out" + (Convert.ToInt32(ch.Substring(2)) - 1);
        }

        /// <summary>
        /// Box "io_a_b": "Outa" gives "Outb" and "Outb" gives "Outa".
        /// </summary>
        public static string GetOtherChn(string ioBoxName, string chn)
        {
            string[] s = ioBoxName.Split('_');
            // With box "io_0_1", chn "Out0" gives "Out1" and any other chn gives "Out0".
            return chn == "Out" + s[1] ? "Out" + s[2] : "Out" + s[1];
        }
    }
}
