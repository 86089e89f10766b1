using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Widgets.Enums;

namespace Widgets.Components.Equalizer
{
    /// <summary>
    /// EQIten
    /// </summary>
    public class EqItem : IItem
    {
        /// <summary>
        /// The DefaultValue attributes below only inform the designer and serializers. The actual
        /// starting values of Visible and BackColor are set here.
        /// </summary>
        public EqItem() : base()
        {
            //设置默认值
            this.Visible = true;
            // An alpha of 50 out of 255 gives a fill of roughly 20% opacity, so the curve
            // underneath stays visible.
            this.BackColor = Color.FromArgb(50, 192, 0, 192);
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 远程序号
        /// </summary>
        public int EqIndex { get; set; }

        /// <summary>
        /// 返回或设置是否被选中
        /// </summary>
        public bool IsSelect { get; set; }

        /// <summary>
        /// 用户数据
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 按钮文本
        /// </summary>
        [DefaultValue("EqItem")]
        public string Text { get; set; }

        /// <summary>
        /// EQ图形列表
        /// </summary>
        public RectangleF Rectangle { get; set; }

        /// <summary>
        /// 工作体
        /// </summary>
        public Rectangle Rect { get; set; }

        /// <summary>
        /// 鼠标状态
        /// </summary>
        public ControlState MouseState { get; set; }

        /// <summary>
        /// 滤波频率
        /// </summary>
        public uint Fc { get; set; }

        /// <summary>
        /// 滤波增益
        /// </summary>
        public float Gain { get; set; }

        /// <summary>
        /// 滤波系数
        /// </summary>
        public float Q { get; set; }

        /// <summary>
        /// PEQ类型
        /// </summary>
        public byte Type { get; set; }

        /// <summary>
        /// PEQ旁路
        /// </summary>
        public byte Bypass { get; set; }

        /// <summary>
        /// 返回或设置是否显示PEQ点
        /// </summary>
        [DefaultValue(true)]
        public bool Visible { get; set; }

        /// <summary>
        /// 区域锁定类型
        /// </summary>
        [DefaultValue(LockType.None)]
        public LockType LockParameter { get; set; }

        /// <summary>
        /// PEQ的背景色
        /// </summary>
        [DefaultValue(typeof(Color), "Red")]
        public Color BackColor { get; set; }

        /// <summary>
        /// PEQ的常态图片
        /// </summary>
        public Image NorImage { get; set; }

        /// <summary>
        /// PEQ的鼠标悬停状态图片
        /// </summary>
        public Image HoverImage { get; set; }

        /// <summary>
        /// PEQ的被选中状态图片
        /// </summary>
        public Image SelectedImage { get; set; }

        /// <summary>
        /// PEQ的被选中且鼠标悬停状态图片
        /// </summary>
        public Image SelectedHoverImage { get; set; }
    }

    /// <summary>
    /// Keeps this collection from being offered as a data-binding source.
    /// </summary>
    [ListBindable(false)] 
    public class EqItemCollection : List<EqItem>
    {
        private Control _owner;
        public EqItemCollection(Control owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// This compares references, because EqItem does not overload ==. It returns the first
        /// matching position, or -1 when the item is not in the list. A null argument only matches
        /// a null entry.
        /// </summary>
        public int GetIndexOfRange(EqItem item)
        {
            int index = -1;
            for (int i = 0; i < this.Count; i++)
            {
                if (item == this[i])
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
    }
}
