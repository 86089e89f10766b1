/*
 * Holds the data for one high-pass or low-pass filter point: cutoff frequency, slope, type and
 * bypass bytes, a drawing rectangle, mouse state and colours. HlpItemCollection is a list of these
 * items that keeps the control passed to it and finds an item's position by reference.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Widgets.Enums;

namespace Widgets.Components.Equalizer
{
    public class HlpItem : IItem
    {
        public HlpItem() : base()
        {
            //设置默认值
            this.Visible = true;
            // Alpha 50 makes the default point colour mostly transparent.
            this.BackColor = Color.FromArgb(50, 192, 0, 192);
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 远程序号
        /// </summary>
        public int HlpIndex { get; set; }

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
        [DefaultValue("HlpItem")]
        public string Text { get; set; }

        /// <summary>
        /// EQ图形列表
        /// </summary>
        public RectangleF Rectangle { get; set; }

        /// <summary>
        /// 鼠标状态
        /// </summary>
        public ControlState MouseState { get; set; }

        /// <summary>
        /// 滤波频率
        /// </summary>
        public UInt16 Fc { get; set; }

        /// <summary>
        /// 滤波斜率
        /// </summary>
        public byte Slope { get; set; }

        /// <summary>
        /// 滤波类型
        /// </summary>
        public byte Type { get; set; }

        /// <summary>
        /// PEQ旁路
        /// </summary>
        public byte Bypass { get; set; }

        /// <summary>
        /// 返回或设置是否显示HLP点
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 上HLP或下HLP
        /// </summary>
        public string HorL { get; set; }

        /// <summary>
        /// PEQ的背景色
        /// </summary>
        public Color BackColor { get; set; }
    }

    public class HlpItemCollection : List<HlpItem>
    {
        private Control _owner;
        public HlpItemCollection(Control owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Compares by reference because HlpItem does not overload ==, so a separate item with
        /// equal values is not found; it returns the first matching position, or -1 when there is
        /// no match or the list is empty.
        /// </summary>
        public int GetIndexOfRange(HlpItem item)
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
