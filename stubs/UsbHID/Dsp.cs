// Stand-in for the DSP behind the USB HID library: register memory answering the frame protocol.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DataBase.Helpers;
using DataBase.Models;
using DataBase.Services;

namespace UsbHID
{
    /// <summary>
    /// Registers start at the factory image (Address, DefValue) of the Protocols table in
    /// Quanovex.db beside the program. Working page 0x2000-0x2FFF, preset slot n at +0x1000*n.
    /// </summary>
    public static class Dsp
    {
        public const string Key = "QV0808";
        public static readonly ushort[] Mem = new ushort[0x10000];
        static readonly List<Protocols> _image;
        static readonly ushort _set;
        static readonly BlockingCollection<Tuple<byte[], Action<byte[]>>> _queue = new BlockingCollection<Tuple<byte[], Action<byte[]>>>();
        // Replies go out in order on their own thread, so a host slow to take one does not hold up the registers.
        static readonly BlockingCollection<Action> _replies = new BlockingCollection<Action>();

        static Dsp()
        {
            _image = new ProtocolService(new SQLiteHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quanovex.db"))).GetProtocols(Key);
            _set = _image.First(p => p.Mod == "Set").Address;
            Factory(0);
            for (int i = 0; i < 3; i++)
                Mem[i] = (ushort)(Key[i * 2] << 8 | Key[i * 2 + 1]);
            new Thread(Run) { IsBackground = true }.Start();
            new Thread(() => { foreach (Action a in _replies.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Loads the factory values of the registers from address min up.
        /// </summary>
        static void Factory(int min)
        {
            foreach (Protocols p in _image.Where(p => p.Address >= min))
                Mem[p.Address] = p.DefValue;
        }

        public static void Post(byte[] frame, Action<byte[]> reply)
        {
            _queue.Add(Tuple.Create(frame, reply));
        }

        static void Run()
        {
            foreach (var t in _queue.GetConsumingEnumerable())
            {
                byte[] r = Handle(t.Item1);
                _replies.Add(() => t.Item2(r));
            }
        }

        static ushort Word(byte[] f, int i) { return (ushort)(f[i] << 8 | f[i + 1]); }

        /// <summary>
        /// Answers a request 80 00 LEN CMD payload CK with a frame of the same form.
        /// </summary>
        static byte[] Handle(byte[] f)
        {
            var r = new List<ushort>();
            int end = f.Length - 2;
            switch (f[3])
            {
                case 0x04: // random read: (addr, value) per address
                    for (int i = 4; i < end; i += 2)
                    {
                        r.Add(Word(f, i));
                        r.Add(Mem[Word(f, i)]);
                    }
                    break;
                case 0x03: // random write
                    for (int i = 4; i + 3 < end; i += 4)
                        Write(Word(f, i), Word(f, i + 2));
                    break;
                case 0x06: // sequential read: start, count, values
                    ushort start = Word(f, 4), n = Word(f, 6);
                    r.Add(start);
                    r.Add(n);
                    for (int i = 0; i < n; i++)
                        r.Add(Mem[(ushort)(start + i)]);
                    break;
                case 0x05: // sequential write
                    for (int i = 0; i < Word(f, 6) && 8 + i * 2 < end; i++)
                        Mem[(ushort)(Word(f, 4) + i)] = Word(f, 8 + i * 2);
                    break;
                default:
                    return Frame(0x01, r);
            }
            return Frame(f[3], r);
        }

        static void Write(ushort addr, ushort v)
        {
            if (addr == 0xFFFF) return;
            Mem[addr] = v;
            bool slot = v >= 1 && v <= 8;
            if (addr == 0x1004 && slot)
                Array.Copy(Mem, 0x2000, Mem, 0x2000 + 0x1000 * v, 0x1000);
            else if (addr == 0x1005 && slot)
                Array.Copy(Mem, 0x2000 + 0x1000 * v, Mem, 0x2000, 0x1000);
            else if (addr == 0x1006 && slot)
                Array.Clear(Mem, 0x2000 + 0x1000 * v, 0x1000);
            else if (addr == _set && v == 1)
                Factory(0x1000);
        }

        static byte[] Frame(byte cmd, List<ushort> words)
        {
            byte[] f = new byte[6 + words.Count * 2];
            f[0] = 0x80;
            f[2] = (byte)(f.Length - 3);
            f[3] = cmd;
            for (int i = 0; i < words.Count; i++)
            {
                f[4 + i * 2] = (byte)(words[i] >> 8);
                f[5 + i * 2] = (byte)words[i];
            }
            int ck = 0x10000 - f.Take(f.Length - 2).Sum(b => b);
            f[f.Length - 2] = (byte)(ck >> 8);
            f[f.Length - 1] = (byte)ck;
            return f;
        }
    }
}
