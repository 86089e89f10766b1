/*
 * Collects string names for system parameters, grouped by the comments into startup, preset input
 * and output, channel, allpass, mixer, audio control and EQ settings, plus a firmware revision
 * label. Several values differ from their constant names; for example, DELETENO is "DeleNo", RESET
 * is "Set" and PRESENT is "PresetName". Code that matches these texts should go through the
 * constants rather than spell the values out.
 */
namespace Quanovex.Communication
{
    //system params
    public class ModConst
    {
        //startup
        public const string MODELCODE = "Model Code";
        public const string DEVICENAME = "Device Name";
        public const string DEVICEDATE = "Device Date";
        public const string DEVICETIME = "Time";

        public const string StartupNo = "StartupNo";
        public const string DELETENO = "DeleNo"; // delete startupno
        public const string REINIT = "ReInit";
        public const string RESET = "Set";
        public const string PRESENT = "PresetName";
        public const string SELECT = "Select";      // startup to use

        //preset-> in
        public const string AUXINPUTTYPE = "AType";
        /// <summary>
        /// The input type names are one letter followed by "Type", and MAININPUT in the output
        /// group follows the same pattern.
        /// </summary>
        public const string BTINPUTTYPE = "BType";
        public const string SPIDINPUTTYPE = "SType";
        public const string COAXINPUTTYPE = "CType";

        //preset-> out
        public const string MAININPUT = "MType";
        public const string OUT_MODE = "Out Mode";
        public const string STATUS = "Status";

        //input and output
        public const string IN = "In";
        public const string OUT = "Out";
        public const string CHANNEL = "Channel";

        //allchannel setting
        public const string ALLCHN = "All Chn";
        public const string SUBCHN = "Sub Chn";

        //allpass
        public const string ALLPASS_PHASE = "Allpass Phase";

        //mixer
        public const string ENABLE_SITE = "Enable.Site";
        /// <summary>
        /// ENABLE_SITE and SIDE_SPK carry a dot inside their values, and NUMBER includes "(N)", so
        /// these texts must match exactly.
        /// </summary>
        public const string SIDE_SPK = "Side.Spkr";
        public const string MIXER = "Mixer";
        public const string NUMBER = "Number(N)";
        public const string GAIN = "Gain";

        //audio control
        public const string MUTE = "Mute";
        public const string PHASE = "Phase";
        public const string VU = "VU";
        public const string VU_MSB = "VU_MSB";
        public const string VU_LSB = "VU_LSB";
        public const string DELAY = "Delay";
        public const string BYPASS = "Bypass";
        public const string HPF = "HPF";
        public const string LPF = "LPF";

        //eq
        public const string FC = "Fc";
        public const string TYPE = "Type";
        public const string PEQ = "PEQ";
        public const string Q = "Q";
        public const string BAND = "Band";

        public const string FIRMWARE_VER = "Firmware Rev";
    }
}
