namespace Quanovex.Views.Controls {
    public partial class EQBoxer : System.Windows.Forms.UserControl {

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            pnl_0 = new System.Windows.Forms.Panel();
            pnl_1 = new System.Windows.Forms.Panel();
            pnl_2 = new System.Windows.Forms.Panel();
            pnl_3 = new System.Windows.Forms.Panel();
            pnl_4 = new System.Windows.Forms.Panel();
            pnl_5 = new System.Windows.Forms.Panel();
            pnl_6 = new System.Windows.Forms.Panel();
            pnl_7 = new System.Windows.Forms.Panel();
            pnl_8 = new System.Windows.Forms.Panel();
            pnl_9 = new System.Windows.Forms.Panel();
            pnl_10 = new System.Windows.Forms.Panel();
            pnl_11 = new System.Windows.Forms.Panel();
            pnl_12 = new System.Windows.Forms.Panel();
            pnl_13 = new System.Windows.Forms.Panel();
            pnl_14 = new System.Windows.Forms.Panel();
            pnl_15 = new System.Windows.Forms.Panel();
            pnl_16 = new System.Windows.Forms.Panel();
            pnl_17 = new System.Windows.Forms.Panel();
            pnl_18 = new System.Windows.Forms.Panel();
            pnl_19 = new System.Windows.Forms.Panel();
            pnl_20 = new System.Windows.Forms.Panel();
            pnl_21 = new System.Windows.Forms.Panel();
            pnl_22 = new System.Windows.Forms.Panel();
            pnl_23 = new System.Windows.Forms.Panel();
            pnl_24 = new System.Windows.Forms.Panel();
            pnl_25 = new System.Windows.Forms.Panel();
            pnl_26 = new System.Windows.Forms.Panel();
            pnl_27 = new System.Windows.Forms.Panel();
            pnl_28 = new System.Windows.Forms.Panel();
            pnl_29 = new System.Windows.Forms.Panel();
            pnl_30 = new System.Windows.Forms.Panel();
            bar30 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q30 = new Widgets.Controls.TextBoxEx();
            gain30 = new Widgets.Controls.TextBoxEx();
            fc30 = new Widgets.Controls.TextBoxEx();
            bar29 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q29 = new Widgets.Controls.TextBoxEx();
            gain29 = new Widgets.Controls.TextBoxEx();
            fc29 = new Widgets.Controls.TextBoxEx();
            bar28 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q28 = new Widgets.Controls.TextBoxEx();
            gain28 = new Widgets.Controls.TextBoxEx();
            fc28 = new Widgets.Controls.TextBoxEx();
            bar27 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q27 = new Widgets.Controls.TextBoxEx();
            gain27 = new Widgets.Controls.TextBoxEx();
            fc27 = new Widgets.Controls.TextBoxEx();
            bar26 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q26 = new Widgets.Controls.TextBoxEx();
            gain26 = new Widgets.Controls.TextBoxEx();
            fc26 = new Widgets.Controls.TextBoxEx();
            bar25 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q25 = new Widgets.Controls.TextBoxEx();
            gain25 = new Widgets.Controls.TextBoxEx();
            fc25 = new Widgets.Controls.TextBoxEx();
            bar24 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q24 = new Widgets.Controls.TextBoxEx();
            gain24 = new Widgets.Controls.TextBoxEx();
            fc24 = new Widgets.Controls.TextBoxEx();
            bar23 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q23 = new Widgets.Controls.TextBoxEx();
            gain23 = new Widgets.Controls.TextBoxEx();
            fc23 = new Widgets.Controls.TextBoxEx();
            bar22 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q22 = new Widgets.Controls.TextBoxEx();
            gain22 = new Widgets.Controls.TextBoxEx();
            fc22 = new Widgets.Controls.TextBoxEx();
            bar21 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q21 = new Widgets.Controls.TextBoxEx();
            gain21 = new Widgets.Controls.TextBoxEx();
            fc21 = new Widgets.Controls.TextBoxEx();
            bar20 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q20 = new Widgets.Controls.TextBoxEx();
            gain20 = new Widgets.Controls.TextBoxEx();
            fc20 = new Widgets.Controls.TextBoxEx();
            bar19 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q19 = new Widgets.Controls.TextBoxEx();
            gain19 = new Widgets.Controls.TextBoxEx();
            fc19 = new Widgets.Controls.TextBoxEx();
            bar18 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q18 = new Widgets.Controls.TextBoxEx();
            gain18 = new Widgets.Controls.TextBoxEx();
            fc18 = new Widgets.Controls.TextBoxEx();
            bar17 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q17 = new Widgets.Controls.TextBoxEx();
            gain17 = new Widgets.Controls.TextBoxEx();
            fc17 = new Widgets.Controls.TextBoxEx();
            bar16 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q16 = new Widgets.Controls.TextBoxEx();
            gain16 = new Widgets.Controls.TextBoxEx();
            fc16 = new Widgets.Controls.TextBoxEx();
            bar15 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q15 = new Widgets.Controls.TextBoxEx();
            gain15 = new Widgets.Controls.TextBoxEx();
            fc15 = new Widgets.Controls.TextBoxEx();
            bar14 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q14 = new Widgets.Controls.TextBoxEx();
            gain14 = new Widgets.Controls.TextBoxEx();
            fc14 = new Widgets.Controls.TextBoxEx();
            bar13 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q13 = new Widgets.Controls.TextBoxEx();
            gain13 = new Widgets.Controls.TextBoxEx();
            fc13 = new Widgets.Controls.TextBoxEx();
            bar12 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q12 = new Widgets.Controls.TextBoxEx();
            gain12 = new Widgets.Controls.TextBoxEx();
            fc12 = new Widgets.Controls.TextBoxEx();
            bar11 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q11 = new Widgets.Controls.TextBoxEx();
            gain11 = new Widgets.Controls.TextBoxEx();
            fc11 = new Widgets.Controls.TextBoxEx();
            bar9 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q9 = new Widgets.Controls.TextBoxEx();
            gain9 = new Widgets.Controls.TextBoxEx();
            fc9 = new Widgets.Controls.TextBoxEx();
            bar8 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q8 = new Widgets.Controls.TextBoxEx();
            gain8 = new Widgets.Controls.TextBoxEx();
            fc8 = new Widgets.Controls.TextBoxEx();
            bar7 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q7 = new Widgets.Controls.TextBoxEx();
            gain7 = new Widgets.Controls.TextBoxEx();
            fc7 = new Widgets.Controls.TextBoxEx();
            bar6 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q6 = new Widgets.Controls.TextBoxEx();
            gain6 = new Widgets.Controls.TextBoxEx();
            fc6 = new Widgets.Controls.TextBoxEx();
            bar5 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q5 = new Widgets.Controls.TextBoxEx();
            gain5 = new Widgets.Controls.TextBoxEx();
            fc5 = new Widgets.Controls.TextBoxEx();
            bar4 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q4 = new Widgets.Controls.TextBoxEx();
            gain4 = new Widgets.Controls.TextBoxEx();
            fc4 = new Widgets.Controls.TextBoxEx();
            bar3 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q3 = new Widgets.Controls.TextBoxEx();
            gain3 = new Widgets.Controls.TextBoxEx();
            fc3 = new Widgets.Controls.TextBoxEx();
            bar2 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q2 = new Widgets.Controls.TextBoxEx();
            gain2 = new Widgets.Controls.TextBoxEx();
            fc2 = new Widgets.Controls.TextBoxEx();
            bar1 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q1 = new Widgets.Controls.TextBoxEx();
            gain1 = new Widgets.Controls.TextBoxEx();
            fc1 = new Widgets.Controls.TextBoxEx();
            bar0 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q0 = new Widgets.Controls.TextBoxEx();
            gain0 = new Widgets.Controls.TextBoxEx();
            fc0 = new Widgets.Controls.TextBoxEx();
            bar10 = new Widgets.BaseWidgets.BTackBar.BTrackBarEx();
            q10 = new Widgets.Controls.TextBoxEx();
            gain10 = new Widgets.Controls.TextBoxEx();
            fc10 = new Widgets.Controls.TextBoxEx();
            pnl_0.SuspendLayout();
            pnl_1.SuspendLayout();
            pnl_2.SuspendLayout();
            pnl_3.SuspendLayout();
            pnl_4.SuspendLayout();
            pnl_5.SuspendLayout();
            pnl_6.SuspendLayout();
            pnl_7.SuspendLayout();
            pnl_8.SuspendLayout();
            pnl_9.SuspendLayout();
            pnl_10.SuspendLayout();
            pnl_11.SuspendLayout();
            pnl_12.SuspendLayout();
            pnl_13.SuspendLayout();
            pnl_14.SuspendLayout();
            pnl_15.SuspendLayout();
            pnl_16.SuspendLayout();
            pnl_17.SuspendLayout();
            pnl_18.SuspendLayout();
            pnl_19.SuspendLayout();
            pnl_20.SuspendLayout();
            pnl_21.SuspendLayout();
            pnl_22.SuspendLayout();
            pnl_23.SuspendLayout();
            pnl_24.SuspendLayout();
            pnl_25.SuspendLayout();
            pnl_26.SuspendLayout();
            pnl_27.SuspendLayout();
            pnl_28.SuspendLayout();
            pnl_29.SuspendLayout();
            pnl_30.SuspendLayout();
            SuspendLayout();
            // 
            // pnl_0
            // 
            pnl_0.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_0.Controls.Add(bar0);
            pnl_0.Controls.Add(q0);
            pnl_0.Controls.Add(gain0);
            pnl_0.Controls.Add(fc0);
            pnl_0.Location = new System.Drawing.Point(0, 0);
            pnl_0.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_0.Name = "pnl_0";
            pnl_0.Size = new System.Drawing.Size(67, 332);
            pnl_0.TabIndex = 114;
            pnl_0.Tag = "0";
            // 
            // pnl_1
            // 
            pnl_1.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_1.Controls.Add(bar1);
            pnl_1.Controls.Add(q1);
            pnl_1.Controls.Add(gain1);
            pnl_1.Controls.Add(fc1);
            pnl_1.Location = new System.Drawing.Point(67, 0);
            pnl_1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_1.Name = "pnl_1";
            pnl_1.Size = new System.Drawing.Size(67, 332);
            pnl_1.TabIndex = 115;
            pnl_1.Tag = "1";
            // 
            // pnl_2
            // 
            pnl_2.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_2.Controls.Add(bar2);
            pnl_2.Controls.Add(q2);
            pnl_2.Controls.Add(gain2);
            pnl_2.Controls.Add(fc2);
            pnl_2.Location = new System.Drawing.Point(132, 0);
            pnl_2.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_2.Name = "pnl_2";
            pnl_2.Size = new System.Drawing.Size(67, 332);
            pnl_2.TabIndex = 116;
            pnl_2.Tag = "2";
            // 
            // pnl_3
            // 
            pnl_3.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_3.Controls.Add(bar3);
            pnl_3.Controls.Add(q3);
            pnl_3.Controls.Add(gain3);
            pnl_3.Controls.Add(fc3);
            pnl_3.Location = new System.Drawing.Point(199, 0);
            pnl_3.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_3.Name = "pnl_3";
            pnl_3.Size = new System.Drawing.Size(67, 332);
            pnl_3.TabIndex = 117;
            pnl_3.Tag = "3";
            // 
            // pnl_4
            // 
            pnl_4.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_4.Controls.Add(bar4);
            pnl_4.Controls.Add(q4);
            pnl_4.Controls.Add(gain4);
            pnl_4.Controls.Add(fc4);
            pnl_4.Location = new System.Drawing.Point(264, 0);
            pnl_4.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_4.Name = "pnl_4";
            pnl_4.Size = new System.Drawing.Size(67, 332);
            pnl_4.TabIndex = 114;
            pnl_4.Tag = "4";
            // 
            // pnl_5
            // 
            pnl_5.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_5.Controls.Add(bar5);
            pnl_5.Controls.Add(q5);
            pnl_5.Controls.Add(gain5);
            pnl_5.Controls.Add(fc5);
            pnl_5.Location = new System.Drawing.Point(331, 0);
            pnl_5.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_5.Name = "pnl_5";
            pnl_5.Size = new System.Drawing.Size(67, 332);
            pnl_5.TabIndex = 115;
            pnl_5.Tag = "5";
            // 
            // pnl_6
            // 
            pnl_6.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_6.Controls.Add(bar6);
            pnl_6.Controls.Add(q6);
            pnl_6.Controls.Add(gain6);
            pnl_6.Controls.Add(fc6);
            pnl_6.Location = new System.Drawing.Point(396, 0);
            pnl_6.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_6.Name = "pnl_6";
            pnl_6.Size = new System.Drawing.Size(67, 332);
            pnl_6.TabIndex = 116;
            pnl_6.Tag = "6";
            // 
            // pnl_7
            // 
            pnl_7.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_7.Controls.Add(bar7);
            pnl_7.Controls.Add(q7);
            pnl_7.Controls.Add(gain7);
            pnl_7.Controls.Add(fc7);
            pnl_7.Location = new System.Drawing.Point(463, 0);
            pnl_7.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_7.Name = "pnl_7";
            pnl_7.Size = new System.Drawing.Size(67, 332);
            pnl_7.TabIndex = 117;
            pnl_7.Tag = "7";
            // 
            // pnl_8
            // 
            pnl_8.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_8.Controls.Add(bar8);
            pnl_8.Controls.Add(q8);
            pnl_8.Controls.Add(gain8);
            pnl_8.Controls.Add(fc8);
            pnl_8.Location = new System.Drawing.Point(528, 0);
            pnl_8.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_8.Name = "pnl_8";
            pnl_8.Size = new System.Drawing.Size(67, 332);
            pnl_8.TabIndex = 118;
            pnl_8.Tag = "8";
            // 
            // pnl_9
            // 
            pnl_9.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_9.Controls.Add(bar9);
            pnl_9.Controls.Add(q9);
            pnl_9.Controls.Add(gain9);
            pnl_9.Controls.Add(fc9);
            pnl_9.Location = new System.Drawing.Point(595, 0);
            pnl_9.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_9.Name = "pnl_9";
            pnl_9.Size = new System.Drawing.Size(67, 332);
            pnl_9.TabIndex = 119;
            pnl_9.Tag = "9";
            // 
            // pnl_10
            // 
            pnl_10.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_10.Controls.Add(bar10);
            pnl_10.Controls.Add(q10);
            pnl_10.Controls.Add(gain10);
            pnl_10.Controls.Add(fc10);
            pnl_10.Location = new System.Drawing.Point(660, 0);
            pnl_10.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_10.Name = "pnl_10";
            pnl_10.Size = new System.Drawing.Size(67, 332);
            pnl_10.TabIndex = 120;
            pnl_10.Tag = "10";
            // 
            // pnl_11
            // 
            pnl_11.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_11.Controls.Add(bar11);
            pnl_11.Controls.Add(q11);
            pnl_11.Controls.Add(gain11);
            pnl_11.Controls.Add(fc11);
            pnl_11.Location = new System.Drawing.Point(727, 0);
            pnl_11.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_11.Name = "pnl_11";
            pnl_11.Size = new System.Drawing.Size(67, 332);
            pnl_11.TabIndex = 121;
            pnl_11.Tag = "11";
            // 
            // pnl_12
            // 
            pnl_12.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_12.Controls.Add(bar12);
            pnl_12.Controls.Add(q12);
            pnl_12.Controls.Add(gain12);
            pnl_12.Controls.Add(fc12);
            pnl_12.Location = new System.Drawing.Point(792, 0);
            pnl_12.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_12.Name = "pnl_12";
            pnl_12.Size = new System.Drawing.Size(67, 332);
            pnl_12.TabIndex = 122;
            pnl_12.Tag = "12";
            // 
            // pnl_13
            // 
            pnl_13.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_13.Controls.Add(bar13);
            pnl_13.Controls.Add(q13);
            pnl_13.Controls.Add(gain13);
            pnl_13.Controls.Add(fc13);
            pnl_13.Location = new System.Drawing.Point(859, 0);
            pnl_13.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_13.Name = "pnl_13";
            pnl_13.Size = new System.Drawing.Size(67, 332);
            pnl_13.TabIndex = 123;
            pnl_13.Tag = "13";
            // 
            // pnl_14
            // 
            pnl_14.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_14.Controls.Add(bar14);
            pnl_14.Controls.Add(q14);
            pnl_14.Controls.Add(gain14);
            pnl_14.Controls.Add(fc14);
            pnl_14.Location = new System.Drawing.Point(924, 0);
            pnl_14.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_14.Name = "pnl_14";
            pnl_14.Size = new System.Drawing.Size(67, 332);
            pnl_14.TabIndex = 124;
            pnl_14.Tag = "14";
            // 
            // pnl_15
            // 
            pnl_15.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_15.Controls.Add(bar15);
            pnl_15.Controls.Add(q15);
            pnl_15.Controls.Add(gain15);
            pnl_15.Controls.Add(fc15);
            pnl_15.Location = new System.Drawing.Point(991, 0);
            pnl_15.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_15.Name = "pnl_15";
            pnl_15.Size = new System.Drawing.Size(67, 332);
            pnl_15.TabIndex = 125;
            pnl_15.Tag = "15";
            // 
            // pnl_16
            // 
            pnl_16.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_16.Controls.Add(bar16);
            pnl_16.Controls.Add(q16);
            pnl_16.Controls.Add(gain16);
            pnl_16.Controls.Add(fc16);
            pnl_16.Location = new System.Drawing.Point(1056, 0);
            pnl_16.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_16.Name = "pnl_16";
            pnl_16.Size = new System.Drawing.Size(67, 332);
            pnl_16.TabIndex = 126;
            pnl_16.Tag = "16";
            // 
            // pnl_17
            // 
            pnl_17.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_17.Controls.Add(bar17);
            pnl_17.Controls.Add(q17);
            pnl_17.Controls.Add(gain17);
            pnl_17.Controls.Add(fc17);
            pnl_17.Location = new System.Drawing.Point(1123, 0);
            pnl_17.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_17.Name = "pnl_17";
            pnl_17.Size = new System.Drawing.Size(67, 332);
            pnl_17.TabIndex = 127;
            pnl_17.Tag = "17";
            // 
            // pnl_18
            // 
            pnl_18.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_18.Controls.Add(bar18);
            pnl_18.Controls.Add(q18);
            pnl_18.Controls.Add(gain18);
            pnl_18.Controls.Add(fc18);
            pnl_18.Location = new System.Drawing.Point(1188, 0);
            pnl_18.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_18.Name = "pnl_18";
            pnl_18.Size = new System.Drawing.Size(67, 332);
            pnl_18.TabIndex = 128;
            pnl_18.Tag = "18";
            // 
            // pnl_19
            // 
            pnl_19.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_19.Controls.Add(bar19);
            pnl_19.Controls.Add(q19);
            pnl_19.Controls.Add(gain19);
            pnl_19.Controls.Add(fc19);
            pnl_19.Location = new System.Drawing.Point(1255, 0);
            pnl_19.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_19.Name = "pnl_19";
            pnl_19.Size = new System.Drawing.Size(67, 332);
            pnl_19.TabIndex = 129;
            pnl_19.Tag = "19";
            // 
            // pnl_20
            // 
            pnl_20.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_20.Controls.Add(bar20);
            pnl_20.Controls.Add(q20);
            pnl_20.Controls.Add(gain20);
            pnl_20.Controls.Add(fc20);
            pnl_20.Location = new System.Drawing.Point(1320, 0);
            pnl_20.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_20.Name = "pnl_20";
            pnl_20.Size = new System.Drawing.Size(67, 332);
            pnl_20.TabIndex = 130;
            pnl_20.Tag = "20";
            // 
            // pnl_21
            // 
            pnl_21.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_21.Controls.Add(bar21);
            pnl_21.Controls.Add(q21);
            pnl_21.Controls.Add(gain21);
            pnl_21.Controls.Add(fc21);
            pnl_21.Location = new System.Drawing.Point(1387, 0);
            pnl_21.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_21.Name = "pnl_21";
            pnl_21.Size = new System.Drawing.Size(67, 332);
            pnl_21.TabIndex = 131;
            pnl_21.Tag = "21";
            // 
            // pnl_22
            // 
            pnl_22.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_22.Controls.Add(bar22);
            pnl_22.Controls.Add(q22);
            pnl_22.Controls.Add(gain22);
            pnl_22.Controls.Add(fc22);
            pnl_22.Location = new System.Drawing.Point(1452, 0);
            pnl_22.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_22.Name = "pnl_22";
            pnl_22.Size = new System.Drawing.Size(67, 332);
            pnl_22.TabIndex = 132;
            pnl_22.Tag = "22";
            // 
            // pnl_23
            // 
            pnl_23.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_23.Controls.Add(bar23);
            pnl_23.Controls.Add(q23);
            pnl_23.Controls.Add(gain23);
            pnl_23.Controls.Add(fc23);
            pnl_23.Location = new System.Drawing.Point(1519, 0);
            pnl_23.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_23.Name = "pnl_23";
            pnl_23.Size = new System.Drawing.Size(67, 332);
            pnl_23.TabIndex = 133;
            pnl_23.Tag = "23";
            // 
            // pnl_24
            // 
            pnl_24.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_24.Controls.Add(bar24);
            pnl_24.Controls.Add(q24);
            pnl_24.Controls.Add(gain24);
            pnl_24.Controls.Add(fc24);
            pnl_24.Location = new System.Drawing.Point(1584, 0);
            pnl_24.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_24.Name = "pnl_24";
            pnl_24.Size = new System.Drawing.Size(67, 332);
            pnl_24.TabIndex = 134;
            pnl_24.Tag = "24";
            // 
            // pnl_25
            // 
            pnl_25.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_25.Controls.Add(bar25);
            pnl_25.Controls.Add(q25);
            pnl_25.Controls.Add(gain25);
            pnl_25.Controls.Add(fc25);
            pnl_25.Location = new System.Drawing.Point(1651, 0);
            pnl_25.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_25.Name = "pnl_25";
            pnl_25.Size = new System.Drawing.Size(67, 332);
            pnl_25.TabIndex = 135;
            pnl_25.Tag = "25";
            // 
            // pnl_26
            // 
            pnl_26.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_26.Controls.Add(bar26);
            pnl_26.Controls.Add(q26);
            pnl_26.Controls.Add(gain26);
            pnl_26.Controls.Add(fc26);
            pnl_26.Location = new System.Drawing.Point(1716, 0);
            pnl_26.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_26.Name = "pnl_26";
            pnl_26.Size = new System.Drawing.Size(67, 332);
            pnl_26.TabIndex = 136;
            pnl_26.Tag = "26";
            // 
            // pnl_27
            // 
            pnl_27.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_27.Controls.Add(bar27);
            pnl_27.Controls.Add(q27);
            pnl_27.Controls.Add(gain27);
            pnl_27.Controls.Add(fc27);
            pnl_27.Location = new System.Drawing.Point(1783, 0);
            pnl_27.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_27.Name = "pnl_27";
            pnl_27.Size = new System.Drawing.Size(67, 332);
            pnl_27.TabIndex = 137;
            pnl_27.Tag = "27";
            // 
            // pnl_28
            // 
            pnl_28.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_28.Controls.Add(bar28);
            pnl_28.Controls.Add(q28);
            pnl_28.Controls.Add(gain28);
            pnl_28.Controls.Add(fc28);
            pnl_28.Location = new System.Drawing.Point(1848, 0);
            pnl_28.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_28.Name = "pnl_28";
            pnl_28.Size = new System.Drawing.Size(67, 332);
            pnl_28.TabIndex = 138;
            pnl_28.Tag = "28";
            // 
            // pnl_29
            // 
            pnl_29.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_29.Controls.Add(bar29);
            pnl_29.Controls.Add(q29);
            pnl_29.Controls.Add(gain29);
            pnl_29.Controls.Add(fc29);
            pnl_29.Location = new System.Drawing.Point(1915, 0);
            pnl_29.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_29.Name = "pnl_29";
            pnl_29.Size = new System.Drawing.Size(67, 332);
            pnl_29.TabIndex = 139;
            pnl_29.Tag = "29";
            // 
            // pnl_30
            // 
            pnl_30.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            pnl_30.Controls.Add(bar30);
            pnl_30.Controls.Add(q30);
            pnl_30.Controls.Add(gain30);
            pnl_30.Controls.Add(fc30);
            pnl_30.Location = new System.Drawing.Point(1980, 0);
            pnl_30.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pnl_30.Name = "pnl_30";
            pnl_30.Size = new System.Drawing.Size(67, 332);
            pnl_30.TabIndex = 140;
            pnl_30.Tag = "30";
            // 
            // bar30
            // 
            bar30.Activity = false;
            bar30.ActivityImage = null;
            bar30.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            bar30.EnableImage = null;
            bar30.ForeColor = System.Drawing.SystemColors.HighlightText;
            bar30.HideTrackLine = false;
            bar30.HoverImage = null;
            bar30.IgnoreLeftRightKey = true;
            bar30.IndentHeight = 8;
            bar30.IndentWidth = 3;
            bar30.IsCrystal = false;
            bar30.IsLargeChange = true;
            bar30.Location = new System.Drawing.Point(4, 84);
            bar30.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            bar30.Maximum = 15;
            bar30.Minimum = -15;
            bar30.Name = "bar30";
            bar30.NormalImage = null;
            bar30.Orientation = System.Windows.Forms.Orientation.Vertical;
            bar30.PressedImage = null;
            bar30.Size = new System.Drawing.Size(52, 212);
            bar30.SmallTickFrequency = 2;
            bar30.SmallTickWidth = 4;
            bar30.TabIndex = 112;
            bar30.Tag = "30";
            bar30.TickColor = System.Drawing.Color.White;
            bar30.TickFrequency = 5;
            bar30.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            bar30.TrackBackImage = null;
            bar30.TrackBarColor = System.Drawing.Color.SkyBlue;
            bar30.TrackBorder = System.Drawing.Color.Lime;
            bar30.TrackBorderRadius = 1;
            bar30.TrackBorderWidth = 1F;
            bar30.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            bar30.TrackerImage = false;
            bar30.TrackerSize = new System.Drawing.Size(23, 28);
            bar30.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            bar30.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            bar30.Value = 5;
            // 
            // q30
            // 
            q30.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q30.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            q30.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q30.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            q30.ForeColor = System.Drawing.SystemColors.HighlightText;
            q30.Increment = 0.01F;
            q30.IsLargeChange = false;
            q30.LargeIncrement = 0.1F;
            q30.Location = new System.Drawing.Point(4, 300);
            q30.Margin = new System.Windows.Forms.Padding(12);
            q30.MaxValue = 0F;
            q30.MinValue = -60F;
            q30.Name = "q30";
            q30.OutsideProcess = false;
            q30.PenWidth = 1F;
            q30.Places = 2;
            q30.ReadOnly = false;
            q30.ShowBorder = false;
            q30.ShowUpDown = false;
            q30.Size = new System.Drawing.Size(58, 29);
            q30.TabIndex = 113;
            q30.Tag = "30";
            q30.Unit = "";
            q30.Value = 0F;
            // 
            // gain30
            // 
            gain30.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain30.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            gain30.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain30.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gain30.ForeColor = System.Drawing.SystemColors.HighlightText;
            gain30.Increment = 0.1F;
            gain30.IsLargeChange = false;
            gain30.LargeIncrement = 0.1F;
            gain30.Location = new System.Drawing.Point(4, 46);
            gain30.Margin = new System.Windows.Forms.Padding(12);
            gain30.MaxValue = 0F;
            gain30.MinValue = -60F;
            gain30.Name = "gain30";
            gain30.OutsideProcess = false;
            gain30.PenWidth = 1F;
            gain30.Places = 1;
            gain30.ReadOnly = false;
            gain30.ShowBorder = false;
            gain30.ShowUpDown = false;
            gain30.Size = new System.Drawing.Size(58, 29);
            gain30.TabIndex = 111;
            gain30.Tag = "30";
            gain30.Unit = "";
            gain30.Value = 0F;
            // 
            // fc30
            // 
            fc30.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc30.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            fc30.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc30.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            fc30.ForeColor = System.Drawing.SystemColors.HighlightText;
            fc30.Increment = 1F;
            fc30.IsLargeChange = false;
            fc30.LargeIncrement = 0.1F;
            fc30.Location = new System.Drawing.Point(4, 8);
            fc30.Margin = new System.Windows.Forms.Padding(12);
            fc30.MaxValue = 22000F;
            fc30.MinValue = 20F;
            fc30.Name = "fc30";
            fc30.OutsideProcess = false;
            fc30.PenWidth = 1F;
            fc30.Places = 0;
            fc30.ReadOnly = false;
            fc30.ShowBorder = false;
            fc30.ShowUpDown = false;
            fc30.Size = new System.Drawing.Size(58, 29);
            fc30.TabIndex = 110;
            fc30.Tag = "30";
            fc30.Unit = "";
            fc30.Value = 0F;
            // 
            // bar29
            // 
            bar29.Activity = false;
            bar29.ActivityImage = null;
            bar29.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            bar29.EnableImage = null;
            bar29.ForeColor = System.Drawing.SystemColors.HighlightText;
            bar29.HideTrackLine = false;
            bar29.HoverImage = null;
            bar29.IgnoreLeftRightKey = true;
            bar29.IndentHeight = 8;
            bar29.IndentWidth = 3;
            bar29.IsCrystal = false;
            bar29.IsLargeChange = true;
            bar29.Location = new System.Drawing.Point(4, 84);
            bar29.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            bar29.Maximum = 15;
            bar29.Minimum = -15;
            bar29.Name = "bar29";
            bar29.NormalImage = null;
            bar29.Orientation = System.Windows.Forms.Orientation.Vertical;
            bar29.PressedImage = null;
            bar29.Size = new System.Drawing.Size(52, 212);
            bar29.SmallTickFrequency = 2;
            bar29.SmallTickWidth = 4;
            bar29.TabIndex = 108;
            bar29.Tag = "29";
            bar29.TickColor = System.Drawing.Color.White;
            bar29.TickFrequency = 5;
            bar29.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            bar29.TrackBackImage = null;
            bar29.TrackBarColor = System.Drawing.Color.SkyBlue;
            bar29.TrackBorder = System.Drawing.Color.Lime;
            bar29.TrackBorderRadius = 1;
            bar29.TrackBorderWidth = 1F;
            bar29.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            bar29.TrackerImage = false;
            bar29.TrackerSize = new System.Drawing.Size(23, 28);
            bar29.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            bar29.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            bar29.Value = 5;
            // 
            // q29
            // 
            q29.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q29.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            q29.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q29.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            q29.ForeColor = System.Drawing.SystemColors.HighlightText;
            q29.Increment = 0.01F;
            q29.IsLargeChange = false;
            q29.LargeIncrement = 0.1F;
            q29.Location = new System.Drawing.Point(4, 300);
            q29.Margin = new System.Windows.Forms.Padding(12);
            q29.MaxValue = 0F;
            q29.MinValue = -60F;
            q29.Name = "q29";
            q29.OutsideProcess = false;
            q29.PenWidth = 1F;
            q29.Places = 2;
            q29.ReadOnly = false;
            q29.ShowBorder = false;
            q29.ShowUpDown = false;
            q29.Size = new System.Drawing.Size(58, 29);
            q29.TabIndex = 109;
            q29.Tag = "29";
            q29.Unit = "";
            q29.Value = 0F;
            // 
            // gain29
            // 
            gain29.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain29.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            gain29.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain29.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gain29.ForeColor = System.Drawing.SystemColors.HighlightText;
            gain29.Increment = 0.1F;
            gain29.IsLargeChange = false;
            gain29.LargeIncrement = 0.1F;
            gain29.Location = new System.Drawing.Point(4, 46);
            gain29.Margin = new System.Windows.Forms.Padding(12);
            gain29.MaxValue = 0F;
            gain29.MinValue = -60F;
            gain29.Name = "gain29";
            gain29.OutsideProcess = false;
            gain29.PenWidth = 1F;
            gain29.Places = 1;
            gain29.ReadOnly = false;
            gain29.ShowBorder = false;
            gain29.ShowUpDown = false;
            gain29.Size = new System.Drawing.Size(58, 29);
            gain29.TabIndex = 107;
            gain29.Tag = "29";
            gain29.Unit = "";
            gain29.Value = 0F;
            // 
            // fc29
            // 
            fc29.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc29.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            fc29.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc29.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            fc29.ForeColor = System.Drawing.SystemColors.HighlightText;
            fc29.Increment = 1F;
            fc29.IsLargeChange = false;
            fc29.LargeIncrement = 0.1F;
            fc29.Location = new System.Drawing.Point(4, 8);
            fc29.Margin = new System.Windows.Forms.Padding(12);
            fc29.MaxValue = 22000F;
            fc29.MinValue = 20F;
            fc29.Name = "fc29";
            fc29.OutsideProcess = false;
            fc29.PenWidth = 1F;
            fc29.Places = 0;
            fc29.ReadOnly = false;
            fc29.ShowBorder = false;
            fc29.ShowUpDown = false;
            fc29.Size = new System.Drawing.Size(58, 29);
            fc29.TabIndex = 106;
            fc29.Tag = "29";
            fc29.Unit = "";
            fc29.Value = 0F;
            // 
            // bar28
            // 
            bar28.Activity = false;
            bar28.ActivityImage = null;
            bar28.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            bar28.EnableImage = null;
            bar28.ForeColor = System.Drawing.SystemColors.HighlightText;
            bar28.HideTrackLine = false;
            bar28.HoverImage = null;
            bar28.IgnoreLeftRightKey = true;
            bar28.IndentHeight = 8;
            bar28.IndentWidth = 3;
            bar28.IsCrystal = false;
            bar28.IsLargeChange = true;
            bar28.Location = new System.Drawing.Point(4, 84);
            bar28.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            bar28.Maximum = 15;
            bar28.Minimum = -15;
            bar28.Name = "bar28";
            bar28.NormalImage = null;
            bar28.Orientation = System.Windows.Forms.Orientation.Vertical;
            bar28.PressedImage = null;
            bar28.Size = new System.Drawing.Size(52, 212);
            bar28.SmallTickFrequency = 2;
            bar28.SmallTickWidth = 4;
            bar28.TabIndex = 104;
            bar28.Tag = "28";
            bar28.TickColor = System.Drawing.Color.White;
            bar28.TickFrequency = 5;
            bar28.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            bar28.TrackBackImage = null;
            bar28.TrackBarColor = System.Drawing.Color.SkyBlue;
            bar28.TrackBorder = System.Drawing.Color.Lime;
            bar28.TrackBorderRadius = 1;
            bar28.TrackBorderWidth = 1F;
            bar28.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            bar28.TrackerImage = false;
            bar28.TrackerSize = new System.Drawing.Size(23, 28);
            bar28.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            bar28.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            bar28.Value = 5;
            // 
            // q28
            // 
            q28.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q28.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            q28.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q28.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            q28.ForeColor = System.Drawing.SystemColors.HighlightText;
            q28.Increment = 0.01F;
            q28.IsLargeChange = false;
            q28.LargeIncrement = 0.1F;
            q28.Location = new System.Drawing.Point(4, 300);
            q28.Margin = new System.Windows.Forms.Padding(12);
            q28.MaxValue = 0F;
            q28.MinValue = -60F;
            q28.Name = "q28";
            q28.OutsideProcess = false;
            q28.PenWidth = 1F;
            q28.Places = 2;
            q28.ReadOnly = false;
            q28.ShowBorder = false;
            q28.ShowUpDown = false;
            q28.Size = new System.Drawing.Size(58, 29);
            q28.TabIndex = 105;
            q28.Tag = "28";
            q28.Unit = "";
            q28.Value = 0F;
            // 
            // gain28
            // 
            gain28.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain28.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            gain28.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain28.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gain28.ForeColor = System.Drawing.SystemColors.HighlightText;
            gain28.Increment = 0.1F;
            gain28.IsLargeChange = false;
            gain28.LargeIncrement = 0.1F;
            gain28.Location = new System.Drawing.Point(4, 46);
            gain28.Margin = new System.Windows.Forms.Padding(12);
            gain28.MaxValue = 0F;
            gain28.MinValue = -60F;
            gain28.Name = "gain28";
            gain28.OutsideProcess = false;
            gain28.PenWidth = 1F;
            gain28.Places = 1;
            gain28.ReadOnly = false;
            gain28.ShowBorder = false;
            gain28.ShowUpDown = false;
            gain28.Size = new System.Drawing.Size(58, 29);
            gain28.TabIndex = 103;
            gain28.Tag = "28";
            gain28.Unit = "";
            gain28.Value = 0F;
            // 
            // fc28
            // 
            fc28.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc28.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            fc28.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc28.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            fc28.ForeColor = System.Drawing.SystemColors.HighlightText;
            fc28.Increment = 1F;
            fc28.IsLargeChange = false;
            fc28.LargeIncrement = 0.1F;
            fc28.Location = new System.Drawing.Point(4, 8);
            fc28.Margin = new System.Windows.Forms.Padding(12);
            fc28.MaxValue = 22000F;
            fc28.MinValue = 20F;
            fc28.Name = "fc28";
            fc28.OutsideProcess = false;
            fc28.PenWidth = 1F;
            fc28.Places = 0;
            fc28.ReadOnly = false;
            fc28.ShowBorder = false;
            fc28.ShowUpDown = false;
            fc28.Size = new System.Drawing.Size(58, 29);
            fc28.TabIndex = 102;
            fc28.Tag = "28";
            fc28.Unit = "";
            fc28.Value = 0F;
            // 
            // bar27
            // 
            bar27.Activity = false;
            bar27.ActivityImage = null;
            bar27.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            bar27.EnableImage = null;
            bar27.ForeColor = System.Drawing.SystemColors.HighlightText;
            bar27.HideTrackLine = false;
            bar27.HoverImage = null;
            bar27.IgnoreLeftRightKey = true;
            bar27.IndentHeight = 8;
            bar27.IndentWidth = 3;
            bar27.IsCrystal = false;
            bar27.IsLargeChange = true;
            bar27.Location = new System.Drawing.Point(4, 84);
            bar27.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            bar27.Maximum = 15;
            bar27.Minimum = -15;
            bar27.Name = "bar27";
            bar27.NormalImage = null;
            bar27.Orientation = System.Windows.Forms.Orientation.Vertical;
            bar27.PressedImage = null;
            bar27.Size = new System.Drawing.Size(52, 212);
            bar27.SmallTickFrequency = 2;
            bar27.SmallTickWidth = 4;
            bar27.TabIndex = 110;
            bar27.Tag = "27";
            bar27.TickColor = System.Drawing.Color.White;
            bar27.TickFrequency = 5;
            bar27.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            bar27.TrackBackImage = null;
            bar27.TrackBarColor = System.Drawing.Color.SkyBlue;
            bar27.TrackBorder = System.Drawing.Color.Lime;
            bar27.TrackBorderRadius = 1;
            bar27.TrackBorderWidth = 1F;
            bar27.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            bar27.TrackerImage = false;
            bar27.TrackerSize = new System.Drawing.Size(23, 28);
            bar27.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            bar27.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            bar27.Value = 5;
            // 
            // q27
            // 
            q27.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q27.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            q27.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q27.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            q27.ForeColor = System.Drawing.SystemColors.HighlightText;
            q27.Increment = 0.01F;
            q27.IsLargeChange = false;
            q27.LargeIncrement = 0.1F;
            q27.Location = new System.Drawing.Point(4, 300);
            q27.Margin = new System.Windows.Forms.Padding(12);
            q27.MaxValue = 0F;
            q27.MinValue = -60F;
            q27.Name = "q27";
            q27.OutsideProcess = false;
            q27.PenWidth = 1F;
            q27.Places = 2;
            q27.ReadOnly = false;
            q27.ShowBorder = false;
            q27.ShowUpDown = false;
            q27.Size = new System.Drawing.Size(58, 29);
            q27.TabIndex = 101;
            q27.Tag = "27";
            q27.Unit = "";
            q27.Value = 0F;
            // 
            // gain27
            // 
            gain27.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain27.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            gain27.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain27.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gain27.ForeColor = System.Drawing.SystemColors.HighlightText;
            gain27.Increment = 0.1F;
            gain27.IsLargeChange = false;
            gain27.LargeIncrement = 0.1F;
            gain27.Location = new System.Drawing.Point(4, 46);
            gain27.Margin = new System.Windows.Forms.Padding(12);
            gain27.MaxValue = 0F;
            gain27.MinValue = -60F;
            gain27.Name = "gain27";
            gain27.OutsideProcess = false;
            gain27.PenWidth = 1F;
            gain27.Places = 1;
            gain27.ReadOnly = false;
            gain27.ShowBorder = false;
            gain27.ShowUpDown = false;
            gain27.Size = new System.Drawing.Size(58, 29);
            gain27.TabIndex = 109;
            gain27.Tag = "27";
            gain27.Unit = "";
            gain27.Value = 0F;
            // 
            // fc27
            // 
            fc27.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc27.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            fc27.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            fc27.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            fc27.ForeColor = System.Drawing.SystemColors.HighlightText;
            fc27.Increment = 1F;
            fc27.IsLargeChange = false;
            fc27.LargeIncrement = 0.1F;
            fc27.Location = new System.Drawing.Point(4, 8);
            fc27.Margin = new System.Windows.Forms.Padding(12);
            fc27.MaxValue = 22000F;
            fc27.MinValue = 20F;
            fc27.Name = "fc27";
            fc27.OutsideProcess = false;
            fc27.PenWidth = 1F;
            fc27.Places = 0;
            fc27.ReadOnly = false;
            fc27.ShowBorder = false;
            fc27.ShowUpDown = false;
            fc27.Size = new System.Drawing.Size(58, 29);
            fc27.TabIndex = 108;
            fc27.Tag = "27";
            fc27.Unit = "";
            fc27.Value = 0F;
            // 
            // bar26
            // 
            bar26.Activity = false;
            bar26.ActivityImage = null;
            bar26.BackColor = System.Drawing.Color.FromArgb(73, 74, 73);
            bar26.EnableImage = null;
            bar26.ForeColor = System.Drawing.SystemColors.HighlightText;
            bar26.HideTrackLine = false;
            bar26.HoverImage = null;
            bar26.IgnoreLeftRightKey = true;
            bar26.IndentHeight = 8;
            bar26.IndentWidth = 3;
            bar26.IsCrystal = false;
            bar26.IsLargeChange = true;
            bar26.Location = new System.Drawing.Point(4, 84);
            bar26.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            bar26.Maximum = 15;
            bar26.Minimum = -15;
            bar26.Name = "bar26";
            bar26.NormalImage = null;
            bar26.Orientation = System.Windows.Forms.Orientation.Vertical;
            bar26.PressedImage = null;
            bar26.Size = new System.Drawing.Size(52, 212);
            bar26.SmallTickFrequency = 2;
            bar26.SmallTickWidth = 4;
            bar26.TabIndex = 106;
            bar26.Tag = "26";
            bar26.TickColor = System.Drawing.Color.White;
            bar26.TickFrequency = 5;
            bar26.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            bar26.TrackBackImage = null;
            bar26.TrackBarColor = System.Drawing.Color.SkyBlue;
            bar26.TrackBorder = System.Drawing.Color.Lime;
            bar26.TrackBorderRadius = 1;
            bar26.TrackBorderWidth = 1F;
            bar26.TrackerColor = System.Drawing.Color.FromArgb(113, 112, 112);
            bar26.TrackerImage = false;
            bar26.TrackerSize = new System.Drawing.Size(23, 28);
            bar26.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            bar26.TrackLineColor = System.Drawing.Color.FromArgb(18, 205, 101);
            bar26.Value = 5;
            // 
            // q26
            // 
            q26.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q26.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            q26.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            q26.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            q26.ForeColor = System.Drawing.SystemColors.HighlightText;
            q26.Increment = 0.01F;
            q26.IsLargeChange = false;
            q26.LargeIncrement = 0.1F;
            q26.Location = new System.Drawing.Point(4, 300);
            q26.Margin = new System.Windows.Forms.Padding(12);
            q26.MaxValue = 0F;
            q26.MinValue = -60F;
            q26.Name = "q26";
            q26.OutsideProcess = false;
            q26.PenWidth = 1F;
            q26.Places = 2;
            q26.ReadOnly = false;
            q26.ShowBorder = false;
            q26.ShowUpDown = false;
            q26.Size = new System.Drawing.Size(58, 29);
            q26.TabIndex = 107;
            q26.Tag = "26";
            q26.Unit = "";
            q26.Value = 0F;
            // 
            // gain26
            // 
            gain26.ArrowColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain26.BackColor = System.Drawing.Color.FromArgb(51, 44, 43);
            gain26.BorderColor = System.Drawing.Color.FromArgb(200, 128, 208, 255);
            gain26.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gain26.ForeColor = System.Drawing.SystemColors.HighlightText;
            gain26.Increment = 0.1F;
            gain26.IsLargeChange = false;
            gain26.LargeIncrement = 0.1F;
            gain26.Location = new System.Drawing.Point(4, 46);
            gain26.Margin = new System.Windows.Forms.Padding(12);
            InitializeBands17To26();
            InitializeBands6To17();
            InitializeBands0To6();
        }

        #endregion
    }
}
