/*
 * Builds register read and write requests for a device and decodes its reply frames into the
 * shared DataPool state. Write methods put 16-bit values and addresses into parallel lists and
 * send them through FrameBuild.BuildFrame. LoadParams instead collects packaged read frames and
 * returns them to the caller. Replies enter through ParseRandomFrame (address and value pairs) or
 * ParseSequenceFrame (a start address, a count, then values). Each value goes to ParseData, which
 * maps the address back to its base page, looks up its ParamsHelper protocol entry and dispatches
 * on Mod and Register. For addresses at 0x2000 and above, pages sit 0x1000 apart. Reads add 0x1000
 * times n and parsing removes that offset again.
 */
using System.Collections.Generic;
using System.Text;
using Quanovex.Communication;
using Quanovex.DB;
using Quanovex.DB.Model;
using Quanovex.Helpers;
using Quanovex.Properties;
using DataBase.Models;

namespace Quanovex.Controller
{
    public class NetController
    {
        #region 单例模式

        /// <summary>
        /// The single shared instance. It is created lazily by GetInstance and cleared by
        /// FreeController.
        /// </summary>
        private static NetController _instance;

        public delegate void NumberEvents(int count);

        /// <summary>
        /// The argument is true when a date or time field was parsed and false when a firmware
        /// version field was parsed.
        /// </summary>
        public delegate void AboutEvents(bool isDeviceDate);

        /// <summary>
        /// Raised once for every firmware, date or time register decoded, so reading a full date
        /// raises it several times.
        /// </summary>
        public event AboutEvents AboutReadEvents;

        /// <summary>
        /// Lazily creates the instance on first use and returns the same object afterwards until
        /// FreeController clears it.
        /// </summary>
        public static NetController GetInstance()
        {
            if (_instance == null)
            {
                _instance = new NetController();
            }
            return _instance;
        }

        /// <summary>
        /// The next GetInstance builds a new object. That object starts with empty model code and
        /// name buffers and no AboutReadEvents subscribers.
        /// </summary>
        public void FreeController()
        {
            _instance = null;
        }

        #endregion

        #region 文件保存与删除

        /// <summary>
        /// Writes the name as 16-bit registers starting at 0x2002, two bytes per register. It pads
        /// with zero registers up to 16, so addresses run from 0x2002 to 0x2011.
        /// </summary>
        public void SaveFileName(string fileName)
        {
            if (fileName == null) return;

            ushort baseAddress = 0x2002;
            List<ushort> addresses = new List<ushort>();
            List<ushort> datas = new List<ushort>();
            // The name is converted to a byte array through StringHelper's hex string helpers,
            // using ASCII encoding.
            fileName = StringHelper.StringToHexString(fileName, Encoding.ASCII, "");
            byte[] tmp = StringHelper.StrToHexByte(fileName);

            int j = 0;
            for (int i = 0; i < tmp.Length; i += 2)
            {
                // Each pair of bytes becomes one register, with the earlier byte in temp[1] and
                // the later one in temp[0]. For example, "ABC" yields two registers, and the
                // second one gets zero for its missing byte.
                byte[] temp = new byte[2];
                temp[1] = tmp[i];
                if (i + 1 >= tmp.Length)
                {
                    temp[0] = 0;
                }
                else
                {
                    temp[0] = tmp[i + 1];
                }

                datas.Add(StringHelper.ByteArrToUInt16(temp));
                addresses.Add((ushort) (baseAddress + j));
                j++;
            }

            // Padding only adds registers. A name longer than 32 bytes keeps all its registers and
            // is not cut to 16.
            while (datas.Count < 16)
            {
                byte[] temp = new byte[2];
                temp[0] = 0;
                temp[1] = 0;
                datas.Add(StringHelper.ByteArrToUInt16(temp));
                addresses.Add((ushort) (baseAddress + j));
                j++;
            }

            FrameBuild.BuildFrame(datas, addresses, CMD.CP_CMD_REG_SEQU_WR);
        }

        /// <summary>
        /// Values below 1 are ignored and nothing is sent. The number is written to register 0x1004
        /// in a random-write frame.
        /// </summary>
        public void SaveFileNo(int no)
        {
            if (no < 1)
            {
                return;
            }
            List<ushort> addresses = new List<ushort>();
            List<ushort> datas = new List<ushort>();
            addresses.Add(0x1004);
            datas.Add((ushort) no);
            FrameBuild.BuildFrame(datas, addresses, CMD.CP_CMD_REG_RAND_WR);
        }

        /// <summary>
        /// Writes to register 0x1005, the same register and command as WriteLoadNo.
        /// </summary>
        public void LoadFileNo(int no)
        {
            if (no < 1)
            {
                return;
            }
            List<ushort> addresses = new List<ushort>();
            List<ushort> datas = new List<ushort>();
            addresses.Add(0x1005);
            datas.Add((ushort) no);
            FrameBuild.BuildFrame(datas, addresses, CMD.CP_CMD_REG_RAND_WR);
        }

        /// <summary>
        /// Sends a random-read request for register 0x1003. The reply is decoded by ParseStartupNo.
        /// </summary>
        public void LoadStartupNo()
        {
            List<ushort> addresses = new List<ushort>();
            addresses.Add(0x1003);
            FrameBuild.BuildFrame(null, addresses, CMD.CP_CMD_REG_RAND_RD);
        }

        /// <summary>
        /// Writes a number of at least 1 to register 0x1003, the register that LoadStartupNo reads.
        /// </summary>
        public void WriteStartupNo(int no)
        {
            if (no < 1)
            {
                return;
            }
            List<ushort> addresses = new List<ushort>();
            List<ushort> datas = new List<ushort>();
            addresses.Add(0x1003);
            datas.Add((ushort) no);
            FrameBuild.BuildFrame(datas, addresses, CMD.CP_CMD_REG_RAND_WR);
        }

        public void WriteLoadNo(int no)
        {
            if (no < 1)
            {
                return;
            }
            List<ushort> addresses = new List<ushort>();
            List<ushort> datas = new List<ushort>();
            addresses.Add(0x1005);
            datas.Add((ushort) no);
            FrameBuild.BuildFrame(datas, addresses, CMD.CP_CMD_REG_RAND_WR);
        }

        /// <summary>
        /// Writes a number of at least 1 to register 0x1006. Smaller values send nothing.
        /// </summary>
        public void DeleteFile(int no)
        {
            if (no < 1)
            {
                return;
            }
            List<ushort> addresses = new List<ushort>();
            List<ushort> datas = new List<ushort>();
            addresses.Add(0x1006);
            datas.Add((ushort) no);
            FrameBuild.BuildFrame(datas, addresses, CMD.CP_CMD_REG_RAND_WR);
        }

        #endregion

        #region 监测心跳

        /// <summary>
        /// Sends a random-read frame for register 0x1000 and includes a data value of 1.
        /// </summary>
        public void HeartBeat()
        {
            List<ushort> addresses = new List<ushort>();
            List<ushort> datas = new List<ushort>();
            addresses.Add(0x1000);
            datas.Add(1);
            FrameBuild.BuildFrame(datas, addresses, CMD.CP_CMD_REG_RAND_RD);
        }

        #endregion

        #region 读取数据

        /// <summary>
        /// Returns read frames in a fixed order without sending them. With isInit, four page-0
        /// frames come first. Then come page-n frames for the input types and out mode, page-0
        /// channel gains, the output channel list, phase, status, delay and filters. After those
        /// come the PEQ frames for each DataPool.PeqList entry. An entry is null when ParamsHelper
        /// returns no addresses for its name.
        /// </summary>
        public List<DataFrame> LoadParams(int n,bool isInit)
        {
            List<DataFrame> list = new List<DataFrame>();
            if (isInit)
            {
                list.Add(ReadSequentFrame("Model Code",null,0));
                list.Add(ReadSequentFrame("Device Name", null, 0));
                list.Add(ReadSequentFrame("Number(N)", null, 0));
                list.Add(ReadSequentFrame("Select", null, 0));
            }
            list.Add(ReadSequentFrame("AType",null,n));
            list.Add(ReadSequentFrame("BType", null, n));
            list.Add(ReadSequentFrame("CType", null, n));
            list.Add(ReadSequentFrame("SType", null, n));
            list.Add(ReadSequentFrame("MType", null, n));
            list.Add(ReadSequentFrame("Out Mode", null, n));

            list.Add(ReadSequentFrame("All Chn", null, 0));
            list.Add(ReadSequentFrame("Sub Chn", null, 0));

            // Passing null for both names makes ReadSequentFrame use the output channel address
            // list instead of a named module.
            list.Add(ReadSequentFrame(null,null,n));

            list.Add(ReadSequentFrame("Out","Allpass Phase", n));
            list.Add(ReadSequentFrame("Status", null, n));
            list.Add(ReadSequentFrame("Out", "Delay", n));
            list.Add(ReadSequentFrame("HPF",null,n));
            list.Add(ReadSequentFrame("LPF",null,n));

            for (var s = 0; s < DataPool.PeqList.Count; s++)
            {
                var peqs = ReadSequentPEQ(s, n);
                if (peqs == null) continue;
                foreach (var dataFrame in peqs)
                {
                    list.Add(dataFrame);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds one sequential-read frame covering every address of the module and register,
        /// shifted to page n. It returns null when no addresses are found.
        /// </summary>
        private DataFrame ReadSequentFrame(string mod, string reg, int n)
        {
            List<ushort> list;
            if (mod == null && reg == null)
                list = ParamsHelper.GetOutChannelAddress();
            else
                list = ParamsHelper.GetAddress(mod, reg);

            if (list == null || list.Count < 1)
                return null;
            TransferAddress(n, list);
            return FrameBuild.PackageFrame(null, list, CMD.CP_CMD_REG_SEQU_RD);
        }

        /// <summary>
        /// PEQ address lists are split into frames of at most 124 registers. For example, 300
        /// addresses give a count of 3, with frames of 124, 124 and 52 addresses.
        /// </summary>
        private List<DataFrame> ReadSequentPEQ(int idx, int n)
        {
            var list = ParamsHelper.GetAddress("PEQ Out" + idx, null);
            if (list == null || list.Count < 1)
                return null;
            TransferAddress(n, list);

            var uDatas = 124;
            var totalDatas = list.Count;
            var count = totalDatas / uDatas;
            if ((totalDatas % uDatas) > 0)
                count++;

           var listFrame = new List<DataFrame>();

            for (var k = 0; k < count; k++)
            {
                var rAddress = new List<ushort>();
                for (var i = 0; i < uDatas; i++)
                {
                    var index = k * uDatas + i;
                    // The final chunk stops once every address has been used. This keeps the last
                    // frame short instead of reading past the list.
                    if (index == list.Count)
                        break;
                    rAddress.Add(list[index]);
                }

                listFrame.Add(FrameBuild.PackageFrame(null, rAddress, CMD.CP_CMD_REG_SEQU_RD));
            }
            return listFrame;
        }

        /// <summary>
        /// Sends a sequential read for the PresetName registers of page n. The reply is decoded by
        /// ParsePresentName.
        /// </summary>
        public void ReadPresentName(int n)
        {
            var list = ParamsHelper.GetAddress("PresetName", null);
            if (list == null || list.Count < 1)
                return;
            TransferAddress(n, list);
            FrameBuild.BuildFrame(null, list, CMD.CP_CMD_REG_SEQU_RD);
        }

        /// <summary>
        /// Reads any named module and register on page n. It sends nothing when ParamsHelper has no
        /// addresses for them.
        /// </summary>
        public void ReadSequent(string mod, string reg, int n) {

            var list = ParamsHelper.GetAddress(mod, reg);
            if (list == null || list.Count < 1)
                return;
            TransferAddress(n, list);
            FrameBuild.BuildFrame(null, list, CMD.CP_CMD_REG_SEQU_RD);
        }


        #endregion

        #region 解析数据

        /// <summary>
        /// 解析名称
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="n">页面</param>
        /// <returns></returns>
        public string ParsePresentName(byte[] frame, ref int n)
        {
            if (frame == null) return null;
            //合法性平验证
            var count = (frame.Length - 10) / 2;
            if (count < 0) return null;
            var addr = GetFrame(frame, 4, 2);
            // Only paged addresses are accepted here. A start address of 0x4002 sets n to 2 and
            // maps back to 0x2002 before the lookup.
            if (addr < 0x2000) return null;
            var num = GetFrame(frame, 6, 2);
            if (((frame.Length - 10) / 2) != num)
            {
                //非法数据
                return null;
            }

            n = CalPresentNo(addr);
            addr = TransferAddress(addr);

            var s = "";
            for (var i = 0; i < num; i++)
            {
                // Every register in the frame must belong to a PresetName protocol. One foreign
                // register makes the whole result null.
                var protocols = ParamsHelper.GetSingleProtocols((ushort) (addr + i));
                if (protocols == null || !protocols.Mod.Contains("PresetName"))
                    return null;
                byte[] temp = new byte[2];
                temp[0] = frame[8 + i * 2];
                temp[1] = frame[8 + i * 2 + 1];
                // A byte pair is kept only when its first byte is between 48 and 122 and its
                // second byte is at most 122. Pairs that fail are skipped, and the rest of the
                // name is still read.
                if (temp[0] >= 48 && temp[0] <= 122 && temp[1] <= 122)
                    s += StringHelper.ByteArrToASCIIStr(temp);
            }
            return s;
        }

        /// <summary>
        /// 解析启动文件号数据
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        public int ParseStartupNo(byte[] frame)
        {
            if (frame == null)
                return -1;
            // Frames shorter than 10 bytes give -1. Only the first address and value pair is
            // examined. Its value is returned when the address is 0x1003, and -2 otherwise.
            var count = (frame.Length - 6) / 4;
            if (count < 1)
                return -1;
            var address = GetFrame(frame, 4, 2);
            var data = GetFrame(frame, 6, 2);

            if (address == 0x1003)
                return data;
            return -2;//不是文件号数据
        }

        /// <summary>
        /// 解析随机帧数据
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        public bool ParseRandomFrame(byte[] frame)
        {
            if (frame == null)
            return false;
            //合法性平验证
            var count = (frame.Length - 6) / 4;
            if (count < 1)
                return false;
            // Pairs are 4 bytes long, starting at index 4, and the last 2 bytes are not read. For
            // example, a 14-byte frame yields pairs at indexes 4 and 8.
            for (var i = 4; i < frame.Length - 2; i+=4)
            {
                var address = GetFrame(frame, i, 2);
                var data = GetFrame(frame, i + 2, 2);
                ParseData(address, data);
            }
            return true;
        }

        /// <summary>
        /// 解析顺序帧
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        public bool ParseSequenceFrame(byte[] frame)
        {
            if (frame == null) return false;
            //合法性验证
            var count = (frame.Length - 10) / 2;
            if (count < 0) return false;
            var address = GetFrame(frame, 4, 2);

            var num = GetFrame(frame, 6, 2);
            if (((frame.Length - 10) / 2) != num)
            {
                //非法数据
                return false;
            }
            // Addresses are consecutive from the start address. A start of 0x3010 with a count of
            // 3 yields 0x3010, 0x3011 and 0x3012, each mapped back to page 0 by ParseData.
            for (var i = 0; i < num; i++)
            {
                var data = GetFrame(frame, 8 + i * 2, 2);
                ParseData((ushort) (address + i), data);
            }
            return true;
        }

        /// <summary>
        /// The first matching branch wins, so order matters. The PEQ test comes before the Out
        /// tests because PEQ module names also contain "Out". Addresses with no protocol entry or
        /// no matching branch are ignored.
        /// </summary>
        public void ParseData(ushort address, ushort data)
        {
            address = TransferAddress(address);
            var protocols = ParamsHelper.GetSingleProtocols(address);
            if (protocols == null)
                return; //协议有误
            if (protocols.Mod.Contains("Model Code"))
            {
                // Model Code entries are decoded only at mapped addresses 0 to 2. Other Model Code
                // entries fall through to the later tests.
                if (address == 0 || address == 1 || address==2)
                {
                    ParseModelCode(address, data);
                    return;
                }
            }

            if (protocols.Mod.Contains("PEQ"))
            {
                ParsePEQ(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("Device Name"))
            {
                ParseDeviceName(protocols, data);
                return;
            }

            if (protocols.Mod.Contains("Out") && protocols.Register.Equals("Delay"))
            {
                ParseDelay(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("HPF") || protocols.Mod.Equals("LPF"))
            {
                ParseHLPF(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("All Chn"))
            {
                ParseMainChannel(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("Sub Chn"))
            {
                ParseSubChannel(protocols, data);
                return;
            }

            if (protocols.Mod.Contains("Out Mode"))
            {
                ParseOutMode(protocols, data);
                return;
            }

            if (protocols.Mod.Contains("AType") || protocols.Mod.Contains("BType") || protocols.Mod.Contains("CType")
                || protocols.Mod.Contains("SType") || protocols.Mod.Contains("MType"))
            {
                ParseInputType(protocols, data);
                return;
            }

            if (protocols.Mod.Contains("Out")
                && (protocols.Register.Equals("Mute") || protocols.Register.Equals("Gain") ||
                    protocols.Register.Equals("Phase")))
            {
                ParseOutChannel(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("Select"))
            {
                DataPool.Select = data;
                return;
            }

            if (protocols.Mod.Contains("Out") && protocols.Register.Equals("Allpass Phase"))
            {
                ParseAllPassPhase(protocols, data);
                return;
            }

            if (protocols.Mod.Contains("Status"))
            {
                ParseStatus(protocols, data);
                return;
            }


            if (protocols.Mod.Equals("Firmware Rev"))
            {
                ParseFirmwareVer(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("Device Date"))
            {
                ParseDeviceDate(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("Time"))
            {
                ParseDeviceTime(protocols, data);
                return;
            }

            if (protocols.Mod.Equals("Number(N)"))
            {
                DataPool.HardDocSum = data;
                return;
            }

        }


        /// <summary>
        /// Collects the three model code registers across calls. It is published only when the last
        /// one arrives, so earlier registers must already be stored.
        /// </summary>
        private byte[] _modelCode = new byte[6];

        private void ParseModelCode(ushort address, ushort data)
        {

            byte[] temp = StringHelper.UInt16ToByteArr(data);
            // Address 0 maps to bytes 0 and 1, and address 1 maps to bytes 2 and 3. The second
            // byte of the converted value goes first.
            var x = address + 1;
            _modelCode[(x - 1) * 2] = temp[1];
            _modelCode[x * 2 - 1] = temp[0];
            if (x == 3)
            {
               
                DataPool.DeviceKey = StringHelper.ByteArrToASCIIStr(_modelCode);
            }
        }

        /// <summary>
        /// Collects eight device name registers, 16 bytes in all. The name is published to DataPool
        /// when register 8 arrives.
        /// </summary>
        private byte[] _deviceName = new byte[16];

        private void ParseDeviceName(Protocols pt, ushort data)
        {
            byte[] temp = StringHelper.UInt16ToByteArr(data);
            // The register number is read from the characters after the first two of the Register
            // name. It sets which two bytes of the buffer are filled.
            var x =System.Convert.ToInt32((pt.Register.Substring(2)));
            _deviceName[(x - 1) * 2] = temp[1];
            _deviceName[x * 2 - 1] = temp[0];
            if (x == 8)
            {
                DataPool.DeviceName = StringHelper.ByteArrToASCIIStr(_deviceName);
            }
        }

        private void ParsePEQ(Protocols pt, ushort data)
        {
            // The output number after "PEQ Out" and the band number after "Band" pick the entry.
            // The band number is used directly as the array index.
            var peqs = DataPool.GetPeqList("Out" + System.Convert.ToInt16(pt.Mod.Substring("PEQ Out".Length)));

            var idx = System.Convert.ToUInt16(pt.Register.Substring("Band".Length));
            if (peqs == null || peqs.Length < idx)
                return;
            if (pt.Func.Equals("Fc"))
            {
                // Fc is clamped to the range 20 to 22000 and stored as is.
                if (data < 20)
                    data = 20;
                if (data > 22000)
                    data = 22000;
                peqs[idx].Fc = data;
                return;
            }
            if (pt.Func.Equals("Gain"))
            {
                // Gain is clamped to the range 850 to 1150, then 1000 is subtracted and the result
                // divided by 10. For example, 1035 gives 3.5, so the range is -15 to +15.
                if (data < 850)
                    data = 850;
                if (data > 1150)
                    data = 1150;
                peqs[idx].Gain = (data - 1000.0f)/10.0f;
                return;
            }

            if (pt.Func.Equals("Q"))
            {
                // Q is clamped to the range 27 to 1500 and divided by 100, giving 0.27 to 15. For
                // example, 71 gives 0.71.
                if (data < 27)
                    data = 27;

                if (data > 1500)
                    data = 1500;
                peqs[idx].Q = data/100f;
                return;
            }

            if (pt.Func.Equals("Bypass"))
            {
                peqs[idx].Bypass = data > 0 ? (byte) 1 : (byte) 0;
                return;
            }

        }

        private void ParseDelay(Protocols pt, ushort data)
        {
            var delay = DataPool.GetDelay(pt.Mod);
            if (delay == null)
                return;
            // Raw values above 1500 are capped. Dividing by 100 gives at most 15, and 250 becomes
            // 2.5.
            var temp = (float) data;
            if (data <= 0)
                temp = 0;
            if (data > 1500)
                temp = 1500;
            delay.Time =  temp/100;
            // A zero delay sets Bypass. A nonzero value leaves Bypass as it was.
            if (data == 0)
            {
                delay.Bypass = true;
            }
        }

        /// <summary>
        /// The Register name picks which high-pass or low-pass filter entry is updated. Fc is
        /// clamped to the range 20 to 22000.
        /// </summary>
        private void ParseHLPF(Protocols pt, ushort data)
        {
            Hlpf flp;
            if (pt.Mod.Equals("HPF"))
            {
                flp = DataPool.GetHpfList(pt.Register);
            }
            else
            {
                flp = DataPool.GetLpfList(pt.Register);
            }
            if (flp == null)
                return;
            if (pt.Func.Equals("Fc"))
            {
                if (data < 20)
                    data = 20;
                if (data > 22000)
                    data = 22000;
                flp.Fc = data;
                return;
            }

            // Any Func other than Fc is treated as the filter type and capped at 14. Type 14 sets
            // Bypass to 1, and types 0 to 13 clear it.
            if (data < 0)
                data = 0;
            if (data > 14)
                data = 14;
            flp.Type = (byte) data;
            if (data > 13) {
                flp.Bypass = 1;
            } else {
                flp.Bypass = 0;
            }

        }

        /// <summary>
        /// Gain is clamped to the range 400 to 1150 and mapped as (data - 1000) / 10. For example,
        /// 400 gives -60 and 1150 gives +15. Any other register is a mute flag, where nonzero means
        /// muted.
        /// </summary>
        private void ParseMainChannel(Protocols pt, ushort data)
        {
            if (pt.Register.Equals("Gain"))
            {
                if (data < 400)
                    data = 400;
                if (data > 1150)
                    data = 1150;
                DataPool.MainGain.Value = (data - 1000)/10.0f;
                return;
            }
            DataPool.MainGain.Mute = (data == 0 ? 0 : 1) != 0;
        }

        /// <summary>
        /// Same decoding as ParseMainChannel, but applied to DataPool.SubGain.
        /// </summary>
        private void ParseSubChannel(Protocols pt, ushort data)
        {
            if (pt.Register.Equals("Gain"))
            {
                if (data < 400)
                    data = 400;
                if (data > 1150)
                    data = 1150;
                DataPool.SubGain.Value = (data - 1000)/10.0f;
                return;
            }
            DataPool.SubGain.Mute = (data == 0 ? 0 : 1) != 0;
        }

        private void ParseStatus(Protocols pt,ushort data)
        {
            // Only the last character of Mod is read as the output number, so only single-digit
            // outputs resolve correctly. Nonzero means true.
            var idx = System.Convert.ToInt16(pt.Mod.Substring(pt.Mod.Length - 1));
            DataPool.SetStatus("Out" + idx, (data == 0 ? 0 : 1) != 0);
        }

        private void ParseOutMode(Protocols pt, ushort data)
        {
            // The output number after "Out Mode" picks the output entry from OutPutHelper.
            var outName = OutPutHelper.GetOutName("Out" + System.Convert.ToInt16(pt.Mod.Substring("Out Mode".Length)));
            if (outName == null)
                return;
            var array = StringHelper.UInt16ToByteArr(data);
            if (array == null || array.Length < 1)
                return;
            // The first byte becomes Site. When the second byte is zero, the output is reset to
            // defaults, and that reset overrides the Site value just set.
            if (pt.Register.Equals("Enable.Site"))
            {
                outName.Site = array[0];
                if ((array[1]) == 0)
                {
                    outName.HFc = 20;
                    outName.LFc = 20000;
                    outName.Site = 0;
                    outName.Side = 0;
                    outName.Speaker = 7;
                    outName.FieldName = "";
                }
            }
            else if (pt.Register.Equals("Side.Spkr"))
            {
                outName.Speaker = array[0];
                outName.Side = array[1];
            }
        }

        /// <summary>
        /// The value is capped at 11. It is then routed by the type letter in Mod, and any other
        /// module goes to the S setter.
        /// </summary>
        private void ParseInputType(Protocols pt, ushort data)
        {
            if (data < 0)
                data = 0;
            if (data > 11)
                data = 11;
            if (pt.Mod.Contains("MType"))
            {
                DataPool.SetMainInputMode(pt.Mod, data);
                return;
            }

            if (pt.Mod.Contains("AType"))
            {
                DataPool.SetAInputMode(pt.Mod, data);
                return;
            }

            if (pt.Mod.Contains("BType"))
            {
                DataPool.SetBInputMode(pt.Mod, data);
                return;
            }

            if (pt.Mod.Contains("CType"))
            {
                DataPool.SetCInputMode(pt.Mod, data);
                return;
            }
            DataPool.SetSInputMode(pt.Mod, data);
        }

        private void ParseOutChannel(Protocols pt, ushort data)
        {

            // Mute, Gain and Phase all update the same gain object for the output module.
            var gain = DataPool.GetGain(pt.Mod);
            if (gain == null)
                return;
            if (pt.Register.Equals("Mute"))
            {
                gain.Mute = (data == 0 ? 0 : 1) != 0;
                return;
            }

            if (pt.Register.Equals("Gain"))
            {
                if (data < 400)
                    data = 400;
                if (data > 1150)
                    data = 1150;
                gain.Value = (data - 1000)/10.0f;
                return;
            }

            if (pt.Register.Equals("Phase"))
            {
                // Phase is stored as 180 when the raw value is zero and as 0 otherwise.
                gain.Phase = data == 0 ? 180 : 0;
                return;
            }

        }

        /// <summary>
        /// Stores the raw value, capped at 360, into the same Phase field that ParseOutChannel
        /// uses. Whichever register is parsed last sets the phase.
        /// </summary>
        private void ParseAllPassPhase(Protocols pt, ushort data)
        {
            var gain = DataPool.GetGain(pt.Mod);
            if (gain == null)
                return;

            if (data < 0)
                data = 0;
            if (data > 360)
                data = 360;
            gain.Phase = data;
        }

        private Dictionary<string, ushort[]> _vuMap = new Dictionary<string, ushort[]>();

        /// <summary>
        /// X, Y, Z and Build fill FirmwareVer slots 0 to 3. Any other register fills slot 4. Each
        /// write raises AboutReadEvents with false.
        /// </summary>
        private void ParseFirmwareVer(Protocols pt, ushort data)
        {
            if (pt.Register.Equals("X"))
            {
                DataPool.FirmwareVer[0] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(false);
                return;
            }
            if (pt.Register.Equals("Y"))
            {
                DataPool.FirmwareVer[1] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(false);
                return;
            }
            if (pt.Register.Equals("Z"))
            {
                DataPool.FirmwareVer[2] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(false);
                return;
            }
            if (pt.Register.Equals("Build"))
            {
                DataPool.FirmwareVer[3] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(false);
                return;
            }
            DataPool.FirmwareVer[4] = data;
            if (AboutReadEvents != null)
                AboutReadEvents(false);
        }

        private void ParseDeviceDate(Protocols pt, ushort data)
        {
            // The year is clamped between a fixed lowest year and the current year from the local
            // clock.
            if (pt.Register.Equals("Year"))
            {
                if (data < 2018)
                    data = 2018;
                var now = System.DateTime.Now;
                if (data > now.Year)
                    data = (ushort) now.Year;
                DataPool.DeviceDate[0] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(true);
                return;
            }
            if (pt.Register.Equals("Month"))
            {
                if (data < 1)
                    data = 1;
                if (data > 12)
                    data = 12;
                DataPool.DeviceDate[1] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(true);
                return;
            }
            // Any register other than Year and Month is treated as the day, clamped to the range 1
            // to 31, and stored in slot 2.
            if (data < 1)
                data = 1;
            if (data > 31)
                data = 31;
            DataPool.DeviceDate[2] = data;
            if (AboutReadEvents != null)
                AboutReadEvents(true);
        }

        private void ParseDeviceTime(Protocols pt, ushort data)
        {
            // Hour is capped at 24. The other two registers are capped at 60 and fill slots 1 and
            // 2. Every write raises AboutReadEvents with true.
            if (pt.Register.Equals("Hour"))
            {
                if (data < 0)
                    data = 0;
                if (data > 24)
                    data = 24;
                DataPool.DeviceTime[0] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(true);
                return;
            }
            if (pt.Register.Equals("Mini"))
            {
                if (data < 0)
                    data = 0;
                if (data > 60)
                    data = 60;
                DataPool.DeviceTime[1] = data;
                if (AboutReadEvents != null)
                    AboutReadEvents(true);
                return;
            }
            if (data < 0)
                data = 0;
            if (data > 60)
                data = 60;
            DataPool.DeviceTime[2] = data;
            if (AboutReadEvents != null)
                AboutReadEvents(true);
        }

        #endregion

        #region 解析辅助函数

        /// <summary>
        /// Reads len bytes starting at starIndex and converts them to a 16-bit value using the byte
        /// order of the StringHelper helpers.
        /// </summary>
        private ushort GetFrame(byte[] frame, int starIndex, int len)
        {
            return StringHelper.ByteArrToUInt16(StringHelper.GetByteDataDesc(frame, starIndex, len));
        }

        /// <summary>
        /// Changes the list in place, adding 0x1000 times n to every address, including addresses
        /// below 0x2000. For example, with n = 2, 0x2004 becomes 0x4004. With n = 0, nothing
        /// changes.
        /// </summary>
        private void TransferAddress(int n, List<ushort> list)
        {

            if (n == 0)
                return;
            for (var i = 0; i < list.Count; ++i)
            {
                list[i] = (ushort)(list[i] + 0x1000 * n);
            }
        }

        /// <summary>
        /// Gives the page of a paged address. For example, 0x3004 gives 1, and 0x2004 or anything
        /// below 0x2000 gives 0.
        /// </summary>
        private int CalPresentNo(ushort addr)
        {
                if (addr < 0x2000)
                    return 0;
            return (addr - 0x2000)/0x1000;
        }

        /// <summary>
        /// Shifts a single address by n pages and returns it. With n = 0, the address comes back
        /// unchanged.
        /// </summary>
        private ushort TransferAddress(int n, ushort addr)
        {
            if (n == 0)
                return addr;
            return (ushort)(addr + 0x1000 * n);
        }

        /// <summary>
        /// Reverses the page shift so protocol lookups use page-0 addresses. For example, 0x4002
        /// becomes 0x2002, while addresses below 0x3000 are returned unchanged.
        /// </summary>
        private ushort TransferAddress(ushort addr)
        {
            if (addr < 0x2000) return addr;
            var x = CalPresentNo(addr);
            if (x == 0)
                return addr;
            return (ushort)(addr - 0x1000 * x);
        }
        #endregion
    }
}
