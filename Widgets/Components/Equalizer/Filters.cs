using System.Runtime.InteropServices;

namespace Widgets.Components.Equalizer
{
    /// <summary>
    /// 滤波器曲线计算算法
    /// </summary>
    public class Filters
    {
        /// <summary>
        /// 计算滤波器幅频响应
        /// </summary>
        /// <param name="peq">用户自定义参数，全部为浮点数</param>
        /// <param name="peq_size">peq长度</param>
        /// <param name="hlp">预定义参数，如果没有，则为NULL</param>
        /// <param name="hlp_size">hlp长度</param>
        /// <param name="y_Out">内置曲线地址，如果输入为NULL，则为内部使用</param>
        /// <param name="pixel">曲线范围，根据图形参数确定</param>
        [DllImportAttribute("Filters/filter.dll", EntryPoint = "FilterCurve", CallingConvention = CallingConvention.Cdecl)]
        public static extern void FilterCurve(
            [In] Peq[] peq,
            int  peq_size,
            [In] Hlp[] hlp,
            int  hlp_size,
            [In][Out] ref float y_Out,
            int pixel);

        /// <summary>
        /// 计算滤波器相频响应
        /// </summary>
        /// <param name="peq">用户自定义参数，全部为浮点数</param>
        /// <param name="peq_size">peq长度</param>
        /// <param name="hlp">预定义参数，如果没有，则为NULL</param>
        /// <param name="hlp_size">hlp长度</param>
        /// <param name="y_Out">内置曲线地址，如果输入为NULL，则为内部使用</param>
        /// <param name="pixel">曲线范围，根据图形参数确定</param>
        [DllImportAttribute("Filters/filter.dll", EntryPoint = "FilterPhaseCurve", CallingConvention = CallingConvention.Cdecl)]
        public static extern void FilterPhaseCurve(
            [In] Peq[] peq,
            int peq_size,
            [In] Hlp[] hlp,
            int hlp_size,
            [In][Out] ref float y_Out,
            int pixel);

        /// <summary>
        /// 计算滤波器幅频响应（从Hz位置获取Y坐标）
        /// </summary>
        /// <param name="peq">用户自定义参数，全部为浮点数</param>
        /// <param name="peq_size">peq长度</param>
        /// <param name="hlp">预定义参数，如果没有，则为NULL</param>
        /// <param name="hlp_size">hlp长度</param>
        /// <param name="y_Out">内置曲线地址，如果输入为NULL，则为内部使用</param>
        /// <param name="pixel">曲线范围，根据图形参数确定</param>
        /// <param name="minHz">最小频率</param>
        /// <param name="maxHz">最大频率</param>
        [DllImportAttribute("Filters/filter.dll", EntryPoint = "FilterY", CallingConvention = CallingConvention.Cdecl)]
        public static extern void FilterY(
            [In] Peq[] peq,
            int peq_size,
            [In] Hlp[] hlp,
            int hlp_size,
            [In][Out] ref float y_Out,
            int pixel,
            float minHz,
            float maxHz);

        /// <summary>
        /// 计算滤波器相频响应（从Hz位置获取Y坐标）
        /// </summary>
        /// <param name="peq">用户自定义参数，全部为浮点数</param>
        /// <param name="peq_size">peq长度</param>
        /// <param name="hlp">预定义参数，如果没有，则为NULL</param>
        /// <param name="hlp_size">hlp长度</param>
        /// <param name="y_Out">内置曲线地址，如果输入为NULL，则为内部使用</param>
        /// <param name="pixel">曲线范围，根据图形参数确定</param>
        /// <param name="minHz">最小频率</param>
        /// <param name="maxHz">最大频率</param>
        [DllImportAttribute("Filters/filter.dll", EntryPoint = "FilterPhaseY", CallingConvention = CallingConvention.Cdecl)]
        public static extern void FilterPhaseY(
            [In] Peq[] peq,
            int peq_size,
            [In] Hlp[] hlp,
            int hlp_size,
            [In][Out] ref float y_Out,
            int pixel,
            float minHz,
            float maxHz);
    }
}
