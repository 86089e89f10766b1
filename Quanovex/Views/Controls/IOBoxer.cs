/*
 * Shows one pair of output channels as two rows, each with a channel toggle, a placement button,
 * an input button and a TEST toggle, plus a clickable link square drawn in OnPaint. A click on any
 * row control first sets _channel to that row's "Out" name and then raises the matching event. The
 * per-channel properties such as IsTest, OutText, ZSite, XSide and Spk therefore describe the row
 * clicked last. One placement menu is shared by both rows. OutMenu_Opening asks OutPutHelper which
 * placements to enable. A pick either fills ZSite, XSide and Spk and raises Freq_Clicked, or, on a
 * disabled item, raises Freq_Wrong_Clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataBase.Models;
using Quanovex.Helpers;
using Widgets.BaseWidgets;
using Widgets.Controls;

namespace Quanovex.Views.Controls
{
    /// <summary>
    /// One output pair (Tag "CHa|CHb"): per channel a channel button, a placement menu, an input
    /// menu and a TEST toggle; one link square and a title. Channel is the row last used, and the
    /// per-channel properties and events refer to it.
    /// </summary>
    public class IOBoxer : UserControl
    {
        /// <summary>
        /// Placement submenus "x_site_side" (SiteEnum, OutValue sides); their items are speakers
        /// tagged with the speaker byte. "x_3_6" holds the subwoofers, tagged with their side.
        /// </summary>
        private static readonly string[] _places = { "x_0_0", "x_0_1", "x_1_0", "x_1_1", "x_2_2" };
        /// <summary>
        /// Item names double as translation keys, and each item's Tag is its index here, so the
        /// speaker byte of a pick is its position in this array.
        /// </summary>
        private static readonly string[] _spks = { "tw", "mid", "wf", "tww", "full" };
        /// <summary>
        /// The index of a subwoofer name is the side byte it stands for, and GetOutText maps a side
        /// back to one of these names.
        /// </summary>
        private static readonly string[] _subs = { "lsw", "rsw", "sw" };

        /// <summary>
        /// Each array holds two controls, one per row, and is indexed by the value that Row
        /// returns.
        /// </summary>
        private BCheckBox[] _chs, _tests;
        private BButton[] _outs, _ins;
        /// <summary>
        /// Both placement buttons share _outMenu. SetInputText gives each input button either
        /// _inMenu or the shorter _otherInMenu.
        /// </summary>
        private ContextMenuStripEx _outMenu, _inMenu, _otherInMenu;
        private ToolStripMenuItem _void;
        /// <summary>
        /// Stays empty until the first OnSizeChanged, so clicks and cursor changes over the link
        /// square only work once the control has been sized.
        /// </summary>
        private Rectangle _linkRect;
        private bool _isLink;
        /// <summary>
        /// Starts as "Out0", which is row 0 when there is no Tag.
        /// </summary>
        private string _channel = "Out0";

        public IOBoxer()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        #region 属性
        public string Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        public string FieldName { get; set; }
        public uint HFc { get; set; }
        public uint LFc { get; set; }
        public int Mode { get; set; }
        public byte Spk { get; set; }
        public byte XSide { get; set; }
        public byte ZSite { get; set; }

        public bool IsLink
        {
            get { return _isLink; }
            set
            {
                _isLink = value;
                // Redraws the link square at once, including when OnMouseDown toggles it.
                Invalidate(false);
            }
        }

        /// <summary>
        /// The TEST toggle of the current channel.
        /// </summary>
        public bool IsTest
        {
            get { return _tests[Row(_channel)].Checked; }
            set { _tests[Row(_channel)].Checked = value; }
        }

        /// <summary>
        /// The placement label of the current channel.
        /// </summary>
        public string OutText
        {
            get { return _outs[Row(_channel)].Text; }
            set { _outs[Row(_channel)].Text = value; }
        }
        #endregion

        #region 事件
        public event EventHandler BarActived;
        public event EventHandler Freq_Clicked;
        public event EventHandler Freq_Wrong_Clicked;
        public event EventHandler TSVoid_Clicked;
        public event EventHandler ItemMouseEnter;
        public event EventHandler Link_Clicked;
        public event EventHandler Input_Clicked;
        public event EventHandler TestClicked;
        #endregion

        /// <summary>
        /// "Out"+n of row 0 or 1, from the Tag; with no Tag, rows are Out0 and Out1.
        /// </summary>
        private string Chn(int row)
        {
            // With Tag "A|B", row 0 uses part "A" and row 1 uses part "B". Each part goes through
            // StringHelper.Ch2Out.
            return Tag == null ? "Out" + row : StringHelper.Ch2Out(Tag.ToString().Split('|')[row]);
        }

        private int Row(string chn)
        {
            // Only an exact match with row 1's name gives 1. Any other string, even one from
            // outside this pair, falls back to row 0.
            return chn == Chn(1) ? 1 : 0;
        }

        #region 控件事件
        private void Ch_Click(object sender, EventArgs e)
        {
            // Sets the current channel before BarActived, so handlers that read Channel see the
            // clicked row. SetChButton then checks this row's toggle and clears the other.
            _channel = Chn(Array.IndexOf(_chs, sender));
            SetChButton(true);
            BarActived?.Invoke(this, e);
        }

        private void Test_Click(object sender, EventArgs e)
        {
            // Sets the row first, so IsTest in a TestClicked handler reads the toggle that was
            // just clicked.
            _channel = Chn(Array.IndexOf(_tests, sender));
            TestClicked?.Invoke(this, e);
        }

        /// <summary>
        /// A placement or input button opens its menu for its row (Mono's Show leaves SourceControl unset).
        /// </summary>
        private void Menu_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // Any control other than row 1's placement or input button counts as row 0. The menu
            // opens right below the button.
            _channel = Chn(c == _outs[1] || c == _ins[1] ? 1 : 0);
            c.ContextMenuStrip.Show(c, new Point(0, c.Height));
        }

        /// <summary>
        /// Before the placement menu opens, OutPutHelper enables the items this channel may pick.
        /// </summary>
        private void OutMenu_Opening(object sender, CancelEventArgs e)
        {
            // FieldName is set before the loop, so it matches the current channel when SetOutMenu
            // receives this control. Only the "x_" submenus go through SetOutMenu; the "void" item
            // is left as it is.
            FieldName = OutPutHelper.GetFieldNameByChannel(_channel);
            foreach (ToolStripMenuItem item in _outMenu.Items)
            {
                if (item.Name.StartsWith("x_"))
                {
                    OutPutHelper.SetOutMenu(item, this);
                }
            }
        }

        private void Input_Item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The Tag was stored as the int value of an InputType, which becomes the new Mode.
            Mode = (int)item.Tag;
            _ins[Row(_channel)].Text = item.Text;
            Input_Clicked?.Invoke(this, e);
        }

        /// <summary>
        /// A speaker or subwoofer pick.
        /// </summary>
        private void Out_Item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The owner submenu name "x_site_side" gives the site and side. For example, picking
            // "mid" under "x_1_0" gives site 1, side 0 and spk 1, and OutText becomes the submenu
            // text, a space, then "mid"'s text.
            string[] s = item.OwnerItem.Name.Split('_');
            byte site = byte.Parse(s[1]), side = byte.Parse(s[2]), spk = Convert.ToByte(item.Tag);
            if (site == (byte)SiteEnum.OUT)
            {
                // A subwoofer pick keeps no speaker index. The item's tag becomes the side, and
                // the speaker is fixed to SPEAKER.BASS.
                side = spk;
                spk = (byte)SPEAKER.BASS;
            }
            ZSite = site;
            XSide = side;
            Spk = spk;
            // OutText writes to the current row's placement button. Subwoofers show only their own
            // text, and other picks are prefixed with the placement's text.
            OutText = site == (byte)SiteEnum.OUT ? item.Text : item.OwnerItem.Text + " " + item.Text;
            Freq_Clicked?.Invoke(this, e);
        }

        /// <summary>
        /// A click on a placement that OutPutHelper.SetOutMenu disabled is the forbidden pick.
        /// </summary>
        private void Out_Item_MouseUp(object sender, MouseEventArgs e)
        {
            // Hooked on each submenu's dropdown, because a disabled item raises no Click. A
            // mouse-up over a disabled item therefore closes the menu and reports the forbidden
            // pick instead.
            ToolStripItem item = (sender as ToolStrip).GetItemAt(e.Location);
            if (item != null && !item.Enabled)
            {
                _outMenu.Close();
                Freq_Wrong_Clicked?.Invoke(this, e);
            }
        }

        /// <summary>
        /// "None": the disabled output (site 0, side 0, no speaker).
        /// </summary>
        private void Void_Click(object sender, EventArgs e)
        {
            ZSite = 0;
            XSide = 0;
            Spk = (byte)Speaker.无通道;
            OutText = _void.Text;
            TSVoid_Clicked?.Invoke(this, e);
        }

        private void Item_MouseEnter(object sender, EventArgs e)
        {
            ItemMouseEnter?.Invoke(this, e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left click inside the square toggles the link. The toggle goes through IsLink
            // so the square is repainted before Link_Clicked runs.
            if (e.Button == MouseButtons.Left && _linkRect.Contains(e.Location))
            {
                IsLink = !_isLink;
                Link_Clicked?.Invoke(this, e);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = _linkRect.Contains(e.Location) ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The square is filled according to _isLink. It is drawn at the rectangle computed by
            // the last OnSizeChanged.
            Widgets.Helpers.DrawRectHelper.DrawColorBlockRectangle(e.Graphics, _linkRect, Color.Black, Color.Red, Color.Gray, 1f, true, _isLink);
        }

        /// <summary>
        /// Rows of channel button, placement, input and TEST under the title, the link square at
        /// the right between the rows. The placement takes the widest share, so that its longest
        /// text ("Front R Full Range") stays on one line.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // All bounds are fractions of the current size. At the default 488x164, the title is
            // 419x32 and the rows start at y 36 and 101, each 55 high. The placement buttons start
            // at x 68 and are 239 wide, and the link square is 26 wide at (453, 85).
            int w = Width, h = Height;
            lbl_title.Location = new Point(0, 0);
            lbl_title.Size = new Size((int)(w * 0.86f), (int)(h * 0.2f));
            int rh = (int)(h * 0.34f);
            for (int r = 0; r < 2; r++)
            {
                int y = (int)(h * (0.22f + r * 0.4f));
                _chs[r].Bounds = new Rectangle(2, y, (int)(w * 0.125f), rh);
                _outs[r].Bounds = new Rectangle((int)(w * 0.14f), y, (int)(w * 0.49f), rh);
                _ins[r].Bounds = new Rectangle((int)(w * 0.635f), y, (int)(w * 0.135f), rh);
                _tests[r].Bounds = new Rectangle((int)(w * 0.775f), y, (int)(w * 0.14f), rh);
            }
            int size = (int)(w * 0.055f);
            _linkRect = new Rectangle((int)(w * 0.93f), (int)(h * 0.6f) - size / 2, size, size);
            Invalidate(false);
        }
        #endregion

        #region 外部接口
        public void SetChButton(bool isChecked)
        {
            // true checks only the current channel's toggle. false passes null, which matches no
            // row, so both toggles are cleared.
            SetChButton(isChecked ? _channel : null);
        }

        public void SetChButton(string chn)
        {
            for (int r = 0; r < 2; r++)
            {
                // Compares the channel names from Chn, so a name that belongs to neither row
                // leaves both toggles unchecked.
                _chs[r].Checked = Chn(r) == chn;
            }
        }

        public void SetChButtonText(string[] parms, FontFamily family)
        {
            for (int r = 0; r < 2; r++)
            {
                // parms needs at least two entries; entry r becomes the text of row r's toggle.
                // Both TEST toggles get the same font family.
                _chs[r].Text = parms[r];
                _chs[r].SetFontFamily(family);
                _tests[r].SetFontFamily(family);
            }
        }

        /// <summary>
        /// Label of a placement: site 10 is the subwoofer menu (side 10 = "sw"), speaker 7 none.
        /// </summary>
        public string GetOutText(byte site, byte side, byte spk)
        {
            if (site == 10)
            {
                // The side selects the subwoofer name, and any side above 2 is clamped to the last
                // one. The text is empty when no such item is found.
                return Find(Find(_outMenu.Items, "x_3_6").DropDownItems, _subs[Math.Min((int)side, 2)])?.Text ?? "";
            }
            if (spk == (byte)Speaker.无通道)
            {
                return _void.Text;
            }
            // Rebuilds the submenu name from site and side. An unknown placement, or a speaker
            // byte that no item's tag matches, gives an empty string.
            ToolStripMenuItem place = Find(_outMenu.Items, "x_" + site + "_" + side);
            if (place == null)
            {
                return "";
            }
            foreach (ToolStripMenuItem item in place.DropDownItems)
            {
                if (Convert.ToByte(item.Tag) == spk)
                {
                    return place.Text + " " + item.Text;
                }
            }
            return "";
        }

        public void SetOutModeText(string chn, string text)
        {
            _outs[Row(chn)].Text = text;
        }

        public void SetInputText(string chn, int type, bool isL)
        {
            // The button also gets the menu it will open from now on, so later picks come from the
            // same list that this lookup uses.
            _ins[Row(chn)].ContextMenuStrip = isL ? _inMenu : _otherInMenu;
            _ins[Row(chn)].Text = "";
            // The text stays empty when no item's tag equals type. If several items match, the
            // last one wins.
            foreach (ToolStripMenuItem item in (isL ? _inMenu : _otherInMenu).Items)
            {
                if ((int)item.Tag == type)
                {
                    _ins[Row(chn)].Text = item.Text;
                }
            }
        }

        /// <summary>
        /// Clears the speaker checks of the current channel's placement menu (a subwoofer output
        /// has a site only).
        /// </summary>
        public void ClearOutput()
        {
            // Walks every placement submenu, and the "void" item's empty dropdown as well,
            // unchecking every item under it.
            foreach (ToolStripMenuItem place in _outMenu.Items)
            {
                foreach (ToolStripItem item in place.DropDownItems)
                {
                    (item as ToolStripMenuItem).Checked = false;
                }
            }
        }

        public void SetFCMenuText(Dictionary<string, string> lang)
        {
            SetMenuText(_outMenu.Items, lang);
        }

        public void SetInputMenuText(Dictionary<string, string> ilang, Dictionary<string, string> olang)
        {
            SetMenuText(_inMenu.Items, ilang);
            // A null olang leaves the L1/L2 menu texts unchanged.
            if (olang != null)
            {
                SetMenuText(_otherInMenu.Items, olang);
            }
        }

        public void SetMenuButtonFontFamily(FontFamily family, bool isChinese)
        {
            foreach (ContextMenuStripEx menu in new[] { _outMenu, _inMenu, _otherInMenu })
            {
                // Only the family changes. Each menu and button keeps its current font size.
                menu.Font = new Font(family, menu.Font.Size);
            }
            for (int r = 0; r < 2; r++)
            {
                _outs[r].Font = new Font(family, _outs[r].Font.Size);
                _ins[r].Font = new Font(family, _ins[r].Font.Size);
            }
        }

        public void SetTitleText(string text, FontFamily family)
        {
            lbl_title.Text = text;
            lbl_title.Font = new Font(family, lbl_title.Font.Size);
        }
        #endregion

        private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            // Searches submenus too (searchAllChildren true), so nested items such as the
            // subwoofer entries are found by name. Returns null when nothing matches.
            ToolStripItem[] found = items.Find(name, true);
            return found.Length > 0 ? found[0] as ToolStripMenuItem : null;
        }

        private static void SetMenuText(ToolStripItemCollection items, Dictionary<string, string> lang)
        {
            // Recurses into every dropdown. Names missing from lang keep their current text, which
            // at first is the name itself.
            foreach (ToolStripMenuItem item in items)
            {
                if (lang.ContainsKey(item.Name))
                {
                    item.Text = lang[item.Name];
                }
                SetMenuText(item.DropDownItems, lang);
            }
        }

        private ToolStripMenuItem NewItem(string name, object tag, EventHandler click)
        {
            // The name is also the starting text, so an item shows its key until SetMenuText
            // translates it.
            ToolStripMenuItem item = new ToolStripMenuItem(name);
            item.Name = name;
            item.Tag = tag;
            if (click != null)
            {
                item.Click += click;
            }
            // Every item raises ItemMouseEnter on hover, whichever menu it belongs to.
            item.MouseEnter += Item_MouseEnter;
            return item;
        }

        private ContextMenuStripEx NewMenu()
        {
            ContextMenuStripEx menu = new ContextMenuStripEx();
            menu.Back = Color.FromArgb(73, 74, 73);
            menu.BackColor = Color.FromArgb(73, 74, 73);
            menu.Fore = SystemColors.HighlightText;
            menu.TitleColor = SystemColors.HighlightText;
            menu.ShowImageMargin = false;
            menu.ShowCheckMargin = true;
            return menu;
        }

        /// <summary>
        /// Builds the two rows and the three menus. The placement menu gets five submenus of five
        /// speakers each (tags 0 to 4), a subwoofer submenu (tags 0 to 2) and the "void" item. Each
        /// submenu's dropdown reports mouse-ups to Out_Item_MouseUp. The input menu lists every
        /// InputType, while the other-input menu lists only L1 and L2.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lbl_title.ForeColor = SystemColors.HighlightText;
            this.lbl_title.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "";
            this.lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(this.lbl_title);
            _chs = new BCheckBox[2];
            _tests = new BCheckBox[2];
            _outs = new BButton[2];
            _ins = new BButton[2];
            for (int r = 0; r < 2; r++)
            {
                _chs[r] = new BCheckBox();
                _chs[r].Name = "btn_ch" + r;
                _chs[r].Click += Ch_Click;
                _tests[r] = new BCheckBox();
                _tests[r].Name = "btn_test" + r;
                _tests[r].Text = "TEST";
                _tests[r].Click += Test_Click;
                foreach (BCheckBox b in new[] { _chs[r], _tests[r] })
                {
                    b.BackColor = Color.FromArgb(73, 74, 73);
                    b.BaseColor = Color.FromArgb(95, 95, 95);
                    b.CheckColor = Color.FromArgb(2, 147, 214);
                    b.Cursor = Cursors.Hand;
                    b.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    b.ForeColor = SystemColors.HighlightText;
                    b.RoundStyles = Widgets.Enums.RoundStyle.None;
                    b.ShowBorder = false;
                    b.ShowFlatStyle = true;
                    b.ShowGlass = false;
                    b.ShowNice = true;
                    b.TextAlign = ContentAlignment.MiddleCenter;
                    b.UseVisualStyleBackColor = false;
                    this.Controls.Add(b);
                }
                _outs[r] = new BButton();
                _outs[r].Name = "btn_out" + r;
                _outs[r].Click += Menu_Click;
                _ins[r] = new BButton();
                _ins[r].Name = "btn_in" + r;
                _ins[r].Click += Menu_Click;
                foreach (BButton b in new[] { _outs[r], _ins[r] })
                {
                    b.BaseColor = Color.FromArgb(51, 44, 43);
                    b.Cursor = Cursors.Hand;
                    b.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    b.ForeColor = SystemColors.HighlightText;
                    b.RoundStyle = Widgets.Enums.RoundStyle.None;
                    b.ShowBorder = false;
                    b.ShowGlass = false;
                    b.UseVisualStyleBackColor = false;
                    this.Controls.Add(b);
                }
            }
            _outMenu = NewMenu();
            foreach (string place in _places)
            {
                ToolStripMenuItem p = NewItem(place, null, null);
                for (int i = 0; i < _spks.Length; i++)
                {
                    p.DropDownItems.Add(NewItem(_spks[i], (byte)i, Out_Item_Click));
                }
                p.DropDown.MouseUp += Out_Item_MouseUp;
                _outMenu.Items.Add(p);
            }
            ToolStripMenuItem sub = NewItem("x_3_6", null, null);
            for (int i = 0; i < _subs.Length; i++)
            {
                sub.DropDownItems.Add(NewItem(_subs[i], (byte)i, Out_Item_Click));
            }
            sub.DropDown.MouseUp += Out_Item_MouseUp;
            _outMenu.Items.Add(sub);
            _void = NewItem("void", null, Void_Click);
            _outMenu.Items.Add(_void);
            _inMenu = NewMenu();
            _otherInMenu = NewMenu();
            foreach (Quanovex.Enums.InputType t in Enum.GetValues(typeof(Quanovex.Enums.InputType)))
            {
                _inMenu.Items.Add(NewItem(t.ToString(), (int)t, Input_Item_Click));
                if (t == Quanovex.Enums.InputType.L1 || t == Quanovex.Enums.InputType.L2)
                {
                    _otherInMenu.Items.Add(NewItem(t.ToString(), (int)t, Input_Item_Click));
                }
            }
            _outMenu.Opening += OutMenu_Opening;
            for (int r = 0; r < 2; r++)
            {
                _outs[r].ContextMenuStrip = _outMenu;
                _ins[r].ContextMenuStrip = _inMenu;
            }
            this.BackColor = Color.FromArgb(73, 74, 73);
            this.Name = "IOBoxer";
            this.Size = new Size(488, 164);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_title;
    }
}
