using System.ComponentModel;
using System.Windows.Forms;

namespace Widgets.BaseWidgets.BTackBar
{
    /// <summary>
    /// 推子滑动条：可让左右键改为触发KeyChanged，方向键可按大步长调整
    /// </summary>
    public class BTrackBarEx : BTrackBar
    {
        public delegate void KeyHandler(object sender, int value);

        [Description("忽略左右键时，左右键按下触发（37左，39右）"), Category("附加属性")]
        public event KeyHandler KeyChanged;

        [DefaultValue(false), Description("左右键不调整值，改为触发KeyChanged"), Category("附加属性")]
        public bool IgnoreLeftRightKey { get; set; }

        [DefaultValue(false), Description("方向键是否按LargeChange调整"), Category("附加属性")]
        public bool IsLargeChange { get; set; }

        [DefaultValue(false), Description("水晶样式滑块"), Category("附加属性")]
        public bool IsCrystal
        {
            get { return crystal; }
            set
            {
                crystal = value;
                Invalidate();
            }
        }

        protected override int ArrowStep
        {
            get { return IsLargeChange ? LargeChange : SmallChange; }
        }

        /// <summary>
        /// 设置或取消键盘焦点与激活外观
        /// </summary>
        public void SetSliceBarFocus(bool focus)
        {
            Activity = focus;
            if (focus)
            {
                Focus();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IgnoreLeftRightKey && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right))
            {
                KeyChanged?.Invoke(this, e.KeyValue);
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
