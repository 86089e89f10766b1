namespace Widgets.Enums
{
    /// <summary>
    /// 圆角样式
    /// </summary>
    public enum RoundStyle { None = 0, All = 1, Top = 2, Bottom = 3 }

    /// <summary>
    /// 控件鼠标状态
    /// </summary>
    public enum ControlState { Normal = 0, Hover = 1, Pressed = 2 }

    /// <summary>
    /// 鼠标状态
    /// </summary>
    public enum EMouseState { Normal = 0, Move = 1, Down = 2, Up = 3, Leave = 4 }

    /// <summary>
    /// 延时单位
    /// </summary>
    public enum Units { MS = 0, CM = 1, INCH = 2, PHASE = 3, FT = 4 }

    /// <summary>
    /// 延时改变类型
    /// </summary>
    public enum DelayType { Time = 0, Switch = 1 }

    /// <summary>
    /// EQ参数类型（GAIN/Gain、Frequence/Fc 同值）
    /// </summary>
    public enum EQType { ByPass = 0, Gain = 1, GAIN = Gain, Fc = 2, Frequence = Fc, Q = 3 }

    /// <summary>
    /// 对数表格样式：0(10-20-100-1k-10k-20k)，1(20-200-2k-20k)
    /// </summary>
    public enum EqStyle { Fos10_20Hz = 0, Fos4_20Hz = 1 }

    /// <summary>
    /// EQ选中对象
    /// </summary>
    public enum Selects { Peq = 0, Hp = 1, Lp = 2 }

    /// <summary>
    /// EQ控点锁定参数
    /// </summary>
    public enum LockType { None = 0, Gain = 1, Fc = 2 }

    /// <summary>
    /// 增益改变类型（GAIN/Gain、MUTE/Mute 同值）
    /// </summary>
    public enum GainType { Gain = 0, GAIN = Gain, Mute = 1, MUTE = Mute }
}
