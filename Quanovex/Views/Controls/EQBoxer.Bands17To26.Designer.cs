namespace Quanovex.Views.Controls {
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class EQBoxer : System.Windows.Forms.UserControl {
        private void InitializeBands17To26()
        {
            
            // 
            // gain26
            // 
            this.gain26.MaxValue = 0F;
            this.gain26.MinValue = -60F;
            this.gain26.Name = "gain26";
            this.gain26.OutsideProcess = false;
            this.gain26.PenWidth = 1F;
            this.gain26.Places = 1;
            this.gain26.ReadOnly = false;
            this.gain26.ShowBorder = false;
            this.gain26.ShowUpDown = false;
            this.gain26.Size = new System.Drawing.Size(58, 29);
            this.gain26.TabIndex = 105;
            this.gain26.Tag = "26";
            this.gain26.Unit = "";
            this.gain26.Value = 0F;
            // 
            // fc26
            // 
            this.fc26.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc26.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc26.Increment = 1F;
            this.fc26.IsLargeChange = false;
            this.fc26.LargeIncrement = 0.1F;
            this.fc26.Location = new System.Drawing.Point(4, 8);
            this.fc26.Margin = new System.Windows.Forms.Padding(12);
            this.fc26.MaxValue = 22000F;
            this.fc26.MinValue = 20F;
            this.fc26.Name = "fc26";
            this.fc26.OutsideProcess = false;
            this.fc26.PenWidth = 1F;
            this.fc26.Places = 0;
            this.fc26.ReadOnly = false;
            this.fc26.ShowBorder = false;
            this.fc26.ShowUpDown = false;
            this.fc26.Size = new System.Drawing.Size(58, 29);
            this.fc26.TabIndex = 104;
            this.fc26.Tag = "26";
            this.fc26.Unit = "";
            this.fc26.Value = 0F;
            // 
            // bar25
            // 
            this.bar25.Activity = false;
            this.bar25.ActivityImage = null;
            this.bar25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar25.EnableImage = null;
            this.bar25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar25.HideTrackLine = false;
            this.bar25.HoverImage = null;
            this.bar25.IgnoreLeftRightKey = true;
            this.bar25.IndentHeight = 8;
            this.bar25.IndentWidth = 3;
            this.bar25.IsCrystal = false;
            this.bar25.IsLargeChange = true;
            this.bar25.Location = new System.Drawing.Point(4, 84);
            this.bar25.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar25.Maximum = 15;
            this.bar25.Minimum = -15;
            this.bar25.Name = "bar25";
            this.bar25.NormalImage = null;
            this.bar25.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar25.PressedImage = null;
            this.bar25.Size = new System.Drawing.Size(52, 212);
            this.bar25.SmallTickFrequency = 2;
            this.bar25.SmallTickWidth = 4;
            this.bar25.TabIndex = 102;
            this.bar25.Tag = "25";
            this.bar25.TickColor = System.Drawing.Color.White;
            this.bar25.TickFrequency = 5;
            this.bar25.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar25.TrackBackImage = null;
            this.bar25.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar25.TrackBorder = System.Drawing.Color.Lime;
            this.bar25.TrackBorderRadius = 1;
            this.bar25.TrackBorderWidth = 1F;
            this.bar25.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar25.TrackerImage = false;
            this.bar25.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar25.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar25.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar25.Value = 5;
            // 
            // q25
            // 
            this.q25.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q25.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q25.Increment = 0.01F;
            this.q25.IsLargeChange = false;
            this.q25.LargeIncrement = 0.1F;
            this.q25.Location = new System.Drawing.Point(4, 300);
            this.q25.Margin = new System.Windows.Forms.Padding(12);
            this.q25.MaxValue = 0F;
            this.q25.MinValue = -60F;
            this.q25.Name = "q25";
            this.q25.OutsideProcess = false;
            this.q25.PenWidth = 1F;
            this.q25.Places = 2;
            this.q25.ReadOnly = false;
            this.q25.ShowBorder = false;
            this.q25.ShowUpDown = false;
            this.q25.Size = new System.Drawing.Size(58, 29);
            this.q25.TabIndex = 103;
            this.q25.Tag = "25";
            this.q25.Unit = "";
            this.q25.Value = 0F;
            // 
            // gain25
            // 
            this.gain25.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain25.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain25.Increment = 0.1F;
            this.gain25.IsLargeChange = false;
            this.gain25.LargeIncrement = 0.1F;
            this.gain25.Location = new System.Drawing.Point(4, 46);
            this.gain25.Margin = new System.Windows.Forms.Padding(12);
            this.gain25.MaxValue = 0F;
            this.gain25.MinValue = -60F;
            this.gain25.Name = "gain25";
            this.gain25.OutsideProcess = false;
            this.gain25.PenWidth = 1F;
            this.gain25.Places = 1;
            this.gain25.ReadOnly = false;
            this.gain25.ShowBorder = false;
            this.gain25.ShowUpDown = false;
            this.gain25.Size = new System.Drawing.Size(58, 29);
            this.gain25.TabIndex = 101;
            this.gain25.Tag = "25";
            this.gain25.Unit = "";
            this.gain25.Value = 0F;
            // 
            // fc25
            // 
            this.fc25.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc25.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc25.Increment = 1F;
            this.fc25.IsLargeChange = false;
            this.fc25.LargeIncrement = 0.1F;
            this.fc25.Location = new System.Drawing.Point(4, 8);
            this.fc25.Margin = new System.Windows.Forms.Padding(12);
            this.fc25.MaxValue = 22000F;
            this.fc25.MinValue = 20F;
            this.fc25.Name = "fc25";
            this.fc25.OutsideProcess = false;
            this.fc25.PenWidth = 1F;
            this.fc25.Places = 0;
            this.fc25.ReadOnly = false;
            this.fc25.ShowBorder = false;
            this.fc25.ShowUpDown = false;
            this.fc25.Size = new System.Drawing.Size(58, 29);
            this.fc25.TabIndex = 100;
            this.fc25.Tag = "25";
            this.fc25.Unit = "";
            this.fc25.Value = 0F;
            // 
            // bar24
            // 
            this.bar24.Activity = false;
            this.bar24.ActivityImage = null;
            this.bar24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar24.EnableImage = null;
            this.bar24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar24.HideTrackLine = false;
            this.bar24.HoverImage = null;
            this.bar24.IgnoreLeftRightKey = true;
            this.bar24.IndentHeight = 8;
            this.bar24.IndentWidth = 3;
            this.bar24.IsCrystal = false;
            this.bar24.IsLargeChange = true;
            this.bar24.Location = new System.Drawing.Point(4, 84);
            this.bar24.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar24.Maximum = 15;
            this.bar24.Minimum = -15;
            this.bar24.Name = "bar24";
            this.bar24.NormalImage = null;
            this.bar24.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar24.PressedImage = null;
            this.bar24.Size = new System.Drawing.Size(52, 212);
            this.bar24.SmallTickFrequency = 2;
            this.bar24.SmallTickWidth = 4;
            this.bar24.TabIndex = 98;
            this.bar24.Tag = "24";
            this.bar24.TickColor = System.Drawing.Color.White;
            this.bar24.TickFrequency = 5;
            this.bar24.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar24.TrackBackImage = null;
            this.bar24.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar24.TrackBorder = System.Drawing.Color.Lime;
            this.bar24.TrackBorderRadius = 1;
            this.bar24.TrackBorderWidth = 1F;
            this.bar24.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar24.TrackerImage = false;
            this.bar24.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar24.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar24.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar24.Value = 5;
            // 
            // q24
            // 
            this.q24.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q24.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q24.Increment = 0.01F;
            this.q24.IsLargeChange = false;
            this.q24.LargeIncrement = 0.1F;
            this.q24.Location = new System.Drawing.Point(4, 300);
            this.q24.Margin = new System.Windows.Forms.Padding(12);
            this.q24.MaxValue = 0F;
            this.q24.MinValue = -60F;
            this.q24.Name = "q24";
            this.q24.OutsideProcess = false;
            this.q24.PenWidth = 1F;
            this.q24.Places = 2;
            this.q24.ReadOnly = false;
            this.q24.ShowBorder = false;
            this.q24.ShowUpDown = false;
            this.q24.Size = new System.Drawing.Size(58, 29);
            this.q24.TabIndex = 99;
            this.q24.Tag = "24";
            this.q24.Unit = "";
            this.q24.Value = 0F;
            // 
            // gain24
            // 
            this.gain24.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain24.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain24.Increment = 0.1F;
            this.gain24.IsLargeChange = false;
            this.gain24.LargeIncrement = 0.1F;
            this.gain24.Location = new System.Drawing.Point(4, 46);
            this.gain24.Margin = new System.Windows.Forms.Padding(12);
            this.gain24.MaxValue = 0F;
            this.gain24.MinValue = -60F;
            this.gain24.Name = "gain24";
            this.gain24.OutsideProcess = false;
            this.gain24.PenWidth = 1F;
            this.gain24.Places = 1;
            this.gain24.ReadOnly = false;
            this.gain24.ShowBorder = false;
            this.gain24.ShowUpDown = false;
            this.gain24.Size = new System.Drawing.Size(58, 29);
            this.gain24.TabIndex = 97;
            this.gain24.Tag = "24";
            this.gain24.Unit = "";
            this.gain24.Value = 0F;
            // 
            // fc24
            // 
            this.fc24.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc24.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc24.Increment = 1F;
            this.fc24.IsLargeChange = false;
            this.fc24.LargeIncrement = 0.1F;
            this.fc24.Location = new System.Drawing.Point(4, 8);
            this.fc24.Margin = new System.Windows.Forms.Padding(12);
            this.fc24.MaxValue = 22000F;
            this.fc24.MinValue = 20F;
            this.fc24.Name = "fc24";
            this.fc24.OutsideProcess = false;
            this.fc24.PenWidth = 1F;
            this.fc24.Places = 0;
            this.fc24.ReadOnly = false;
            this.fc24.ShowBorder = false;
            this.fc24.ShowUpDown = false;
            this.fc24.Size = new System.Drawing.Size(58, 29);
            this.fc24.TabIndex = 96;
            this.fc24.Tag = "24";
            this.fc24.Unit = "";
            this.fc24.Value = 0F;
            // 
            // bar23
            // 
            this.bar23.Activity = false;
            this.bar23.ActivityImage = null;
            this.bar23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar23.EnableImage = null;
            this.bar23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar23.HideTrackLine = false;
            this.bar23.HoverImage = null;
            this.bar23.IgnoreLeftRightKey = true;
            this.bar23.IndentHeight = 8;
            this.bar23.IndentWidth = 3;
            this.bar23.IsCrystal = false;
            this.bar23.IsLargeChange = true;
            this.bar23.Location = new System.Drawing.Point(4, 84);
            this.bar23.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar23.Maximum = 15;
            this.bar23.Minimum = -15;
            this.bar23.Name = "bar23";
            this.bar23.NormalImage = null;
            this.bar23.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar23.PressedImage = null;
            this.bar23.Size = new System.Drawing.Size(52, 212);
            this.bar23.SmallTickFrequency = 2;
            this.bar23.SmallTickWidth = 4;
            this.bar23.TabIndex = 94;
            this.bar23.Tag = "23";
            this.bar23.TickColor = System.Drawing.Color.White;
            this.bar23.TickFrequency = 5;
            this.bar23.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar23.TrackBackImage = null;
            this.bar23.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar23.TrackBorder = System.Drawing.Color.Lime;
            this.bar23.TrackBorderRadius = 1;
            this.bar23.TrackBorderWidth = 1F;
            this.bar23.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar23.TrackerImage = false;
            this.bar23.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar23.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar23.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar23.Value = 5;
            // 
            // q23
            // 
            this.q23.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q23.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q23.Increment = 0.01F;
            this.q23.IsLargeChange = false;
            this.q23.LargeIncrement = 0.1F;
            this.q23.Location = new System.Drawing.Point(4, 300);
            this.q23.Margin = new System.Windows.Forms.Padding(12);
            this.q23.MaxValue = 0F;
            this.q23.MinValue = -60F;
            this.q23.Name = "q23";
            this.q23.OutsideProcess = false;
            this.q23.PenWidth = 1F;
            this.q23.Places = 2;
            this.q23.ReadOnly = false;
            this.q23.ShowBorder = false;
            this.q23.ShowUpDown = false;
            this.q23.Size = new System.Drawing.Size(58, 29);
            this.q23.TabIndex = 95;
            this.q23.Tag = "23";
            this.q23.Unit = "";
            this.q23.Value = 0F;
            // 
            // gain23
            // 
            this.gain23.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain23.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain23.Increment = 0.1F;
            this.gain23.IsLargeChange = false;
            this.gain23.LargeIncrement = 0.1F;
            this.gain23.Location = new System.Drawing.Point(4, 46);
            this.gain23.Margin = new System.Windows.Forms.Padding(12);
            this.gain23.MaxValue = 0F;
            this.gain23.MinValue = -60F;
            this.gain23.Name = "gain23";
            this.gain23.OutsideProcess = false;
            this.gain23.PenWidth = 1F;
            this.gain23.Places = 1;
            this.gain23.ReadOnly = false;
            this.gain23.ShowBorder = false;
            this.gain23.ShowUpDown = false;
            this.gain23.Size = new System.Drawing.Size(58, 29);
            this.gain23.TabIndex = 93;
            this.gain23.Tag = "23";
            this.gain23.Unit = "";
            this.gain23.Value = 0F;
            // 
            // fc23
            // 
            this.fc23.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc23.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc23.Increment = 1F;
            this.fc23.IsLargeChange = false;
            this.fc23.LargeIncrement = 0.1F;
            this.fc23.Location = new System.Drawing.Point(4, 8);
            this.fc23.Margin = new System.Windows.Forms.Padding(12);
            this.fc23.MaxValue = 22000F;
            this.fc23.MinValue = 20F;
            this.fc23.Name = "fc23";
            this.fc23.OutsideProcess = false;
            this.fc23.PenWidth = 1F;
            this.fc23.Places = 0;
            this.fc23.ReadOnly = false;
            this.fc23.ShowBorder = false;
            this.fc23.ShowUpDown = false;
            this.fc23.Size = new System.Drawing.Size(58, 29);
            this.fc23.TabIndex = 92;
            this.fc23.Tag = "23";
            this.fc23.Unit = "";
            this.fc23.Value = 0F;
            // 
            // bar22
            // 
            this.bar22.Activity = false;
            this.bar22.ActivityImage = null;
            this.bar22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar22.EnableImage = null;
            this.bar22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar22.HideTrackLine = false;
            this.bar22.HoverImage = null;
            this.bar22.IgnoreLeftRightKey = true;
            this.bar22.IndentHeight = 8;
            this.bar22.IndentWidth = 3;
            this.bar22.IsCrystal = false;
            this.bar22.IsLargeChange = true;
            this.bar22.Location = new System.Drawing.Point(4, 84);
            this.bar22.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar22.Maximum = 15;
            this.bar22.Minimum = -15;
            this.bar22.Name = "bar22";
            this.bar22.NormalImage = null;
            this.bar22.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar22.PressedImage = null;
            this.bar22.Size = new System.Drawing.Size(52, 212);
            this.bar22.SmallTickFrequency = 2;
            this.bar22.SmallTickWidth = 4;
            this.bar22.TabIndex = 90;
            this.bar22.Tag = "22";
            this.bar22.TickColor = System.Drawing.Color.White;
            this.bar22.TickFrequency = 5;
            this.bar22.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar22.TrackBackImage = null;
            this.bar22.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar22.TrackBorder = System.Drawing.Color.Lime;
            this.bar22.TrackBorderRadius = 1;
            this.bar22.TrackBorderWidth = 1F;
            this.bar22.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar22.TrackerImage = false;
            this.bar22.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar22.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar22.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar22.Value = 5;
            // 
            // q22
            // 
            this.q22.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q22.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q22.Increment = 0.01F;
            this.q22.IsLargeChange = false;
            this.q22.LargeIncrement = 0.1F;
            this.q22.Location = new System.Drawing.Point(4, 300);
            this.q22.Margin = new System.Windows.Forms.Padding(12);
            this.q22.MaxValue = 0F;
            this.q22.MinValue = -60F;
            this.q22.Name = "q22";
            this.q22.OutsideProcess = false;
            this.q22.PenWidth = 1F;
            this.q22.Places = 2;
            this.q22.ReadOnly = false;
            this.q22.ShowBorder = false;
            this.q22.ShowUpDown = false;
            this.q22.Size = new System.Drawing.Size(58, 29);
            this.q22.TabIndex = 91;
            this.q22.Tag = "22";
            this.q22.Unit = "";
            this.q22.Value = 0F;
            // 
            // gain22
            // 
            this.gain22.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain22.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain22.Increment = 0.1F;
            this.gain22.IsLargeChange = false;
            this.gain22.LargeIncrement = 0.1F;
            this.gain22.Location = new System.Drawing.Point(4, 46);
            this.gain22.Margin = new System.Windows.Forms.Padding(12);
            this.gain22.MaxValue = 0F;
            this.gain22.MinValue = -60F;
            this.gain22.Name = "gain22";
            this.gain22.OutsideProcess = false;
            this.gain22.PenWidth = 1F;
            this.gain22.Places = 1;
            this.gain22.ReadOnly = false;
            this.gain22.ShowBorder = false;
            this.gain22.ShowUpDown = false;
            this.gain22.Size = new System.Drawing.Size(58, 29);
            this.gain22.TabIndex = 89;
            this.gain22.Tag = "22";
            this.gain22.Unit = "";
            this.gain22.Value = 0F;
            // 
            // fc22
            // 
            this.fc22.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc22.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc22.Increment = 1F;
            this.fc22.IsLargeChange = false;
            this.fc22.LargeIncrement = 0.1F;
            this.fc22.Location = new System.Drawing.Point(4, 8);
            this.fc22.Margin = new System.Windows.Forms.Padding(12);
            this.fc22.MaxValue = 22000F;
            this.fc22.MinValue = 20F;
            this.fc22.Name = "fc22";
            this.fc22.OutsideProcess = false;
            this.fc22.PenWidth = 1F;
            this.fc22.Places = 0;
            this.fc22.ReadOnly = false;
            this.fc22.ShowBorder = false;
            this.fc22.ShowUpDown = false;
            this.fc22.Size = new System.Drawing.Size(58, 29);
            this.fc22.TabIndex = 88;
            this.fc22.Tag = "22";
            this.fc22.Unit = "";
            this.fc22.Value = 0F;
            // 
            // bar21
            // 
            this.bar21.Activity = false;
            this.bar21.ActivityImage = null;
            this.bar21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar21.EnableImage = null;
            this.bar21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar21.HideTrackLine = false;
            this.bar21.HoverImage = null;
            this.bar21.IgnoreLeftRightKey = true;
            this.bar21.IndentHeight = 8;
            this.bar21.IndentWidth = 3;
            this.bar21.IsCrystal = false;
            this.bar21.IsLargeChange = true;
            this.bar21.Location = new System.Drawing.Point(4, 84);
            this.bar21.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar21.Maximum = 15;
            this.bar21.Minimum = -15;
            this.bar21.Name = "bar21";
            this.bar21.NormalImage = null;
            this.bar21.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar21.PressedImage = null;
            this.bar21.Size = new System.Drawing.Size(52, 212);
            this.bar21.SmallTickFrequency = 2;
            this.bar21.SmallTickWidth = 4;
            this.bar21.TabIndex = 86;
            this.bar21.Tag = "21";
            this.bar21.TickColor = System.Drawing.Color.White;
            this.bar21.TickFrequency = 5;
            this.bar21.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar21.TrackBackImage = null;
            this.bar21.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar21.TrackBorder = System.Drawing.Color.Lime;
            this.bar21.TrackBorderRadius = 1;
            this.bar21.TrackBorderWidth = 1F;
            this.bar21.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar21.TrackerImage = false;
            this.bar21.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar21.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar21.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar21.Value = 5;
            // 
            // q21
            // 
            this.q21.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q21.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q21.Increment = 0.01F;
            this.q21.IsLargeChange = false;
            this.q21.LargeIncrement = 0.1F;
            this.q21.Location = new System.Drawing.Point(4, 300);
            this.q21.Margin = new System.Windows.Forms.Padding(12);
            this.q21.MaxValue = 0F;
            this.q21.MinValue = -60F;
            this.q21.Name = "q21";
            this.q21.OutsideProcess = false;
            this.q21.PenWidth = 1F;
            this.q21.Places = 2;
            this.q21.ReadOnly = false;
            this.q21.ShowBorder = false;
            this.q21.ShowUpDown = false;
            this.q21.Size = new System.Drawing.Size(58, 29);
            this.q21.TabIndex = 87;
            this.q21.Tag = "21";
            this.q21.Unit = "";
            this.q21.Value = 0F;
            // 
            // gain21
            // 
            this.gain21.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain21.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain21.Increment = 0.1F;
            this.gain21.IsLargeChange = false;
            this.gain21.LargeIncrement = 0.1F;
            this.gain21.Location = new System.Drawing.Point(4, 46);
            this.gain21.Margin = new System.Windows.Forms.Padding(12);
            this.gain21.MaxValue = 0F;
            this.gain21.MinValue = -60F;
            this.gain21.Name = "gain21";
            this.gain21.OutsideProcess = false;
            this.gain21.PenWidth = 1F;
            this.gain21.Places = 1;
            this.gain21.ReadOnly = false;
            this.gain21.ShowBorder = false;
            this.gain21.ShowUpDown = false;
            this.gain21.Size = new System.Drawing.Size(58, 29);
            this.gain21.TabIndex = 85;
            this.gain21.Tag = "21";
            this.gain21.Unit = "";
            this.gain21.Value = 0F;
            // 
            // fc21
            // 
            this.fc21.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc21.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc21.Increment = 1F;
            this.fc21.IsLargeChange = false;
            this.fc21.LargeIncrement = 0.1F;
            this.fc21.Location = new System.Drawing.Point(4, 8);
            this.fc21.Margin = new System.Windows.Forms.Padding(12);
            this.fc21.MaxValue = 22000F;
            this.fc21.MinValue = 20F;
            this.fc21.Name = "fc21";
            this.fc21.OutsideProcess = false;
            this.fc21.PenWidth = 1F;
            this.fc21.Places = 0;
            this.fc21.ReadOnly = false;
            this.fc21.ShowBorder = false;
            this.fc21.ShowUpDown = false;
            this.fc21.Size = new System.Drawing.Size(58, 29);
            this.fc21.TabIndex = 84;
            this.fc21.Tag = "21";
            this.fc21.Unit = "";
            this.fc21.Value = 0F;
            // 
            // bar20
            // 
            this.bar20.Activity = false;
            this.bar20.ActivityImage = null;
            this.bar20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar20.EnableImage = null;
            this.bar20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar20.HideTrackLine = false;
            this.bar20.HoverImage = null;
            this.bar20.IgnoreLeftRightKey = true;
            this.bar20.IndentHeight = 8;
            this.bar20.IndentWidth = 3;
            this.bar20.IsCrystal = false;
            this.bar20.IsLargeChange = true;
            this.bar20.Location = new System.Drawing.Point(4, 84);
            this.bar20.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar20.Maximum = 15;
            this.bar20.Minimum = -15;
            this.bar20.Name = "bar20";
            this.bar20.NormalImage = null;
            this.bar20.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar20.PressedImage = null;
            this.bar20.Size = new System.Drawing.Size(52, 212);
            this.bar20.SmallTickFrequency = 2;
            this.bar20.SmallTickWidth = 4;
            this.bar20.TabIndex = 82;
            this.bar20.Tag = "20";
            this.bar20.TickColor = System.Drawing.Color.White;
            this.bar20.TickFrequency = 5;
            this.bar20.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar20.TrackBackImage = null;
            this.bar20.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar20.TrackBorder = System.Drawing.Color.Lime;
            this.bar20.TrackBorderRadius = 1;
            this.bar20.TrackBorderWidth = 1F;
            this.bar20.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar20.TrackerImage = false;
            this.bar20.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar20.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar20.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar20.Value = 5;
            // 
            // q20
            // 
            this.q20.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q20.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q20.Increment = 0.01F;
            this.q20.IsLargeChange = false;
            this.q20.LargeIncrement = 0.1F;
            this.q20.Location = new System.Drawing.Point(4, 300);
            this.q20.Margin = new System.Windows.Forms.Padding(12);
            this.q20.MaxValue = 0F;
            this.q20.MinValue = -60F;
            this.q20.Name = "q20";
            this.q20.OutsideProcess = false;
            this.q20.PenWidth = 1F;
            this.q20.Places = 2;
            this.q20.ReadOnly = false;
            this.q20.ShowBorder = false;
            this.q20.ShowUpDown = false;
            this.q20.Size = new System.Drawing.Size(58, 29);
            this.q20.TabIndex = 83;
            this.q20.Tag = "20";
            this.q20.Unit = "";
            this.q20.Value = 0F;
            // 
            // gain20
            // 
            this.gain20.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain20.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain20.Increment = 0.1F;
            this.gain20.IsLargeChange = false;
            this.gain20.LargeIncrement = 0.1F;
            this.gain20.Location = new System.Drawing.Point(4, 46);
            this.gain20.Margin = new System.Windows.Forms.Padding(12);
            this.gain20.MaxValue = 0F;
            this.gain20.MinValue = -60F;
            this.gain20.Name = "gain20";
            this.gain20.OutsideProcess = false;
            this.gain20.PenWidth = 1F;
            this.gain20.Places = 1;
            this.gain20.ReadOnly = false;
            this.gain20.ShowBorder = false;
            this.gain20.ShowUpDown = false;
            this.gain20.Size = new System.Drawing.Size(58, 29);
            this.gain20.TabIndex = 81;
            this.gain20.Tag = "20";
            this.gain20.Unit = "";
            this.gain20.Value = 0F;
            // 
            // fc20
            // 
            this.fc20.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc20.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc20.Increment = 1F;
            this.fc20.IsLargeChange = false;
            this.fc20.LargeIncrement = 0.1F;
            this.fc20.Location = new System.Drawing.Point(4, 8);
            this.fc20.Margin = new System.Windows.Forms.Padding(12);
            this.fc20.MaxValue = 22000F;
            this.fc20.MinValue = 20F;
            this.fc20.Name = "fc20";
            this.fc20.OutsideProcess = false;
            this.fc20.PenWidth = 1F;
            this.fc20.Places = 0;
            this.fc20.ReadOnly = false;
            this.fc20.ShowBorder = false;
            this.fc20.ShowUpDown = false;
            this.fc20.Size = new System.Drawing.Size(58, 29);
            this.fc20.TabIndex = 80;
            this.fc20.Tag = "20";
            this.fc20.Unit = "";
            this.fc20.Value = 0F;
            // 
            // bar19
            // 
            this.bar19.Activity = false;
            this.bar19.ActivityImage = null;
            this.bar19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar19.EnableImage = null;
            this.bar19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar19.HideTrackLine = false;
            this.bar19.HoverImage = null;
            this.bar19.IgnoreLeftRightKey = true;
            this.bar19.IndentHeight = 8;
            this.bar19.IndentWidth = 3;
            this.bar19.IsCrystal = false;
            this.bar19.IsLargeChange = true;
            this.bar19.Location = new System.Drawing.Point(4, 84);
            this.bar19.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar19.Maximum = 15;
            this.bar19.Minimum = -15;
            this.bar19.Name = "bar19";
            this.bar19.NormalImage = null;
            this.bar19.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar19.PressedImage = null;
            this.bar19.Size = new System.Drawing.Size(52, 212);
            this.bar19.SmallTickFrequency = 2;
            this.bar19.SmallTickWidth = 4;
            this.bar19.TabIndex = 78;
            this.bar19.Tag = "19";
            this.bar19.TickColor = System.Drawing.Color.White;
            this.bar19.TickFrequency = 5;
            this.bar19.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar19.TrackBackImage = null;
            this.bar19.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar19.TrackBorder = System.Drawing.Color.Lime;
            this.bar19.TrackBorderRadius = 1;
            this.bar19.TrackBorderWidth = 1F;
            this.bar19.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar19.TrackerImage = false;
            this.bar19.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar19.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar19.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar19.Value = 5;
            // 
            // q19
            // 
            this.q19.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q19.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q19.Increment = 0.01F;
            this.q19.IsLargeChange = false;
            this.q19.LargeIncrement = 0.1F;
            this.q19.Location = new System.Drawing.Point(4, 300);
            this.q19.Margin = new System.Windows.Forms.Padding(12);
            this.q19.MaxValue = 0F;
            this.q19.MinValue = -60F;
            this.q19.Name = "q19";
            this.q19.OutsideProcess = false;
            this.q19.PenWidth = 1F;
            this.q19.Places = 2;
            this.q19.ReadOnly = false;
            this.q19.ShowBorder = false;
            this.q19.ShowUpDown = false;
            this.q19.Size = new System.Drawing.Size(58, 29);
            this.q19.TabIndex = 79;
            this.q19.Tag = "19";
            this.q19.Unit = "";
            this.q19.Value = 0F;
            // 
            // gain19
            // 
            this.gain19.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain19.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain19.Increment = 0.1F;
            this.gain19.IsLargeChange = false;
            this.gain19.LargeIncrement = 0.1F;
            this.gain19.Location = new System.Drawing.Point(4, 46);
            this.gain19.Margin = new System.Windows.Forms.Padding(12);
            this.gain19.MaxValue = 0F;
            this.gain19.MinValue = -60F;
            this.gain19.Name = "gain19";
            this.gain19.OutsideProcess = false;
            this.gain19.PenWidth = 1F;
            this.gain19.Places = 1;
            this.gain19.ReadOnly = false;
            this.gain19.ShowBorder = false;
            this.gain19.ShowUpDown = false;
            this.gain19.Size = new System.Drawing.Size(58, 29);
            this.gain19.TabIndex = 77;
            this.gain19.Tag = "19";
            this.gain19.Unit = "";
            this.gain19.Value = 0F;
            // 
            // fc19
            // 
            this.fc19.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc19.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc19.Increment = 1F;
            this.fc19.IsLargeChange = false;
            this.fc19.LargeIncrement = 0.1F;
            this.fc19.Location = new System.Drawing.Point(4, 8);
            this.fc19.Margin = new System.Windows.Forms.Padding(12);
            this.fc19.MaxValue = 22000F;
            this.fc19.MinValue = 20F;
            this.fc19.Name = "fc19";
            this.fc19.OutsideProcess = false;
            this.fc19.PenWidth = 1F;
            this.fc19.Places = 0;
            this.fc19.ReadOnly = false;
            this.fc19.ShowBorder = false;
            this.fc19.ShowUpDown = false;
            this.fc19.Size = new System.Drawing.Size(58, 29);
            this.fc19.TabIndex = 76;
            this.fc19.Tag = "19";
            this.fc19.Unit = "";
            this.fc19.Value = 0F;
            // 
            // bar18
            // 
            this.bar18.Activity = false;
            this.bar18.ActivityImage = null;
            this.bar18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar18.EnableImage = null;
            this.bar18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar18.HideTrackLine = false;
            this.bar18.HoverImage = null;
            this.bar18.IgnoreLeftRightKey = true;
            this.bar18.IndentHeight = 8;
            this.bar18.IndentWidth = 3;
            this.bar18.IsCrystal = false;
            this.bar18.IsLargeChange = true;
            this.bar18.Location = new System.Drawing.Point(4, 84);
            this.bar18.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar18.Maximum = 15;
            this.bar18.Minimum = -15;
            this.bar18.Name = "bar18";
            this.bar18.NormalImage = null;
            this.bar18.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar18.PressedImage = null;
            this.bar18.Size = new System.Drawing.Size(52, 212);
            this.bar18.SmallTickFrequency = 2;
            this.bar18.SmallTickWidth = 4;
            this.bar18.TabIndex = 74;
            this.bar18.Tag = "18";
            this.bar18.TickColor = System.Drawing.Color.White;
            this.bar18.TickFrequency = 5;
            this.bar18.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar18.TrackBackImage = null;
            this.bar18.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar18.TrackBorder = System.Drawing.Color.Lime;
            this.bar18.TrackBorderRadius = 1;
            this.bar18.TrackBorderWidth = 1F;
            this.bar18.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar18.TrackerImage = false;
            this.bar18.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar18.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar18.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar18.Value = 5;
            // 
            // q18
            // 
            this.q18.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q18.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q18.Increment = 0.01F;
            this.q18.IsLargeChange = false;
            this.q18.LargeIncrement = 0.1F;
            this.q18.Location = new System.Drawing.Point(4, 300);
            this.q18.Margin = new System.Windows.Forms.Padding(12);
            this.q18.MaxValue = 0F;
            this.q18.MinValue = -60F;
            this.q18.Name = "q18";
            this.q18.OutsideProcess = false;
            this.q18.PenWidth = 1F;
            this.q18.Places = 2;
            this.q18.ReadOnly = false;
            this.q18.ShowBorder = false;
            this.q18.ShowUpDown = false;
            this.q18.Size = new System.Drawing.Size(58, 29);
            this.q18.TabIndex = 75;
            this.q18.Tag = "18";
            this.q18.Unit = "";
            this.q18.Value = 0F;
            // 
            // gain18
            // 
            this.gain18.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain18.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain18.Increment = 0.1F;
            this.gain18.IsLargeChange = false;
            this.gain18.LargeIncrement = 0.1F;
            this.gain18.Location = new System.Drawing.Point(4, 46);
            this.gain18.Margin = new System.Windows.Forms.Padding(12);
            this.gain18.MaxValue = 0F;
            this.gain18.MinValue = -60F;
            this.gain18.Name = "gain18";
            this.gain18.OutsideProcess = false;
            this.gain18.PenWidth = 1F;
            this.gain18.Places = 1;
            this.gain18.ReadOnly = false;
            this.gain18.ShowBorder = false;
            this.gain18.ShowUpDown = false;
            this.gain18.Size = new System.Drawing.Size(58, 29);
            this.gain18.TabIndex = 73;
            this.gain18.Tag = "18";
            this.gain18.Unit = "";
            this.gain18.Value = 0F;
            // 
            // fc18
            // 
            this.fc18.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc18.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fc18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fc18.Increment = 1F;
            this.fc18.IsLargeChange = false;
            this.fc18.LargeIncrement = 0.1F;
            this.fc18.Location = new System.Drawing.Point(4, 8);
            this.fc18.Margin = new System.Windows.Forms.Padding(12);
            this.fc18.MaxValue = 22000F;
            this.fc18.MinValue = 20F;
            this.fc18.Name = "fc18";
            this.fc18.OutsideProcess = false;
            this.fc18.PenWidth = 1F;
            this.fc18.Places = 0;
            this.fc18.ReadOnly = false;
            this.fc18.ShowBorder = false;
            this.fc18.ShowUpDown = false;
            this.fc18.Size = new System.Drawing.Size(58, 29);
            this.fc18.TabIndex = 72;
            this.fc18.Tag = "18";
            this.fc18.Unit = "";
            this.fc18.Value = 0F;
            // 
            // bar17
            // 
            this.bar17.Activity = false;
            this.bar17.ActivityImage = null;
            this.bar17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.bar17.EnableImage = null;
            this.bar17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.bar17.HideTrackLine = false;
            this.bar17.HoverImage = null;
            this.bar17.IgnoreLeftRightKey = true;
            this.bar17.IndentHeight = 8;
            this.bar17.IndentWidth = 3;
            this.bar17.IsCrystal = false;
            this.bar17.IsLargeChange = true;
            this.bar17.Location = new System.Drawing.Point(4, 84);
            this.bar17.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bar17.Maximum = 15;
            this.bar17.Minimum = -15;
            this.bar17.Name = "bar17";
            this.bar17.NormalImage = null;
            this.bar17.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar17.PressedImage = null;
            this.bar17.Size = new System.Drawing.Size(52, 212);
            this.bar17.SmallTickFrequency = 2;
            this.bar17.SmallTickWidth = 4;
            this.bar17.TabIndex = 70;
            this.bar17.Tag = "17";
            this.bar17.TickColor = System.Drawing.Color.White;
            this.bar17.TickFrequency = 5;
            this.bar17.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.bar17.TrackBackImage = null;
            this.bar17.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.bar17.TrackBorder = System.Drawing.Color.Lime;
            this.bar17.TrackBorderRadius = 1;
            this.bar17.TrackBorderWidth = 1F;
            this.bar17.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.bar17.TrackerImage = false;
            this.bar17.TrackerSize = new System.Drawing.Size(23, 28);
            this.bar17.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.bar17.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(205)))), ((int)(((byte)(101)))));
            this.bar17.Value = 5;
            // 
            // q17
            // 
            this.q17.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.q17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.q17.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.q17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.q17.Increment = 0.01F;
            this.q17.IsLargeChange = false;
            this.q17.LargeIncrement = 0.1F;
            this.q17.Location = new System.Drawing.Point(4, 300);
            this.q17.Margin = new System.Windows.Forms.Padding(12);
            this.q17.MaxValue = 0F;
            this.q17.MinValue = -60F;
            this.q17.Name = "q17";
            this.q17.OutsideProcess = false;
            this.q17.PenWidth = 1F;
            this.q17.Places = 2;
            this.q17.ReadOnly = false;
            this.q17.ShowBorder = false;
            this.q17.ShowUpDown = false;
            this.q17.Size = new System.Drawing.Size(58, 29);
            this.q17.TabIndex = 71;
            this.q17.Tag = "17";
            this.q17.Unit = "";
            this.q17.Value = 0F;
            // 
            // gain17
            // 
            this.gain17.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.gain17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gain17.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gain17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gain17.Increment = 0.1F;
            this.gain17.IsLargeChange = false;
            this.gain17.LargeIncrement = 0.1F;
            this.gain17.Location = new System.Drawing.Point(4, 46);
            this.gain17.Margin = new System.Windows.Forms.Padding(12);
            this.gain17.MaxValue = 0F;
            this.gain17.MinValue = -60F;
            this.gain17.Name = "gain17";
            this.gain17.OutsideProcess = false;
            this.gain17.PenWidth = 1F;
            this.gain17.Places = 1;
            this.gain17.ReadOnly = false;
            this.gain17.ShowBorder = false;
            this.gain17.ShowUpDown = false;
            this.gain17.Size = new System.Drawing.Size(58, 29);
            this.gain17.TabIndex = 69;
            this.gain17.Tag = "17";
            this.gain17.Unit = "";
            this.gain17.Value = 0F;
            // 
            // fc17
            // 
            this.fc17.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.fc17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(44)))), ((int)(((byte)(43)))));
            this.fc17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
        }
    }
}
