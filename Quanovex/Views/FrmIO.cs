/*
 * Lets the user pick one of five input sources and set up eight output channels. The channels are
 * shown as four IOBoxer controls whose Tags, such as "CH1|CH2", name two channels each. Handlers
 * write into DB.DataPool, where Select (0 to 4: main, aux, spdif, coax and bt, as RefreshForm
 * matches them) picks the per-source input and output stores. Each change is then pushed through
 * DataFraming calls followed by FrameSend. InitParam must run once after construction to wire
 * events, load default output modes and show the form. RefreshForm, SwitchInput, SwitchOutput and
 * SetLanguage later reload the controls from DataPool.
 */
using System;
using System.Collections.Generic;
namespace Quanovex.Views
{
    public partial class FrmIO : Common.BaseForm, Common.IForm
    {
        /// <summary>
        /// 当前iobox
        /// </summary>
        private Controls.IOBoxer _currIOBox = null;

        /// <summary>
        /// 是否linked .
        /// </summary>
        private bool[] isLink = new bool[4];

        /// <summary>
        /// 初始化. 
        /// </summary>
        public FrmIO()
        {
            // InitializeComponent must run first, because ClearLink below walks the IOBoxer
            // controls that it creates.
            InitializeComponent();
            // The form stays hidden until InitParam has wired the events and loaded the default
            // output modes. InitParam sets Visible back to true as its last step.
            Visible = false;
            // UserPaint, AllPaintingInWmPaint and DoubleBuffer together make WinForms paint the
            // form in one buffered pass. This keeps the divider lines drawn in FrmIO_Paint from
            // flickering while the form is resized.
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            // Resets all four link flags to false and applies that state to every IOBoxer, so no
            // box starts out linked.
            ClearLink();
        }

        /// <summary>
        /// Raises the System.Windows.Forms.Form.Paint event.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.PaintEventArgs that contains the event data.</param>
        private void FrmIO_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            // This pen draws the 2-pixel line two pixels right of x. dPen draws the second line at
            // x itself.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(37, 31, 29), 2);
            // The divider sits at 8.5% of the form width, close to the right edge of pnl_source,
            // which SetSize makes 8.6% of the width it is given. With the designer client width of
            // 2168, x is (int)184.28 = 184, so the lines fall at 184 and 186.
            int x = (int)(Width * 0.085);
            // Both lines run the full form height and separate the source panel from the first
            // IOBoxer.
            g.DrawLine(pen, x + 2, 0, x + 2, Height);
            g.DrawLine(dPen, x, 0, x, Height);
        }

        /// <summary>
        /// 设置窗体大小
        /// </summary>
        /// <param name="wid">窗体宽</param>
        /// <param name="hig">窗体高</param>
        public void SetSize(int wid, int hig)
        {
            // SetSize derives every child's size and position from fractions of the given width
            // and height. With wid 2168 and hig 166, the panel becomes 186 × 166 at (5, 5).
            pnl_source.Size = new System.Drawing.Size((int)(wid * 0.086f), hig);
            pnl_source.Location = new System.Drawing.Point((int)(wid * 0.00276f), (int)(hig * 0.036f));

            // Each source button is 3.5% of the width and 24% of the height, which is 75 × 39 in
            // the example.
            int s_wid = (int)(wid * 0.035f);
            int s_hig = (int)(hig * 0.24f);
            btn_bt.Size = new System.Drawing.Size(s_wid, s_hig);
            btn_aux.Size = new System.Drawing.Size(s_wid, s_hig);
            btn_coax.Size = new System.Drawing.Size(s_wid, s_hig);
            btn_main.Size = new System.Drawing.Size(s_wid, s_hig);
            btn_spdif.Size = new System.Drawing.Size(s_wid, s_hig);

            int s_x = (int)(wid * 0.00369f);
            // Three button rows share the height with four equal gaps: (166 − 3 × 39) / 4 = 12.
            // The rows therefore start at 12, 63 and 114, and the last row ends at 153, with the
            // integer remainder left below it.
            int space = (hig - (s_hig * 3)) / 4;
            // The left column holds only main and aux, in rows two and three. Row one on the left
            // is left free for lbl_source.
            btn_main.Location = new System.Drawing.Point(s_x, space * 2 + s_hig);
            btn_aux.Location = new System.Drawing.Point(s_x, space * 3 + s_hig * 2);
            // The right column is right-aligned inside the panel with one pixel spare: 186 − 75 −
            // 1 = 110 in the example. It holds bt, spdif and coax in rows one to three, aligned to
            // the tops of main and aux.
            s_x = pnl_source.Width - s_wid - 1;
            btn_coax.Location = new System.Drawing.Point(s_x, btn_aux.Top);
            btn_spdif.Location = new System.Drawing.Point(s_x, btn_main.Top);
            btn_bt.Location = new System.Drawing.Point(s_x, space);
            // btn_bt shares row one with the label, so it is raised above the label.
            btn_bt.BringToFront();
            // The computed label width is replaced by btn_bt.Left (110 in the example).
            // MaximumSize then caps the AutoSize label at that width with unlimited height, so
            // longer text wraps instead of running under btn_bt.
            lbl_source.Size = new System.Drawing.Size((int)(wid * 0.05005f), (int)(hig * 0.265f));
            lbl_source.Width = btn_bt.Left;
            lbl_source.MaximumSize = new System.Drawing.Size(lbl_source.Width, 0);
            // Centres the label vertically in the band above btn_main. With a 43-pixel height, the
            // top is (63 − 43) / 2 = 10.
            lbl_source.Location = new System.Drawing.Point(0, (btn_main.Top - lbl_source.Height) / 2);
            lbl_source.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Sending the label to the back keeps every source button drawn above it wherever they
            // overlap.
            lbl_source.SendToBack();
            // Each IOBoxer takes 22.5% of the width and almost the full height, which is 487 × 163
            // in the example.
            int i_wid = (int)(wid * 0.225f);
            int i_hig = (int)(hig * 0.9879f);
            io_0_1.Size = new System.Drawing.Size(i_wid, i_hig);
            io_2_3.Size = new System.Drawing.Size(i_wid, i_hig);
            io_4_5.Size = new System.Drawing.Size(i_wid, i_hig);
            io_6_7.Size = new System.Drawing.Size(i_wid, i_hig);
            // Left edges at 8.856%, 31.73%, 54.61% and 77.398% of 2168 give 191, 687, 1183 and
            // 1677. These are one pixel left of the designer positions 192, 688, 1184 and 1678,
            // with about 9 pixels between the 487-pixel boxes.
            io_0_1.Location = new System.Drawing.Point((int)(wid * 0.08856f), 0);
            io_2_3.Location = new System.Drawing.Point((int)(wid * 0.3173f), 0);
            io_4_5.Location = new System.Drawing.Point((int)(wid * 0.5461f), 0);
            io_6_7.Location = new System.Drawing.Point((int)(wid * 0.77398f), 0);
        }

        /// <summary>
        /// 窗口大小改变激发的事件
        /// </summary>
        private void FrmIO_SizeChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 游道选择按钮的active事件
        /// </summary>
        /// <param name="sender">点击的checkbox</param>
        private void CheckBox_Clicked(object sender, System.EventArgs e)
        {
            // InitParam subscribes this handler only to the BCheckBox controls inside pnl_source,
            // so the cast yields one of the five source buttons.
            Widgets.BaseWidgets.BCheckBox chk = sender as Widgets.BaseWidgets.BCheckBox;
            // If the click has left the button unchecked, it is checked again and nothing is sent.
            // This means the current source cannot be switched off by clicking it a second time.
            if (!chk.Checked)
            {
                chk.Checked = true;
                return;
            }
            // Maps the clicked button to its InputType value. Any button other than main, aux,
            // spdif or coax is taken as Bluetooth.
            int index = 0;
            string namereg = "Select";
            if (chk.Equals(btn_main))
            {
                index = (int)DataBase.Models.InputType.Main;
            }
            else if (chk.Equals(btn_aux))
            {
                index = (int)DataBase.Models.InputType.Auxiliary;
            }
            else if (chk.Equals(btn_spdif))
            {
                index = (int)DataBase.Models.InputType.Spdif;
            }
            else if (chk.Equals(btn_coax))
            {
                index = (int)DataBase.Models.InputType.Coax;
            }
            else
            {
                index = (int)DataBase.Models.InputType.Bluetooth;
            }
            // Select must be stored before the SwitchInput call below, because SwitchInput reads
            // DB.DataPool.Select to choose the per-source store.
            DB.DataPool.Select = index;
            // The "Select" value is framed and sent on its own. The per-channel input types follow
            // from SwitchInput.
            DataFraming(namereg, null, null, index);
            FrameSend(true, false);

            // chk is checked at this point, so !chk.Checked is false and every other source button
            // is cleared. lbl_source is skipped because it is not a BCheckBox.
            foreach (System.Windows.Forms.Control cnt in pnl_source.Controls)
            {
                if (cnt is Widgets.BaseWidgets.BCheckBox && !cnt.Equals(sender))
                {
                    (cnt as Widgets.BaseWidgets.BCheckBox).Checked = !chk.Checked;
                }
            }
            // Every source except Main turns on the controller's 2CH state, and Main turns it off.
            if (index != (int)DataBase.Models.InputType.Main)
            {
                Controller.FrmController.GetInstance().Set2CH(true);

            }
            else
            {
                Controller.FrmController.GetInstance().Set2CH(false);
            }
            // Shows and resends the stored input type of each channel for the new source. After
            // that, the EQ and filter forms reload from DataPool.
            SwitchInput(index);
            Controller.FrmController.GetInstance().RefreshForms("FrmEQ");
            Controller.FrmController.GetInstance().RefreshForms("FrmFilter");
            // The controller's channel buttons stay enabled only while Main is the source.
            if (chk.Equals(btn_main))
            {
                EnableCH(true);
            }
            else
            {
                EnableCH(false);
            }
        }

        /// <summary>
        /// 开启/禁用通道菜单按钮
        /// </summary>
        /// <param name="isEnable">true 开启 false禁用</param>
        private void EnableCH(bool isEnable)
        {
            // Shared by CheckBox_Clicked and SetInputMode, so both paths toggle the controller's
            // channel buttons in the same way.
            Controller.FrmController.GetInstance().EnableCH(isEnable);
        }

        /// <summary>
        /// io_box点击事件
        /// </summary>
        /// <param name="sender">点击的iobox</param>
        private void BarActived(object sender, System.EventArgs e)
        {
            // Raised by an IOBoxer when one of its channel bars is activated. The handler makes
            // that box the current one.
            _currIOBox = sender as Controls.IOBoxer;
            // Clears the channel buttons of the other boxes, so only the sender shows a selected
            // channel.
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer && !cnt.Equals(sender))
                {
                    (cnt as Controls.IOBoxer).SetChButton(false);
                }
            }
            // The box's Channel becomes the global DataPool channel. It is set before FrmFilter
            // and FrmEQ refresh so that both forms reload for it.
            DB.DataPool.Channel = _currIOBox.Channel;
            Controller.FrmController.GetInstance().RefreshForms("FrmFilter");
            Controller.FrmController.GetInstance().RefreshForms("FrmEQ");
        }

        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        private void Item_MouseEnter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 设置输出地点菜单时间
        /// </summary>
        /// <param name="sender">菜单按钮</param>
        private void IOBox_FcClicked(object sender, System.EventArgs e)
        {

            // Handles both Freq_Clicked and TSVoid_Clicked. The box carries ZSite, XSide, Spk and
            // OutText for its current Channel, and AlterOutPut writes them into that channel's
            // output name.
            _currIOBox = sender as Controls.IOBoxer;
            Helpers.OutPutHelper.AlterOutPut(_currIOBox.Channel, _currIOBox.ZSite, _currIOBox.XSide, _currIOBox.Spk, _currIOBox.OutText);
            // SetHLPF must follow AlterOutPut, because it is passed the output name that
            // AlterOutPut has just changed.
            Helpers.ParamsHelper.SetHLPF(_currIOBox.Channel, Helpers.OutPutHelper.GetOutName(_currIOBox.Channel));
            
            // An OMode snapshot of the updated output name is kept in the current source's output
            // store.
            DB.Model.OMode mode = new DB.Model.OMode();
            mode.SetOutMode(Helpers.OutPutHelper.GetOutName(_currIOBox.Channel));
            // Select picks which store is used. A value outside 0 to 4 leaves every store
            // unchanged, but the frames below are still sent.
            if (DB.DataPool.Select == 0)
            {
                DB.DataPool.SetMainOutputMode(_currIOBox.Channel, mode);
            }
            else if (DB.DataPool.Select == 1)
            {
                DB.DataPool.SetAOutputMode(_currIOBox.Channel, mode);
            }
            else if (DB.DataPool.Select == 2)
            {
                DB.DataPool.SetSOutputMode(_currIOBox.Channel, mode);
            }
            else if (DB.DataPool.Select == 3)
            {
                DB.DataPool.SetCOutputMode(_currIOBox.Channel, mode);
            }
            else if (DB.DataPool.Select == 4)
            {
                DB.DataPool.SetBOutputMode(_currIOBox.Channel, mode);
            }
            Controller.FrmController.GetInstance().RefreshForms("FrmEQ");
            Controller.FrmController.GetInstance().RefreshForms("FrmFilter");

            // Sends the channel's Out Mode words, followed by its HPF and LPF values as DataPool
            // now holds them.
            OutModeFraming(_currIOBox.Channel, Helpers.OutPutHelper.GetOutName(_currIOBox.Channel), DB.DataPool.GetHpfList(_currIOBox.Channel), DB.DataPool.GetLpfList(_currIOBox.Channel));


            // The assignment is mirrored onto the partner channel unless the box's ZSite/XSide
            // pair is (3, 2) or (2, 2).
            if (!(_currIOBox.ZSite == 3 && _currIOBox.XSide == 2)
                && !(_currIOBox.ZSite == 2 && _currIOBox.XSide == 2))
            {
                // For the partner, side 0 becomes 1 and side 1 becomes 0, and any other side is
                // kept. A BASS speaker keeps its side unchanged.
                byte side = _currIOBox.XSide;
                if (_currIOBox.Spk != (byte)DataBase.Models.SPEAKER.BASS)
                {//除低音炮
                    if (side == 0)
                    {
                        side = 1;
                    }
                    else if (side == 1)
                    {
                        side = 0;
                    }
                }

                // GetOtherChn finds the partner from the box Name and the current Channel.
                string otherchn = Helpers.StringHelper.GetOtherChn(_currIOBox.Name, _currIOBox.Channel);
                // Passing isclicked as true makes GetOutText apply the same 0/1 swap to the
                // unswapped XSide, so the text matches the side stored for the partner. For
                // example, XSide 0 with a non-BASS speaker gives side 1 in both places.
                string outtext = GetOutText(_currIOBox, _currIOBox.ZSite, _currIOBox.XSide, _currIOBox.Spk, true);
                Helpers.OutPutHelper.AlterOutPut(otherchn, _currIOBox.ZSite, side, _currIOBox.Spk, outtext);
                Helpers.ParamsHelper.SetHLPF(otherchn, Helpers.OutPutHelper.GetOutName(otherchn));
                // The partner's text is written into this same box, under the partner's channel
                // key.
                _currIOBox.SetOutModeText(otherchn, outtext);
                // Sends the partner's Out Mode, HPF and LPF frames, built from the values that
                // AlterOutPut and SetHLPF have just set for it.
                OutModeFraming(otherchn, Helpers.OutPutHelper.GetOutName(otherchn), DB.DataPool.GetHpfList(otherchn), DB.DataPool.GetLpfList(otherchn));

                // The partner stores an OMode built from its own output name.
                mode = new DB.Model.OMode();
                mode.SetOutMode(Helpers.OutPutHelper.GetOutName(otherchn));
                if(DB.DataPool.Select == 0)
                {
                    DB.DataPool.SetMainOutputMode(otherchn, mode);
                }
                else if(DB.DataPool.Select == 1)
                {
                    DB.DataPool.SetAOutputMode(otherchn, mode);
                }
                else if(DB.DataPool.Select == 2)
                {
                    DB.DataPool.SetSOutputMode(otherchn, mode);
                }
                else if(DB.DataPool.Select == 3)
                {
                    DB.DataPool.SetCOutputMode(otherchn, mode);
                }
                else if(DB.DataPool.Select == 4)
                {
                    DB.DataPool.SetBOutputMode(otherchn, mode);
                }
            }
        }

        /// <summary>
        /// 设置输出地点菜单超过7个游道的时间
        /// </summary>
        /// <param name="sender">菜单按钮</param>
        private void IOBox_Wrong_FcClicked(object sender, System.EventArgs e)
        {
            // Wired to Freq_Wrong_Clicked. It only shows the M0012 warning through the controller,
            // and no output, store or frame is changed.
            Controller.FrmController.GetInstance().ShowWarning("M0012", false);
        }

        /// <summary>
        /// 获取输出地点+输出端口名字
        /// </summary>
        /// <param name="iobox">iobox</param>
        /// <param name="site">输出地点</param>
        /// <param name="side">扬声器位置</param>
        /// <param name="spk">输出功能</param>
        /// <param name="isclicked">是否选中</param>
        /// <returns></returns>
        private string GetOutText(Quanovex.Views.Controls.IOBoxer iobox, byte site, byte side, byte spk, bool isclicked)
        {
            // When isclicked is true, a non-BASS side is swapped 0 ↔ 1 first, matching the partner
            // side that IOBox_FcClicked computes. SwitchOutput, RefreshForm and SetLanguage pass
            // false, so they show the stored side as it is.
            if (spk != (byte)DataBase.Models.SPEAKER.BASS && isclicked)
            {//除低音炮
                if (side == 0)
                {
                    side = 1;
                }
                else if (side == 1)
                {
                    side = 0;
                }
            }
            // Site 3 is always handed to the box as 10, and at site 3, side 2 also becomes 10. For
            // example, (3, 2, BASS) becomes (10, 10, BASS), while (3, 0) with isclicked and a
            // non-BASS speaker becomes (10, 1).
            if (site == 3)
            {
                site = 10;
                if (side == 2)
                {
                    side = 10;
                }
            }
            // The IOBoxer resolves the display text from the adjusted site, side and speaker.
            return iobox.GetOutText(site, side, spk);
        }

        /// <summary>
        /// 输出地点框架
        /// </summary>
        /// <param name="chn">iobox chn</param>
        /// <param name="o">目标输出结构体</param>
        /// <param name="hpf">高通滤波器</param>
        /// <param name="lpf">低通滤波器</param>
        private void OutModeFraming(string chn, DataBase.Models.OutName o, DB.Model.Hlpf hpf, DB.Model.Hlpf lpf)
        {
            // If any argument is null, the method returns without framing or sending anything.
            if (chn == null || o == null || hpf == null || lpf == null)
            {
                return;
            }
            byte[] data = new byte[2];
            // Everything after the first three characters must be a number, so "Out7" gives 7. A
            // shorter or non-numeric name makes Convert.ToInt32 throw.
            int index = Convert.ToInt32(chn.Substring(3));
            // The channel number itself is framed under "Out Mode" followed by that number.
            DataFraming("Out Mode" + index, "Channel", null, index);
            // ByteArrToUInt16 packs two bytes into one 16-bit value. In this first word, byte 1
            // carries an enable flag and byte 0 carries the site.
            data[1] = (byte)DataBase.Models.ENABES.ENABLES_SIDE_SPEAKER;
            // A BASS speaker sends ENABLES_SITE instead of ENABLES_SIDE_SPEAKER.
            if (o.Speaker == (byte)DataBase.Models.SPEAKER.BASS)
            {
                data[1] = (byte)DataBase.Models.ENABES.ENABLES_SITE;
            }
            data[0] = o.Site;
            DataFraming("Out Mode" + index, "Enable.Site", null, Helpers.StringHelper.ByteArrToUInt16(data));
            // The same array is reused for the second word, with byte 1 holding the side and byte
            // 0 the speaker.
            data[1] = o.Side;
            data[0] = o.Speaker;
            DataFraming("Out Mode" + index, "Side.Spkr", null, Helpers.StringHelper.ByteArrToUInt16(data));

            // Three groups are flushed separately: the out-mode words, then HPF Fc and Type, then
            // LPF Fc and Type.
            FrameSend(true, true);
            DataFraming("HPF", chn, "Fc", hpf.Fc);
            DataFraming("HPF", chn, "Type", hpf.Type);
            FrameSend(true, true);
            DataFraming("LPF", chn, "Fc", lpf.Fc);
            DataFraming("LPF", chn, "Type", lpf.Type);
            FrameSend(true, true);
        }

        /// <summary>
        /// 设置输出类型菜单按钮被点击事件
        /// </summary>
        /// <param name="sender">点击的按钮</param>
        private void InputMenu_Clicked(object sender, System.EventArgs e)
        {
            // Clears the controller's checked channel state before the type change is stored.
            Controller.FrmController.GetInstance().CheckedCH(false);
            _currIOBox = sender as Controls.IOBoxer;
            // Only the last character of Channel is read, so channel numbers must be a single
            // digit; "Out7" gives 7.
            int index = Convert.ToInt32(_currIOBox.Channel.Substring(_currIOBox.Channel.Length - 1));
            // The box's Mode is stored and framed under a key made of the source prefix M, A, S, C
            // or B, then "Type", then the channel digit. For example, aux with channel 7 uses
            // "AType7".
            if (DB.DataPool.Select == 0)
            {
                DB.DataPool.SetMainInputMode("MType" + index, _currIOBox.Mode);
                int t = DB.DataPool.GetMainInputMode("MType" + index);
                DataFraming("MType" + index, null, null, _currIOBox.Mode);
            }
            else if (DB.DataPool.Select == 1)
            {
                DB.DataPool.SetAInputMode("AType" + index, _currIOBox.Mode);
                DataFraming("AType" + index, null, null, _currIOBox.Mode);
            }
            else if (DB.DataPool.Select == 2)
            {
                DB.DataPool.SetSInputMode("SType" + index, _currIOBox.Mode);
                DataFraming("SType" + index, null, null, _currIOBox.Mode);
            }
            else if (DB.DataPool.Select == 3)
            {
                DB.DataPool.SetCInputMode("CType" + index, _currIOBox.Mode);
                DataFraming("CType" + index, null, null,_currIOBox. Mode);
            }
            else if (DB.DataPool.Select == 4)
            {
                DB.DataPool.SetBInputMode("BType" + index, _currIOBox.Mode);
                DataFraming("BType" + index, null, null, _currIOBox.Mode);
            }
            // One FrameSend flushes the single type frame. It runs even when Select is outside 0
            // to 4 and nothing was framed.
            FrameSend(true, false);
        }

        /// <summary>
        /// 设置连接菜单事件
        /// </summary>
        /// <param name="sender">点击的按钮</param>
        private void Link_Clicked(object sender, System.EventArgs e)
        {
            // index selects one of the four isLink entries, so GetLinkIndex must return a value
            // from 0 to 3.
            _currIOBox = sender as Controls.IOBoxer;
            int index = Helpers.ObjHelper.GetLinkIndex(_currIOBox);
            // If IsLink is true, the link dialog opens. If it is false, the link is cleared
            // without a dialog.
            if (_currIOBox.IsLink)
            {
                // FrmLink receives the box Tag, such as "CH1|CH2", and after OK reports a source
                // key and the other key.
                Views.PopupViews.FrmLink frm = new PopupViews.FrmLink(_currIOBox.Tag.ToString());
                frm.ShowDialog();
                // Any result other than OK sets IsLink false on the box, and isLink[index] is left
                // as it was.
                if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    _currIOBox.IsLink = false;
                }
                else
                {
                    _currIOBox.IsLink = true;
                    isLink[index] = true;
                    string key = frm.GetKey();
                    string otherkey = frm.GetOtherKey();
                    // The copy with true is followed by HPF frames for otherkey, and the copy with
                    // false by LPF frames. PEQ bands are then copied and sent band by band, so
                    // each block goes out right after it changes in DataPool.
                    Helpers.ParamsHelper.LRCopyHLPF(key, otherkey, true);
                    HLPFraming(otherkey, "HPF", DB.DataPool.GetHpfList(otherkey));
                    Helpers.ParamsHelper.LRCopyHLPF(key, otherkey, false);
                    HLPFraming(otherkey, "LPF", DB.DataPool.GetLpfList(otherkey));
                    Helpers.ParamsHelper.LRCopyPEQ(key, otherkey);
                    PEQFraming(otherkey, DB.DataPool.GetPeqList(otherkey));
                    Controller.FrmController.GetInstance().RefreshForms("FrmFilter");
                    Controller.FrmController.GetInstance().RefreshForms("FrmEQ");
                }
            }
            else
            {
                _currIOBox.IsLink = false;
                isLink[index] = false;
            }

            // The controller receives the final IsLink value, including the false set after a
            // cancelled dialog.
            Controller.FrmController.GetInstance().SetLink(index, _currIOBox.IsLink);
        }

        /// <summary>
        /// 高低通框架
        /// </summary>
        /// <param name="channel">需要再发频道</param>
        /// <param name="hltype">高低通类型</param>
        /// <param name="hlpf">高低通参数</param>
        private void HLPFraming(string channel, string hltype, DB.Model.Hlpf hlpf)
        {
            // If any argument is null, nothing is framed.
            if (channel == null || hltype == null || hlpf == null)
            {
                return;
            }
            // hltype ("HPF" or "LPF" from Link_Clicked) is the frame name and channel is the
            // sub-key. Fc and Type go out together in one FrameSend.
            DataFraming(hltype, channel, "Fc", hlpf.Fc);
            DataFraming(hltype, channel, "Type", hlpf.Type);
            FrameSend(true, true);
        }

        /// <summary>
        /// PEQ框架
        /// </summary>
        /// <param name="channel">频道</param>
        /// <param name="peq">PEQ参数</param>
        private void PEQFraming(string channel, DB.Model.Peq[] peq)
        {
            // A null channel or array sends nothing, and an empty array sends nothing either.
            if (channel == null || peq == null)
            {
                return;
            }
            for (int i = 0; i < peq.Length; i++)
            {
                // Each band is framed under "PEQ " plus the channel and "Band" plus its index, and
                // is flushed by its own FrameSend.
                DataFraming("PEQ " + channel, ("Band" + i), "Fc", peq[i].Fc);
                // Gain is sent in tenths with an offset of 1000, so −3.5 gives 965 and 6.0 gives
                // 1060. Convert.ToInt32 rounds to the nearest integer, with ties going to even.
                DataFraming("PEQ " + channel, ("Band" + i), "Gain", Convert.ToInt32(peq[i].Gain * 10 + 1000));
                // Q is sent in hundredths, so 0.71 gives 71.
                DataFraming("PEQ " + channel, ("Band" + i), "Q", Convert.ToInt32(peq[i].Q * 100));
                DataFraming("PEQ " + channel, ("Band" + i), "Bypass", peq[i].Bypass);
                FrameSend(true,true);
            }
        }

        /// <summary>
        /// 静音/正常按钮点击事件
        /// </summary>
        /// <param name="sender">点击的按钮</param>
        private void Test_Clicked(object sender, System.EventArgs e)
        {
            // Handler for TestClicked. It stores the box's IsTest flag under its channel.
            _currIOBox = (sender as Controls.IOBoxer);
            DB.DataPool.SetStatus(_currIOBox.Channel, _currIOBox.IsTest);
            // The frame named "Status" plus the channel's last digit carries 1 when IsTest is set
            // and 0 otherwise, and is sent at once.
            int data = _currIOBox.IsTest ? 1 : 0;
            int index = Convert.ToInt32(_currIOBox.Channel.Substring(_currIOBox.Channel.Length - 1));
            DataFraming("Status" + index, null, null, data);
            FrameSend(true, false);
        }

        /// <summary>
        /// 设置主界输入方式
        /// </summary>
        private void SetInputMode()
        {
            // All five buttons are cleared first, so at most one is checked afterwards.
            btn_main.Checked = false;
            btn_bt.Checked = false;
            btn_aux.Checked = false;
            btn_coax.Checked = false;
            btn_spdif.Checked = false;
            // Main enables the channel buttons and clears the controller's checked channel. Every
            // other source disables the channel buttons.
            if (DB.DataPool.Select == (int)DataBase.Models.InputType.Main)
            {
                btn_main.Checked = true;
                EnableCH(true);
                Controller.FrmController.GetInstance().CheckedCH(false);
            }
            else
            {
                EnableCH(false);
                // Select values other than aux, spdif or coax fall through to btn_bt, matching the
                // fallback in CheckBox_Clicked.
                if (DB.DataPool.Select == (int)DataBase.Models.InputType.Auxiliary)
                {
                    btn_aux.Checked = true;
                }
                else if (DB.DataPool.Select == (int)DataBase.Models.InputType.Spdif)
                {
                    btn_spdif.Checked = true;
                }
                else if (DB.DataPool.Select == (int)DataBase.Models.InputType.Coax)
                {
                    btn_coax.Checked = true;
                }
                else
                {
                    btn_bt.Checked = true;
                }
            }
        }

        /// <summary>
        /// 初始化扬声器名字
        /// </summary>
        /// <param name="deviceKey">设备key</param>
        private void ResetOutMode(string deviceKey)
        {
            // The device is looked up with DB.DataPool.DeviceKey, while the parameter rows below
            // use deviceKey. InitParam passes DB.DataPool.DeviceKey, so both agree on that path.
            DataBase.Models.Devices device = DataBase.DBController.GetInstance().GetDeviceService().GetDevice(DB.DataPool.DeviceKey);
            // If there is no device, or the device has an OCount below 1, every box and output
            // name is left unchanged.
            if (device == null)
            {
                return;
            }
            if (device.OCount < 1)
            {
                return;
            }
            // Output modes are reinitialised before the defaults below are applied to them.
            Helpers.ParamsHelper.InitOutPutMode();
            // Each array holds per-channel defaults indexed from 0. The Tag entries "CH1" to "CH8"
            // read entries 0 to 7, so each array needs at least eight values.
            int[] Sites = DataBase.DBController.GetInstance().GetParamService().GetSingleParam(deviceKey, "OUTMODE", "Site", "Out").DefValue;
            int[] Sides = DataBase.DBController.GetInstance().GetParamService().GetSingleParam(deviceKey, "OUTMODE", "Side", "Out").DefValue;
            int[] Speakers = DataBase.DBController.GetInstance().GetParamService().GetSingleParam(deviceKey, "OUTMODE", "Speaker", "Out").DefValue;
            int[] Modes = DataBase.DBController.GetInstance().GetParamService().GetSingleParam(deviceKey, "MODE", "Mode", "Out").DefValue;
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        foreach (string item in parms)
                        {

                            // The array index is the last character of the Tag entry minus one, so
                            // "CH3" gives 2.
                            int index = Convert.ToInt32(item.Substring(item.Length - 1)) - 1;
                            string chn = Helpers.StringHelper.Ch2Out(item);//out1
                            // Applies the default site, side and speaker with null text. HPF and
                            // LPF are then set from the resulting output name.
                            Helpers.OutPutHelper.AlterOutPut(chn, (byte)Sites[index], (byte)Sides[index], (byte)Speakers[index], null);
                            DataBase.Models.OutName o = Helpers.OutPutHelper.GetOutName(chn);
                            Helpers.ParamsHelper.SetHLPF(chn, o);
                            // Channel, OutText and Mode are overwritten for each Tag entry, so the
                            // box ends up holding the values of its second channel.
                            iobox.Channel = chn;//out1
                            iobox.OutText = o.Note;
                            iobox.Mode = Modes[index];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 初始化LINK激活状态
        /// </summary>
        public void ClearLink()
        {
            // isLink has exactly four entries. After they are cleared, SetLinkState pushes the
            // flags to the boxes.
            for (int i = 0; i < 4; i++)
            {
                isLink[i] = false;
            }
            SetLinkState();
        }

        /// <summary>
        /// 设置LINK激活状态
        /// </summary>
        public void SetLinkState()
        {
            // Each IOBoxer shows the flag at its GetLinkIndex, which must be 0 to 3 for the
            // four-element array.
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    int index = Helpers.ObjHelper.GetLinkIndex(iobox);
                    iobox.IsLink = isLink[index];
                }
            }
        }

        /// <summary>
        /// 切换Main界面按钮
        /// </summary>
        /// <param name="data">输入源的szie of enum</param>
        public void SwitchMainInput(int data)
        {
            // isL is always true here, whereas SwitchInput bases it on Select.
            bool isL = true;
            // type starts as "MType0" and changes only when Select is 0. With any other Select,
            // every channel frames "MType0" with mtype 0.
            string type = "MType" + 0;
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        foreach (string item in parms)
                        {
                            string chn = Helpers.StringHelper.Ch2Out(item);
                            // index is the last digit of the output name, and isL0 is true for
                            // even digits.
                            int index = Convert.ToInt32(chn.Substring(chn.Length - 1));
                            bool isEvent = index % 2 == 0 ? false : true;
                            bool isL0 = isEvent == false;
                            int mtype = 0;

                            // Only the Main store is written, with a type for each channel chosen
                            // by data.
                            if (DB.DataPool.Select == 0)
                            {
                                type = "MType" + index;
                                // Main gives 1 for even and 2 for odd channels, and Coax gives 10
                                // and 11. Aux and Spdif start from 1/2 but override channel digits
                                // 4 to 7: Aux uses 3, 4, 8 and 9, and Spdif uses 3, 4, 5 and 6.
                                // Bluetooth or any other value leaves 0. For example, Aux with
                                // channel digit 6 gives 8.
                                switch (data)
                                {
                                    case (int)DataBase.Models.InputType.Main:
                                        mtype = isL0 ? 1 : 2;
                                        break;
                                    case (int)DataBase.Models.InputType.Auxiliary:
                                        mtype = isL0 ? 1 : 2;
                                        if (index == 4)
                                        {
                                            mtype = 3;
                                        }
                                        else if (index == 5)
                                        {
                                            mtype = 4;
                                        }
                                        else if (index == 6)
                                        {
                                            mtype = 8;
                                        }
                                        else if (index == 7)
                                        {
                                            mtype = 9;
                                        }
                                        break;
                                    case (int)DataBase.Models.InputType.Spdif:
                                        mtype = isL0 ? 1 : 2;
                                        if (index == 4)
                                        {
                                            mtype = 3;
                                        }
                                        else if (index == 5)
                                        {
                                            mtype = 4;
                                        }
                                        else if (index == 6)
                                        {
                                            mtype = 5;
                                        }
                                        else if (index == 7)
                                        {
                                            mtype = 6;
                                        }
                                        break;
                                    case(int)DataBase.Models.InputType.Coax:
                                        mtype = isL0 ? 10 : 11;
                                        break;
                                }
                                
                                // The chosen type is stored and shown on the box for that channel.
                                DB.DataPool.SetMainInputMode(type, mtype);
                                iobox.SetInputText(chn, mtype, isL);
                            }
                            // Each channel gets its own pair of frames, Select followed by its
                            // type, and its own FrameSend. Eight channels therefore send eight
                            // times, each repeating Select.
                            DataFraming("Select", null, null, DB.DataPool.Select);
                            DataFraming(type, null, null, mtype);
                            FrameSend(true, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 切换界面按钮
        /// </summary>
        /// <param name="data">输入源的szie of enum</param>
        public void SwitchInput(int data)
        {
            // isL is true only while Main is the source.
            bool isL = DB.DataPool.Select != 0 ? false : true;
            string type = "MType" + 0;
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        foreach (string item in parms)
                        {
                            string chn = Helpers.StringHelper.Ch2Out(item);
                            int index = Convert.ToInt32(chn.Substring(chn.Length - 1));
                            int type1 = 0;
                            // Reads the stored type for each channel from the current source's
                            // store without changing it. The key is the source prefix, "Type" and
                            // the channel digit.
                            if (DB.DataPool.Select == 0)
                            {
                                type = "MType" + index;
                                type1 = DB.DataPool.GetMainInputMode(type);
                                iobox.SetInputText(chn, type1, isL);
                            }
                            else if(DB.DataPool.Select == 1)
                            {
                                type = "AType" + index;
                                type1 = DB.DataPool.AInputMode[type];
                                iobox.SetInputText(chn, type1, isL);
                            }
                            else if (DB.DataPool.Select == 2)
                            {
                                type = "SType" + index;
                                type1 = DB.DataPool.SInputMode[type];
                                iobox.SetInputText(chn, type1, isL);
                            }
                            else if (DB.DataPool.Select == 3)
                            {
                                type = "CType" + index;
                                type1 = DB.DataPool.CInputMode[type];
                                iobox.SetInputText(chn, type1, isL);
                            }
                            else
                            {
                                type = "BType" + index;
                                type1 = DB.DataPool.BInputMode[type];
                                iobox.SetInputText(chn, type1, isL);
                            }
                            // For each channel, Select and the type are framed and sent together.
                            DataFraming("Select", null, null, DB.DataPool.Select);
                            DataFraming(type, null, null, type1);
                            FrameSend(true, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 切换输出按钮
        /// </summary>
        public void SwitchOutput()
        {
            // Reapplies each channel's stored output mode for the current source, then resends its
            // frames.
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        foreach (string item in parms)
                        {
                            string chn = Helpers.StringHelper.Ch2Out(item);
                            DB.Model.OMode mode = null;
                            if (DB.DataPool.Select == 0)
                            {
                                mode = DB.DataPool.GetMainOutputMode(chn);
                            }
                            else if(DB.DataPool.Select == 1)
                            {
                                mode = DB.DataPool.AOutputMode[chn];
                            }
                            else if(DB.DataPool.Select == 2)
                            {
                                mode = DB.DataPool.SOutputMode[chn];
                            }
                            else if(DB.DataPool.Select == 3)
                            {
                                mode = DB.DataPool.COutputMode[chn];
                            }
                            else if(DB.DataPool.Select == 4)
                            {
                                mode = DB.DataPool.BOutputMode[chn];
                            }
                            // Channels with no stored mode are skipped. This includes every
                            // channel when Select is outside 0 to 4.
                            if (mode != null)
                            {
                                // isclicked is false, so the stored side is shown without the
                                // partner swap.
                                string text = GetOutText(iobox, mode.Site, mode.Side, mode.Speaker, false);
                                DataBase.Models.OutName o = Helpers.OutPutHelper.GetOutName(chn);
                                // The stored mode fields are written onto the OutName from
                                // GetOutName. SetHLPF and OutModeFraming then use that OutName.
                                o.Site = mode.Site;
                                o.Side = mode.Side;
                                o.Speaker = mode.Speaker;
                                o.HFc = mode.HFc;
                                o.HType = mode.HType;
                                o.LFc = mode.LFc;
                                o.LType = mode.LType;
                                iobox.OutText = text;
                                // For a BASS speaker, ClearOutput is called on the box after its
                                // text is set.
                                if (mode.Speaker == (byte)DataBase.Models.SPEAKER.BASS)
                                {
                                    iobox.ClearOutput();
                                }
                                Helpers.ParamsHelper.SetHLPF(chn, o);
                                // Each channel sends its own Out Mode, HPF and LPF groups.
                                OutModeFraming(chn, o, DB.DataPool.GetHpfList(chn), DB.DataPool.GetLpfList(chn));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 初始化游道资料通道按钮
        /// </summary>
        public void InitParam()
        {
            // Handlers are attached with +=, so a second call would subscribe every handler again
            // and each action would run twice.
            foreach (System.Windows.Forms.Control cnt in pnl_source.Controls)
            {
                if (cnt is Widgets.BaseWidgets.BCheckBox)
                {
                    cnt.Click += CheckBox_Clicked;
                }
            }
            System.Drawing.FontFamily font = Helpers.FontHelper.GetFont(false);
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    iobox.BarActived += BarActived;
                    // Freq_Clicked and TSVoid_Clicked share IOBox_FcClicked.
                    iobox.Freq_Clicked += IOBox_FcClicked;
                    iobox.Freq_Wrong_Clicked += IOBox_Wrong_FcClicked;
                    iobox.TSVoid_Clicked += IOBox_FcClicked;
                    iobox.ItemMouseEnter += Item_MouseEnter;
                    iobox.Link_Clicked += Link_Clicked;
                    iobox.Input_Clicked += InputMenu_Clicked;
                    iobox.TestClicked += Test_Clicked;
                    // Only Tags with at least two '|'-separated entries get channel button texts.
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        iobox.SetChButtonText(parms, font);
                    }
                }
            }
            // Defaults must be loaded before io_0_1 selects the DataPool channel and the form is
            // made visible.
            ResetOutMode(DB.DataPool.DeviceKey);
            io_0_1.SetChButton(DB.DataPool.Channel);
            Visible = true;
        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        public void RefreshOutMode()
        {
            // For every channel, builds an OMode from its current output name and stores it in the
            // current source's output store. Nothing is framed, and a Select outside 0 to 4 stores
            // nothing.
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        foreach (string item in parms)
                        {
                            string chn = Helpers.StringHelper.Ch2Out(item);//item是CH1 chn是Out1
                            DB.Model.OMode mode = new DB.Model.OMode();
                            mode.SetOutMode(Helpers.OutPutHelper.GetOutName(chn));
                            if (DB.DataPool.Select == 0)
                            {
                                DB.DataPool.SetMainOutputMode(chn, mode);
                            }
                            else if(DB.DataPool.Select == 1)
                            {
                                DB.DataPool.SetAOutputMode(chn, mode);
                            }
                            else if (DB.DataPool.Select == 2)
                            {
                                DB.DataPool.SetSOutputMode(chn, mode);
                            }
                            else if (DB.DataPool.Select == 3)
                            {
                                DB.DataPool.SetCOutputMode(chn, mode);
                            }
                            else if (DB.DataPool.Select == 4)
                            {
                                DB.DataPool.SetBOutputMode(chn, mode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public void RefreshForm()
        {
            // Source buttons are set from Select first. isL is true only while Main is the source.
            SetInputMode();
            bool isL = DB.DataPool.Select != 0 ? false : true;
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Widgets.BaseWidgets.BCheckBox)
                {
                    Widgets.BaseWidgets.BCheckBox chk = cnt as Widgets.BaseWidgets.BCheckBox;
                    if ((DB.DataPool.Select == 0 && chk.Name.Contains("main"))
                        || (DB.DataPool.Select == 1 && chk.Name.Contains("aux"))
                        || (DB.DataPool.Select == 2 && chk.Name.Contains("spdif"))
                        || (DB.DataPool.Select == 3 && chk.Name.Contains("coax"))
                        || (DB.DataPool.Select == 4 && chk.Name.Contains("bt")))
                    {
                        chk.Checked = true;
                    }
                    else
                    {
                        chk.Checked = false;
                    }
                }
                else if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    // Boxes whose Tag has fewer than two '|'-separated entries are skipped.
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        foreach (string item in parms)
                        {

                            string chn = Helpers.StringHelper.Ch2Out(item);

                            // Starts from the current output name. If the current source has a
                            // stored mode, its site, side, speaker and filter fields replace the
                            // name's values; otherwise the name keeps what it had.
                            DataBase.Models.OutName o = Helpers.OutPutHelper.GetOutName(chn);
                            DB.Model.OMode mode = null;
                            if (DB.DataPool.Select == 0)
                            {
                                mode = DB.DataPool.GetMainOutputMode(chn);
                            }
                            else if(DB.DataPool.Select == 1)
                            {
                                mode = DB.DataPool.AOutputMode[chn];
                            }
                            else if(DB.DataPool.Select == 2)
                            {
                                mode = DB.DataPool.SOutputMode[chn];
                            }
                            else if(DB.DataPool.Select == 3)
                            {
                                mode = DB.DataPool.COutputMode[chn];
                            }
                            else if(DB.DataPool.Select == 4)
                            {
                                mode = DB.DataPool.BOutputMode[chn];
                            }
                            if (mode != null)
                            {
                                o.Site = mode.Site;
                                o.Side = mode.Side;
                                o.Speaker = mode.Speaker;
                                o.HFc = mode.HFc;
                                o.LFc = mode.LFc;
                                o.HType = mode.HType;
                                o.LType = mode.LType;
                            }
                            // Channel, Note, OutText and IsTest are rewritten for each channel, so
                            // the box ends up on its second channel.
                            iobox.Channel = chn;//out1
                            o.Note = GetOutText(iobox, o.Site, o.Side, o.Speaker, false);
                            iobox.OutText = o.Note;
                            iobox.IsTest = DB.DataPool.Status[chn];
                            if (o.Speaker == (byte)DataBase.Models.SPEAKER.BASS)
                            {
                                iobox.ClearOutput();
                            }
                            // The input type is read from the same per-source store as
                            // SwitchInput, but it is only displayed and nothing is framed here.
                            int type = 0;
                            int index = Convert.ToInt32(chn.Substring(chn.Length - 1));
                            if (DB.DataPool.Select == 0)
                            {
                                type = DB.DataPool.GetMainInputMode("MType" + index);
                            }
                            else if(DB.DataPool.Select == 1)
                            {
                                type = DB.DataPool.AInputMode["AType" + index];
                            }
                            else if(DB.DataPool.Select == 2)
                            {
                                type = DB.DataPool.SInputMode["SType" + index];
                            }
                            else if(DB.DataPool.Select == 3)
                            {
                                type = DB.DataPool.CInputMode["CType" + index];
                            }
                            else if(DB.DataPool.Select == 4)
                            {
                                type = DB.DataPool.BInputMode["BType" + index];
                            }
                            iobox.SetInputText(chn, type, isL);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public void SetLanguage()
        {
            // isL is true only for Main. isE is true when LId equals "L001", and it selects the
            // font family.
            bool isL = DB.DataPool.Select != 0 ? false : true;
            bool isE = DB.DataPool.UseRecord.LId.Equals("L001") ? true : false;
            System.Drawing.FontFamily fontFamily = Helpers.FontHelper.GetFont(isE);
            Helpers.LanguageHelper.SetLanguage(this);
            Dictionary<string, string> flang = DataBase.DBController.GetInstance().GetLangService().GetMenuLang(DB.DataPool.UseRecord.LId);
            Dictionary<string, string> ilang = DataBase.DBController.GetInstance().GetLangService().GetInputMenuLang(DB.DataPool.UseRecord.LId);
            Dictionary<string, string> olang = DataBase.DBController.GetInstance().GetLangService().GetOtherInputMenuLang(DB.DataPool.UseRecord.LId);
            string title = DataBase.DBController.GetInstance().GetLangService().GetSingleText(DB.DataPool.UseRecord.LId, this.Name, "io");
            
            // If the menu text, input menu text or title is missing, the method stops before any
            // box is changed. olang is not checked.
            if (flang == null || ilang == null || title == null)
            {
                return;
            }
            // For each box, the menu texts, font and title are set first. Then each channel's
            // output text and input type are re-rendered from the current output name, without
            // reading stored modes and without sending frames.
            foreach (System.Windows.Forms.Control cnt in Controls)
            {
                if (cnt is Controls.IOBoxer)
                {
                    Controls.IOBoxer iobox = cnt as Controls.IOBoxer;
                    iobox.SetFCMenuText(flang);
                    iobox.SetInputMenuText(ilang,olang);
                    iobox.SetMenuButtonFontFamily(fontFamily, isE);
                    iobox.SetTitleText(title, fontFamily);
                    string[] parms = iobox.Tag.ToString().Split('|');
                    if (parms.Length >= 2)
                    {
                        foreach (string item in parms)
                        {
                            string chn = Helpers.StringHelper.Ch2Out(item);//out1
                            DataBase.Models.OutName o = Helpers.OutPutHelper.GetOutName(chn);
                            o.Note = GetOutText(iobox, o.Site, o.Side, o.Speaker, false);
                            iobox.SetOutModeText(chn, o.Note);
                            if (o.Speaker == (byte)DataBase.Models.SPEAKER.BASS)
                            {
                                iobox.ClearOutput();
                            }
                            int type = 0;
                            int index = Convert.ToInt32(chn.Substring(chn.Length - 1));
                            if (DB.DataPool.Select == 0)
                            {
                                type = DB.DataPool.MainInputMode["MType" + index];
                            }
                            else if (DB.DataPool.Select == 1)
                            {
                                type = DB.DataPool.AInputMode["AType" + index];
                            }
                            else if (DB.DataPool.Select == 2)
                            {
                                type = DB.DataPool.SInputMode["SType" + index];
                            }
                            else if (DB.DataPool.Select == 3)
                            {
                                type = DB.DataPool.CInputMode["CType" + index];
                            }
                            else if (DB.DataPool.Select == 4)
                            {
                                type = DB.DataPool.BInputMode["BType" + index];
                            }
                            iobox.SetInputText(chn, type, isL);
                        }
                    }
                }
            }
            // btn_aux always gets the GetFont(false) family, whatever isE is.
            btn_aux.SetFontFamily(Helpers.FontHelper.GetFont(false));
        }

        /// <summary>
        /// 设置外部游道颜色
        /// </summary>
        /// <param name="color">游道颜色</param>
        public void SetTrackLineColor(System.Drawing.Color color)
        {
        }
    }
}
