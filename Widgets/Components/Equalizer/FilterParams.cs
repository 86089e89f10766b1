using System.Runtime.InteropServices;

namespace Widgets.Components.Equalizer
{
    /// <summary>
    /// PEQ参数（传给 filter.dll）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Peq { public byte Type; public uint Fc; public float Gain; public float Q; public byte Bypass; }

    /// <summary>
    /// 高低通参数（传给 filter.dll）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Hlp { public byte Type; public byte Enable; public ushort Fc; public byte Slope; }
}
