namespace Quanovex.Views.PopupViews
{
    partial class FrmLoad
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoad));
            this.pnl = new System.Windows.Forms.Panel();
            this.fileMenu = new Quanovex.Views.Controls.MenuBoxer();
            this.btn7 = new Widgets.BaseWidgets.BCheckBox();
            this.btn6 = new Widgets.BaseWidgets.BCheckBox();
            this.btn3 = new Widgets.BaseWidgets.BCheckBox();
            this.btn5 = new Widgets.BaseWidgets.BCheckBox();
            this.btn2 = new Widgets.BaseWidgets.BCheckBox();
            this.btn4 = new Widgets.BaseWidgets.BCheckBox();
            this.btn1 = new Widgets.BaseWidgets.BCheckBox();
            this.btn0 = new Widgets.BaseWidgets.BCheckBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.btn_close = new Widgets.BaseWidgets.BButton();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.White;
            this.pnl.Controls.Add(this.fileMenu);
            this.pnl.Controls.Add(this.btn7);
            this.pnl.Controls.Add(this.btn6);
            this.pnl.Controls.Add(this.btn3);
            this.pnl.Controls.Add(this.btn5);
            this.pnl.Controls.Add(this.btn2);
            this.pnl.Controls.Add(this.btn4);
            this.pnl.Controls.Add(this.btn1);
            this.pnl.Controls.Add(this.btn0);
            this.pnl.Location = new System.Drawing.Point(2, 29);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(332, 135);
            this.pnl.TabIndex = 1;
            this.pnl.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Paint);
            // 
            // fileMenu
            // 
            this.fileMenu.ArrowColor = System.Drawing.Color.Black;
            this.fileMenu.ArrowWidth = 18;
            this.fileMenu.BackColor = System.Drawing.Color.White;
            this.fileMenu.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            this.fileMenu.CheckImage = null;
            this.fileMenu.DropDownSeparatorColor = System.Drawing.Color.White;
            this.fileMenu.FocusColor = System.Drawing.Color.FromArgb(2, 147, 214);
            this.fileMenu.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fileMenu.ForeColor = System.Drawing.Color.Black;
            this.fileMenu.InnerMenu = true;
            this.fileMenu.ItemAutoSize = false;
            this.fileMenu.ItemBorderColor = System.Drawing.Color.White;
            this.fileMenu.Items = new string[0];
            this.fileMenu.ItemSplitterColor = System.Drawing.Color.White;
            this.fileMenu.ItemTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fileMenu.Location = new System.Drawing.Point(254, 9);
            this.fileMenu.Margin = new System.Windows.Forms.Padding(6);
            this.fileMenu.MenuBackColor = System.Drawing.SystemColors.MenuBar;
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
            this.fileMenu.Size = new System.Drawing.Size(57, 17);
            this.fileMenu.SmallArrow = true;
            this.fileMenu.SolidArrow = true;
            this.fileMenu.TabIndex = 8;
            this.fileMenu.Text = "删除存档";
            this.fileMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fileMenu.TitleRoundStyle = Widgets.Enums.RoundStyle.None;
            this.fileMenu.Value = 0;
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn7.BaseColor = System.Drawing.Color.Green;
            this.btn7.CheckColor = System.Drawing.Color.Red;
            this.btn7.CheckHoverImage = null;
            this.btn7.CheckImage = null;
            this.btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn7.DisableImage = null;
            this.btn7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn7.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn7.GlassPosition = 0.2F;
            this.btn7.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn7.Location = new System.Drawing.Point(254, 84);
            this.btn7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn7.Name = "btn7";
            this.btn7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn7.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn7.ShowBorder = false;
            this.btn7.ShowGlass = false;
            this.btn7.ShowNice = true;
            this.btn7.Size = new System.Drawing.Size(58, 38);
            this.btn7.TabIndex = 7;
            this.btn7.Tag = "8";
            this.btn7.Text = "POS8";
            this.btn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn7.UnCheckHoverImage = null;
            this.btn7.UnCheckImage = null;
            this.btn7.UseVisualStyleBackColor = false;
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn6.BaseColor = System.Drawing.Color.Green;
            this.btn6.CheckColor = System.Drawing.Color.Red;
            this.btn6.CheckHoverImage = null;
            this.btn6.CheckImage = null;
            this.btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn6.DisableImage = null;
            this.btn6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn6.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn6.GlassPosition = 0.2F;
            this.btn6.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn6.Location = new System.Drawing.Point(176, 84);
            this.btn6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn6.Name = "btn6";
            this.btn6.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn6.ShowBorder = false;
            this.btn6.ShowGlass = false;
            this.btn6.ShowNice = true;
            this.btn6.Size = new System.Drawing.Size(58, 38);
            this.btn6.TabIndex = 6;
            this.btn6.Tag = "7";
            this.btn6.Text = "POS7";
            this.btn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6.UnCheckHoverImage = null;
            this.btn6.UnCheckImage = null;
            this.btn6.UseVisualStyleBackColor = false;
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn3.BaseColor = System.Drawing.Color.Green;
            this.btn3.CheckColor = System.Drawing.Color.Red;
            this.btn3.CheckHoverImage = null;
            this.btn3.CheckImage = null;
            this.btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn3.DisableImage = null;
            this.btn3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn3.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn3.GlassPosition = 0.2F;
            this.btn3.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn3.Location = new System.Drawing.Point(254, 33);
            this.btn3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn3.Name = "btn3";
            this.btn3.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn3.ShowBorder = false;
            this.btn3.ShowGlass = false;
            this.btn3.ShowNice = true;
            this.btn3.Size = new System.Drawing.Size(58, 38);
            this.btn3.TabIndex = 3;
            this.btn3.Tag = "4";
            this.btn3.Text = "POS4";
            this.btn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn3.UnCheckHoverImage = null;
            this.btn3.UnCheckImage = null;
            this.btn3.UseVisualStyleBackColor = false;
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn5.BaseColor = System.Drawing.Color.Green;
            this.btn5.CheckColor = System.Drawing.Color.Red;
            this.btn5.CheckHoverImage = null;
            this.btn5.CheckImage = null;
            this.btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn5.DisableImage = null;
            this.btn5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn5.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn5.GlassPosition = 0.2F;
            this.btn5.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn5.Location = new System.Drawing.Point(98, 84);
            this.btn5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn5.Name = "btn5";
            this.btn5.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn5.ShowBorder = false;
            this.btn5.ShowGlass = false;
            this.btn5.ShowNice = true;
            this.btn5.Size = new System.Drawing.Size(58, 38);
            this.btn5.TabIndex = 5;
            this.btn5.Tag = "6";
            this.btn5.Text = "POS6";
            this.btn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn5.UnCheckHoverImage = null;
            this.btn5.UnCheckImage = null;
            this.btn5.UseVisualStyleBackColor = false;
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn2.BaseColor = System.Drawing.Color.Green;
            this.btn2.CheckColor = System.Drawing.Color.Red;
            this.btn2.CheckHoverImage = null;
            this.btn2.CheckImage = null;
            this.btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2.DisableImage = null;
            this.btn2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn2.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn2.GlassPosition = 0.2F;
            this.btn2.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn2.Location = new System.Drawing.Point(176, 33);
            this.btn2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn2.Name = "btn2";
            this.btn2.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn2.ShowBorder = false;
            this.btn2.ShowGlass = false;
            this.btn2.ShowNice = true;
            this.btn2.Size = new System.Drawing.Size(58, 38);
            this.btn2.TabIndex = 2;
            this.btn2.Tag = "3";
            this.btn2.Text = "POS3";
            this.btn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn2.UnCheckHoverImage = null;
            this.btn2.UnCheckImage = null;
            this.btn2.UseVisualStyleBackColor = false;
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn4.BaseColor = System.Drawing.Color.Green;
            this.btn4.CheckColor = System.Drawing.Color.Red;
            this.btn4.CheckHoverImage = null;
            this.btn4.CheckImage = null;
            this.btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn4.DisableImage = null;
            this.btn4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn4.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn4.GlassPosition = 0.2F;
            this.btn4.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn4.Location = new System.Drawing.Point(20, 84);
            this.btn4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn4.Name = "btn4";
            this.btn4.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn4.ShowBorder = false;
            this.btn4.ShowGlass = false;
            this.btn4.ShowNice = true;
            this.btn4.Size = new System.Drawing.Size(58, 38);
            this.btn4.TabIndex = 4;
            this.btn4.Tag = "5";
            this.btn4.Text = "POS5";
            this.btn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4.UnCheckHoverImage = null;
            this.btn4.UnCheckImage = null;
            this.btn4.UseVisualStyleBackColor = false;
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn1.BaseColor = System.Drawing.Color.Green;
            this.btn1.CheckColor = System.Drawing.Color.Red;
            this.btn1.CheckHoverImage = null;
            this.btn1.CheckImage = null;
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.DisableImage = null;
            this.btn1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn1.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn1.GlassPosition = 0.2F;
            this.btn1.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn1.Location = new System.Drawing.Point(98, 33);
            this.btn1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn1.Name = "btn1";
            this.btn1.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn1.ShowBorder = false;
            this.btn1.ShowGlass = false;
            this.btn1.ShowNice = true;
            this.btn1.Size = new System.Drawing.Size(58, 38);
            this.btn1.TabIndex = 1;
            this.btn1.Tag = "2";
            this.btn1.Text = "POS2";
            this.btn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn1.UnCheckHoverImage = null;
            this.btn1.UnCheckImage = null;
            this.btn1.UseVisualStyleBackColor = false;
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.FromArgb(0, 162, 233);
            this.btn0.BaseColor = System.Drawing.Color.Green;
            this.btn0.CheckColor = System.Drawing.Color.Red;
            this.btn0.CheckHoverImage = null;
            this.btn0.CheckImage = null;
            this.btn0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn0.DisableImage = null;
            this.btn0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn0.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn0.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn0.GlassPosition = 0.2F;
            this.btn0.HoverColor = System.Drawing.Color.PaleGreen;
            this.btn0.Location = new System.Drawing.Point(20, 33);
            this.btn0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn0.Name = "btn0";
            this.btn0.RoundStyles = Widgets.Enums.RoundStyle.None;
            this.btn0.ShowBorder = false;
            this.btn0.ShowGlass = false;
            this.btn0.ShowNice = true;
            this.btn0.Size = new System.Drawing.Size(58, 38);
            this.btn0.TabIndex = 0;
            this.btn0.Tag = "1";
            this.btn0.Text = "POS1";
            this.btn0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn0.UnCheckHoverImage = null;
            this.btn0.UnCheckImage = null;
            this.btn0.UseVisualStyleBackColor = false;
            // 
            // lbl_title
            // 
            this.lbl_title.BackColor = System.Drawing.Color.FromArgb(74, 85, 161);
            this.lbl_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(65, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(188, 26);
            this.lbl_title.TabIndex = 9;
            this.lbl_title.Text = "关于";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.FromArgb(74, 85, 161);
            this.btn_close.BaseColor = System.Drawing.Color.Transparent;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_close.GlassPosition = 0.2F;
            this.btn_close.HoverColor = System.Drawing.Color.DodgerBlue;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.InnerBorderColor = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            this.btn_close.Location = new System.Drawing.Point(310, 5);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.PressColor = System.Drawing.Color.SteelBlue;
            this.btn_close.ShowBorder = false;
            this.btn_close.ShowGlass = false;
            this.btn_close.ShowNice = true;
            this.btn_close.Size = new System.Drawing.Size(20, 20);
            this.btn_close.TabIndex = 8;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // FrmLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(335, 166);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.pnl);
            this.Name = "FrmLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmLoad_Load);
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl;
        private Widgets.BaseWidgets.BButton btn_close;
        private System.Windows.Forms.Label lbl_title;
        private Widgets.BaseWidgets.BCheckBox btn0;
        private Widgets.BaseWidgets.BCheckBox btn7;
        private Widgets.BaseWidgets.BCheckBox btn6;
        private Widgets.BaseWidgets.BCheckBox btn3;
        private Widgets.BaseWidgets.BCheckBox btn5;
        private Widgets.BaseWidgets.BCheckBox btn2;
        private Widgets.BaseWidgets.BCheckBox btn4;
        private Widgets.BaseWidgets.BCheckBox btn1;
        private Quanovex.Views.Controls.MenuBoxer fileMenu;
    }
}
