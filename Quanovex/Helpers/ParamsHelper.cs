/*
 * Keeps the protocol table of the current device and builds DataPool's per-output state from it.
 * Init loads the protocols for DataPool.DeviceKey, indexes them by address and then calls ReInit.
 * ReInit clears and recreates the tables for Out0 up to Out{OCount-1}, feeds each default value at
 * 0x1000 and above through NetController.ParseData, and finally resets the output snapshots. The
 * lookups see an empty table until Init has run. The copy helpers move crossover and PEQ values
 * from one output's entries to another's.
 */
using System.Collections.Generic;
using System.Linq;
using DataBase;
using DataBase.Models;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.DB.Model;

namespace Quanovex.Helpers
{
    /// <summary>
    /// Protocol table of the current device (page-0 addresses) and the DataPool set-up.
    /// </summary>
    public static class ParamsHelper
    {
        /// <summary>
        /// Kept in the order the protocol service returns, and the address lookups below sort their
        /// own results.
        /// </summary>
        static List<Protocols> _list = new List<Protocols>();
        static Dictionary<ushort, Protocols> _map = new Dictionary<ushort, Protocols>();

        /// <summary>
        /// Addresses of the modules whose name starts with mod (and of Register reg, if given),
        /// ascending; a new list each call.
        /// </summary>
        public static List<ushort> GetAddress(string mod, string reg)
        {
            // Mod is matched as a prefix, so every module whose name begins with mod is included.
            return _list.Where(p => p.Mod.StartsWith(mod) && (reg == null || reg == p.Register))
                .Select(p => p.Address).OrderBy(a => a).ToList();
        }

        /// <summary>
        /// Exact match of all three, null matching null; 0xFFFF when none.
        /// </summary>
        public static ushort GetAddress(string mod, string reg, string func)
        {
            // Takes the first match in table order.
            Protocols p = _list.FirstOrDefault(x => x.Mod == mod && x.Register == reg && x.Func == func);
            return p == null ? (ushort)0xFFFF : p.Address;
        }

        /// <summary>
        /// Mute, Gain and Phase of every output.
        /// </summary>
        public static List<ushort> GetOutChannelAddress()
        {
            // Matches every module starting with "Out", so the addresses of all outputs come back
            // in one sorted list.
            return _list.Where(p => p.Mod.StartsWith("Out") && (p.Register == "Mute" || p.Register == "Gain" || p.Register == "Phase"))
                .Select(p => p.Address).OrderBy(a => a).ToList();
        }

        public static Protocols GetSingleProtocols(ushort addr)
        {
            Protocols p;
            // An unknown address gives null instead of throwing.
            return _map.TryGetValue(addr, out p) ? p : null;
        }

        public static void Init()
        {
            _list = DBController.GetInstance().GetProtocolService().GetProtocols(DataPool.DeviceKey);
            // ToDictionary throws ArgumentException if two protocols share an address.
            _map = _list.ToDictionary(p => p.Address);
            ReInit();
        }

        /// <summary>
        /// Rebuilds the tables and fills them with the factory values (Protocols.DefValue) of
        /// every register from 0x1000 up, parsed as if read from the device, which loads the same
        /// values on "Set".
        /// </summary>
        public static void ReInit()
        {
            // OCount decides how many Out entries each table gets.
            int count = DBController.GetInstance().GetDeviceService().GetDevice(DataPool.DeviceKey).OCount;
            DataPool.MainGain = new Gain();
            DataPool.SubGain = new Gain();
            // Clearing first removes entries left over from a device with more outputs.
            DataPool.GainList.Clear();
            DataPool.DelayList.Clear();
            DataPool.HpfList.Clear();
            DataPool.LpfList.Clear();
            DataPool.PeqList.Clear();
            DataPool.Status.Clear();
            foreach (var map in new[] { DataPool.MainInputMode, DataPool.AInputMode, DataPool.BInputMode, DataPool.CInputMode, DataPool.SInputMode })
                map.Clear();
            for (int i = 0; i < count; i++)
            {
                string chn = "Out" + i;
                DataPool.GainList[chn] = new Gain();
                DataPool.DelayList[chn] = new Delay();
                DataPool.HpfList[chn] = new Hlpf();
                DataPool.LpfList[chn] = new Hlpf();
                // Four addresses make one band. For example, 40 matching addresses give 10 bands,
                // and any remainder is dropped by the integer division.
                DataPool.PeqList[chn] = new Peq[GetAddress("PEQ " + chn, null).Count / 4];
                for (int k = 0; k < DataPool.PeqList[chn].Length; k++)
                    DataPool.PeqList[chn][k] = new Peq();
                DataPool.Status[chn] = false;
                DataPool.MainInputMode["MType" + i] = 0;
                DataPool.AInputMode["AType" + i] = 0;
                DataPool.BInputMode["BType" + i] = 0;
                DataPool.CInputMode["CType" + i] = 0;
                DataPool.SInputMode["SType" + i] = 0;
            }
            foreach (Protocols p in _list)
            {
                // Addresses below 0x1000 are skipped, so only registers from there up take their
                // defaults.
                if (p.Address >= 0x1000)
                    NetController.GetInstance().ParseData(p.Address, p.DefValue);
            }
            // Runs after the defaults are parsed, so the output snapshots always end up freshly
            // emptied.
            InitOutPutMode();
        }

        /// <summary>
        /// Empty per-source output snapshots for Out0..Out{OCount-1}.
        /// </summary>
        public static void InitOutPutMode()
        {
            int count = DBController.GetInstance().GetDeviceService().GetDevice(DataPool.DeviceKey).OCount;
            foreach (var map in new[] { DataPool.MainOutputMode, DataPool.AOutputMode, DataPool.BOutputMode, DataPool.COutputMode, DataPool.SOutputMode })
            {
                map.Clear();
                for (int i = 0; i < count; i++)
                    map["Out" + i] = null;
            }
        }

        /// <summary>
        /// Crossover defaults of an output placement.
        /// </summary>
        public static void SetHLPF(string chn, OutName o)
        {
            Hlpf h = DataPool.GetHpfList(chn), l = DataPool.GetLpfList(chn);
            // Nothing changes if the placement or either filter is missing.
            if (o == null || h == null || l == null)
                return;
            // The cast to int drops any fraction of the frequency.
            h.Fc = (int)o.HFc;
            h.Type = (byte)o.HType;
            h.Bypass = o.Hbp;
            l.Fc = (int)o.LFc;
            l.Type = (byte)o.LType;
            l.Bypass = o.Lbp;
        }

        public static void LRCopyHLPF(string src, string dst, bool isHpf)
        {
            // The dictionary indexer throws KeyNotFoundException if src or dst is not an existing
            // output key.
            var map = isHpf ? DataPool.HpfList : DataPool.LpfList;
            map[dst].Fc = map[src].Fc;
            map[dst].Type = map[src].Type;
            map[dst].Bypass = map[src].Bypass;
        }

        public static void LRCopyPEQ(string src, string dst)
        {
            // The band count comes from src, so dst needs at least as many bands.
            for (int i = 0; i < DataPool.PeqList[src].Length; i++)
                LRCopyPEQ(src, dst, i);
        }

        public static void LRCopyPEQ(string src, string dst, int band)
        {
            // Values are copied into dst's existing Peq object, so any code holding that object
            // sees the new values.
            Peq s = DataPool.PeqList[src][band], d = DataPool.PeqList[dst][band];
            d.Fc = s.Fc;
            d.Gain = s.Gain;
            d.Q = s.Q;
            d.Bypass = s.Bypass;
        }
    }
}
