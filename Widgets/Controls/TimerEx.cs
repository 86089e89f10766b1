/*
 * A System.Timers.Timer that carries extra caller-set data: a channel name, an EQ point index, a
 * filter type and a free-form tag. None of these affect timing.
 */
namespace Widgets.Controls
{
    public class TimerEx : System.Timers.Timer
    {
        [System.ComponentModel.Description("通道名称")]
        [System.ComponentModel.Category("附加属性")]
        public string Channel { get; set; }

        [System.ComponentModel.Description("Eq控点序号")]
        [System.ComponentModel.Category("附加属性")]
        public int EqIndex { get; set; }

        /// <summary>
        /// Per its description, "H" means high-pass and "L" means low-pass. Any other string is
        /// stored unchecked.
        /// </summary>
        [System.ComponentModel.Description("高低通类型，H高通，L低通")]
        [System.ComponentModel.Category("附加属性")]
        public string HlpfType { get; set; }

        [System.ComponentModel.Description("与对象关联的用户定义数据")]
        [System.ComponentModel.Category("附加属性")]
        public object Tag { get; set; }
    }
}
