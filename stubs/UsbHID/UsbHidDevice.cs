// Stand-in for the USB HID library: the "device" is the simulated DSP in Dsp.cs, in this process.
using System;
using UsbHID.Messaging;
using UsbHID.Structures;

namespace UsbHID
{
    public class UsbHidDevice : IDisposable
    {
        public const int VID = 0x1397, PID = 0x1220;
        static bool _present = true;
        static UsbHidDevice _last;
        readonly bool _match;
        bool _on;

        public event Action OnConnected;
        public event Action OnDisConnected;
        public event Action<byte[]> DataReceived;

        /// <summary>
        /// Whether the simulated DSP is plugged in; false unplugs it (OnDisConnected fires).
        /// </summary>
        public static bool Present
        {
            get { return _present; }
            set { _present = value; if (!value && _last != null) _last.Disconnect(); }
        }

        public UsbHidDevice(int vid, int pid)
        {
            _match = vid == VID && pid == PID;
            _last = this;
        }

        public bool IsDeviceConnected { get { return _on; } }

        public void Connect()
        {
            if (_on || !_present || !_match) return;
            _on = true;
            OnConnected?.Invoke();
        }

        public void Disconnect()
        {
            if (!_on) return;
            _on = false;
            OnDisConnected?.Invoke();
        }

        public void Dispose() { _on = false; }

        /// <summary>
        /// Takes the output report [0][frame...]; the DSP answers later on its own thread.
        /// </summary>
        public bool SendMessage(CommandMessage msg)
        {
            if (!_on) return false;
            byte[] r = msg.MessageData;
            byte[] frame = new byte[r[3] + 3];
            Array.Copy(r, 1, frame, 0, Math.Min(frame.Length, r.Length - 1));
            Dsp.Post(frame, Reply);
            return true;
        }

        /// <summary>
        /// Splits a reply into 65-byte input reports [reportId 0][64 bytes].
        /// </summary>
        void Reply(byte[] frame)
        {
            for (int off = 0; off < frame.Length && _on; off += 64)
            {
                byte[] rep = new byte[65];
                Array.Copy(frame, off, rep, 1, Math.Min(64, frame.Length - off));
                DataReceived?.Invoke(rep);
            }
        }
    }

    public static class HidDiscovery
    {
        public static HidInfo[] GetHidDevices()
        {
            return UsbHidDevice.Present ? new[] { new HidInfo() } : new HidInfo[0];
        }
    }
}

namespace UsbHID.Structures
{
    public class HidInfo { }
}

namespace UsbHID.Messaging
{
    public class CommandMessage
    {
        /// <summary>
        /// Output report: [reportId 0][command][parameters], zero-padded to 65 bytes.
        /// </summary>
        public byte[] MessageData { get; private set; }

        public CommandMessage(byte command, byte[] parameters)
        {
            if (parameters.Length > 63) throw new ArgumentException("parameters longer than 63 bytes");
            MessageData = new byte[65];
            MessageData[1] = command;
            Array.Copy(parameters, 0, MessageData, 2, parameters.Length);
        }
    }
}
