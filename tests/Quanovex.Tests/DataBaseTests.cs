using System;
using System.IO;
using System.Linq;
using DataBase;
using DataBase.Models;
using Xunit;

namespace Quanovex.Tests
{
    public class DataBaseTests
    {
        const string Key = "QV0808";

        // A controller of its own on a fresh file, so the shared instance other tests use is untouched.
        static DBController Fresh()
        {
            var db = new DBController();
            db.Init(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
            return db;
        }

        [Fact]
        public void DeviceAndPasswordLifecycle()
        {
            var dev = Fresh().GetDeviceService();
            Assert.Equal(8, dev.GetDevice(Key).OCount);
            Assert.Null(dev.GetDevice("XX0000"));
            Assert.True(dev.IsEmptyPSW(Key));
            Assert.True(dev.ChangePSW(Key, null, "1234"));
            Assert.False(dev.IsEmptyPSW(Key));
            Assert.True(dev.CheckPSW(Key, "1234"));
            Assert.False(dev.CheckPSW(Key, "123"));
            Assert.False(dev.ChangePSW(Key, "bad", "0000"));
            Assert.True(dev.ChangePSW(Key, "1234", "0000"));
            Assert.True(dev.CheckPSW(Key, "0000"));
        }

        [Fact]
        public void LanguageLookupsOfTheScreens()
        {
            var lang = Fresh().GetLangService();
            foreach (var lid in new[] { "L001", "L002" })
            {
                var main = lang.GetLangOfForm(lid, "FrmMain");
                Assert.Contains('|', main.Single(l => l.Cname == "lbl_title").Ctext);
                Assert.Contains('|', main.Single(l => l.Cname == "connect").Ctext);
                Assert.Contains('|', lang.GetSingleText(lid, "FrmLoad", "lbl_title"));
                foreach (var id in new[] { "M0001", "M0002", "M0003", "M0004", "M0008", "M0010", "M0011", "M0012", "M0013", "M0014" })
                    Assert.NotEqual("", lang.GetSingleText(lid, "FrmMessage", id));
                Assert.NotEqual("", lang.GetLangOfMessage(lid, "T0003"));
                Assert.NotEqual("", lang.GetSingleText(lid, "Control", "C0030"));
                Assert.NotEqual("", lang.GetSingleText(lid, "FrmIO", "io"));
                Assert.NotNull(lang.GetMenuLang(lid));
            }
            Assert.Equal("English", lang.GetSingleText("L002", "FrmMain", "L002"));
            Assert.Equal("", lang.GetSingleText("L002", "FrmMessage", "M9999"));
            Assert.Empty(lang.GetLangOfForm("L002", "NoSuchForm"));
        }

        [Fact]
        public void UserRecordIsSavedAndReadBack()
        {
            var use = Fresh().GetUseService();
            var u = use.GetUserLog();
            Assert.Equal("L002", u.LId);
            u.LId = "L001";
            u.ColorIndex = 3;
            use.SaveUserLog(u);
            u = use.GetUserLog();
            Assert.Equal("L001", u.LId);
            Assert.Equal(3, u.ColorIndex);
        }

        [Fact]
        public void ParamsAndDefaultPlacementsExist()
        {
            var db = Fresh();
            var ps = db.GetParamService();
            Assert.Equal(15, ps.GetSingleParam(Key, "DELAY", "Time", "Out").MaxValue);
            Assert.NotNull(ps.GetSingleParam(Key, "MAIN_GAIN", "Gain", "In"));
            Assert.Null(ps.GetSingleParam(Key, "MAIN_GAIN", "Gain", "Out"));
            int[] site = ps.GetSingleParam(Key, "OUTMODE", "Site", "Out").DefValue;
            int[] side = ps.GetSingleParam(Key, "OUTMODE", "Side", "Out").DefValue;
            int[] spk = ps.GetSingleParam(Key, "OUTMODE", "Speaker", "Out").DefValue;
            Assert.Equal(8, ps.GetSingleParam(Key, "MODE", "Mode", "Out").DefValue.Length);
            var on = db.GetOutNameService();
            for (int i = 0; i < 8; i++)
                Assert.NotNull(on.GetSingleOutName(Key, (byte)site[i], (byte)side[i], (byte)spk[i]));
            // Callers change the OutName they get in place, so each call must return a new one.
            var o = on.GetSingleOutName(Key, 0, 0, 0);
            o.Site = 9;
            Assert.Equal(0, on.GetSingleOutName(Key, 0, 0, 0).Site);
            Assert.Null(on.GetSingleOutName(Key, 9, 9, 9));
        }

        [Fact]
        public void ProtocolTableKeepsTheFramingRules()
        {
            var db = Fresh();
            var p = db.GetProtocolService().GetProtocols(Key);
            Func<string, string, string, ushort> at = (m, r, f) => p.Single(x => x.Mod == m && x.Register == r && x.Func == f).Address;
            // Per-preset registers live in page 0x2000-0x2FFF, global ones below it.
            var global = new[] { "Model Code", "Device Name", "Firmware Rev", "Device Date", "Time", "Number(N)", "HeartBeat", "Set",
                "StartupNo", "SaveNo", "LoadNo", "DeleNo", "Select", "All Chn", "Sub Chn" };
            foreach (var x in p)
                Assert.True(global.Contains(x.Mod) ? x.Address < 0x2000 : x.Address >= 0x2000 && x.Address < 0x3000, x.Mod);
            Assert.Equal(new ushort[] { 0, 1, 2 }, p.Where(x => x.Mod == "Model Code").Select(x => x.Address));
            for (int n = 0; n < 8; n++)
            {
                var m = "Out Mode" + n;
                Assert.Equal(new[] { 0, 1, 2 }, new[] { "Channel", "Enable.Site", "Side.Spkr" }.Select(r => at(m, r, null) - at(m, "Channel", null)));
                foreach (var f in new[] { "HPF", "LPF" })
                    Assert.Equal(at(f, "Out" + n, "Fc") + 1, at(f, "Out" + n, "Type"));
                var peq = p.Where(x => x.Mod == "PEQ Out" + n).ToList();
                Assert.Equal(124, peq.Count);
                for (int i = 0; i < 124; i++)
                {
                    Assert.Equal(peq[0].Address + i, peq[i].Address);
                    Assert.Equal("Band" + i / 4, peq[i].Register);
                    Assert.Equal(new[] { "Fc", "Gain", "Q", "Bypass" }[i % 4], peq[i].Func);
                }
            }
            var names = p.Where(x => x.Mod == "PresetName").ToList();
            Assert.Equal(Enumerable.Range(0x2002, 16), names.Select(x => (int)x.Address));
        }

        [Fact]
        public void FactoryOutModeMatchesDefaultPlacementAndCrossover()
        {
            var db = Fresh();
            var p = db.GetProtocolService().GetProtocols(Key);
            Func<string, string, string, ushort> def = (m, r, f) => p.Single(x => x.Mod == m && x.Register == r && x.Func == f).DefValue;
            var ps = db.GetParamService();
            int[] site = ps.GetSingleParam(Key, "OUTMODE", "Site", "Out").DefValue;
            int[] side = ps.GetSingleParam(Key, "OUTMODE", "Side", "Out").DefValue;
            int[] spk = ps.GetSingleParam(Key, "OUTMODE", "Speaker", "Out").DefValue;
            for (int n = 0; n < 8; n++)
            {
                var o = db.GetOutNameService().GetSingleOutName(Key, (byte)site[n], (byte)side[n], (byte)spk[n]);
                int en = spk[n] == (byte)SPEAKER.BASS ? (int)ENABES.ENABLES_SITE : (int)ENABES.ENABLES_SIDE_SPEAKER;
                Assert.Equal(en << 8 | site[n], def("Out Mode" + n, "Enable.Site", null));
                Assert.Equal(side[n] << 8 | spk[n], def("Out Mode" + n, "Side.Spkr", null));
                Assert.Equal(o.HFc, def("HPF", "Out" + n, "Fc"));
                Assert.Equal(o.HType, def("HPF", "Out" + n, "Type"));
                Assert.Equal(o.LFc, def("LPF", "Out" + n, "Fc"));
                Assert.Equal(o.LType, def("LPF", "Out" + n, "Type"));
                Assert.Equal(o.Hbp == 1, o.HType == 14);
                Assert.Equal(o.Lbp == 1, o.LType == 14);
            }
        }
    }
}
