/*
 * Builds the strip's four child controls, sets their starting colors, fonts and ranges, adds them
 * and hooks Paint. Their fixed sizes and locations are replaced by OnSizeChanged's proportional
 * layout on each resize.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quanovex.Views.Controls
{
    public partial class GainBoxer : UserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_unit = new System.Windows.Forms.Label();
            this.tbar = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            this.edt = new Widgets.Controls.TextBoxEx();
            this.btn_ch = new Widgets.BaseWidgets.BCheckBox();
            this.SuspendLayout();
            // 
            // lbl_unit
            // 
            this.lbl_unit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.lbl_unit.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_unit.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbl_unit.Location = new System.Drawing.Point(8, 354);
            this.lbl_unit.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lbl_unit.Name = "lbl_unit";
            this.lbl_unit.Size = new System.Drawing.Size(52, 28);
            this.lbl_unit.TabIndex = 19;
            this.lbl_unit.Text = "dB";
            this.lbl_unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbar
            // 
            this.tbar.Activity = false;
            this.tbar.ActivityImage = null;
            this.tbar.EnableImage = null;
            this.tbar.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tbar.HideTrackLine = false;
            this.tbar.HoverImage = null;
            this.tbar.IndentHeight = 7;
            this.tbar.IndentWidth = 3;
            this.tbar.IsCrystal = false;
            this.tbar.Location = new System.Drawing.Point(12, 92);
            this.tbar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbar.Maximum = 15;
            this.tbar.Minimum = -15;
            this.tbar.Name = "tbar";
            this.tbar.NormalImage = null;
            this.tbar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbar.PressedImage = null;
            this.tbar.Size = new System.Drawing.Size(52, 192);
            this.tbar.SmallChange = 10;
            this.tbar.SmallTickFrequency = 3;
            this.tbar.SmallTickWidth = 4;
            this.tbar.TabIndex = 2;
            this.tbar.TickColor = System.Drawing.Color.White;
            this.tbar.TickFrequency = 6;
            this.tbar.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.tbar.TrackBackImage = null;
            this.tbar.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.tbar.TrackBorder = System.Drawing.Color.Lime;
            this.tbar.TrackBorderRadius = 1;
            this.tbar.TrackBorderWidth = 1F;
            this.tbar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.tbar.TrackerImage = false;
            this.tbar.TrackerSize = new System.Drawing.Size(23, 26);
            this.tbar.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tbar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.tbar.Value = 5;
            // 
            // edt
            // 
            this.edt.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.edt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.edt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.edt.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edt.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt.Increment = 0.1F;
            this.edt.IsLargeChange = false;
            this.edt.LargeIncrement = 0.1F;
            this.edt.Location = new System.Drawing.Point(7, 54);
            this.edt.Margin = new System.Windows.Forms.Padding(12);
            this.edt.MaxValue = 15F;
            this.edt.MinValue = -60F;
            this.edt.Name = "edt";
            this.edt.OutsideProcess = false;
            this.edt.PenWidth = 1F;
            this.edt.Places = 1;
            this.edt.ReadOnly = false;
            this.edt.ShowBorder = false;
            this.edt.ShowUpDown = false;
            this.edt.Size = new System.Drawing.Size(58, 32);
            this.edt.TabIndex = 1;
            this.edt.Unit = "";
            this.edt.Value = 0F;
            // 
            // btn_ch
            // 
            this.btn_ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.btn_ch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(95)))), ((int)(((byte)(95)))));
            this.btn_ch.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(147)))), ((int)(((byte)(214)))));
            this.btn_ch.CheckHoverImage = null;
            this.btn_ch.CheckImage = null;
            this.btn_ch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ch.DisableImage = null;
            this.btn_ch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ch.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_ch.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_ch.GlassPosition = 0.2F;
            this.btn_ch.Location = new System.Drawing.Point(0, 4);
            this.btn_ch.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.btn_ch.Name = "btn_ch";
            this.btn_ch.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn_ch.ShowBorder = false;
            this.btn_ch.ShowFlatStyle = true;
            this.btn_ch.ShowGlass = false;
            this.btn_ch.ShowNice = true;
            this.btn_ch.Size = new System.Drawing.Size(72, 40);
            this.btn_ch.TabIndex = 0;
            this.btn_ch.Text = "";
            this.btn_ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ch.UnCheckHoverImage = null;
            this.btn_ch.UnCheckImage = null;
            this.btn_ch.UseVisualStyleBackColor = false;
            // 
            // GainBoxer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.Controls.Add(this.tbar);
            this.Controls.Add(this.edt);
            this.Controls.Add(this.btn_ch);
            this.Controls.Add(this.lbl_unit);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "GainBoxer";
            this.Size = new System.Drawing.Size(72, 384);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GainBoxer_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_unit;
        private Widgets.Controls.TextBoxEx edt;
        private Widgets.BaseWidgets.BCheckBox btn_ch;
        /// <summary>
        /// Holds gain in hundredths, so setting MinValue to -60 makes Minimum -6000.
        /// </summary>
        private Widgets.BaseWidgets.BTackBar.BTrackBarEx tbar;
    }
}
