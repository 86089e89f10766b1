/*
 * Collects the device's current settings from DataPool into one map of 16-bit parameter address to
 * 16-bit value. Each Build step asks ParamsHelper for the address of a named parameter and adds
 * the value encoded as the device expects, such as scaled and offset gains or delays in
 * hundredths. All steps write into the same dictionary with Add, so two steps yielding the same
 * address throw and abort the whole build. Only entries whose names contain "Out" are taken for
 * the delay, filter and equaliser sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataBase;
using DataBase.Models;
using Quanovex.DB;
using Quanovex.DB.Model;

namespace Quanovex.Helpers
{
    public class FileHelper
    {
        /// <summary>
        /// Builders run in a fixed order into a fresh map; the high-pass pass runs before the
        /// low-pass pass.
        /// </summary>
        public static Dictionary<ushort,ushort> BuildArchieve()
        {
            Dictionary<ushort, ushort> map = new Dictionary<ushort, ushort>();
            BuildModelCode(map); //建立机身型号              
            BuildInput(map);     //建立信号选择
            BuildModeType(map);  //建立输入模式
            BuildOutMode(map);   //建立输出模式
            BuildChannelParams(map);//通道设置
            BuildDelay(map);        //数字延时器
            BuildHLPF(map,true);       //滤波
            BuildHLPF(map, false);
            BuildPEQ(map);          //参量均衡滤波器
            return map;
        }

        /// <summary>
        /// 建立机身型号
        /// </summary>
        /// <param name="map">地址与值队列</param>
        static void BuildModelCode(Dictionary<ushort, ushort> map)
        {
            List<ushort> values = ParamsHelper.GetAddress("Model Code", null);
            byte[] bytes = StringHelper.StrToHexByte(StringHelper.StringToHexString(DataPool.DeviceKey, System.Text.Encoding.ASCII, ""));
            // When the key needs more bytes than the addresses hold, nothing is added for the
            // model code.
            if (values.Count * 2 < bytes.Length) //长度溢出
                return;
            // A shorter key is zero-padded to two bytes per address: 3 addresses and 4 key bytes
            // give 6 bytes, the last two zero.
            if (values.Count * 2 != bytes.Length) //长度不够补充
            {
                byte[] nByte = new byte[values.Count * 2];
                for (int i = 0; i < bytes.Length; i++)
                    nByte[i] = bytes[i];
                for (int i = bytes.Length; i < values.Count * 2; i++)
                    nByte[i] = 0;
                bytes = nByte;
            }
            // Address i takes bytes 2i and 2i+1, combined into one 16-bit value by StringHelper.
            for (int i = 0; i < values.Count; i++)
            {
                ushort key = values[i];
                ushort value = StringHelper.ByteArrToUInt16(StringHelper.GetByteDataDesc(bytes, i * 2, 2));
                map.Add(key, value);
            }

        }

        /// <summary>
        /// 建立信号选择
        /// </summary>
        /// <param name="map"></param>
        static void BuildInput(Dictionary<ushort, ushort> map)
        {
            ushort key = ParamsHelper.GetAddress("Select", null, null);
            map.Add(key, (ushort)DataPool.Select);
        }
        /// <summary>
        /// 建立输入模式
        /// </summary>
        /// <param name="map"></param>
        static void BuildModeType(Dictionary<ushort, ushort> map)
        {
            List<ushort> keys = ParamsHelper.GetAddress("MType", null);
            // Address count sets the indices read, so DataPool's mode table needs entries MType0
            // up to MType(count-1).
            for (int i = 0; i < keys.Count; i++)
            {
                ushort key = keys[i];
                ushort value = (ushort)DataPool.MainInputMode["MType" + i];
                map.Add(key, value);
            }
            string[] inputs=new string[]{"AType","BType","SType","CType"};
            foreach(string input in inputs)
            {
                // Each group uses its own name as both the address name and key prefix, e.g.
                // "AType0", "AType1".
                keys = ParamsHelper.GetAddress(input, null);
                for (int i = 0; i < keys.Count; i++)
                {
                    ushort key = keys[i];
                    ushort value = 0;
                    switch(input)
                    {
                        case "AType":
                            value = (ushort)DataPool.AInputMode[input + i];
                            break;
                        case "BType":
                            value = (ushort)DataPool.BInputMode[input + i];
                            break;
                        case "SType":
                            value = (ushort)DataPool.SInputMode[input + i];
                            break;
                        case "CType":
                            value = (ushort)DataPool.CInputMode[input + i];
                            break;
                    }
                    map.Add(key, value);
                }
            }
           
        }
        /// <summary>
        /// 建立输出模式
        /// </summary>
        /// <param name="map"></param>
        static void BuildOutMode(Dictionary<ushort, ushort> map)
        {
            ushort key;
            foreach (string name in OutPutHelper.GetOutMode.Keys)
            {
                if (name.Contains("Out"))
                {
                    OutName outName = OutPutHelper.GetOutName(name);
                    // Text after the first three characters must be a number: "Out5" gives channel
                    // 5, which is also the value stored at the Channel address.
                    string strCh = name.Substring(3);//截取通道名
                    ushort chMode = Convert.ToUInt16(strCh);
                    key = ParamsHelper.GetAddress("Out Mode" + chMode, "Channel", null);
                    map.Add(key,chMode);
                    key = ParamsHelper.GetAddress("Out Mode" + chMode, "Enable.Site", null);
                    byte[] bytes = new byte[2];
                    // High byte flags whether a speaker is assigned, low byte holds the site; how
                    // the two bytes combine depends on ByteArrToUInt16.
                    if (outName.Speaker != (byte)Speaker.无通道)
                        bytes[1] = 1;
                    else
                        bytes[1] = 0;
                    bytes[0] = outName.Site;
                    map.Add(key, StringHelper.ByteArrToUInt16(bytes));
                    key = ParamsHelper.GetAddress("Out Mode" + chMode, "Side.Spkr", null);
                    // Both elements of the array are overwritten, so nothing from the Enable.Site
                    // value remains.
                    bytes[1] = outName.Side;
                    bytes[0] = outName.Speaker;
                    map.Add(key, StringHelper.ByteArrToUInt16(bytes));
                }
            }
        }
        /// <summary>
        /// 通道设置
        /// </summary>
        /// <param name="map"></param>
        static void BuildChannelParams(Dictionary<ushort, ushort> map)
        {
            ushort key;
            foreach (string name in DataPool.GainList.Keys)
            {
                Gain gain = DataPool.GetGain(name);
                if (gain == null)
                    continue;
                key = ParamsHelper.GetAddress(name, "Mute", null);
                // Channels whose Mute lookup returns 0xFFFF are skipped, and their Gain and Phase
                // are not written.
                if (key!=0xFFFF)
                {
                    map.Add(key, gain.Mute?(ushort)1:(ushort)0);
                    key = ParamsHelper.GetAddress(name, "Gain", null);
                    // Gain is stored in tenths with an offset of 1000: -6.5 becomes 935 and 0
                    // becomes 1000.
                    map.Add(key, (ushort)(gain.Value * 10 + 1000));
                    key = ParamsHelper.GetAddress(name, "Allpass Phase", null);
                    map.Add(key, (ushort)gain.Phase); 
                }
                
                         
            }
        }
        /// <summary>
        /// 数字延时器
        /// </summary>
        /// <param name="map"></param>
        static void BuildDelay(Dictionary<ushort, ushort> map)
        {
            ushort key;
            foreach (string name in DataPool.DelayList.Keys)
            {
                if(!name.Contains("Out"))
                    continue;
                Delay delay = DataPool.GetDelay(name);
                // Delay time is stored in hundredths and truncated: 1.257 becomes 125.
                key = ParamsHelper.GetAddress(name, "Delay", null);
                if(key>=0)
                    map.Add(key, (ushort)(delay.Time*100));
            }
        }

    

        /// <summary>
        /// 滤波处理
        /// </summary>
        /// <param name="map"></param>
        static void BuildHLPF(Dictionary<ushort, ushort> map,bool isH)
        {
            // isH selects the high-pass list and "HPF" addresses, otherwise the low-pass list and
            // "LPF".
            string[] names=null;
            string moduleName = null;
            if (isH)
            {
                names = DataPool.HpfList.Keys.ToArray();
                moduleName = "HPF";
            }
            else
            {
                names = DataPool.LpfList.Keys.ToArray();
                moduleName = "LPF";
            } 
            ushort key;
            foreach (string name in names)
            {
                if (!name.Contains("Out"))
                    continue;
                Hlpf hlpf=null;
                if (isH)
                    hlpf = DataPool.GetHpfList(name);
                else
                    hlpf = DataPool.GetLpfList(name);
                // Filters missing from DataPool are skipped without writing either field.
                if (hlpf == null)
                    continue;
                // Fc is truncated to a whole number.
                key = ParamsHelper.GetAddress(moduleName, name, "Fc");
                map.Add(key, (ushort)hlpf.Fc);
                key = ParamsHelper.GetAddress(moduleName, name, "Type");
                map.Add(key, hlpf.Type);
            }
        }

        /// <summary>
        /// 参量均衡滤波技术
        /// </summary>
        /// <param name="map"></param>
        static void BuildPEQ(Dictionary<ushort, ushort> map)
        {
            ushort key;
            foreach (string name in DataPool.PeqList.Keys)
            {
                if (!name.Contains("Out"))
                    continue;
                // Addresses are looked up per output, e.g. "PEQ Out1" with "Band0".
                string moduleName = "PEQ " + name;
                Peq[] peqs = DataPool.GetPeqList(name);
                for (int i = 0; i < peqs.Length; i++)
                {
                    key = ParamsHelper.GetAddress(moduleName, "Band" + i, "Fc");
                    map.Add(key, (ushort)(peqs[i].Fc));
                    key = ParamsHelper.GetAddress(moduleName, "Band" + i, "Gain");
                    // Band gain uses the same tenths-plus-1000 encoding as channel gain: 3.0
                    // becomes 1030.
                    map.Add(key, (ushort)(peqs[i].Gain * 10 + 1000));
                    key = ParamsHelper.GetAddress(moduleName, "Band" + i, "Q");
                    // Q is stored in hundredths, truncated: 1.41 becomes 141.
                    map.Add(key, (ushort)(peqs[i].Q * 100));
                    key = ParamsHelper.GetAddress(moduleName, "Band" + i, "Bypass");
                    map.Add(key, peqs[i].Bypass);
                }
            }
        }
    }
}
