/*
 * Builds outgoing register command frames and either queues them on DataProcessor (BuildFrame) or
 * returns them as a DataFrame (the list-based PackageFrame). The core PackageFrame writes bytes 0
 * and 1 from the serialized BaseMode, then a length byte, a command byte and a payload of 16-bit
 * addresses and values as two bytes each, then appends CrcHelper.GetCRC of all of that.
 * Unsupported commands, and lists that do not suit the command, give -1. The callers then queue
 * nothing or return null.
 */
using Quanovex.DB.Model;
using Quanovex.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Quanovex.Communication
{
    public class FrameBuild
    {
        public static void BuildFrame(List<UInt16> data, List<UInt16> address, CMD cmd)
        {
            BaseMode baseMode = new BaseMode();
            lock (baseMode)
            {
                //begin fixed 0x80, addr fixed 0x00
                baseMode.CP_BEGIN = 0x80;
                baseMode.CP_ADDR = 0x00;

                // PackageFrame replaces this array through ref with one of exactly len bytes, so
                // Data needs no trimming and DataProcessor can send it whole.
                byte[] dataOut = new byte[256];
                int len = 0;

                len = PackageFrame(baseMode, data, address, cmd, ref dataOut);
                if (len == -1)
                    return;

                DataProcessor.AddDataFrame(new DataFrame() { Data = dataOut, Offset = 0, Size = len });
                CrcHelper.ByteToHexStr(dataOut, len);
            }
        }

        public static DataFrame PackageFrame(List<UInt16> data, List<UInt16> address, CMD cmd)
        {
            BaseMode baseMode = new BaseMode();

            baseMode.CP_BEGIN = 0x80;
            baseMode.CP_ADDR = 0x00;

            byte[] dataOut = new byte[256];
            int len = 0;

            len = PackageFrame(baseMode, data, address, cmd, ref dataOut);
            if (len == -1)
                return null;

            DataFrame frame = new DataFrame();
            frame.Data = dataOut;
            frame.Offset = 0;
            frame.Size = len;
            CrcHelper.ByteToHexStr(dataOut, len);

            return frame;
        }

        public static int PackageFrame(BaseMode Bas, List<UInt16> data, List<UInt16> address, CMD cmd, ref byte[] dOut)
        {
            byte[] baseData = ObjHelper.RawSerialize(Bas);
            byte framelen = 0x04;
            byte[] bCmd;
            byte[] buffer;
            byte[] dataIn;
            byte[] dataTemp;
            int iOut;
            int readLen;

            switch (cmd)
            {
                //byte order high+low
                case CMD.CP_CMD_REG_RAND_RD:
                    // The payload is two bytes per address. Example: three addresses give a
                    // 10-byte bCmd with 9 in byte 2, followed by the CRC.
                    if (address.Count < 1) return -1;
                    framelen = 0x04;    //Cmd - Addr - CheckSum
                    bCmd = new byte[address.Count * 2 + 4];
                    for (int i = 0; i < address.Count; i++)
                    {
                        buffer = StringHelper.UInt16ToByteArr(address[i]);
                        bCmd[4 + i * 2] = buffer[1];
                        bCmd[4 + i * 2 + 1] = buffer[0];
                    }
                    break;
                case CMD.CP_CMD_REG_RAND_WR:
                    // Each pair of address and value takes four bytes. The two lists must match in
                    // count; two empty lists also pass and give a 4-byte bCmd with no pairs.
                    if (address.Count != data.Count) return -1;
                    framelen = 0x03;    //Cmd - Addr - Ret - RetCode - CheckSum
                    bCmd = new byte[data.Count * 4 + 4];
                    for (int i = 0; i < data.Count; i++)
                    {
                        buffer = StringHelper.UInt16ToByteArr(address[i]);
                        bCmd[4 + i * 4] = buffer[1];
                        bCmd[4 + i * 4 + 1] = buffer[0];

                        dataIn = StringHelper.UInt16ToByteArr(data[i]);
                        bCmd[4 + i * 4 + 2] = dataIn[1];
                        bCmd[4 + i * 4 + 3] = dataIn[0];
                    }
                    break;
                case CMD.CP_CMD_REG_SEQU_RD:
                    // Only address[0] and address.Count are written, at bytes 4-5 and 6-7; any
                    // later addresses are ignored.
                    if (address.Count < 1) return -1;

                    framelen = 0x06;    //Cmd - Addr - Ret - RAdrLo - RAdrHi - RLenLo - RLenHi - CheckSum 
                    bCmd = new byte[8];
                    buffer = address[0].UInt16ToByteArr();
                    bCmd[4] = buffer[1];
                    bCmd[5] = buffer[0];
                    byte[] bLen = ((UInt16)address.Count).UInt16ToByteArr();
                    bCmd[6] = bLen[1];
                    bCmd[7] = bLen[0];
                    break;
                case CMD.CP_CMD_REG_SEQU_WR:
                    // The count at bytes 6-7 comes from address.Count, while the payload holds one
                    // two-byte value for each entry of data; the two counts are not compared.
                    if (address.Count < 1) return -1;

                    framelen = 0x05;    //Cmd - Addr - Ret - RetCode - CheckSum
                    bCmd = new byte[data.Count * 2 + 8];
                    buffer = address[0].UInt16ToByteArr();
                    bCmd[4] = buffer[1]; bCmd[5] = buffer[0];
                    dataIn = ((UInt16)address.Count).UInt16ToByteArr();
                    bCmd[6] = dataIn[1]; bCmd[7] = dataIn[0];
                    for (int i = 0; i < data.Count; i++)
                    {
                        dataIn = ObjHelper.RawSerialize(data[i]);
                        if ((i * 2 + 8 >= bCmd.Length) || (i * 2 + 9 >= bCmd.Length))
                            break;
                        bCmd[i * 2 + 8] = dataIn[1];
                        bCmd[i * 2 + 9] = dataIn[0];
                    }
                    break;
                default:
                    // The ID, error-ack and 4-byte commands have no layout here.
                    return -1;
            }
            bCmd[0] = baseData[0];
            bCmd[1] = baseData[1];
            // Counts every byte of bCmd after byte 0. The cast keeps only the low 8 bits, so the
            // value matches only while bCmd is at most 256 bytes, which for a random read means
            // 126 addresses.
            bCmd[2] = (byte)(bCmd.Length - 1);
            // framelen equals the CMD code in each of the four cases (0x04, 0x03, 0x06, 0x05), so
            // byte 3 holds the command, which is the byte DataProcessor dispatches on in replies.
            bCmd[3] = framelen;
            // The CRC covers bytes 0 to bCmd.Length - 1, the same span VerifyCheckSum recomputes
            // from byte 2 on a received frame.
            dataTemp = CrcHelper.GetCRC(bCmd);
            iOut = bCmd.Length + dataTemp.Length;

            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(bCmd, 0, bCmd.Length);
            memoryStream.Write(dataTemp, 0, dataTemp.Length);
            memoryStream.Position = 0;
            dOut = new byte[iOut];
            readLen = memoryStream.Read(dOut, 0, dOut.Length);
            memoryStream.Close();

            if (readLen > 0)
                return readLen;
            else
                return -1;
        }
    }
}
