namespace Quanovex.Views.Controls
{
    partial class FilterBoxer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lbl_unit = new System.Windows.Forms.Label();
            this.edt = new Widgets.Controls.TextBoxEx();
            this.btn_db = new Widgets.BaseWidgets.BCheckBox();
            this.bar = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            this.SuspendLayout();
            // 
            // lbl_unit
            // 
            this.lbl_unit.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_unit.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbl_unit.Location = new System.Drawing.Point(0, 236);
            this.lbl_unit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_unit.Name = "lbl_unit";
            this.lbl_unit.Size = new System.Drawing.Size(76, 28);
            this.lbl_unit.TabIndex = 20;
            this.lbl_unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edt
            // 
            this.edt.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            this.edt.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.edt.Dock = System.Windows.Forms.DockStyle.Top;
            this.edt.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt.Increment = 1F;
            this.edt.Location = new System.Drawing.Point(0, 0);
            this.edt.Margin = new System.Windows.Forms.Padding(12);
            this.edt.MaxValue = 12F;
            this.edt.MinValue = 0F;
            this.edt.Name = "edt";
            this.edt.OutsideProcess = false;
            this.edt.PenWidth = 1F;
            this.edt.Places = 0;
            this.edt.ReadOnly = false;
            this.edt.ShowBorder = false;
            this.edt.ShowUpDown = false;
            this.edt.Size = new System.Drawing.Size(76, 32);
            this.edt.TabIndex = 0;
            this.edt.Unit = "";
            this.edt.Value = 0F;
            // 
            // btn_db
            // 
            this.btn_db.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.btn_db.BaseColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.btn_db.CheckColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.btn_db.CheckHoverImage = null;
            this.btn_db.CheckImage = null;
            this.btn_db.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_db.DisableImage = null;
            this.btn_db.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_db.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_db.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_db.GlassPosition = 0.2F;
            this.btn_db.Location = new System.Drawing.Point(4, 274);
            this.btn_db.Margin = new System.Windows.Forms.Padding(6);
            this.btn_db.Name = "btn_db";
            this.btn_db.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_db.ShowBorder = false;
            this.btn_db.ShowFlatStyle = true;
            this.btn_db.ShowGlass = false;
            this.btn_db.ShowNice = true;
            this.btn_db.Size = new System.Drawing.Size(68, 40);
            this.btn_db.TabIndex = 2;
            this.btn_db.Text = "";
            this.btn_db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_db.UnCheckHoverImage = null;
            this.btn_db.UnCheckImage = null;
            this.btn_db.UseVisualStyleBackColor = false;
            // 
            // bar
            // 
            this.bar.Activity = false;
            this.bar.ActivityImage = null;
            this.bar.EnableImage = null;
            this.bar.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar.HideTrackLine = false;
            this.bar.HoverImage = null;
            this.bar.IndentHeight = 7;
            this.bar.IndentWidth = 3;
            this.bar.IsCrystal = false;
            this.bar.Location = new System.Drawing.Point(20, 44);
            this.bar.Margin = new System.Windows.Forms.Padding(6);
            this.bar.Maximum = 15;
            this.bar.Minimum = -15;
            this.bar.Name = "bar";
            this.bar.NormalImage = null;
            this.bar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar.PressedImage = null;
            this.bar.Size = new System.Drawing.Size(52, 192);
            this.bar.SmallTickFrequency = 2;
            this.bar.SmallTickWidth = 4;
            this.bar.TabIndex = 1;
            this.bar.TickColor = System.Drawing.Color.White;
            this.bar.TickFrequency = 5;
            this.bar.TrackBackImage = null;
            this.bar.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar.TrackBorder = System.Drawing.Color.Lime;
            this.bar.TrackBorderRadius = 1;
            this.bar.TrackBorderWidth = 1F;
            this.bar.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            this.bar.TrackerImage = false;
            this.bar.TrackerSize = new System.Drawing.Size(23, 26);
            this.bar.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.bar.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            this.bar.Value = 5;
            // 
            // FilterBoxer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            this.Controls.Add(this.edt);
            this.Controls.Add(this.btn_db);
            this.Controls.Add(this.bar);
            this.Controls.Add(this.lbl_unit);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FilterBoxer";
            this.Size = new System.Drawing.Size(76, 320);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FilterBoxer_Paint);
            this.ResumeLayout(false);
        }

        #endregion

        private Widgets.BaseWidgets.BCheckBox btn_db;
        private Widgets.BaseWidgets.BTackBar.BTrackBarEx bar;
        private Widgets.Controls.TextBoxEx edt;
        private System.Windows.Forms.Label lbl_unit;
    }
}
