/*
 * Runs the main window of a device-editing desktop app: five panels filled with child forms
 * through FrmController, a File menu, and a title label that shows the connection state. Two
 * timers drive the connection: tm_Screen polls once a second while offline, opens the USB HID
 * device and then starts ReadAllParams, and tm_heart sends heartbeats at an interval the device
 * can change. A read works as a queue in _dfList: one DataFrame is sent, and each reply handled by
 * UpdateEvents removes it and sends the next, until an empty queue marks the app online and
 * refreshes the forms. Loading an opened file (SoftLoad) and saving to a device slot (HardSave)
 * both continue on device ACKs in RecAckEvents, which sends the remaining entries in batches of
 * ten or finishes the slot save. Flags such as _isRead, _isLoad, _isSaveName, _isOffMode and
 * _isExit carry state between these callbacks; device callbacks move their UI work onto the UI
 * thread with Invoke, and both timers use the form as SynchronizingObject.
 */
using Quanovex.Common;
using Quanovex.Communication;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.DB.Model;
using Quanovex.Helpers;
using Quanovex.Properties;
using Quanovex.Views;
using Quanovex.Views.PopupViews;
using DataBase;
using DataBase.Models;
using Widgets.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using Widgets.Helpers;

namespace Quanovex
{
    /// <summary>
    /// 主界面
    /// </summary>
    public class FrmMain : BaseForm, IForm
    {
        /// <summary>
        /// 离线主题
        /// </summary>
        private bool _isOffMode = false;

        /// <summary>
        /// 是否读取参数
        /// </summary>
        private bool _isRead = false;

        /// <summary>
        /// 是否下载参数
        /// </summary>
        private bool _isLoad = false;

        /// <summary>
        /// 是否断线
        /// </summary>
        private bool _isDisConect=false;

        /// <summary>
        /// 是否保存名称
        /// </summary>
        private bool _isSaveName = false;

        /// <summary>
        /// 退出前保存
        /// </summary>
        private bool _isExit = false;

        /// <summary>
        /// 是否第一次运行
        /// </summary>
        private bool _isFirstRun=false;

        /// <summary>
        /// 存储位置
        /// </summary>
        private int _no = 0;

        /// <summary>
        /// 记录脱机次数
        /// </summary>
        private int _offlineCount=0;

        /// <summary>
        /// 连接信息
        /// </summary>
        private string[] _connectStr = null;

        /// <summary>
        /// 包含鼠标位偏移量。
        /// </summary>
        Point _mouseOffset;
 
        /// <summary>
        /// 语表
        /// </summary>
        List<SysLang> _list = null;

        /// <summary>
        /// 数据列表
        /// </summary>
        private List<DataFrame> _dfList;

        /// <summary>
        /// Entries from an opened file that have not been sent yet, as returned by
        /// FrmController.OpenFile. SoftLoad and RecAckEvents remove every key they visit, so Count
        /// gives the work left for the progress bar, and a null or empty map ends the load on the
        /// next ACK.
        /// </summary>
        private Dictionary<ushort, ushort> _map = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // User paint, painting only in WM_PAINT and double buffering together let
            // FrmMain_Paint draw the dark background without flicker.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            AutoScaleMode = AutoScaleMode.Font;
            // The screen-dependent font sizes are stored in DataPool, where other code can read
            // the same values.
            float fSize = ScreenHelper.FontSize;

            DataPool.FontSize = fSize;
            DataPool.TextBoxFontSize = ScreenHelper.TextBoxFontSize;

            // The form font is sized in pixels (GraphicsUnit.Pixel) rather than points, using the
            // size ScreenHelper reports.
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", fSize, System.Drawing.FontStyle.Regular, 
                GraphicsUnit.Pixel, ((byte)(134)));

            // DataPool.Company selects the window icon and caption: 0 and 1 each have their own
            // branding, and any other value falls to the third.
            if (DataPool.Company == 0)
            {
                this.Icon = Resources.quanovex;
                this.Text = "Quanovex Studio";
            }
            else if (DataPool.Company == 1)
            {
                this.Icon = Resources.velberex_desktop;
                this.Text = "Velberex Studio";
            }
            else
            {
                this.Icon = Resources.audio;
                this.Text = "Audio Studio";
            }

            // LoadForms returns at once. The child forms are attached about 100 ms later, on the
            // UI thread, through Invoke.
            LoadForms();
        }

        #region 事件

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmMain_Load(object sender, EventArgs e)
        {
            //启动Logo
            FrmLogo frm = new FrmLogo();
            // The logo dialog is modal, and its result selects the start mode. OK starts offline.
            // Any other result starts online and sets _isFirstRun, so that if the first USB open
            // fails, Tm_Screen_Elapsed warns and exits instead of retrying.
            frm.ShowDialog();
            if (frm.DialogResult== DialogResult.OK)
            {
                SetMode(true);
            }
            else
            {
                _isFirstRun = true;
                SetMode(false);
            }
            // Plays the opening window animation over 1000 ms.
            AnimateHelper.AnimateForm(Handle, 1000, 0x80000);

            //显示输出方式
            DataPool.Channel = "Out0";
            // Sets the output channel before the child forms are initialised, so they start from
            // "Out0".
            FrmController.GetInstance().InitForms();
            //在线定时器
            tm_Screen.Elapsed += Tm_Screen_Elapsed;
            //心跳定时器
            tm_heart.Elapsed += Tm_HeartBeat_Elapsed;

            //监听电源模式更改事件
            SystemEvents.PowerModeChanged += OnPowerChanged;
        }

        /// <summary>
        /// 最小化按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 退出按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // The exit prompt appears only when there is a file path (DataPool.SavePath) or a
            // device slot (_no) to save to. A slot takes priority over the path. File saves and
            // SoftLoad reset _no to 0, so after them the path is used.
            if (DataPool.SavePath!=null|| _no!=0)
            {
                if (FrmController.GetInstance().ShowYesNoWarning("M0003") == DialogResult.Yes)
                {
                    if (_no!=0)
                    {
                        // HardSave only sends the slot name. The save completes when the device
                        // acknowledges it.
                        HardSave(_no);
                        // Online, the slot save ends on the device's ACK (RecAckEvents), which exits again.
                        _isExit = DataPool.Online;
                        if (_isExit)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // No slot is set, so the current state is written to the file at
                        // DataPool.SavePath.
                        FrmController.GetInstance().Save(DataPool.SavePath);
                    }
                }
            }
            // Removing every device handler first means no online, update, ACK or heartbeat event
            // raised while the USB link and send thread are torn down can reach this form's
            // handlers.
            HIDHelper.HidOnLine -= OnlineEvent;
            DataProcessor.DeviceOnLine -= OnlineEvent;
            DataProcessor.UpdateEvents -= UpdateEvents;
            DataProcessor.RecAckEvents -= RecAckEvents;
            DataProcessor.HeartBeatEvents -= HeartBeartEvents;

            HIDHelper.CloseUSB();
            FrmController.GetInstance().FreeController();
            DataProcessor.SendThreadClose();
            // Close raises FormClosing, which plays the closing animation, and then FormClosed,
            // which ends the process.
            this.Close();
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Plays the closing animation over 200 ms before the window goes away.
            AnimateHelper.AnimateForm(Handle, 200, 0x10010);
        }

        void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the whole process, including any send thread or timer that is
            // still running after the window has closed.
            Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics; 
            // Margins scale with the form size. For a form 1100 wide and 702 high: offset =
            // (int)(1100×0.00545) = 5 and offsetH = (int)(702×0.0357) = 25. The dark rectangle
            // then starts at (5,25), is 1090 wide and (int)(702×0.9564) = 671 high.
            int offset = (int)(this.Width * 0.00545);
            int offsetH = (int)(this.Height * 0.0357);

            Rectangle blue = new Rectangle(offset, offsetH, this.Width - (offset * 2), (int)(this.Height * 0.9564));
            Brush blackBrush = new SolidBrush(Color.FromArgb(37,31,29));
            g.FillRectangle(blackBrush, blue);
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the click point negated, so MouseMove can keep that point under the cursor.
            // For example, a click at (30,10) followed by moving the cursor to screen (500,300)
            // puts the form at (470,290). This lets the window be dragged by any empty area.
            _mouseOffset = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a drag with the left button moves the window. Other buttons leave it in place.
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = MousePosition;
                mousePos.Offset(_mouseOffset.X, _mouseOffset.Y);
                Location = mousePos;
            }
        }

        public void SetSize(int wid, int hig)
        {
        }

        /// <summary>
        /// 重绘按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            // Controls are placed in proportion to the current size. At width 1100 the exit button
            // lands at x = (int)(1100×0.96) = 1056, its designer position. The minimize button
            // sits just left of it with a 4-pixel gap.
            btn_exit.Location = new Point((int)(this.Width * 0.96f), (int)(this.Height * 0.0028f));
            btn_min.Location = new Point(btn_exit.Left - btn_exit.Width - 4, btn_exit.Top);
            // Centres the title label horizontally, one pixel from the top.
            lbl_title.Location = new Point((this.Width - lbl_title.Width) / 2, 1);

            fileMenu.Location = new Point((int)(this.Width * 0.0095f), (int)(this.Height * 0.00569f));

            //调整容器的大小
            int sep = (int)(this.Width * 0.00727f);
            // Only locations change here, not sizes. The IO panel is on top; filter, gain and
            // delay share a row at 16.09% of the height; EQ sits below at 48.09%.
            pnl_io.Location = new Point(sep, (int)(this.Height * 0.0399f));
            pnl_filter.Location = new Point(sep, (int)(this.Height * 0.1609f));
            pnl_eq.Location = new Point(sep, (int)(this.Height * 0.4809f));
            pnl_gain.Location = new Point((int)(this.Width * 0.2682f), (int)(this.Height * 0.1609f));
            pnl_delay.Location = new Point((int)(this.Width * 0.6709f), (int)(this.Height * 0.1609f));
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The style is OR-ed onto the base parameters, so the other styles chosen by the
                // base class are kept.
                var cp = base.CreateParams;
                cp.Style |= 0x00020000; // WS_MINIMIZEBOX
                return cp;
            }
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        private void LoadForms()
        {
            // The 100 ms sleep runs on a pool thread. All six AddForm calls then run on the UI
            // thread through Invoke. The last call registers this form itself, with null in place
            // of a panel.
            Task loadTask = new Task(() =>
            {
                try
                {
                    System.Threading.Thread.Sleep(100);
                    Invoke(new Action(() =>
                    {
                        FrmController.GetInstance().AddForm(pnl_filter, new FrmFilter(), false);
                        FrmController.GetInstance().AddForm(pnl_io, new FrmIO(), false);
                        FrmController.GetInstance().AddForm(pnl_eq, new FrmEQ(), false);
                        FrmController.GetInstance().AddForm(pnl_gain, new FrmGain(),false);
                        FrmController.GetInstance().AddForm(pnl_delay, new FrmDelay(), false);
                        FrmController.GetInstance().AddForm(null, this, true);
                    }));
                }
                catch (Exception ex)
                {
                    // Any exception from the delayed registration is shown in a message box,
                    // including one thrown by Invoke itself.
                    MessageBox.Show(ex.Message);
                }
            });
            loadTask.Start();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            //设置菜单
            fileMenu.InnerMenu = false;
            // Hands the context menu to fileMenu and attaches Menu_Clicked to every clickable
            // entry: top-level items without a drop-down, and each child of an item that has one
            // (the two language items). The type check skips separators. The parent "language"
            // item gets no handler of its own.
            fileMenu.SetMenu(menu);
            foreach (var m in menu.Items)
            {
                if (m is ToolStripMenuItem)
                {
                    ToolStripMenuItem n = m as ToolStripMenuItem;
                    if (n.HasDropDownItems)
                    {
                        foreach (var o in n.DropDownItems)
                        {
                            ((ToolStripMenuItem)o).Click += Menu_Clicked;
                        }
                    }
                    else
                    {
                        n.Click += Menu_Clicked;
                    }
                }
            }
            // Each time fileMenu raises ButtonClicked, the item texts, fonts and online-dependent
            // enabled states are rebuilt from the current language and connection state.
            fileMenu.ButtonClicked += MenuBtn_Clicked;

            FrmController.GetInstance().SetLanguage();
            // In offline mode the forms are refreshed here. Online, they are refreshed when the
            // first parameter read finishes in UpdateEvents.
            if (_isOffMode)
            {
                FrmController.GetInstance().RefreshForms();
            }
        }

        private void MenuBtn_Clicked(object sender, EventArgs e)
        {
            SetMenuLanguage();
        }

        /// <summary>
        /// 菜单选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Clicked(object sender, EventArgs e)
        {
            // Dispatch uses the clicked item's Name, which matches the designer field names
            // (connect, open, save, and so on).
            ToolStripMenuItem n = sender as ToolStripMenuItem;
            // Choosing the language already in use does nothing. Any other choice is stored in the
            // user record, saved through the use service, and applied to every form.
            if (n.Name.Equals("L001") || n.Name.Equals("L002"))
            {
                //选择语言
                if (n.Name.Equals(DataPool.UseRecord.LId))
                {
                    return;
                }
                DataPool.UseRecord.LId = n.Name;
                DBController.GetInstance().GetUseService().SaveUserLog(DataPool.UseRecord);
                FrmController.GetInstance().SetLanguage();
            }
            else if (n.Name.Equals("connect"))
            {
                //连接设备
                Connected();
            }
            else if (n.Name.Equals("open"))
            {
                // Only works while online. Loads a file and sends its entries to the device.
                SoftLoad();
            }
            else if (n.Name.Equals("save"))
            {
                //文件保存
                if (FrmController.GetInstance().SaveFile())
                {
                    // A successful save clears _no, so a later exit prompt saves to the file path
                    // instead of a device slot.
                    this._no = 0;
                }
            }
            else if (n.Name.Equals("saveas"))
            {
                //文件另存
                if (FrmController.GetInstance().SaveAsFile())
                {
                    // Same as Save: after a successful Save As, exit saves go to the file rather
                    // than a slot.
                    this._no = 0;
                }
            }
            else if (n.Name.Equals("restore"))
            {
                RestoreFactory();
            }
            else if (n.Name.Equals("changepsw"))
            {
                // Modal password dialog; nothing in this form depends on its result.
                FrmChangePSW frm = new FrmChangePSW();
                frm.ShowDialog();
            }
            else if (n.Name.Equals("wtd"))
            {
                //写入设备
                HardLoad(false);
            }
            else if (n.Name.Equals("rfd"))
            {
                //设备读出
                HardLoad(true);
            }
            else if (n.Name.Equals("about"))
            {
                // Modal about dialog.
                FrmAbout frm = new FrmAbout();
                frm.ShowDialog();
            }
            else if (n.Name.Equals("quit"))
            {
                //退出系统
                 btn_exit_Click(sender, e);
            }
        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        private void RestoreFactory()
        {
            // Factory restore is possible only while online, because it sends a command to the
            // device.
            if (!DataPool.Online)
            {
                return;
            }
            if (FrmController.GetInstance().ShowYesNoWarning("M0004") == DialogResult.Yes)
            {
                // Builds the "Set" frame with argument 1 and sends it at once. The local state is
                // then reset to match: selection 0, parameters reinitialised, FrmIO reinitialised.
                DataFraming("Set", null, null, 1);
                FrameSend(true, false);
                DataPool.Select = 0;
                ParamsHelper.ReInit();

                FrmController.GetInstance().InitForms("FrmIO");

                FrmController.GetInstance().ShowProgressBar();
                FrmController.GetInstance().SetProgressMaxValue(100);
                // The bar counts down from 100 to 1 over about 3 seconds (100 × 30 ms). The sleeps
                // run on the UI thread, so the window handles no input during the countdown.
                for (int i = 0; i < 100; i++)
                {
                    FrmController.GetInstance().SetProgressValue(100-i);
                    System.Threading.Thread.Sleep(30);
                }
                FrmController.GetInstance().HideProgressBar();
                // Links are cleared before the forms are redrawn, so the refreshed forms show the
                // unlinked state.
                FrmController.GetInstance().ClearLink();
                FrmController.GetInstance().RefreshForms();
            }
        }

        /// <summary>
        /// 连接设备
        /// </summary>
        private void Connected()
        {
            // Connect works as a toggle. While online, this branch disconnects and stays offline
            // until Connect is chosen again.
            if (DataPool.Online)
            {
                DataPool.Online = false;
                _isRead = false;
                // Offline mode: the disconnect it raises is not the device going away.
                _isOffMode = true;
                // The send thread stops before the USB link is dropped. Stopping tm_Screen and
                // setting _isOffMode both keep the poll from reopening the device.
                DataProcessor.SendThreadClose();
                HIDHelper.DisconnectUSB();
                FrmController.GetInstance().HideProgressBar();
                tm_Screen.Enabled = false;
                tm_heart.Enabled = false;
                SetConnectText();
                return;
            }
            else
            {
                // When offline, a login dialog appears only if the device key has a password set.
                // Any result other than Yes cancels the connect.
                if (!(DBController.GetInstance().GetDeviceService().IsEmptyPSW(DataPool.DeviceKey)))
                {
                    FrmLogin frm = new FrmLogin();
                    frm.ShowDialog();
                    if (frm.DialogResult!=DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            //开启通讯
            if (!DataProcessor.HasThread())
            {
                // The send thread is started only if it is not already running, so a repeated
                // connect does not start a second one.
                DataProcessor.SendThreadStart();
            }
            // Clearing _isOffMode allows the USB open in Tm_Screen_Elapsed and the reconnect
            // question in OnlineEvent again. AutoReset is set to true because the designer sets it
            // false, which would make the timer fire only once.
            _isOffMode = false;
            tm_Screen.AutoReset = true;
            tm_Screen.Enabled = true;
        }

        /// <summary>
        /// 读软件文件
        /// </summary>
        private void SoftLoad()
        {
            // Only works while online, because the file's entries are sent straight to the device.
            if (!DataPool.Online)
            {
                return;
            }
            // A null map (no file loaded) returns with nothing changed.
            _map= FrmController.GetInstance().OpenFile();
            if (_map==null)
            {
                return;
            }

            int idx = 0;
            // n1 is the number of ten-entry batches, rounded up; decimal division avoids integer
            // truncation. For example, 25 entries give Ceiling(2.5) = 3 as the progress maximum.
            int n1 = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(_map.Count) / 10));
            // _isLoad tells RecAckEvents to continue the load on each ACK. The heartbeat stays off
            // until the load finishes there.
            _isLoad = true;
            tm_heart.Enabled = false;

            FrmController.GetInstance().ShowProgressBar();
            FrmController.GetInstance().SetProgressMaxValue(n1);
            List<ushort> list = new List<ushort>();

            // First batch. Keys below 3 are only marked for removal and are never parsed or sent.
            // Other entries are applied locally by ParseData and framed, and the tenth framed
            // entry sends the batch. Every visited key goes into list, whether it was sent or
            // skipped.
            foreach (ushort key in _map.Keys)
            {
                list.Add(key);
                if (key < 3)
                {
                    continue;
                }

                NetController.GetInstance().ParseData(key, _map[key]);

                DataFraming(key, _map[key]);

                idx++;
                if (idx == 10)
                {
                    FrameSend(true, false);
                    break;
                }
            }

            // A first batch of fewer than ten framed entries is sent here. A full batch of ten was
            // already sent inside the loop.
            if (idx > 0 && idx < 10)
            {
                FrameSend(true, false);
            }

            // Keys are removed after the loop because a Dictionary cannot be changed while it is
            // being enumerated.
            foreach (ushort id in list)
            {
                _map.Remove(id);
            }

            // Progress shows the batches still to send. For example, 25 entries that are all sent
            // have 15 left after the first batch, which gives 2.
            n1 = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(_map.Count) / 10));
            FrmController.GetInstance().SetProgressValue(n1);
            // Clears the slot, so a later exit prompt does not save to a device slot.
            _no = 0;
        }

        /// <summary>
        /// 硬存储
        /// </summary>
        /// <param name="isLoad"></param>
        private void HardLoad(bool isLoad)
        {
            if (!DataPool.Online)
            {
                return;
            }
            // Opens the slot dialog as a modal dialog. true means read from the device, false
            // means write to it.
            FrmLoad frm = new FrmLoad(isLoad);
            frm.ShowDialog();
        }
        #endregion

        #region 通讯

        /// <summary>
        /// 初始通讯环境
        /// </summary>
        private void InitCommunication()
        {
            //订阅设备在线状态
            HIDHelper.HidOnLine += OnlineEvent;
            // The HID link and the data processor both report connection changes to the same
            // OnlineEvent handler. btn_exit_Click removes these same handlers.
            DataProcessor.DeviceOnLine += OnlineEvent;

            //订阅设备数据更新
            DataProcessor.UpdateEvents += UpdateEvents;

            //订阅设备ACK回复
            DataProcessor.RecAckEvents += RecAckEvents;

            //订阅心跳反控
            DataProcessor.HeartBeatEvents += HeartBeartEvents;
        }

        /// <summary>
        /// 解析
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="isSequence"></param>
        private void UpdateEvents(byte[] frame, bool isSequence)
        {
            // Replies are ignored unless a read started by ReadAllParams is in progress.
            if (_isRead)
            {
                bool hasParse = false;

                // The isSequence flag selects which NetController parser handles the frame.
                if (isSequence)
                {
                    hasParse=NetController.GetInstance().ParseSequenceFrame(frame);
                }
                else
                {
                    hasParse=NetController.GetInstance().ParseRandomFrame(frame);
                }

                // A reply that fails to parse resends the head of the queue instead of advancing,
                // so the same frame is retried. With an empty queue, any reply goes on to the
                // finish step below.
                if (!hasParse && _dfList.Count > 0)
                {
                    DataProcessor.AddDataFrame(_dfList[0]);
                    return;
                }

                // On the UI thread the answered frame is removed and, after a 30 ms pause, the
                // next one is sent. The progress bar then shows how many frames remain. _isRead is
                // checked again because OnlineEvent can cancel the read between replies.
                Invoke(new MethodInvoker(() =>
                {
                    if (_dfList.Count>0)
                    {
                        _dfList.RemoveAt(0);

                        if (_dfList.Count > 0 && _isRead)
                        {
                            System.Threading.Thread.Sleep(30);
                            DataProcessor.AddDataFrame(_dfList[0]);
                            FrmController.GetInstance().SetProgressValue(_dfList.Count);
                        }                    
                    }
                    // An empty queue ends the read: the app is marked online, polling stops, and
                    // the forms are refreshed from the values just parsed.
                    if (_dfList.Count == 0)
                    {
                        FrmController.GetInstance().HideProgressBar();
                        //结束读取设备数据
                        _isRead = false;
                        DataPool.Online = true;
                        tm_Screen.Enabled = false;
                        //// 重新连接设备以后，重新初始化
                        if (_isDisConect)
                        {
                            // Runs only when _isDisConect is set. Tm_Screen_Elapsed clears that
                            // flag before each read it starts.
                            ParamsHelper.Init();
                            FrmController.GetInstance().InitForms();
                        }

                        //发送主词库编号
                        if (_no > 0 && _no < 9)
                        {
                            // After a slot read through HardLoad(int), slots 1 to 8 are written
                            // back as the startup and load numbers. When _no is 0 or 9 or more,
                            // nothing is written.
                            NetController.GetInstance().WriteStartupNo(_no);
                            NetController.GetInstance().WriteLoadNo(_no);
                        }
                        FrmController.GetInstance().RefreshOutMode();
                        FrmController.GetInstance().RefreshForms();

                        // The title shows the online text again, and the heartbeat resumes on the
                        // next line.
                        SetConnectText();
                        //开启心跳
                        tm_heart.Enabled = true;
                    }
                }));
            }
        }

        /// <summary>
        /// 在线状态变化回调
        /// </summary>
        /// <param name="isOnline"></param>
        private void OnlineEvent(bool isOnline)
        {
            // Runs on the UI thread and puts the app in the offline state. The queue is cleared,
            // both timers stop, the title shows the offline text, the send thread closes, and any
            // read in progress is cancelled.
            this.Invoke(new MethodInvoker(() =>
            {
                DataPool.Online = false;
                if (_dfList!=null && _dfList.Count > 0)
                {
                    _dfList.Clear();
                }

                tm_Screen.Enabled = false;
                tm_heart.Enabled = false;
                SetConnectText();

                FrmController.GetInstance().HideProgressBar();
                DataProcessor.SendThreadClose();
                _isRead = false;
                // _isOffMode makes sure the reconnect question is asked only once per disconnect.
                // Yes reconnects as File > Connect does; any other answer exits the app.
                if (_isOffMode)
                {
                    return;
                }
                _isOffMode = true;
                if (FrmController.GetInstance().ShowYesNoQuestion("M0008") != DialogResult.Yes)
                {
                    // Exiting passes btn_exit as the sender. The exit still asks to save if a file
                    // path or slot is set.
                    btn_exit_Click(btn_exit, new EventArgs());
                    return;
                }
                // Online is already false, so Connected takes the connect path, including the
                // login check, and restarts polling.
                Connected();
            }));
        }

        /// <summary>
        /// 接收ACK回调
        /// </summary>
        private void RecAckEvents()
        {
            // Each device ACK can drive two independent jobs: continuing a file load (_isLoad) and
            // completing a slot save (_isSaveName). Both run if both flags are set.
            this.Invoke(new MethodInvoker(() =>
            {
                if (_isLoad)
                {
                    // No entries left, so the load ends. The progress bar closes, the forms
                    // refresh, _isLoad is cleared, the heartbeat restarts and a startup number is
                    // written.
                    if (_map == null || _map.Count == 0)
                    {
                        FrmController.GetInstance().HideProgressBar();
                        FrmController.GetInstance().RefreshOutMode();
                        FrmController.GetInstance().RefreshForms();
                        _isLoad = false;
                        tm_heart.Enabled = true;
                        NetController.GetInstance().WriteStartupNo(0xff);
                    }
                    else
                    {
                        // This code already runs on the UI thread, so this nested Invoke simply
                        // runs the 50 ms sleep in place before the next batch.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            System.Threading.Thread.Sleep(50);
                        }));

                        int idx = 0;
                        List<ushort> list = new List<ushort>();

                        // Later batches. Unlike SoftLoad, keys below 3 are not skipped here. idx %
                        // 10 ends the batch after the tenth framed entry.
                        foreach (ushort key in _map.Keys)
                        {
                            list.Add(key);                     

                            NetController.GetInstance().ParseData(key, _map[key]);
                            DataFraming(key, _map[key]);  

                            idx++;
                            if (idx%10==0)
                            {
                                FrameSend(true, false);
                                break;
                            }  
                        }

                        if (idx>0)
                        {
                            FrameSend(true, false);
                        }

                        foreach (ushort id in list)
                        {
                            _map.Remove(id);
                        }

                        // Progress shows the remaining batches, rounded up. For example, 15
                        // entries left give 2.
                        int n1 = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(_map.Count) / 10));
                        FrmController.GetInstance().SetProgressValue(n1);
                    }
                }
                // Completes a save started by HardSave. The ACK for the slot name triggers storing
                // the slot number. Slots 1 to 8 also become the startup number, the heartbeat
                // restarts and tip M0014 is shown.
                if (_isSaveName)
                {
                    _isSaveName = false;
                    NetController.GetInstance().SaveFileNo(this._no);

                    if (this._no > 0 && this._no < 9)
                    {
                        NetController.GetInstance().WriteStartupNo(this._no);
                    }

                    tm_heart.Enabled = true;
                    FrmController.GetInstance().ShowTips("M0014");
                    if (_isExit)
                    {
                        // _no is cleared, and HardSave already set SavePath to null. The repeated
                        // btn_exit_Click therefore skips the save prompt and goes straight to
                        // shutdown.
                        _no = 0;
                        btn_exit_Click(btn_exit, EventArgs.Empty);
                    }
                }

            }));
        }

        /// <summary>
        /// 在线定时器环绕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Tm_Screen_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on the UI thread because the timer's SynchronizingObject is the form. It does
            // nothing while online.
            if (!DataPool.Online)
            {
                // Makes the title blink. Odd ticks show the offline text; even ticks blank it and
                // reset the counter. At the 1000 ms interval each state lasts one second.
                _offlineCount++;
                if (_offlineCount%2==0)
                {
                    this.lbl_title.Text = string.Empty;
                    _offlineCount = 0;
                }
                else
                {
                    SetConnectText();
                }

                if (!HIDHelper.IsConnected && !_isOffMode)
                {
                    // Tries to open the device with the VID and PID from the user record, unless
                    // offline mode was chosen. A failed open exits only on the first run;
                    // otherwise the next tick tries again.
                    if (!HIDHelper.OpenUSB(DataPool.UseRecord.VID, DataPool.UseRecord.PID))
                    {
                        if (_isFirstRun)
                        {
                            tm_Screen.Enabled = false;
                            FrmController.GetInstance().ShowWarning("M0011", true);
                            btn_exit_Click(sender, e);
                            return;
                        }
                    }
                }
                else if (HIDHelper.IsConnected)
                {
                    // A device opened on one tick is picked up here on the next tick. This branch
                    // also runs while offline mode is set if the device is still open. Polling
                    // stops and a full read begins.
                    if (_dfList!=null && _dfList.Count > 0)
                    {
                        _dfList.Clear();
                    }
                    if (_isFirstRun)
                    {
                        _isFirstRun = false;
                    }
                    tm_Screen.Enabled = false;
                    // Online is set before the read so the title shows the online text.
                    // UpdateEvents sets it again when the queue empties.
                    DataPool.Online = true;
                    SetConnectText();
                    _isDisConect = false;
                    // Reads every parameter (no 0, isInit true) to fill the forms with the
                    // device's current values.
                    ReadAllParams(0, true);
                }
            }
        } 

        /// <summary>
        /// 心跳环绕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Tm_HeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                // Each tick sends one heartbeat on the UI thread.
                NetController.GetInstance().HeartBeat();
            }));
        }

        /// <summary>
        /// 心跳反控
        /// </summary>
        /// <param name="time"></param>
        private void HeartBeartEvents(int time)
        {
            this.Invoke(new MethodInvoker(() =>
            {  
                // The device sets the heartbeat rate. A time of 0 or less turns it off; any
                // positive value becomes the interval in milliseconds and turns it on. For
                // example, 2000 sends a heartbeat every 2 seconds.
                if (time<=0)
                {
                    tm_heart.Enabled = false;
                    return;
                }
                tm_heart.Interval = time;
                tm_heart.Enabled = true;
            }));
        }
      
        private void OnPowerChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Any power mode change empties the read queue. The next reply UpdateEvents receives
            // then finishes the read as if every frame had been answered.
            if (_dfList!=null && _dfList.Count > 0)
            {
                _dfList.Clear();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// 读参数
        /// </summary>
        /// <param name="no"></param>
        /// <param name="isInit"></param>
        private void ReadAllParams(int no,bool isInit)
        {
            // The heartbeat stays off during the read, and UpdateEvents turns it back on when the
            // queue empties.
            tm_heart.Enabled = false;
            FrmController.GetInstance().ShowProgressBar();
            _isRead = true;
            // LoadParams returns the frames for slot no, or for the initial state when isInit is
            // true. _isRead lets UpdateEvents process their replies.
            _dfList = NetController.GetInstance().LoadParams(no,isInit);

            if (_dfList == null || _dfList.Count == 0)
            {
                return;
            }

            // The progress maximum is the frame count, and UpdateEvents counts it down as frames
            // are answered. With 40 frames the bar starts at 40.
            FrmController.GetInstance().SetProgressMaxValue(_dfList.Count);
            // Only the head of the queue is sent here. UpdateEvents sends the rest one at a time
            // as replies arrive.
            DataProcessor.AddDataFrame(_dfList[0]);
        }

        private void SetConnectText()
        {
            // _connectStr stays null until SetLanguage finds a title text. Until then the label
            // keeps its current text.
            if (_connectStr==null || _connectStr.Length<1)
            {
                return;
            }

            if (DataPool.Online)
            {
                // Index 0 holds the online text, shown in lime; index 1 holds the offline text,
                // shown in red.
                lbl_title.Text = _connectStr[0];
                lbl_title.ForeColor = Color.Lime;
            }
            else
            {
                lbl_title.Text = _connectStr[1];
                lbl_title.ForeColor = Color.Red;
            }
        }

        #endregion

        #region 接口实现

        /// <summary>
        /// 开关心跳。
        /// </summary>
        /// <param name="isEnable"></param>
        public void EnableHeartBeat(bool isEnable)
        {
            // Lets other code start or stop the heartbeat timer directly, without changing its
            // interval.
            tm_heart.Enabled = isEnable;
        }

        /// <summary>
        /// 设置主体模式。
        /// </summary>
        /// <param name="isOffline"></param>
        public void SetMode(bool isOffline)
        {
            // InitCommunication subscribes the device handlers on every call. Offline mode resets
            // the selection and starts neither the send thread nor polling.
            _isOffMode = isOffline;
            InitCommunication();
            if (isOffline)
            {
                DataPool.Select = 0;
                SetConnectText();
                return;
            }

            // Online mode starts the send thread and the one-second poll. AutoReset overrides the
            // designer's single-shot setting.
            DataProcessor.SendThreadStart();
            tm_Screen.AutoReset = true;
            tm_Screen.Enabled = true;
        }

        /// <summary>
        /// 保存词库
        /// </summary>
        /// <param name="no"></param>
        public void HardSave(int no)
        {
            // A slot is saved by sending its name, "No" plus the number; slot 3 becomes "No3". The
            // rest happens on the device's ACK in RecAckEvents, guided by _isSaveName. The
            // heartbeat stays off until then. Clearing SavePath makes the slot the exit save
            // target.
            string filename = "No" + no;
            _no = no;

            _isSaveName = true;
            //关闭心跳
            tm_heart.Enabled = false;
            NetController.GetInstance().SaveFileName(filename);
            DataPool.SavePath = null;
        }

        /// <summary>
        /// 硬件下载
        /// </summary>
        /// <param name="no"></param>
        public void HardLoad(int no)
        {
            // Reads slot no from the device (isInit false). _no is kept so UpdateEvents can write
            // it as the startup and load number when the read ends. Clearing SavePath makes the
            // slot the exit save target.
            _no = no;
            ReadAllParams(no,false);
            DataPool.SavePath = null;
        }

        /// <summary>
        /// 重绘。
        /// </summary>
        public void RefreshForm()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void InitParam()
        {
            // Menu wiring and language setup run when other code calls InitParam, not in the
            // constructor.
            Init();
        }

        public void SetLanguage()
        {
            // Returns without changes when no language is selected or the language service returns
            // no entries for this form.
            if (DataPool.UseRecord.LId == null)
            {
                return;
            }

            _list = DBController.GetInstance().GetLangService().GetLangOfForm(DataPool.UseRecord.LId, this.Name);
            if (_list == null)
            {
                return;
            }

            // isCn is true only for L001. It selects the font family, and also the font handling
            // passed to fileMenu.
            bool isCn = DataPool.UseRecord.LId.Equals("L001");
            FontFamily font = FontHelper.GetFont(isCn);

            string title = GetText(_list, lbl_title.Name);
            if (title!=null)
            {
                // The title entry holds online and offline texts separated by '|'. The split
                // becomes _connectStr, which SetConnectText reads.
                _connectStr = title.Split(new char[] { '|' });
                SetConnectText();

                // Keeps the current size but switches the title to the language font in bold.
                float size = lbl_title.Font.Size;
                if (font!=null)
                {
                    lbl_title.Font = new Font(font, size, FontStyle.Bold);
                }
            }

            fileMenu.Text = GetText(_list, fileMenu.Name);
            // Menu button text uses the language font at size 9.
            fileMenu.SetFontFamily(font,isCn, 9);

        }

        /// <summary>
        /// 设置菜单语言
        /// </summary>
        private void SetMenuLanguage()
        {
            // Needs _list from SetLanguage and a non-null language id, so SetLanguage must have
            // loaded texts first.
            bool isCn = DataPool.UseRecord.LId.Equals("L001");
            var font = FontHelper.GetFont(isCn);
            float size = menu.Font.Size;
            
            ////设置菜单
            foreach (var m in menu.Items)
            {
                if (m is ToolStripMenuItem)
                {
                    ToolStripMenuItem n = m as ToolStripMenuItem;
                    // Each top-level item is relabelled from the language list by its Name. A
                    // missing entry gives empty text.
                    n.Text = GetText(_list, n.Name);
                    if (font!=null)
                    {
                        n.Font = new Font(font, size);
                    }
                    
                    //Other Text
                    if (n.HasDropDownItems && font!=null)
                    {
                        // Drop-down children are relabelled only when a font was found, and each
                        // branch gives them the same font.
                        foreach (ToolStripMenuItem o in n.DropDownItems)
                        {
                            o.Text = GetText(_list, o.Name);
                            if (o.Name.Equals("L001"))
                            {
                                o.Font = new Font(font, size);
                            }
                            else if (o.Name.Equals("L002"))
                            {
                                o.Font = new Font(font, size);
                            }
                            else
                            {
                                o.Font = new Font(font, size);
                            }
                        }

                    }
                    // Write, read and change-password are enabled only while online. The state is
                    // recalculated each time the menu button is pressed.
                    if (n.Name.Equals("wtd") || n.Name.Equals("rfd") || n.Name.Equals("changepsw"))
                    {
                        if (DataPool.Online)
                        {
                            n.Enabled = true;
                        }
                        else
                        {
                            n.Enabled = false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 获取Text
        /// </summary>
        /// <param name="list"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetText(List<SysLang> list, string name)
        {
            // The first entry whose Cname matches wins. The "connect" entry holds two texts split
            // on '|': index 1 while online, index 0 while offline. For example, Ctext "A|B" gives
            // "B" while online. No match returns an empty string.
            foreach (SysLang lang in list)
            {
                if (lang.Cname.Equals(name) && !lang.Cname.Equals("connect"))
                {
                    return lang.Ctext;
                }
                if (lang.Cname.Equals(name) && lang.Cname.Equals("connect"))
                {
                    var strs = lang.Ctext.Split(new char[] { '|' });
                    if (DataPool.Online)
                    {
                        return strs[1];
                    }
                    return strs[0];
                }
            }
            return "";
        }

        public void SetTrackLineColor(Color color)
        {
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Widgets.BaseWidgets.BButton btn_exit;
        private Widgets.BaseWidgets.BButton btn_min;
        private Widgets.BaseWidgets.BButton btn_file;
        private System.Windows.Forms.Panel pnl_io;
        private System.Windows.Forms.Panel pnl_filter;
        private System.Windows.Forms.Panel pnl_gain;
        private System.Windows.Forms.Panel pnl_delay;
        private System.Windows.Forms.Panel pnl_eq;
        private Quanovex.Views.Controls.MenuBoxer fileMenu;
        /// <summary>
        /// The context menu handed to fileMenu in Init. Its item Names are the keys that
        /// Menu_Clicked dispatches on and that GetText looks up.
        /// </summary>
        private Widgets.Controls.ContextMenuStripEx menu;
        private System.Windows.Forms.ToolStripMenuItem connect;
        private System.Windows.Forms.ToolStripMenuItem language;
        private System.Windows.Forms.ToolStripMenuItem L001;
        private System.Windows.Forms.ToolStripMenuItem L002;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem open;
        private System.Windows.Forms.ToolStripMenuItem save;
        private System.Windows.Forms.ToolStripMenuItem saveas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem wtd;
        private System.Windows.Forms.ToolStripMenuItem rfd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem about;
        private System.Windows.Forms.ToolStripMenuItem quit;
        /// <summary>
        /// Both TimerEx instances are started, stopped and re-timed from code: tm_Screen by
        /// SetMode, Connected and its own handler, tm_heart by the read, load, save and heartbeat
        /// handlers.
        /// </summary>
        private Widgets.Controls.TimerEx tm_Screen;
        private Widgets.Controls.TimerEx tm_heart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem restore;
        private System.Windows.Forms.ToolStripMenuItem changepsw;
        /// <summary>
        /// Shows the online or offline text from _connectStr, and blinks while offline.
        /// </summary>
        private System.Windows.Forms.Label lbl_title;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 1100×702 client area; FrmMain_SizeChanged later moves the panels
        /// in proportion. Both timers get SynchronizingObject = this, so their Elapsed handlers run
        /// on the UI thread. tm_Screen is single-shot here until SetMode or Connected sets
        /// AutoReset.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.pnl_io = new System.Windows.Forms.Panel();
            this.pnl_filter = new System.Windows.Forms.Panel();
            this.pnl_gain = new System.Windows.Forms.Panel();
            this.pnl_delay = new System.Windows.Forms.Panel();
            this.pnl_eq = new System.Windows.Forms.Panel();
            this.fileMenu = new Quanovex.Views.Controls.MenuBoxer();
            this.btn_file = new Widgets.BaseWidgets.BButton();
            this.btn_min = new Widgets.BaseWidgets.BButton();
            this.btn_exit = new Widgets.BaseWidgets.BButton();
            this.menu = new Widgets.Controls.ContextMenuStripEx();
            this.connect = new System.Windows.Forms.ToolStripMenuItem();
            this.language = new System.Windows.Forms.ToolStripMenuItem();
            this.L001 = new System.Windows.Forms.ToolStripMenuItem();
            this.L002 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.open = new System.Windows.Forms.ToolStripMenuItem();
            this.save = new System.Windows.Forms.ToolStripMenuItem();
            this.saveas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.restore = new System.Windows.Forms.ToolStripMenuItem();
            this.changepsw = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.wtd = new System.Windows.Forms.ToolStripMenuItem();
            this.rfd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.about = new System.Windows.Forms.ToolStripMenuItem();
            this.quit = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_Screen = new Widgets.Controls.TimerEx();
            this.tm_heart = new Widgets.Controls.TimerEx();
            this.lbl_title = new System.Windows.Forms.Label();
            this.menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Screen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_heart)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_io
            // 
            this.pnl_io.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.pnl_io.Location = new System.Drawing.Point(8, 28);
            this.pnl_io.Name = "pnl_io";
            this.pnl_io.Size = new System.Drawing.Size(1086, 83);
            this.pnl_io.TabIndex = 3;
            // 
            // pnl_filter
            // 
            this.pnl_filter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.pnl_filter.Location = new System.Drawing.Point(8, 113);
            this.pnl_filter.Name = "pnl_filter";
            this.pnl_filter.Size = new System.Drawing.Size(285, 226);
            this.pnl_filter.TabIndex = 4;
            // 
            // pnl_gain
            // 
            this.pnl_gain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.pnl_gain.Location = new System.Drawing.Point(295, 113);
            this.pnl_gain.Name = "pnl_gain";
            this.pnl_gain.Size = new System.Drawing.Size(441, 226);
            this.pnl_gain.TabIndex = 5;
            // 
            // pnl_delay
            // 
            this.pnl_delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.pnl_delay.Location = new System.Drawing.Point(738, 113);
            this.pnl_delay.Name = "pnl_delay";
            this.pnl_delay.Size = new System.Drawing.Size(356, 226);
            this.pnl_delay.TabIndex = 6;
            // 
            // pnl_eq
            // 
            this.pnl_eq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.pnl_eq.Location = new System.Drawing.Point(8, 341);
            this.pnl_eq.Name = "pnl_eq";
            this.pnl_eq.Size = new System.Drawing.Size(1086, 354);
            this.pnl_eq.TabIndex = 7;
            // 
            // fileMenu
            // 
            this.fileMenu.ArrowColor = System.Drawing.Color.White;
            this.fileMenu.ArrowWidth = 12;
            this.fileMenu.BackColor = System.Drawing.Color.Transparent;
            this.fileMenu.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fileMenu.CheckImage = null;
            this.fileMenu.DropDownSeparatorColor = System.Drawing.Color.White;
            this.fileMenu.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(147)))), ((int)(((byte)(214)))));
            this.fileMenu.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fileMenu.InnerMenu = true;
            this.fileMenu.ItemAutoSize = false;
            this.fileMenu.ItemBorderColor = System.Drawing.Color.White;
            this.fileMenu.Items = null;
            this.fileMenu.ItemSplitterColor = System.Drawing.Color.White;
            this.fileMenu.ItemTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fileMenu.Location = new System.Drawing.Point(13, 4);
            this.fileMenu.Margin = new System.Windows.Forms.Padding(6);
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.PenWidth = 1F;
            this.fileMenu.RoundStyle = Widgets.Enums.RoundStyle.None;
            this.fileMenu.ShowBorder = false;
            this.fileMenu.ShowButton = false;
            this.fileMenu.ShowCheckMargin = false;
            this.fileMenu.ShowImageMargin = false;
            this.fileMenu.ShowItemBorder = false;
            this.fileMenu.ShowSelectButton = true;
            this.fileMenu.ShowSelectText = false;
            this.fileMenu.Size = new System.Drawing.Size(44, 17);
            this.fileMenu.SmallArrow = true;
            this.fileMenu.SolidArrow = true;
            this.fileMenu.TabIndex = 0;
            this.fileMenu.Text = "File";
            this.fileMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fileMenu.TitleRoundStyle = Widgets.Enums.RoundStyle.None;
            this.fileMenu.Value = 0;
            // 
            // btn_file
            // 
            this.btn_file.BackColor = System.Drawing.Color.Transparent;
            this.btn_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_file.BaseColor = System.Drawing.Color.Transparent;
            this.btn_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_file.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_file.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_file.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_file.GlassPosition = 0.2F;
            this.btn_file.Image = ((System.Drawing.Image)(resources.GetObject("btn_file.Image")));
            this.btn_file.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_file.Location = new System.Drawing.Point(36, 12);
            this.btn_file.Name = "btn_file";
            this.btn_file.ShowBorder = false;
            this.btn_file.ShowGlass = false;
            this.btn_file.ShowNice = true;
            this.btn_file.Size = new System.Drawing.Size(10, 10);
            this.btn_file.TabIndex = 0;
            this.btn_file.UseVisualStyleBackColor = false;
            // 
            // btn_min
            // 
            this.btn_min.BackColor = System.Drawing.Color.Transparent;
            this.btn_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_min.BaseColor = System.Drawing.Color.Transparent;
            this.btn_min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_min.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_min.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_min.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_min.GlassPosition = 0.2F;
            this.btn_min.Image = ((System.Drawing.Image)(resources.GetObject("btn_min.Image")));
            this.btn_min.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_min.Location = new System.Drawing.Point(1034, 2);
            this.btn_min.Name = "btn_min";
            this.btn_min.ShowGlass = false;
            this.btn_min.ShowNice = true;
            this.btn_min.Size = new System.Drawing.Size(20, 20);
            this.btn_min.TabIndex = 1;
            this.btn_min.UseVisualStyleBackColor = false;
            this.btn_min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_exit.BaseColor = System.Drawing.Color.Transparent;
            this.btn_exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_exit.GlassPosition = 0.2F;
            this.btn_exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_exit.Image")));
            this.btn_exit.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_exit.Location = new System.Drawing.Point(1056, 2);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.ShowGlass = false;
            this.btn_exit.ShowNice = true;
            this.btn_exit.Size = new System.Drawing.Size(20, 20);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // menu
            // 
            this.menu.Arrow = System.Drawing.Color.Black;
            this.menu.Back = System.Drawing.Color.White;
            this.menu.BackRadius = 4;
            this.menu.Base = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(85)))), ((int)(((byte)(161)))));
            this.menu.CheckImage = null;
            this.menu.DropDownImageSeparator = System.Drawing.Color.White;
            this.menu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menu.Fore = System.Drawing.Color.Black;
            this.menu.HoverFore = System.Drawing.Color.White;
            this.menu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menu.ItemAnamorphosis = false;
            this.menu.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(85)))), ((int)(((byte)(161)))));
            this.menu.ItemBorderShow = false;
            this.menu.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(104)))), ((int)(((byte)(170)))));
            this.menu.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(164)))));
            this.menu.ItemRadius = 4;
            this.menu.ItemRadiusStyle = Widgets.Enums.RoundStyle.None;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connect,
            this.language,
            this.toolStripSeparator1,
            this.open,
            this.save,
            this.saveas,
            this.toolStripSeparator4,
            this.restore,
            this.changepsw,
            this.toolStripSeparator2,
            this.wtd,
            this.rfd,
            this.toolStripSeparator3,
            this.about,
            this.quit});
            this.menu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(85)))), ((int)(((byte)(161)))));
            this.menu.Name = "menu";
            this.menu.RadiusStyle = Widgets.Enums.RoundStyle.None;
            this.menu.Size = new System.Drawing.Size(233, 424);
            this.menu.TitleAnamorphosis = false;
            this.menu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(85)))), ((int)(((byte)(161)))));
            this.menu.TitleRadius = 4;
            this.menu.TitleRadiusStyle = Widgets.Enums.RoundStyle.None;
            // 
            // connect
            // 
            this.connect.Name = "connect";
            this.connect.Size = new System.Drawing.Size(232, 36);
            this.connect.Text = "连接";
            // 
            // language
            // 
            this.language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L001,
            this.L002});
            this.language.Name = "language";
            this.language.Size = new System.Drawing.Size(232, 36);
            this.language.Text = "语言";
            // 
            // L001
            // 
            this.L001.Name = "L001";
            this.L001.Size = new System.Drawing.Size(208, 38);
            this.L001.Tag = "L001";
            this.L001.Text = "简体中文";
            // 
            // L002
            // 
            this.L002.Name = "L002";
            this.L002.Size = new System.Drawing.Size(208, 38);
            this.L002.Tag = "L002";
            this.L002.Text = "English";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // open
            // 
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(232, 36);
            this.open.Text = "打开";
            // 
            // save
            // 
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(232, 36);
            this.save.Text = "保存";
            // 
            // saveas
            // 
            this.saveas.Name = "saveas";
            this.saveas.Size = new System.Drawing.Size(232, 36);
            this.saveas.Text = "另存";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(229, 6);
            // 
            // restore
            // 
            this.restore.Name = "restore";
            this.restore.Size = new System.Drawing.Size(232, 36);
            this.restore.Text = "恢复出厂设置";
            // 
            // changepsw
            // 
            this.changepsw.Name = "changepsw";
            this.changepsw.Size = new System.Drawing.Size(232, 36);
            this.changepsw.Text = "修改密码";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(229, 6);
            // 
            // wtd
            // 
            this.wtd.Name = "wtd";
            this.wtd.Size = new System.Drawing.Size(232, 36);
            this.wtd.Text = "写入设备";
            // 
            // rfd
            // 
            this.rfd.Name = "rfd";
            this.rfd.Size = new System.Drawing.Size(232, 36);
            this.rfd.Text = "设备读出";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(229, 6);
            // 
            // about
            // 
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(232, 36);
            this.about.Text = "关于";
            // 
            // quit
            // 
            this.quit.Name = "quit";
            this.quit.Size = new System.Drawing.Size(232, 36);
            this.quit.Text = "退出";
            // 
            // tm_Screen
            // 
            this.tm_Screen.AutoReset = false;
            this.tm_Screen.Channel = null;
            this.tm_Screen.EqIndex = 0;
            this.tm_Screen.HlpfType = null;
            this.tm_Screen.Interval = 1000D;
            this.tm_Screen.SynchronizingObject = this;
            this.tm_Screen.Tag = null;
            // 
            // tm_heart
            // 
            this.tm_heart.Channel = null;
            this.tm_heart.EqIndex = 0;
            this.tm_heart.HlpfType = null;
            this.tm_heart.Interval = 1000D;
            this.tm_heart.SynchronizingObject = this;
            this.tm_heart.Tag = null;
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbl_title.Location = new System.Drawing.Point(520, 4);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(105, 36);
            this.lbl_title.TabIndex = 8;
            this.lbl_title.Text = "Offline";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(85)))), ((int)(((byte)(161)))));
            this.ClientSize = new System.Drawing.Size(1100, 702);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.fileMenu);
            this.Controls.Add(this.pnl_delay);
            this.Controls.Add(this.pnl_eq);
            this.Controls.Add(this.pnl_gain);
            this.Controls.Add(this.pnl_filter);
            this.Controls.Add(this.pnl_io);
            this.Controls.Add(this.btn_file);
            this.Controls.Add(this.btn_min);
            this.Controls.Add(this.btn_exit);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quanovex Studio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMain_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseMove);
            this.menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Screen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_heart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
