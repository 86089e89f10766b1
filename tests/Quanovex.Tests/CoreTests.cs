/*
 * Drives the program's framing, parsing and DataPool code against the in-process simulated DSP,
 * with no main window. The static constructor opens the database and the USB link once for the
 * whole class. Each test sends frames through DataProcessor and either waits on RecAckEvents
 * through Ack or on UpdateEvents, where the test's handler parses the reply. Results are then
 * checked both in DataPool and directly in Dsp.Mem. The handlers are static events shared by all
 * tests, so each test removes its own handler when it is done.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DataBase;
using Quanovex.Common;
using Quanovex.Communication;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using UsbHID;
using Xunit;

namespace Quanovex.Tests
{
    /// <summary>
    /// The program's frame, parse and DataPool code against the simulated DSP of stubs/UsbHID.
    /// </summary>
    public class CoreTests
    {
        static readonly NetController Net = NetController.GetInstance();

        /// <summary>
        /// Runs once before any test in the class. The USB open is asserted, so a failure stops
        /// every test here.
        /// </summary>
        static CoreTests()
        {
            DBController.GetInstance().Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quanovex.db"));
            DataPool.DeviceKey = "QV0808";
            ParamsHelper.Init();
            Assert.True(HIDHelper.OpenUSB(0, 0));
            DataProcessor.SendThreadStart();
        }

        /// <summary>
        /// The handler is attached before send runs, so an ack that arrives on the DSP thread
        /// before Wait starts is still caught: the ManualResetEventSlim stays set.
        /// </summary>
        static void Ack(Action send)
        {
            var ev = new ManualResetEventSlim();
            DataProcessor.AckEvents h = () => ev.Set();
            DataProcessor.RecAckEvents += h;
            send();
            Assert.True(ev.Wait(5000));
            DataProcessor.RecAckEvents -= h;
        }

        static ushort Addr(string mod, string reg, string func) { return ParamsHelper.GetAddress(mod, reg, func); }

        [Fact]
        public void FullReadFillsDataPoolFromDevice()
        {
            Dsp.Mem[Addr("Out3", "Gain", null)] = 1050;
            Dsp.Mem[Addr("PEQ Out5", "Band7", "Q")] = 250;
            Dsp.Mem[Addr("HPF", "Out6", "Type")] = 3;
            // Sends the request frames one at a time. Each reply's handler parses that reply and
            // only then posts the next frame, so only one request is outstanding. The last reply
            // sets done.
            var frames = Net.LoadParams(0, true);
            int i = 0;
            bool ok = true;
            var done = new ManualResetEventSlim();
            DataProcessor.ReadEvents h = (f, seq) =>
            {
                // ok turns false for good as soon as any reply is not a sequence frame or fails to
                // parse.
                ok &= seq && Net.ParseSequenceFrame(f);
                if (++i < frames.Count) DataProcessor.AddDataFrame(frames[i]); else done.Set();
            };
            DataProcessor.UpdateEvents += h;
            DataProcessor.AddDataFrame(frames[0]);
            Assert.True(done.Wait(30000));
            DataProcessor.UpdateEvents -= h;
            Assert.True(ok && frames.All(f => f != null));
            // The raw registers planted above come back converted: Gain 1050 reads as 5, Q 250 as
            // 2.5, and HPF type 3 stays 3.
            Assert.Equal(5f, DataPool.GetGain("Out3").Value);
            Assert.Equal(2.5f, DataPool.GetPeqList("Out5")[7].Q);
            Assert.Equal(3, DataPool.GetHpfList("Out6").Type);
            Assert.Equal("QV0808", DataPool.DeviceKey);
            Assert.Equal(8, DataPool.HardDocSum);
        }

        [Fact]
        public void FramedGainAndPeqWritesReachDevice()
        {
            var form = new BaseForm();
            DataPool.Online = true;
            form.DataFraming("Out1", "Gain", null, 940);
            // The first FrameSend sends only the gain. The four PEQ fields framed next go out in
            // the second FrameSend, whose second argument differs.
            Ack(() => form.FrameSend(true, false));
            form.DataFraming("PEQ Out2", "Band4", "Fc", 1234);
            form.DataFraming("PEQ Out2", "Band4", "Gain", 1030);
            form.DataFraming("PEQ Out2", "Band4", "Q", 140);
            form.DataFraming("PEQ Out2", "Band4", "Bypass", 1);
            Ack(() => form.FrameSend(true, true));
            Assert.Equal(940, Dsp.Mem[Addr("Out1", "Gain", null)]);
            Assert.Equal(new ushort[] { 1234, 1030, 140, 1 },
                new[] { "Fc", "Gain", "Q", "Bypass" }.Select(f => Dsp.Mem[Addr("PEQ Out2", "Band4", f)]));
        }

        [Fact]
        public void PresetSavedToSlotReadsBackAndDeletes()
        {
            string name = null;
            int n = 0;
            // An AutoResetEvent resets after each WaitOne, so the second wait needs a second
            // reply.
            var ev = new AutoResetEvent(false);
            DataProcessor.ReadEvents h = (f, seq) => { name = Net.ParsePresentName(f, ref n); ev.Set(); };
            Ack(() => Net.SaveFileName("Rock1"));
            Ack(() => Net.SaveFileNo(3));
            DataProcessor.UpdateEvents += h;
            Net.ReadPresentName(3);
            Assert.True(ev.WaitOne(5000));
            Assert.Equal("Rock1", name);
            Assert.Equal(3, n);
            Ack(() => Net.DeleteFile(3));
            Net.ReadPresentName(3);
            Assert.True(ev.WaitOne(5000));
            DataProcessor.UpdateEvents -= h;
            // After DeleteFile, slot 3's name reads back empty.
            Assert.Equal("", name);
            // A reply whose registers run past the name's is refused.
            Assert.Null(Net.ParsePresentName(new byte[] { 0, 0, 0, 0, 0x30, 0x10, 0, 4, 0x41, 0x41, 0x41, 0x41, 0x41, 0x41, 0x41, 0x41, 0, 0 }, ref n));
        }

        [Fact]
        public void ReplyWithBadChecksumIsIgnored()
        {
            ushort a = Addr("Out7", "Delay", null);
            // The first ten bytes are the frame, ending in register value 200 at the Out7 delay
            // address. Bytes 10 and 11 hold the CRC of those ten bytes.
            byte[] f = { 0x80, 0, 9, 6, (byte)(a >> 8), (byte)a, 0, 1, 0, 200, 0, 0 };
            Array.Copy(CrcHelper.GetCRC(f.Take(10).ToArray()), 0, f, 10, 2);
            DataProcessor.ReadEvents h = (fr, seq) => Net.ParseSequenceFrame(fr);
            DataProcessor.UpdateEvents += h;
            DataPool.GetDelay("Out7").Time = 0;
            // Flipping one CRC bit must leave the delay at 0. Restoring the bit lets the same
            // frame parse, and 200 reads back as a delay of 2.
            f[11] ^= 1;
            // Fed as an input report: report id 0 in front, zero padding after.
            DataProcessor.DataReceived(new byte[] { 0 }.Concat(f).Concat(new byte[53]).ToArray());
            Assert.Equal(0f, DataPool.GetDelay("Out7").Time);
            f[11] ^= 1;
            DataProcessor.DataReceived(new byte[] { 0 }.Concat(f).Concat(new byte[53]).ToArray());
            DataProcessor.UpdateEvents -= h;
            Assert.Equal(2f, DataPool.GetDelay("Out7").Time);
        }

        [Fact]
        public void FramedRegistersResolveAndWriteBlocksAreContiguous()
        {
            var blocks = new[] { new[] { Addr("Set", null, null), Addr("Select", null, null) } }.ToList();
            foreach (var m in new[] { "All Chn", "Sub Chn" })
                blocks.Add(new[] { Addr(m, "Gain", null), Addr(m, "Mute", null) });
            for (int i = 0; i < 8; i++)
            {
                string o = "Out" + i;
                blocks.Add(new[] { "MType", "AType", "BType", "CType", "SType", "Status" }.Select(m => Addr(m + i, null, null)).ToArray());
                blocks.Add(new[] { "Delay", "Allpass Phase", "Phase", "Gain", "Mute" }.Select(r => Addr(o, r, null)).ToArray());
                var seq = new[] { new[] { "Channel", "Enable.Site", "Side.Spkr" }.Select(r => Addr("Out Mode" + i, r, null)).ToArray(),
                    new[] { Addr("HPF", o, "Fc"), Addr("HPF", o, "Type") }, new[] { Addr("LPF", o, "Fc"), Addr("LPF", o, "Type") } }.ToList();
                for (int b = 0; b < 31; b++)
                    seq.Add(new[] { "Fc", "Gain", "Q", "Bypass" }.Select(f => Addr("PEQ " + o, "Band" + b, f)).ToArray());
                // Each group must be consecutive. For example, if a PEQ band's Fc is at address A,
                // then Gain, Q and Bypass must be at A+1, A+2 and A+3.
                foreach (var s in seq)
                    Assert.Equal(Enumerable.Range(s[0], s.Length), s.Select(x => (int)x));
                blocks.AddRange(seq);
            }
            // The first two kinds of blocks, Set/Select, master gain/mute, type/status and the
            // per-output registers, are only checked for the absent 0xFFFF value, not for
            // adjacency.
            Assert.DoesNotContain((ushort)0xFFFF, blocks.SelectMany(x => x));
            Assert.Equal(Enumerable.Range(0x2002, 16), ParamsHelper.GetAddress("PresetName", null).Select(x => (int)x));
        }
    }
}
