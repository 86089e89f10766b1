/*
 * Lets the user pick one of eight numbered slots on a connected device to save the current state
 * into or load it from, and to delete a slot's contents. On load the form asks the device for its
 * startup slot, then reads each slot's name in turn; UpdateEvents runs this as a small state
 * machine driven by the _isStartupNo and _isReadName flags. Slots that hold a name turn green and
 * are listed as "POS" plus the slot number in the delete menu. While the device exchange runs, the
 * heartbeat is switched off, and it is switched back on once the exchange finishes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Communication;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Common;
using Quanovex.Helpers;
using DataBase;
using Widgets.BaseWidgets;

namespace Quanovex.Views.PopupViews
{
    public partial class FrmLoad : BasePopupForm
    {
        /// <summary>
        /// Names of the occupied slots, such as "POS3"; SetDeleteMenu sorts it and copies it into
        /// the menu, so a menu index is also an index into this list.
        /// </summary>
        private List<String> _list = new List<string>();
        /// <summary>
        /// Slot colours: index 0 marks an empty slot, index 1 an occupied one.
        /// </summary>
        private Color[] _colorList = new Color[] { Color.LightGray, Color.Green };

        /// <summary>
        /// True when the form loads from a slot, false when it saves into one; it also picks the
        /// title text and which confirmation is shown.
        /// </summary>
        private bool _isLoad;
        private bool _isReadName;
        private bool _isStartupNo;
        private bool _isDelete;
        private int _no;
        private int _startupNo;
        private int _value;

        /// <summary>
        /// Slot number to the name read from the device; an empty string means the slot is empty.
        /// </summary>
        private Dictionary<int,String> _item = new Dictionary<int, string>(); 

        public FrmLoad(bool isLoad)
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Font;
            // The font size is given in pixels from DataPool.FontSize, and 134 is the GDI
            // character set value.
            Font = new Font("Microsoft Sans Serif", DataPool.FontSize, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
            _isLoad = isLoad;
        }

        private void FrmLoad_Load(object sender, EventArgs e)
        {
            foreach (Control item in pnl.Controls)
            {
                if (item is BCheckBox)
                {
                    (item as BCheckBox).BaseColor = _colorList[0];
                    // Each of the eight slot checkboxes carries its slot number, 1 to 8, in Tag,
                    // and all of them share this one click handler.
                    item.Click += SaveOrLoad_Clicked;
                }
            }

            fileMenu.ValueChanged += DeleteFile;

            SetLanguage();

            // If the device reports no slots, the form stays static: no events are subscribed and
            // nothing is requested.
            if (DataPool.HardDocSum < 1)
                return;

            DataProcessor.UpdateEvents +=UpdateEvents;
            DataProcessor.RecAckEvents += RecAckEvents;

            // The first frame received after this is read as the startup slot number.
            _isStartupNo = true;

            FrmController.GetInstance().EnableHeartBeat(false);

            NetController.GetInstance().LoadStartupNo();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // The event handlers are removed before the form is disposed, so that later frames do
            // not call Invoke on a disposed form.
            DialogResult = DialogResult.Cancel;

            DataProcessor.UpdateEvents -= UpdateEvents;
            DataProcessor.RecAckEvents -= RecAckEvents;

            FrmController.GetInstance().EnableHeartBeat(true);

            Dispose();
        }

        private void SetLanguage()
        {
            if (DataPool.UseRecord.LId == null)
                return;

            // The stored text holds two titles separated by '|': the first is for saving, the
            // second for loading.
            var temp = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, Name, lbl_title.Name);
            if (temp == null)
                return;
            var tempSplit = temp.Split('|');
            if (tempSplit.Length < 2)
                return;

            if(_isLoad)
                lbl_title.Text = tempSplit[1];
            else
                lbl_title.Text = tempSplit[0];

            var isEng = DataPool.UseRecord.LId.Equals("L001");

            var family = FontHelper.GetFont(isEng);
            lbl_title.Font = FontHelper.GetFont(lbl_title.Font, isEng);

            if (family != null)
                fileMenu.SetFontFamily(family, isEng, 9f);

            temp = DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, Name, fileMenu.Name);

            // The menu is made 20 px wider than its measured text and right-aligned 20 px in from
            // the panel edge, and the title is then centred across the form.
            var width =(int)CreateGraphics().MeasureString(temp, fileMenu.Font).Width;
            fileMenu.Width = width + 20;
            fileMenu.Text = temp;
            fileMenu.Location = new Point(pnl.Width - fileMenu.Width - 20, fileMenu.Top);
            lbl_title.Location = new Point((Width - lbl_title.Width) / 2, lbl_title.Top);
        }

        private void pnl_Paint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics;
            // Draws a 3 px shadow under each slot checkbox, black along the bottom and 2 px past
            // the right edge, and grey down the right side.
            var p = new Pen(Color.Black, 3);
            var p1 = new Pen(Color.Gray, 3);
            foreach (Control item in pnl.Controls)
            {
                if (item is BCheckBox)
                {
                    g.DrawLine(p, item.Left, item.Bottom, item.Right + 2, item.Bottom);
                    g.DrawLine(p1, item.Right, item.Top, item.Right, item.Bottom);
                }
            }
        }

        private void SaveOrLoad_Clicked(object sender, EventArgs e)
        {
            var btn = sender as BCheckBox;

            DialogResult r;

            if (_isLoad)
            {
                r = FrmController.GetInstance().ShowYesNoWarning("M0002");
            }
            else
            {
                r = FrmController.GetInstance().ShowYesNoWarning("M0001");
            }

            // The click has already toggled the checkbox, so a refusal sets it back to unchecked.
            if (r == DialogResult.Cancel || r == DialogResult.No)
            {
                btn.Checked = false;
                return;
            }

            btn.Checked = true;



            // For example, the box showing "POS3" has Tag "3", so i is 3.
            var i =Convert.ToInt32( btn.Tag);

            if (_isLoad)
            {
                FrmController.GetInstance().HardLoad(i);
            }
            else
            {
                FrmController.GetInstance().HardSave(i);

                // Only a save can fill a slot, so only here is a new name added to the delete
                // menu; the Contains check stops a repeated save from listing the slot twice.
                if(!_list.Contains("POS" + i))
                {
                    _list.Add("POS" + i);
                    SetDeleteMenu();
                }
            }

            btn.BaseColor = _colorList[1];

            // Unchecks every other enabled slot so that only one stays checked; disabled slots
            // keep whatever state they had.
            foreach (Control item in pnl.Controls)
            {
                if (item is BCheckBox && item.Enabled && !btn.Name.Equals(item.Name))
                {
                    (item as BCheckBox).Checked = false;

                }
            }
        }

        private void DeleteFile(object sender, EventArgs e)
        {
            _value = fileMenu.Value;
            // _value is also kept for RecAckEvents, which removes that same entry once the device
            // confirms the delete.
            var s = _list[_value];
            // The slot number comes from the last character of the entry, so "POS7" gives 7.
            var no = Convert.ToInt32(s.Substring(s.Length - 1));

            // The startup slot cannot be deleted; the user gets a warning and nothing is sent.
            if (no == _startupNo)
            {
                FrmController.GetInstance().ShowWarning("M0013", false);
                return;
            }

            if (FrmController.GetInstance().ShowYesNoQuestion("M0010") != DialogResult.Yes)
                return;

            _no = no;

            // Marks that the next acknowledgement answers this delete request.
            _isDelete = true;
            FrmController.GetInstance().EnableHeartBeat(false);
            NetController.GetInstance().DeleteFile(_no);
        }

        private void RecAckEvents()
        {
            if (_isDelete)
            {
                // Invoke runs the update on the form's thread, because it changes controls.
                Invoke(new MethodInvoker(() =>
                                             {
                                                 if (_no == _startupNo)
                                                 {
                                                     NetController.GetInstance().WriteStartupNo(0xff);
                                                 }


                                                 foreach (Control item in pnl.Controls)
                                                 {
                                                     if (item is BCheckBox)
                                                     {
                                                         var btn = item as BCheckBox;
                                                         if (Convert.ToInt32(btn.Tag) == _no)
                                                         {
                                                             // In load mode an emptied slot cannot be picked any
                                                             // more; in save mode it stays usable but turns grey.
                                                             if (_isLoad)
                                                             {
                                                                 item.Enabled = false;
                                                             }
                                                             else
                                                             {
                                                                 btn.BaseColor = _colorList[0];
                                                             }

                                                             if (!btn.Checked)
                                                                 break;

                                                             btn.Checked = false;

                                                             break;
                                                         }
                                                     }

                                                 }
                                                 _isDelete = false;

                                                 // The list is already sorted, so _value still points
                                                 // at the deleted entry; the menu is rebuilt right
                                                 // after this.
                                                 _list.RemoveAt(_value);

                                                 SetDeleteMenu();

                                                 FrmController.GetInstance()
                                                              .EnableHeartBeat(true);
                                             }));
            }
        }
        private void UpdateEvents(byte[] frame,bool isSequence)
        {
            if (_isStartupNo)
            {
                Invoke(new MethodInvoker(()=>
                                             {

                                                 // A result of -2 makes the form ask for the startup
                                                 // slot again, and the reading stays in this phase.
                                                 _startupNo = NetController.GetInstance().ParseStartupNo(frame);

                                                 if (_startupNo == -2)
                                                 {
                                                     NetController.GetInstance().LoadStartupNo();
                                                     return;
                                                 }

                                                 // Slot names are then read one at a time, from slot
                                                 // 1 up to DataPool.HardDocSum.
                                                 _no = 1;
                                                 _isReadName = true;
                                                 _isStartupNo = false;

                                                 NetController.GetInstance().ReadPresentName(_no);
                                             }));
            }

            else if(_isReadName)
            {
                Invoke(new MethodInvoker(()=>
                                             {
                                                // _no is passed by ref, so parsing can change which
                                                // slot number is current; a null result asks for the
                                                // same slot again.
                                                var temp= NetController.GetInstance().ParsePresentName(frame,ref _no);

                                                if (temp == null )
                                                {
                                                    NetController.GetInstance().ReadPresentName(_no);
                                                    return;
                                                }

                                                _item[_no] = temp;

                                                // Requests the next slot and returns; the controls
                                                // are updated only after the last slot has been
                                                // read.
                                                if (_no < DataPool.HardDocSum)
                                                {
                                                _no++;
                                                NetController.GetInstance().ReadPresentName(_no);                                            
                                                    return;
                                                }

                                                _isReadName = false;

                                                foreach (Control item in pnl.Controls)
                                                {
                                                    if (item is BCheckBox)
                                                    {

                                                        var btn = item as BCheckBox;
                                                        int tag = Convert.ToInt32(item.Tag);

                                                        // In load mode an empty slot is disabled; in save
                                                        // mode it stays enabled but is shown grey.
                                                        if (_item[tag].Length == 0 && _isLoad)
                                                        {
                                                            item.Enabled = false;
                                                        }
                                                        else
                                                        {
                                                            item.Enabled = true;

                                                            if (_item[tag].Length == 0)
                                                                btn.BaseColor = _colorList[0];
                                                            else
                                                            {
                                                                btn.BaseColor = _colorList[1];
                                                                _list.Add("POS" + tag);
                                                            }
                                                        }

                                                        // The startup slot is shown checked.
                                                        if(tag == _startupNo)
                                                        {
                                                            btn.Checked = true;
                                                        }

                                                    }
                                                }
                                                SetDeleteMenu();
                                                FrmController.GetInstance().EnableHeartBeat(true);
                                             }));
            }
        }

        private void SetDeleteMenu()
        {
            // Sorting keeps the menu order the same as _list; with single-digit slots this sort
            // puts "POS2" before "POS5".
            _list.Sort();
            var items = new string[_list.Count];
            for (var i = 0; i < _list.Count; i++)
                items[i] = _list[i];

            fileMenu.Items = items;
        }
    }
}
