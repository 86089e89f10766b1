/*
 * Base window for the app's forms: a borderless dark form that can draw top and right edge lines,
 * and that batches register traffic. Callers queue address/value pairs with DataFraming, then call
 * FrameSend, which passes both lists to FrameBuild.BuildFrame with one of four command codes and
 * empties them. While DataPool.Online is false, both steps return at once, so nothing is queued or
 * sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Communication;
using Quanovex.DB;
using Quanovex.Helpers;

namespace Quanovex.Common
{
    public class BaseForm : Form
    {
        /// <summary>
        /// _address and ag are parallel lists: entry i of ag is the value for entry i of _address,
        /// so both are added to and cleared together.
        /// </summary>
        protected List<ushort> _address = new List<ushort>();
        protected List<ushort> ag = new List<ushort>();
        protected bool _isRightLine;
        protected bool _isTopLine;
        protected Pen dPen = new Pen(Color.FromArgb(103, 97, 93), 1);
        private IContainer components;

        public BaseForm()
        {
            InitializeComponent();

            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void BaseForm_Paint(object sender, PaintEventArgs e)
        {
            if (!_isRightLine && !_isTopLine)
            {
                return;
            }
            Graphics gp = e.Graphics;
            if (_isTopLine)
            {
                gp.DrawLine(dPen, 0, 1, Width - 1, 1);
            }
            if (_isRightLine)
            {
                gp.DrawLine(dPen, Width - 1, 0, Width - 1, Height - 1);
            }
        }

        public void DataFraming(string mod, string reg, string func, int data)
        {
            if (!DataPool.Online)
            {
                return;
            }
            ushort addr = ParamsHelper.GetAddress(mod, reg, func);
            _address.Add(addr);
            // Convert.ToUInt16 throws OverflowException for data outside 0 to 65535, for example
            // 70000 or -1.
            ag.Add(Convert.ToUInt16(data));
        }

        public void DataFraming(ushort addr, int data)
        {
            if (!DataPool.Online)
            {
                return;
            }
            _address.Add(addr);
            ag.Add(Convert.ToUInt16(data));
        }

        /// <summary>
        /// The lock object is static, so FrameSend calls from every BaseForm instance build their
        /// frames one at a time.
        /// </summary>
        private static object locko = new object();
        public void FrameSend(bool isWR, bool isSequence)
        {
            if (!DataPool.Online)
            {
                return;
            }
            lock (locko)
            {
                // isWR picks write or read, and isSequence picks a sequential or random register
                // command; for example, (true, false) sends CP_CMD_REG_RAND_WR.
                if (isWR)
                {
                    if (isSequence)
                    {
                        FrameBuild.BuildFrame(ag, _address, CMD.CP_CMD_REG_SEQU_WR);
                    }
                    else
                    {
                        FrameBuild.BuildFrame(ag, _address, CMD.CP_CMD_REG_RAND_WR);
                    }
                }
                else if (isSequence)
                {
                    FrameBuild.BuildFrame(ag, _address, CMD.CP_CMD_REG_SEQU_RD);
                }
                else
                {
                    FrameBuild.BuildFrame(ag, _address, CMD.CP_CMD_REG_RAND_RD);
                }
                // Clearing after the build lets the next batch start empty; without it, the next
                // send would repeat these pairs.
                ag.Clear();
                _address.Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(73, 74, 73);
            ClientSize = new Size(568, 522);
            ControlBox = false;
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(6);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BaseForm";
            Paint += new PaintEventHandler(BaseForm_Paint);
            ResumeLayout(false);
        }
    }
}
