/*
 * Defines string constants that name forms; each value is "Frm" followed by a word matching the
 * constant's name, such as "FrmFilter".
 */
namespace Quanovex.Common.Consts
{
    /// <summary>
    /// name consts
    /// </summary>
    public class FrmConst
    {
        public const string FILTER = "FrmFilter";
        public const string EQ = "FrmEQ";
        public const string DELAY = "FrmDelay";
        public const string GAIN = "FrmGain";
        public const string IO = "FrmIO";
        public const string MAIN = "FrmMain";
    }
}
