/*
 * Holds the application's device state in static fields and dictionaries, so any form can read or
 * change it without passing objects around. Per-channel tables map a key string to a settings
 * object. The generic Get returns null for a null or unknown key, while the mode getters and
 * setters index the dictionaries directly. Setters add a key on first use and overwrite it
 * afterwards. No access here is synchronized.
 */
using System.Collections.Generic;
using DataBase.Models;
using Quanovex.DB.Model;

namespace Quanovex.DB
{
    /// <summary>
    /// Global device state. Per-output tables are keyed "Out0".., input modes "MType0".. and so on;
    /// ParamsHelper.Init/ReInit fill them.
    /// </summary>
    public static class DataPool
    {
        public static bool Online;
        /// <summary>
        /// The current channel key, starting at the first output.
        /// </summary>
        public static string Channel = "Out0";
        public static string DeviceKey;
        public static string DeviceName;
        public static int Select;
        public static int HardDocSum;
        public static float FontSize, TextBoxFontSize;
        public static int Company;
        public static string SavePath;
        public static UserLog UseRecord;
        /// <summary>
        /// These are fixed-size buffers, so code filling them must stay within 5 and 3 elements.
        /// </summary>
        public static ushort[] FirmwareVer = new ushort[5];
        public static ushort[] DeviceDate = new ushort[3];
        public static ushort[] DeviceTime = new ushort[3];

        public static Gain MainGain = new Gain();
        public static Gain SubGain = new Gain();
        public static Dictionary<string, Gain> GainList = new Dictionary<string, Gain>();
        public static Dictionary<string, Delay> DelayList = new Dictionary<string, Delay>();
        public static Dictionary<string, Hlpf> HpfList = new Dictionary<string, Hlpf>();
        public static Dictionary<string, Hlpf> LpfList = new Dictionary<string, Hlpf>();
        public static Dictionary<string, Peq[]> PeqList = new Dictionary<string, Peq[]>();
        public static Dictionary<string, bool> Status = new Dictionary<string, bool>();
        public static Dictionary<string, bool> LinkList = new Dictionary<string, bool>();

        public static Dictionary<string, int> MainInputMode = new Dictionary<string, int>();
        public static Dictionary<string, int> AInputMode = new Dictionary<string, int>();
        public static Dictionary<string, int> BInputMode = new Dictionary<string, int>();
        public static Dictionary<string, int> CInputMode = new Dictionary<string, int>();
        public static Dictionary<string, int> SInputMode = new Dictionary<string, int>();

        public static Dictionary<string, OMode> MainOutputMode = new Dictionary<string, OMode>();
        public static Dictionary<string, OMode> AOutputMode = new Dictionary<string, OMode>();
        public static Dictionary<string, OMode> BOutputMode = new Dictionary<string, OMode>();
        public static Dictionary<string, OMode> COutputMode = new Dictionary<string, OMode>();
        public static Dictionary<string, OMode> SOutputMode = new Dictionary<string, OMode>();

        /// <summary>
        /// Restricted to reference types so that null can stand for a missing entry.
        /// </summary>
        static T Get<T>(Dictionary<string, T> map, string key) where T : class
        {
            T v;
            // The null check runs first because Dictionary.TryGetValue throws on a null key.
            return key != null && map.TryGetValue(key, out v) ? v : null;
        }

        public static Gain GetGain(string chn) { return Get(GainList, chn); }
        public static Delay GetDelay(string chn) { return Get(DelayList, chn); }
        public static Hlpf GetHpfList(string chn) { return Get(HpfList, chn); }
        public static Hlpf GetLpfList(string chn) { return Get(LpfList, chn); }
        public static Peq[] GetPeqList(string chn) { return Get(PeqList, chn); }
        /// <summary>
        /// Only the main output table has a null-returning getter; the A, B, C and S tables are
        /// only written here.
        /// </summary>
        public static OMode GetMainOutputMode(string chn) { return Get(MainOutputMode, chn); }

        /// <summary>
        /// Indexes directly, so a key that was never set throws KeyNotFoundException, and a null
        /// key throws too.
        /// </summary>
        public static int GetMainInputMode(string key) { return MainInputMode[key]; }
        public static void SetMainInputMode(string key, int v) { MainInputMode[key] = v; }
        public static void SetAInputMode(string key, int v) { AInputMode[key] = v; }
        public static void SetBInputMode(string key, int v) { BInputMode[key] = v; }
        public static void SetCInputMode(string key, int v) { CInputMode[key] = v; }
        public static void SetSInputMode(string key, int v) { SInputMode[key] = v; }

        /// <summary>
        /// Stores the caller's instance itself, so later changes to m show through the table.
        /// </summary>
        public static void SetMainOutputMode(string chn, OMode m) { MainOutputMode[chn] = m; }
        public static void SetAOutputMode(string chn, OMode m) { AOutputMode[chn] = m; }
        public static void SetBOutputMode(string chn, OMode m) { BOutputMode[chn] = m; }
        public static void SetCOutputMode(string chn, OMode m) { COutputMode[chn] = m; }
        public static void SetSOutputMode(string chn, OMode m) { SOutputMode[chn] = m; }

        public static void SetStatus(string chn, bool on) { Status[chn] = on; }

        /// <summary>
        /// Link state by control Tag, as held in LinkList (nothing writes it yet).
        /// </summary>
        public static bool IsLink(string tag)
        {
            bool v;
            // A missing or null tag reads as not linked, the same as a stored false.
            return tag != null && LinkList.TryGetValue(tag, out v) && v;
        }
    }
}
