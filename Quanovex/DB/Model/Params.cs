/*
 * Mutable per-channel settings objects kept in DataPool's tables: PEQ bands, pass filters, gain,
 * delay and output mode.
 */
using DataBase.Models;

namespace Quanovex.DB.Model
{
    public class Peq
    {
        public int Fc;
        public float Gain;
        public float Q;
        public byte Bypass;
    }

    /// <summary>
    /// High/low pass: Type 0..14, 14 = bypassed.
    /// </summary>
    public class Hlpf
    {
        public int Fc;
        public byte Type;
        public byte Bypass;
    }

    public class Gain
    {
        public float Value;
        public bool Mute;
        public int Phase;
    }

    public class Delay
    {
        public float Time;
        public bool Bypass;
    }

    /// <summary>
    /// One output's placement and crossover as stored per input source.
    /// </summary>
    public class OMode
    {
        public byte Site, Side, Speaker;
        public uint HFc, LFc;
        public int HType, LType;

        /// <summary>
        /// Copies only placement and crossover. OutName's FieldName, Note, ModIndex, Hbp and Lbp
        /// are left out, and a null o throws.
        /// </summary>
        public void SetOutMode(OutName o)
        {
            Site = o.Site;
            Side = o.Side;
            Speaker = o.Speaker;
            HFc = o.HFc;
            LFc = o.LFc;
            HType = o.HType;
            LType = o.LType;
        }
    }
}
