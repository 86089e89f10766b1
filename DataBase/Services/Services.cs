/*
 * Each service reads and writes SQLite tables through an SQLiteHelper passed to its constructor
 * and keeps no other state, so one helper can back them all. Raw rows are indexed by column
 * position in their SELECT and turned into models from DataBase.Models. Query parameters bind
 * positionally as @p0, @p1 and so on, in argument order. Single-row lookups take the first row and
 * return null (or an empty string for text) when nothing matches, while list lookups return an
 * empty collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataBase.Helpers;
using DataBase.Models;

namespace DataBase.Services
{
    public class DeviceService
    {
        readonly SQLiteHelper _db;
        public DeviceService(SQLiteHelper db) { _db = db; }

        public Devices GetDevice(string deviceKey)
        {
            // r[0]..r[3] must follow the SELECT column order. Convert.ToInt32 accepts whatever
            // numeric type the helper hands back, where a direct cast would need an exact type
            // match.
            var r = _db.Query("SELECT DeviceKey, Name, OCount, PSW FROM Devices WHERE DeviceKey=@p0", deviceKey).FirstOrDefault();
            return r == null ? null : new Devices { DeviceKey = (string)r[0], Name = (string)r[1], OCount = Convert.ToInt32(r[2]), PSW = (string)r[3] };
        }

        public bool IsEmptyPSW(string deviceKey)
        {
            var d = GetDevice(deviceKey);
            // An unknown device counts as having an empty password, so both cases return true.
            return d == null || string.IsNullOrEmpty(d.PSW);
        }

        public bool CheckPSW(string deviceKey, string psw)
        {
            var d = GetDevice(deviceKey);
            // Null and empty count as equal on both sides, so a device with no password accepts a
            // null or empty entry. An unknown device never passes.
            return d != null && (d.PSW ?? "") == (psw ?? "");
        }

        public bool ChangePSW(string deviceKey, string oldPsw, string newPsw)
        {
            // Because && short-circuits, a failed check leaves the row untouched. The result is
            // also false when the update touches no row.
            return CheckPSW(deviceKey, oldPsw)
                && _db.ExecuteNonQuery("UPDATE Devices SET PSW=@p1 WHERE DeviceKey=@p0", deviceKey, newPsw) > 0;
        }
    }

    public class LanguageService
    {
        readonly SQLiteHelper _db;
        public LanguageService(SQLiteHelper db) { _db = db; }

        public List<SysLang> GetLangOfForm(string lid, string formName)
        {
            return _db.Query("SELECT Cname, Ctext FROM SysLang WHERE LId=@p0 AND FormName=@p1", lid, formName)
                .Select(r => new SysLang { Cname = (string)r[0], Ctext = (string)r[1] }).ToList();
        }

        public string GetSingleText(string lid, string formName, string cname)
        {
            var r = _db.Query("SELECT Ctext FROM SysLang WHERE LId=@p0 AND FormName=@p1 AND Cname=@p2", lid, formName, cname).FirstOrDefault();
            // A missing row and a null Ctext both give an empty string, so callers never receive
            // null.
            return r == null ? "" : (string)r[0] ?? "";
        }

        /// <summary>
        /// Message titles (T0001 info, T0002 question, T0003 warning) are FrmMessage rows.
        /// </summary>
        public string GetLangOfMessage(string lid, string titleId)
        {
            return GetSingleText(lid, "FrmMessage", titleId);
        }

        Dictionary<string, string> GetMenu(string lid, string kind)
        {
            // ToDictionary throws if two rows share a Name within one language and kind.
            return _db.Query("SELECT Name, Text FROM MenuLang WHERE LId=@p0 AND Kind=@p1", lid, kind)
                .ToDictionary(r => (string)r[0], r => (string)r[1]);
        }

        public Dictionary<string, string> GetMenuLang(string lid) { return GetMenu(lid, "Menu"); }
        public Dictionary<string, string> GetInputMenuLang(string lid) { return GetMenu(lid, "Input"); }
        public Dictionary<string, string> GetOtherInputMenuLang(string lid) { return GetMenu(lid, "OtherInput"); }
    }

    public class UserLogService
    {
        readonly SQLiteHelper _db;
        public UserLogService(SQLiteHelper db) { _db = db; }

        public void SaveUserLog(UserLog u)
        {
            // INSERT OR REPLACE replaces a clashing row under a unique constraint instead of
            // failing.
            _db.ExecuteNonQuery("INSERT OR REPLACE INTO UserLog(Id, LId, VID, PID, ColorIndex) VALUES(@p0, @p1, @p2, @p3, @p4)",
                u.Id, u.LId, u.VID, u.PID, u.ColorIndex);
        }

        public UserLog GetUserLog()
        {
            // Only the row with the lowest Id is read; the result is null when the table is empty.
            var r = _db.Query("SELECT Id, LId, VID, PID, ColorIndex FROM UserLog ORDER BY Id LIMIT 1").FirstOrDefault();
            return r == null ? null : new UserLog { Id = Convert.ToInt32(r[0]), LId = (string)r[1], VID = Convert.ToInt16(r[2]), PID = Convert.ToInt16(r[3]), ColorIndex = Convert.ToInt16(r[4]) };
        }
    }

    public class ParamService
    {
        readonly SQLiteHelper _db;
        public ParamService(SQLiteHelper db) { _db = db; }

        public Param GetSingleParam(string deviceKey, string mod, string name, string io)
        {
            var r = _db.Query("SELECT MinValue, MaxValue, DefValue FROM Param WHERE DeviceKey=@p0 AND Mod=@p1 AND Name=@p2 AND IO=@p3", deviceKey, mod, name, io).FirstOrDefault();
            if (r == null)
            {
                return null;
            }
            // The key fields echo the arguments. DefValue text "1, 2,,3" splits on commas, drops
            // the empty entry and trims, giving {1, 2, 3}. A non-numeric entry makes int.Parse
            // throw.
            return new Param
            {
                DeviceKey = deviceKey, Mod = mod, Name = name, IO = io,
                MinValue = Convert.ToSingle(r[0]), MaxValue = Convert.ToSingle(r[1]),
                DefValue = ((string)r[2] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToArray()
            };
        }
    }

    public class OutNameService
    {
        readonly SQLiteHelper _db;
        public OutNameService(SQLiteHelper db) { _db = db; }

        /// <summary>
        /// A new instance per call (callers change it in place); null when the placement is unknown.
        /// </summary>
        public OutName GetSingleOutName(string deviceKey, byte site, byte side, byte spk)
        {
            var r = _db.Query("SELECT FieldName, Note, HFc, LFc, HType, LType, ModIndex, Hbp, Lbp FROM OutName WHERE Id=@p0 AND Site=@p1 AND Side=@p2 AND Speaker=@p3",
                deviceKey, site, side, spk).FirstOrDefault();
            if (r == null)
            {
                return null;
            }
            // Id, Site, Side and Speaker are copied from the arguments, not read from the row.
            // Each call builds a fresh object.
            return new OutName
            {
                Id = deviceKey, Site = site, Side = side, Speaker = spk, FieldName = (string)r[0], Note = (string)r[1],
                HFc = Convert.ToUInt32(r[2]), LFc = Convert.ToUInt32(r[3]), HType = Convert.ToInt32(r[4]), LType = Convert.ToInt32(r[5]),
                ModIndex = Convert.ToInt32(r[6]), Hbp = Convert.ToByte(r[7]), Lbp = Convert.ToByte(r[8])
            };
        }
    }

    public class ProtocolService
    {
        readonly SQLiteHelper _db;
        public ProtocolService(SQLiteHelper db) { _db = db; }

        /// <summary>
        /// The device's protocol rows in address order.
        /// </summary>
        public List<Protocols> GetProtocols(string deviceKey)
        {
            // Convert.ToUInt16 throws when a stored Address or DefValue lies outside 0..65535.
            return _db.Query("SELECT Address, Mod, Register, Func, DefValue FROM Protocols WHERE DeviceKey=@p0 ORDER BY Address", deviceKey)
                .Select(r => new Protocols { Address = Convert.ToUInt16(r[0]), Mod = (string)r[1], Register = (string)r[2], Func = (string)r[3], DefValue = Convert.ToUInt16(r[4]) })
                .ToList();
        }
    }
}
