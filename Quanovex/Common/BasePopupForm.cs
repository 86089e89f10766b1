/*
 * Popup window built on BaseForm, centred on its parent and hidden from the taskbar, which the
 * user drags by holding the left mouse button on the form surface: MouseDown records the grab
 * offset, MouseMove moves the form with the cursor, and MouseUp stops the drag.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quanovex.Common
{
    public class BasePopupForm : BaseForm
    {
        private bool _leftFlag;
        private Point _mouseOff;
        private IContainer components;

        public BasePopupForm()
        {
            InitializeComponent();
        }

        private void BasePopupForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Storing the negated click point means the screen cursor position plus this
                // offset gives the form's new top-left corner; a click at (10, 20) followed by the
                // cursor moving to (300, 400) puts the form at (290, 380).
                _mouseOff = new Point(-e.X, -e.Y);
                _leftFlag = true;
            }
        }

        private void BasePopupForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (_leftFlag)
            {
                Point pTemp = MousePosition;
                pTemp.Offset(_mouseOff.X, _mouseOff.Y);
                Location = pTemp;
            }
        }

        private void BasePopupForm_MouseUp(object sender, MouseEventArgs e)
        {
            _leftFlag = false;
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
            BackColor = Color.FromArgb(74, 85, 161);
            ClientSize = new Size(284, 261);
            Name = "BasePopupForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            MouseDown += new MouseEventHandler(BasePopupForm_MouseDown);
            MouseMove += new MouseEventHandler(BasePopupForm_MouseMove);
            MouseUp += new MouseEventHandler(BasePopupForm_MouseUp);
            ResumeLayout(false);
        }
    }
}
