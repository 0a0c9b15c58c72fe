namespace ComTest
{
    partial class Scope_form
    {
        /// <summary>
        /// Designer初始化
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            scope = new ScottPlot.FormsPlot();
            scope_sc = new System.Windows.Forms.SplitContainer();
            scope_sc2 = new System.Windows.Forms.SplitContainer();
            ctrl_gb = new System.Windows.Forms.GroupBox();
            run_cb = new System.Windows.Forms.CheckBox();
            copy_bt = new System.Windows.Forms.Button();
            read_pb = new System.Windows.Forms.ProgressBar();
            import_bt = new System.Windows.Forms.Button();
            export_bt = new System.Windows.Forms.Button();
            rerun_bt = new System.Windows.Forms.Button();
            cursor_gb = new System.Windows.Forms.GroupBox();
            cursor_cbb = new System.Windows.Forms.ComboBox();
            cursor_y2 = new System.Windows.Forms.CheckBox();
            cursor_y1 = new System.Windows.Forms.CheckBox();
            cursor_x2 = new System.Windows.Forms.CheckBox();
            cursor_x1 = new System.Windows.Forms.CheckBox();
            ch4_gb = new System.Windows.Forms.GroupBox();
            label19 = new System.Windows.Forms.Label();
            ch4_val_tb = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            ch4_offset_dud = new System.Windows.Forms.DomainUpDown();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            ch4_hide_cb = new System.Windows.Forms.CheckBox();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            ch4_select_cb = new System.Windows.Forms.CheckBox();
            ch4_scale_dud = new System.Windows.Forms.DomainUpDown();
            ch4_unit_cbb = new System.Windows.Forms.ComboBox();
            ch4_obj_bt = new System.Windows.Forms.Button();
            ch4_obj_cbb = new System.Windows.Forms.ComboBox();
            ch3_gb = new System.Windows.Forms.GroupBox();
            label13 = new System.Windows.Forms.Label();
            ch3_val_tb = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            ch3_offset_dud = new System.Windows.Forms.DomainUpDown();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            ch3_hide_cb = new System.Windows.Forms.CheckBox();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            ch3_select_cb = new System.Windows.Forms.CheckBox();
            ch3_scale_dud = new System.Windows.Forms.DomainUpDown();
            ch3_unit_cbb = new System.Windows.Forms.ComboBox();
            ch3_obj_bt = new System.Windows.Forms.Button();
            ch3_obj_cbb = new System.Windows.Forms.ComboBox();
            ch2_gb = new System.Windows.Forms.GroupBox();
            label6 = new System.Windows.Forms.Label();
            ch2_val_tb = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            ch2_offset_dud = new System.Windows.Forms.DomainUpDown();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            ch2_hide_cb = new System.Windows.Forms.CheckBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            ch2_select_cb = new System.Windows.Forms.CheckBox();
            ch2_scale_dud = new System.Windows.Forms.DomainUpDown();
            ch2_unit_cbb = new System.Windows.Forms.ComboBox();
            ch2_obj_bt = new System.Windows.Forms.Button();
            ch2_obj_cbb = new System.Windows.Forms.ComboBox();
            ch1_gb = new System.Windows.Forms.GroupBox();
            label8 = new System.Windows.Forms.Label();
            ch1_val_tb = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            ch1_offset_dud = new System.Windows.Forms.DomainUpDown();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ch1_hide_cb = new System.Windows.Forms.CheckBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ch1_select_cb = new System.Windows.Forms.CheckBox();
            ch1_scale_dud = new System.Windows.Forms.DomainUpDown();
            ch1_unit_cbb = new System.Windows.Forms.ComboBox();
            ch1_obj_bt = new System.Windows.Forms.Button();
            ch1_obj_cbb = new System.Windows.Forms.ComboBox();
            smp_gb = new System.Windows.Forms.GroupBox();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            compare_cbb = new System.Windows.Forms.ComboBox();
            trg_edge_lb = new System.Windows.Forms.Label();
            trg_edge_cbb = new System.Windows.Forms.ComboBox();
            trg_unit_cbb = new System.Windows.Forms.ComboBox();
            trg_level_lb = new System.Windows.Forms.Label();
            trg_level_tb = new myTextBox();
            trg_bt = new System.Windows.Forms.Button();
            trg_lb = new System.Windows.Forms.Label();
            trg_cbb = new System.Windows.Forms.ComboBox();
            smp_c_lb = new System.Windows.Forms.Label();
            smp_offset_lb = new System.Windows.Forms.Label();
            smp_t_tb = new myTextBox();
            smp_t_lb = new System.Windows.Forms.Label();
            smp_offset_tb = new myTextBox();
            s_unit_lb = new System.Windows.Forms.Label();
            smp_c_tb = new myTextBox();
            cursor_tt = new System.Windows.Forms.ToolTip(components);
            exSaveDlg = new System.Windows.Forms.SaveFileDialog();
            imOpenDlg = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)scope_sc).BeginInit();
            scope_sc.Panel1.SuspendLayout();
            scope_sc.Panel2.SuspendLayout();
            scope_sc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)scope_sc2).BeginInit();
            scope_sc2.Panel1.SuspendLayout();
            scope_sc2.Panel2.SuspendLayout();
            scope_sc2.SuspendLayout();
            ctrl_gb.SuspendLayout();
            cursor_gb.SuspendLayout();
            ch4_gb.SuspendLayout();
            ch3_gb.SuspendLayout();
            ch2_gb.SuspendLayout();
            ch1_gb.SuspendLayout();
            smp_gb.SuspendLayout();
            SuspendLayout();
            // 
            // scope
            // 
            scope.BackColor = System.Drawing.SystemColors.Control;
            scope.Dock = System.Windows.Forms.DockStyle.Fill;
            scope.ForeColor = System.Drawing.SystemColors.ControlText;
            scope.Location = new System.Drawing.Point(0, 0);
            scope.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            scope.Name = "scope";
            scope.Size = new System.Drawing.Size(1269, 786);
            scope.TabIndex = 0;
            scope.MouseDown += scope_MouseDown;
            scope.MouseMove += scope_MouseMove;
            scope.MouseUp += scope_MouseUp;
            // 
            // scope_sc
            // 
            scope_sc.Dock = System.Windows.Forms.DockStyle.Fill;
            scope_sc.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            scope_sc.Location = new System.Drawing.Point(0, 0);
            scope_sc.Name = "scope_sc";
            // 
            // scope_sc.Panel1
            // 
            scope_sc.Panel1.Controls.Add(scope_sc2);
            // 
            // scope_sc.Panel2
            // 
            scope_sc.Panel2.AutoScroll = true;
            scope_sc.Panel2.Controls.Add(ch4_gb);
            scope_sc.Panel2.Controls.Add(ch3_gb);
            scope_sc.Panel2.Controls.Add(ch2_gb);
            scope_sc.Panel2.Controls.Add(ch1_gb);
            scope_sc.Panel2.Controls.Add(smp_gb);
            scope_sc.Size = new System.Drawing.Size(1631, 848);
            scope_sc.SplitterDistance = 1269;
            scope_sc.TabIndex = 1;
            // 
            // scope_sc2
            // 
            scope_sc2.Dock = System.Windows.Forms.DockStyle.Fill;
            scope_sc2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            scope_sc2.Location = new System.Drawing.Point(0, 0);
            scope_sc2.Name = "scope_sc2";
            scope_sc2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scope_sc2.Panel1
            // 
            scope_sc2.Panel1.Controls.Add(ctrl_gb);
            scope_sc2.Panel1.Controls.Add(cursor_gb);
            // 
            // scope_sc2.Panel2
            // 
            scope_sc2.Panel2.Controls.Add(scope);
            scope_sc2.Size = new System.Drawing.Size(1269, 848);
            scope_sc2.SplitterDistance = 61;
            scope_sc2.SplitterWidth = 1;
            scope_sc2.TabIndex = 1;
            // 
            // ctrl_gb
            // 
            ctrl_gb.Controls.Add(run_cb);
            ctrl_gb.Controls.Add(copy_bt);
            ctrl_gb.Controls.Add(read_pb);
            ctrl_gb.Controls.Add(import_bt);
            ctrl_gb.Controls.Add(export_bt);
            ctrl_gb.Controls.Add(rerun_bt);
            ctrl_gb.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrl_gb.Location = new System.Drawing.Point(299, 0);
            ctrl_gb.Name = "ctrl_gb";
            ctrl_gb.Size = new System.Drawing.Size(970, 61);
            ctrl_gb.TabIndex = 1;
            ctrl_gb.TabStop = false;
            ctrl_gb.Text = "运行控制";
            // 
            // run_cb
            // 
            run_cb.Appearance = System.Windows.Forms.Appearance.Button;
            run_cb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            run_cb.Location = new System.Drawing.Point(21, 21);
            run_cb.Name = "run_cb";
            run_cb.Size = new System.Drawing.Size(95, 30);
            run_cb.TabIndex = 12;
            run_cb.Text = "开始采集";
            run_cb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            run_cb.UseVisualStyleBackColor = true;
            run_cb.CheckedChanged += run_cb_CheckedChanged;
            run_cb.Click += run_cb_Click;
            // 
            // copy_bt
            // 
            copy_bt.Location = new System.Drawing.Point(389, 21);
            copy_bt.Name = "copy_bt";
            copy_bt.Size = new System.Drawing.Size(58, 30);
            copy_bt.TabIndex = 5;
            copy_bt.Text = "复制";
            copy_bt.UseVisualStyleBackColor = true;
            copy_bt.Click += copy_bt_Click;
            // 
            // read_pb
            // 
            read_pb.Location = new System.Drawing.Point(457, 21);
            read_pb.Name = "read_pb";
            read_pb.Size = new System.Drawing.Size(280, 29);
            read_pb.TabIndex = 4;
            read_pb.Visible = false;
            // 
            // import_bt
            // 
            import_bt.Location = new System.Drawing.Point(302, 21);
            import_bt.Name = "import_bt";
            import_bt.Size = new System.Drawing.Size(77, 30);
            import_bt.TabIndex = 3;
            import_bt.Text = "导入";
            import_bt.UseVisualStyleBackColor = true;
            import_bt.Click += import_bt_Click;
            // 
            // export_bt
            // 
            export_bt.Location = new System.Drawing.Point(215, 21);
            export_bt.Name = "export_bt";
            export_bt.Size = new System.Drawing.Size(77, 30);
            export_bt.TabIndex = 2;
            export_bt.Text = "导出";
            export_bt.UseVisualStyleBackColor = true;
            export_bt.Click += export_bt_Click;
            // 
            // rerun_bt
            // 
            rerun_bt.Location = new System.Drawing.Point(126, 21);
            rerun_bt.Name = "rerun_bt";
            rerun_bt.Size = new System.Drawing.Size(79, 30);
            rerun_bt.TabIndex = 1;
            rerun_bt.Text = "重读数据";
            rerun_bt.UseVisualStyleBackColor = true;
            rerun_bt.Click += rerun_bt_Click;
            // 
            // cursor_gb
            // 
            cursor_gb.Controls.Add(cursor_cbb);
            cursor_gb.Controls.Add(cursor_y2);
            cursor_gb.Controls.Add(cursor_y1);
            cursor_gb.Controls.Add(cursor_x2);
            cursor_gb.Controls.Add(cursor_x1);
            cursor_gb.Dock = System.Windows.Forms.DockStyle.Left;
            cursor_gb.Location = new System.Drawing.Point(0, 0);
            cursor_gb.Name = "cursor_gb";
            cursor_gb.Size = new System.Drawing.Size(299, 61);
            cursor_gb.TabIndex = 0;
            cursor_gb.TabStop = false;
            cursor_gb.Text = "光标 ";
            // 
            // cursor_cbb
            // 
            cursor_cbb.FormattingEnabled = true;
            cursor_cbb.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4" });
            cursor_cbb.Location = new System.Drawing.Point(222, 25);
            cursor_cbb.Name = "cursor_cbb";
            cursor_cbb.Size = new System.Drawing.Size(67, 28);
            cursor_cbb.TabIndex = 4;
            cursor_tt.SetToolTip(cursor_cbb, "通道选择");
            cursor_cbb.SelectedIndexChanged += cursor_cbb_SelectedIndexChanged;
            // 
            // cursor_y2
            // 
            cursor_y2.Appearance = System.Windows.Forms.Appearance.Button;
            cursor_y2.AutoSize = true;
            cursor_y2.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cursor_y2.ForeColor = System.Drawing.Color.Red;
            cursor_y2.Location = new System.Drawing.Point(167, 19);
            cursor_y2.Name = "cursor_y2";
            cursor_y2.Size = new System.Drawing.Size(47, 37);
            cursor_y2.TabIndex = 3;
            cursor_y2.Text = "Y2";
            cursor_y2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cursor_y2.UseVisualStyleBackColor = true;
            cursor_y2.CheckedChanged += cursor_y2_CheckedChanged;
            // 
            // cursor_y1
            // 
            cursor_y1.Appearance = System.Windows.Forms.Appearance.Button;
            cursor_y1.AutoSize = true;
            cursor_y1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cursor_y1.ForeColor = System.Drawing.Color.Green;
            cursor_y1.Location = new System.Drawing.Point(114, 18);
            cursor_y1.Name = "cursor_y1";
            cursor_y1.Size = new System.Drawing.Size(47, 37);
            cursor_y1.TabIndex = 2;
            cursor_y1.Text = "Y1";
            cursor_y1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cursor_y1.UseVisualStyleBackColor = true;
            cursor_y1.CheckedChanged += cursor_y1_CheckedChanged;
            // 
            // cursor_x2
            // 
            cursor_x2.Appearance = System.Windows.Forms.Appearance.Button;
            cursor_x2.AutoSize = true;
            cursor_x2.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cursor_x2.ForeColor = System.Drawing.Color.Red;
            cursor_x2.Location = new System.Drawing.Point(60, 19);
            cursor_x2.Name = "cursor_x2";
            cursor_x2.Size = new System.Drawing.Size(48, 37);
            cursor_x2.TabIndex = 1;
            cursor_x2.Text = "X2";
            cursor_x2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cursor_x2.UseVisualStyleBackColor = true;
            cursor_x2.CheckedChanged += cursor_x2_CheckedChanged;
            // 
            // cursor_x1
            // 
            cursor_x1.Appearance = System.Windows.Forms.Appearance.Button;
            cursor_x1.AutoSize = true;
            cursor_x1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cursor_x1.ForeColor = System.Drawing.Color.Green;
            cursor_x1.Location = new System.Drawing.Point(6, 19);
            cursor_x1.Name = "cursor_x1";
            cursor_x1.Size = new System.Drawing.Size(48, 37);
            cursor_x1.TabIndex = 0;
            cursor_x1.Text = "X1";
            cursor_x1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cursor_x1.UseVisualStyleBackColor = true;
            cursor_x1.CheckedChanged += cursor_x1_CheckedChanged;
            // 
            // ch4_gb
            // 
            ch4_gb.BackColor = System.Drawing.SystemColors.Control;
            ch4_gb.Controls.Add(label19);
            ch4_gb.Controls.Add(ch4_val_tb);
            ch4_gb.Controls.Add(label20);
            ch4_gb.Controls.Add(ch4_offset_dud);
            ch4_gb.Controls.Add(label21);
            ch4_gb.Controls.Add(label22);
            ch4_gb.Controls.Add(ch4_hide_cb);
            ch4_gb.Controls.Add(label23);
            ch4_gb.Controls.Add(label24);
            ch4_gb.Controls.Add(ch4_select_cb);
            ch4_gb.Controls.Add(ch4_scale_dud);
            ch4_gb.Controls.Add(ch4_unit_cbb);
            ch4_gb.Controls.Add(ch4_obj_bt);
            ch4_gb.Controls.Add(ch4_obj_cbb);
            ch4_gb.ForeColor = System.Drawing.Color.SaddleBrown;
            ch4_gb.Location = new System.Drawing.Point(0, 624);
            ch4_gb.Name = "ch4_gb";
            ch4_gb.Size = new System.Drawing.Size(360, 125);
            ch4_gb.TabIndex = 24;
            ch4_gb.TabStop = false;
            ch4_gb.Text = "CH4";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(40, 69);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(24, 20);
            label19.TabIndex = 22;
            label19.Text = "值";
            // 
            // ch4_val_tb
            // 
            ch4_val_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ch4_val_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch4_val_tb.Location = new System.Drawing.Point(10, 97);
            ch4_val_tb.Name = "ch4_val_tb";
            ch4_val_tb.ReadOnly = true;
            ch4_val_tb.Size = new System.Drawing.Size(90, 15);
            ch4_val_tb.TabIndex = 21;
            ch4_val_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ForeColor = System.Drawing.SystemColors.ControlText;
            label20.Location = new System.Drawing.Point(276, 69);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(63, 20);
            label20.TabIndex = 20;
            label20.Text = "Y轴偏移";
            // 
            // ch4_offset_dud
            // 
            ch4_offset_dud.Location = new System.Drawing.Point(261, 92);
            ch4_offset_dud.Name = "ch4_offset_dud";
            ch4_offset_dud.Size = new System.Drawing.Size(89, 27);
            ch4_offset_dud.TabIndex = 19;
            ch4_offset_dud.Text = "0";
            ch4_offset_dud.SelectedItemChanged += ch4_offset_dud_SelectedItemChanged;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.SystemColors.ControlText;
            label21.Location = new System.Drawing.Point(198, 69);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(39, 20);
            label21.TabIndex = 18;
            label21.Text = "隐藏";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ForeColor = System.Drawing.SystemColors.ControlText;
            label22.Location = new System.Drawing.Point(283, 13);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(39, 20);
            label22.TabIndex = 17;
            label22.Text = "刻度";
            // 
            // ch4_hide_cb
            // 
            ch4_hide_cb.AutoSize = true;
            ch4_hide_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch4_hide_cb.Location = new System.Drawing.Point(211, 97);
            ch4_hide_cb.Name = "ch4_hide_cb";
            ch4_hide_cb.Size = new System.Drawing.Size(18, 17);
            ch4_hide_cb.TabIndex = 16;
            ch4_hide_cb.UseVisualStyleBackColor = true;
            ch4_hide_cb.CheckedChanged += ch4_hide_cb_CheckedChanged;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ForeColor = System.Drawing.SystemColors.ControlText;
            label23.Location = new System.Drawing.Point(137, 69);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(39, 20);
            label23.TabIndex = 15;
            label23.Text = "单位";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ForeColor = System.Drawing.SystemColors.ControlText;
            label24.Location = new System.Drawing.Point(106, 13);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(39, 20);
            label24.TabIndex = 14;
            label24.Text = "对象";
            // 
            // ch4_select_cb
            // 
            ch4_select_cb.AutoSize = true;
            ch4_select_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch4_select_cb.Location = new System.Drawing.Point(10, 39);
            ch4_select_cb.Name = "ch4_select_cb";
            ch4_select_cb.Size = new System.Drawing.Size(18, 17);
            ch4_select_cb.TabIndex = 10;
            ch4_select_cb.UseVisualStyleBackColor = true;
            ch4_select_cb.CheckedChanged += ch4_select_cb_CheckedChanged;
            // 
            // ch4_scale_dud
            // 
            ch4_scale_dud.Location = new System.Drawing.Point(261, 33);
            ch4_scale_dud.Name = "ch4_scale_dud";
            ch4_scale_dud.Size = new System.Drawing.Size(89, 27);
            ch4_scale_dud.TabIndex = 10;
            ch4_scale_dud.Text = "1e0";
            ch4_scale_dud.SelectedItemChanged += ch4_scale_dud_SelectedItemChanged;
            // 
            // ch4_unit_cbb
            // 
            ch4_unit_cbb.FormattingEnabled = true;
            ch4_unit_cbb.Location = new System.Drawing.Point(106, 92);
            ch4_unit_cbb.Name = "ch4_unit_cbb";
            ch4_unit_cbb.Size = new System.Drawing.Size(99, 28);
            ch4_unit_cbb.TabIndex = 13;
            ch4_unit_cbb.SelectedIndexChanged += ch4_unit_cbb_SelectedIndexChanged;
            // 
            // ch4_obj_bt
            // 
            ch4_obj_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            ch4_obj_bt.Location = new System.Drawing.Point(211, 33);
            ch4_obj_bt.Name = "ch4_obj_bt";
            ch4_obj_bt.Size = new System.Drawing.Size(26, 29);
            ch4_obj_bt.TabIndex = 10;
            ch4_obj_bt.Text = ">";
            ch4_obj_bt.UseVisualStyleBackColor = true;
            ch4_obj_bt.Click += ch4_obj_bt_Click;
            // 
            // ch4_obj_cbb
            // 
            ch4_obj_cbb.FormattingEnabled = true;
            ch4_obj_cbb.Location = new System.Drawing.Point(34, 33);
            ch4_obj_cbb.Name = "ch4_obj_cbb";
            ch4_obj_cbb.Size = new System.Drawing.Size(171, 28);
            ch4_obj_cbb.TabIndex = 9;
            ch4_obj_cbb.SelectedIndexChanged += ch4_obj_cbb_SelectedIndexChanged;
            // 
            // ch3_gb
            // 
            ch3_gb.BackColor = System.Drawing.SystemColors.Control;
            ch3_gb.Controls.Add(label13);
            ch3_gb.Controls.Add(ch3_val_tb);
            ch3_gb.Controls.Add(label14);
            ch3_gb.Controls.Add(ch3_offset_dud);
            ch3_gb.Controls.Add(label15);
            ch3_gb.Controls.Add(label16);
            ch3_gb.Controls.Add(ch3_hide_cb);
            ch3_gb.Controls.Add(label17);
            ch3_gb.Controls.Add(label18);
            ch3_gb.Controls.Add(ch3_select_cb);
            ch3_gb.Controls.Add(ch3_scale_dud);
            ch3_gb.Controls.Add(ch3_unit_cbb);
            ch3_gb.Controls.Add(ch3_obj_bt);
            ch3_gb.Controls.Add(ch3_obj_cbb);
            ch3_gb.ForeColor = System.Drawing.Color.Blue;
            ch3_gb.Location = new System.Drawing.Point(0, 489);
            ch3_gb.Name = "ch3_gb";
            ch3_gb.Size = new System.Drawing.Size(357, 125);
            ch3_gb.TabIndex = 23;
            ch3_gb.TabStop = false;
            ch3_gb.Text = "CH3";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(40, 74);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(24, 20);
            label13.TabIndex = 22;
            label13.Text = "值";
            // 
            // ch3_val_tb
            // 
            ch3_val_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ch3_val_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch3_val_tb.Location = new System.Drawing.Point(10, 97);
            ch3_val_tb.Name = "ch3_val_tb";
            ch3_val_tb.ReadOnly = true;
            ch3_val_tb.Size = new System.Drawing.Size(90, 15);
            ch3_val_tb.TabIndex = 21;
            ch3_val_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(276, 69);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(63, 20);
            label14.TabIndex = 20;
            label14.Text = "Y轴偏移";
            // 
            // ch3_offset_dud
            // 
            ch3_offset_dud.Location = new System.Drawing.Point(261, 92);
            ch3_offset_dud.Name = "ch3_offset_dud";
            ch3_offset_dud.Size = new System.Drawing.Size(89, 27);
            ch3_offset_dud.TabIndex = 19;
            ch3_offset_dud.Text = "0";
            ch3_offset_dud.SelectedItemChanged += ch3_offset_dud_SelectedItemChanged;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ForeColor = System.Drawing.SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(198, 69);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(39, 20);
            label15.TabIndex = 18;
            label15.Text = "隐藏";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ForeColor = System.Drawing.SystemColors.ControlText;
            label16.Location = new System.Drawing.Point(283, 13);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(39, 20);
            label16.TabIndex = 17;
            label16.Text = "刻度";
            // 
            // ch3_hide_cb
            // 
            ch3_hide_cb.AutoSize = true;
            ch3_hide_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch3_hide_cb.Location = new System.Drawing.Point(211, 97);
            ch3_hide_cb.Name = "ch3_hide_cb";
            ch3_hide_cb.Size = new System.Drawing.Size(18, 17);
            ch3_hide_cb.TabIndex = 16;
            ch3_hide_cb.UseVisualStyleBackColor = true;
            ch3_hide_cb.CheckedChanged += ch3_hide_cb_CheckedChanged;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = System.Drawing.SystemColors.ControlText;
            label17.Location = new System.Drawing.Point(137, 69);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(39, 20);
            label17.TabIndex = 15;
            label17.Text = "单位";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = System.Drawing.SystemColors.ControlText;
            label18.Location = new System.Drawing.Point(106, 13);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(39, 20);
            label18.TabIndex = 14;
            label18.Text = "对象";
            // 
            // ch3_select_cb
            // 
            ch3_select_cb.AutoSize = true;
            ch3_select_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch3_select_cb.Location = new System.Drawing.Point(10, 39);
            ch3_select_cb.Name = "ch3_select_cb";
            ch3_select_cb.Size = new System.Drawing.Size(18, 17);
            ch3_select_cb.TabIndex = 10;
            ch3_select_cb.UseVisualStyleBackColor = true;
            ch3_select_cb.CheckedChanged += ch3_select_cb_CheckedChanged;
            // 
            // ch3_scale_dud
            // 
            ch3_scale_dud.Location = new System.Drawing.Point(261, 33);
            ch3_scale_dud.Name = "ch3_scale_dud";
            ch3_scale_dud.Size = new System.Drawing.Size(89, 27);
            ch3_scale_dud.TabIndex = 10;
            ch3_scale_dud.Text = "1e0";
            ch3_scale_dud.SelectedItemChanged += ch3_scale_dud_SelectedItemChanged;
            // 
            // ch3_unit_cbb
            // 
            ch3_unit_cbb.FormattingEnabled = true;
            ch3_unit_cbb.Location = new System.Drawing.Point(106, 92);
            ch3_unit_cbb.Name = "ch3_unit_cbb";
            ch3_unit_cbb.Size = new System.Drawing.Size(99, 28);
            ch3_unit_cbb.TabIndex = 13;
            ch3_unit_cbb.SelectedIndexChanged += ch3_unit_cbb_SelectedIndexChanged;
            // 
            // ch3_obj_bt
            // 
            ch3_obj_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            ch3_obj_bt.Location = new System.Drawing.Point(211, 33);
            ch3_obj_bt.Name = "ch3_obj_bt";
            ch3_obj_bt.Size = new System.Drawing.Size(26, 29);
            ch3_obj_bt.TabIndex = 10;
            ch3_obj_bt.Text = ">";
            ch3_obj_bt.UseVisualStyleBackColor = true;
            ch3_obj_bt.Click += ch3_obj_bt_Click;
            // 
            // ch3_obj_cbb
            // 
            ch3_obj_cbb.FormattingEnabled = true;
            ch3_obj_cbb.Location = new System.Drawing.Point(34, 33);
            ch3_obj_cbb.Name = "ch3_obj_cbb";
            ch3_obj_cbb.Size = new System.Drawing.Size(171, 28);
            ch3_obj_cbb.TabIndex = 8;
            ch3_obj_cbb.SelectedIndexChanged += ch3_obj_cbb_SelectedIndexChanged;
            // 
            // ch2_gb
            // 
            ch2_gb.BackColor = System.Drawing.SystemColors.Control;
            ch2_gb.Controls.Add(label6);
            ch2_gb.Controls.Add(ch2_val_tb);
            ch2_gb.Controls.Add(label7);
            ch2_gb.Controls.Add(ch2_offset_dud);
            ch2_gb.Controls.Add(label9);
            ch2_gb.Controls.Add(label10);
            ch2_gb.Controls.Add(ch2_hide_cb);
            ch2_gb.Controls.Add(label11);
            ch2_gb.Controls.Add(label12);
            ch2_gb.Controls.Add(ch2_select_cb);
            ch2_gb.Controls.Add(ch2_scale_dud);
            ch2_gb.Controls.Add(ch2_unit_cbb);
            ch2_gb.Controls.Add(ch2_obj_bt);
            ch2_gb.Controls.Add(ch2_obj_cbb);
            ch2_gb.ForeColor = System.Drawing.Color.Green;
            ch2_gb.Location = new System.Drawing.Point(0, 351);
            ch2_gb.Name = "ch2_gb";
            ch2_gb.Size = new System.Drawing.Size(357, 125);
            ch2_gb.TabIndex = 10;
            ch2_gb.TabStop = false;
            ch2_gb.Text = "CH2";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(40, 74);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(24, 20);
            label6.TabIndex = 22;
            label6.Text = "值";
            // 
            // ch2_val_tb
            // 
            ch2_val_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ch2_val_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch2_val_tb.Location = new System.Drawing.Point(10, 97);
            ch2_val_tb.Name = "ch2_val_tb";
            ch2_val_tb.ReadOnly = true;
            ch2_val_tb.Size = new System.Drawing.Size(90, 15);
            ch2_val_tb.TabIndex = 21;
            ch2_val_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(276, 69);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(63, 20);
            label7.TabIndex = 20;
            label7.Text = "Y轴偏移";
            // 
            // ch2_offset_dud
            // 
            ch2_offset_dud.Location = new System.Drawing.Point(261, 92);
            ch2_offset_dud.Name = "ch2_offset_dud";
            ch2_offset_dud.Size = new System.Drawing.Size(89, 27);
            ch2_offset_dud.TabIndex = 19;
            ch2_offset_dud.Text = "0";
            ch2_offset_dud.SelectedItemChanged += ch2_offset_dud_SelectedItemChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(198, 69);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(39, 20);
            label9.TabIndex = 18;
            label9.Text = "隐藏";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(283, 13);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(39, 20);
            label10.TabIndex = 17;
            label10.Text = "刻度";
            // 
            // ch2_hide_cb
            // 
            ch2_hide_cb.AutoSize = true;
            ch2_hide_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch2_hide_cb.Location = new System.Drawing.Point(211, 97);
            ch2_hide_cb.Name = "ch2_hide_cb";
            ch2_hide_cb.Size = new System.Drawing.Size(18, 17);
            ch2_hide_cb.TabIndex = 16;
            ch2_hide_cb.UseVisualStyleBackColor = true;
            ch2_hide_cb.CheckedChanged += ch2_hide_cb_CheckedChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(137, 69);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(39, 20);
            label11.TabIndex = 15;
            label11.Text = "单位";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(106, 13);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(39, 20);
            label12.TabIndex = 14;
            label12.Text = "对象";
            // 
            // ch2_select_cb
            // 
            ch2_select_cb.AutoSize = true;
            ch2_select_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch2_select_cb.Location = new System.Drawing.Point(10, 39);
            ch2_select_cb.Name = "ch2_select_cb";
            ch2_select_cb.Size = new System.Drawing.Size(18, 17);
            ch2_select_cb.TabIndex = 10;
            ch2_select_cb.UseVisualStyleBackColor = true;
            ch2_select_cb.CheckedChanged += ch2_select_cb_CheckedChanged;
            // 
            // ch2_scale_dud
            // 
            ch2_scale_dud.Location = new System.Drawing.Point(261, 33);
            ch2_scale_dud.Name = "ch2_scale_dud";
            ch2_scale_dud.Size = new System.Drawing.Size(89, 27);
            ch2_scale_dud.TabIndex = 10;
            ch2_scale_dud.Text = "1e0";
            ch2_scale_dud.SelectedItemChanged += ch2_scale_dud_SelectedItemChanged;
            // 
            // ch2_unit_cbb
            // 
            ch2_unit_cbb.FormattingEnabled = true;
            ch2_unit_cbb.Location = new System.Drawing.Point(106, 92);
            ch2_unit_cbb.Name = "ch2_unit_cbb";
            ch2_unit_cbb.Size = new System.Drawing.Size(99, 28);
            ch2_unit_cbb.TabIndex = 13;
            ch2_unit_cbb.SelectedIndexChanged += ch2_unit_cbb_SelectedIndexChanged;
            // 
            // ch2_obj_bt
            // 
            ch2_obj_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            ch2_obj_bt.Location = new System.Drawing.Point(211, 33);
            ch2_obj_bt.Name = "ch2_obj_bt";
            ch2_obj_bt.Size = new System.Drawing.Size(26, 29);
            ch2_obj_bt.TabIndex = 10;
            ch2_obj_bt.Text = ">";
            ch2_obj_bt.UseVisualStyleBackColor = true;
            ch2_obj_bt.Click += ch2_obj_bt_Click;
            // 
            // ch2_obj_cbb
            // 
            ch2_obj_cbb.FormattingEnabled = true;
            ch2_obj_cbb.Location = new System.Drawing.Point(34, 33);
            ch2_obj_cbb.Name = "ch2_obj_cbb";
            ch2_obj_cbb.Size = new System.Drawing.Size(171, 28);
            ch2_obj_cbb.TabIndex = 7;
            ch2_obj_cbb.SelectedIndexChanged += ch2_obj_cbb_SelectedIndexChanged;
            // 
            // ch1_gb
            // 
            ch1_gb.BackColor = System.Drawing.SystemColors.Control;
            ch1_gb.Controls.Add(label8);
            ch1_gb.Controls.Add(ch1_val_tb);
            ch1_gb.Controls.Add(label5);
            ch1_gb.Controls.Add(ch1_offset_dud);
            ch1_gb.Controls.Add(label4);
            ch1_gb.Controls.Add(label3);
            ch1_gb.Controls.Add(ch1_hide_cb);
            ch1_gb.Controls.Add(label2);
            ch1_gb.Controls.Add(label1);
            ch1_gb.Controls.Add(ch1_select_cb);
            ch1_gb.Controls.Add(ch1_scale_dud);
            ch1_gb.Controls.Add(ch1_unit_cbb);
            ch1_gb.Controls.Add(ch1_obj_bt);
            ch1_gb.Controls.Add(ch1_obj_cbb);
            ch1_gb.ForeColor = System.Drawing.Color.Red;
            ch1_gb.Location = new System.Drawing.Point(0, 213);
            ch1_gb.Name = "ch1_gb";
            ch1_gb.Size = new System.Drawing.Size(357, 125);
            ch1_gb.TabIndex = 9;
            ch1_gb.TabStop = false;
            ch1_gb.Text = "CH1";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(40, 69);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(24, 20);
            label8.TabIndex = 22;
            label8.Text = "值";
            // 
            // ch1_val_tb
            // 
            ch1_val_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ch1_val_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch1_val_tb.Location = new System.Drawing.Point(10, 97);
            ch1_val_tb.Name = "ch1_val_tb";
            ch1_val_tb.ReadOnly = true;
            ch1_val_tb.Size = new System.Drawing.Size(90, 15);
            ch1_val_tb.TabIndex = 21;
            ch1_val_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(276, 69);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(63, 20);
            label5.TabIndex = 20;
            label5.Text = "Y轴偏移";
            // 
            // ch1_offset_dud
            // 
            ch1_offset_dud.Location = new System.Drawing.Point(261, 92);
            ch1_offset_dud.Name = "ch1_offset_dud";
            ch1_offset_dud.Size = new System.Drawing.Size(89, 27);
            ch1_offset_dud.TabIndex = 19;
            ch1_offset_dud.Text = "0";
            ch1_offset_dud.SelectedItemChanged += ch1_offset_dud_SelectedItemChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(198, 69);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(39, 20);
            label4.TabIndex = 18;
            label4.Text = "隐藏";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(283, 13);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 20);
            label3.TabIndex = 17;
            label3.Text = "刻度";
            // 
            // ch1_hide_cb
            // 
            ch1_hide_cb.AutoSize = true;
            ch1_hide_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch1_hide_cb.Location = new System.Drawing.Point(211, 97);
            ch1_hide_cb.Name = "ch1_hide_cb";
            ch1_hide_cb.Size = new System.Drawing.Size(18, 17);
            ch1_hide_cb.TabIndex = 16;
            ch1_hide_cb.UseVisualStyleBackColor = true;
            ch1_hide_cb.CheckedChanged += ch1_hide_cb_CheckedChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(137, 69);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 20);
            label2.TabIndex = 15;
            label2.Text = "单位";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(106, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 20);
            label1.TabIndex = 14;
            label1.Text = "对象";
            // 
            // ch1_select_cb
            // 
            ch1_select_cb.AutoSize = true;
            ch1_select_cb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ch1_select_cb.Location = new System.Drawing.Point(10, 39);
            ch1_select_cb.Name = "ch1_select_cb";
            ch1_select_cb.Size = new System.Drawing.Size(18, 17);
            ch1_select_cb.TabIndex = 10;
            ch1_select_cb.UseVisualStyleBackColor = true;
            ch1_select_cb.CheckedChanged += ch1_select_cb_CheckedChanged;
            // 
            // ch1_scale_dud
            // 
            ch1_scale_dud.Location = new System.Drawing.Point(261, 33);
            ch1_scale_dud.Name = "ch1_scale_dud";
            ch1_scale_dud.Size = new System.Drawing.Size(89, 27);
            ch1_scale_dud.TabIndex = 10;
            ch1_scale_dud.Text = "1e0";
            ch1_scale_dud.SelectedItemChanged += ch1_scale_dud_SelectedItemChanged;
            // 
            // ch1_unit_cbb
            // 
            ch1_unit_cbb.FormattingEnabled = true;
            ch1_unit_cbb.Location = new System.Drawing.Point(106, 92);
            ch1_unit_cbb.Name = "ch1_unit_cbb";
            ch1_unit_cbb.Size = new System.Drawing.Size(99, 28);
            ch1_unit_cbb.TabIndex = 13;
            ch1_unit_cbb.SelectedIndexChanged += ch1_unit_cbb_SelectedIndexChanged;
            // 
            // ch1_obj_bt
            // 
            ch1_obj_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            ch1_obj_bt.Location = new System.Drawing.Point(211, 33);
            ch1_obj_bt.Name = "ch1_obj_bt";
            ch1_obj_bt.Size = new System.Drawing.Size(26, 29);
            ch1_obj_bt.TabIndex = 10;
            ch1_obj_bt.Text = ">";
            ch1_obj_bt.UseVisualStyleBackColor = true;
            ch1_obj_bt.Click += ch1_obj_bt_Click;
            // 
            // ch1_obj_cbb
            // 
            ch1_obj_cbb.FormattingEnabled = true;
            ch1_obj_cbb.Location = new System.Drawing.Point(34, 33);
            ch1_obj_cbb.Name = "ch1_obj_cbb";
            ch1_obj_cbb.Size = new System.Drawing.Size(171, 28);
            ch1_obj_cbb.TabIndex = 6;
            ch1_obj_cbb.SelectedIndexChanged += ch1_obj_cbb_SelectedIndexChanged;
            // 
            // smp_gb
            // 
            smp_gb.Controls.Add(label26);
            smp_gb.Controls.Add(label25);
            smp_gb.Controls.Add(compare_cbb);
            smp_gb.Controls.Add(trg_edge_lb);
            smp_gb.Controls.Add(trg_edge_cbb);
            smp_gb.Controls.Add(trg_unit_cbb);
            smp_gb.Controls.Add(trg_level_lb);
            smp_gb.Controls.Add(trg_level_tb);
            smp_gb.Controls.Add(trg_bt);
            smp_gb.Controls.Add(trg_lb);
            smp_gb.Controls.Add(trg_cbb);
            smp_gb.Controls.Add(smp_c_lb);
            smp_gb.Controls.Add(smp_offset_lb);
            smp_gb.Controls.Add(smp_t_tb);
            smp_gb.Controls.Add(smp_t_lb);
            smp_gb.Controls.Add(smp_offset_tb);
            smp_gb.Controls.Add(s_unit_lb);
            smp_gb.Controls.Add(smp_c_tb);
            smp_gb.Location = new System.Drawing.Point(0, 10);
            smp_gb.Name = "smp_gb";
            smp_gb.Size = new System.Drawing.Size(357, 191);
            smp_gb.TabIndex = 7;
            smp_gb.TabStop = false;
            smp_gb.Text = "采样设置";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ForeColor = System.Drawing.SystemColors.ControlText;
            label26.Location = new System.Drawing.Point(231, 117);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(39, 20);
            label26.TabIndex = 23;
            label26.Text = "单位";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(178, 151);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(69, 20);
            label25.TabIndex = 587204882;
            label25.Text = "比较类型";
            // 
            // compare_cbb
            // 
            compare_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            compare_cbb.FormattingEnabled = true;
            compare_cbb.Items.AddRange(new object[] { "有符号", "绝对值" });
            compare_cbb.Location = new System.Drawing.Point(276, 148);
            compare_cbb.Name = "compare_cbb";
            compare_cbb.Size = new System.Drawing.Size(74, 28);
            compare_cbb.TabIndex = 4;
            compare_cbb.SelectedIndexChanged += trg_edge_cbb_SelectedIndexChanged;
            // 
            // trg_edge_lb
            // 
            trg_edge_lb.AutoSize = true;
            trg_edge_lb.Location = new System.Drawing.Point(3, 151);
            trg_edge_lb.Name = "trg_edge_lb";
            trg_edge_lb.Size = new System.Drawing.Size(69, 20);
            trg_edge_lb.TabIndex = 12;
            trg_edge_lb.Text = "触发边沿";
            // 
            // trg_edge_cbb
            // 
            trg_edge_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            trg_edge_cbb.FormattingEnabled = true;
            trg_edge_cbb.Items.AddRange(new object[] { "下降沿", "上升沿" });
            trg_edge_cbb.Location = new System.Drawing.Point(100, 148);
            trg_edge_cbb.Name = "trg_edge_cbb";
            trg_edge_cbb.Size = new System.Drawing.Size(76, 28);
            trg_edge_cbb.TabIndex = 4;
            trg_edge_cbb.SelectedIndexChanged += trg_edge_cbb_SelectedIndexChanged;
            // 
            // trg_unit_cbb
            // 
            trg_unit_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            trg_unit_cbb.FormattingEnabled = true;
            trg_unit_cbb.Location = new System.Drawing.Point(276, 114);
            trg_unit_cbb.Name = "trg_unit_cbb";
            trg_unit_cbb.Size = new System.Drawing.Size(74, 28);
            trg_unit_cbb.TabIndex = 12;
            // 
            // trg_level_lb
            // 
            trg_level_lb.AutoSize = true;
            trg_level_lb.Location = new System.Drawing.Point(1, 117);
            trg_level_lb.Name = "trg_level_lb";
            trg_level_lb.Size = new System.Drawing.Size(69, 20);
            trg_level_lb.TabIndex = 11;
            trg_level_lb.Text = "触发电平";
            // 
            // trg_level_tb
            // 
            trg_level_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            trg_level_tb.InputFormat = myTextBox.format.signed;
            trg_level_tb.Location = new System.Drawing.Point(100, 114);
            trg_level_tb.Name = "trg_level_tb";
            trg_level_tb.Size = new System.Drawing.Size(105, 27);
            trg_level_tb.TabIndex = 3;
            trg_level_tb.Text = "0";
            trg_level_tb.KeyPress += trg_level_tb_KeyPress;
            // 
            // trg_bt
            // 
            trg_bt.Location = new System.Drawing.Point(276, 81);
            trg_bt.Name = "trg_bt";
            trg_bt.Size = new System.Drawing.Size(26, 29);
            trg_bt.TabIndex = 9;
            trg_bt.Text = ">";
            trg_bt.UseVisualStyleBackColor = true;
            trg_bt.Click += trg_bt_Click;
            // 
            // trg_lb
            // 
            trg_lb.AutoSize = true;
            trg_lb.Location = new System.Drawing.Point(2, 81);
            trg_lb.Name = "trg_lb";
            trg_lb.Size = new System.Drawing.Size(54, 20);
            trg_lb.TabIndex = 8;
            trg_lb.Text = "触发源";
            // 
            // trg_cbb
            // 
            trg_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            trg_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            trg_cbb.FormattingEnabled = true;
            trg_cbb.Location = new System.Drawing.Point(100, 82);
            trg_cbb.Name = "trg_cbb";
            trg_cbb.Size = new System.Drawing.Size(157, 28);
            trg_cbb.TabIndex = 5;
            trg_cbb.SelectedIndexChanged += trg_cbb_SelectedIndexChanged;
            // 
            // smp_c_lb
            // 
            smp_c_lb.AutoSize = true;
            smp_c_lb.Location = new System.Drawing.Point(182, 50);
            smp_c_lb.Name = "smp_c_lb";
            smp_c_lb.Size = new System.Drawing.Size(69, 20);
            smp_c_lb.TabIndex = 5;
            smp_c_lb.Text = "采集个数";
            // 
            // smp_offset_lb
            // 
            smp_offset_lb.AutoSize = true;
            smp_offset_lb.Location = new System.Drawing.Point(6, 50);
            smp_offset_lb.Name = "smp_offset_lb";
            smp_offset_lb.Size = new System.Drawing.Size(69, 20);
            smp_offset_lb.TabIndex = 6;
            smp_offset_lb.Text = "触发偏移";
            // 
            // smp_t_tb
            // 
            smp_t_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            smp_t_tb.InputFormat = myTextBox.format.unsign16;
            smp_t_tb.Location = new System.Drawing.Point(197, 19);
            smp_t_tb.Name = "smp_t_tb";
            smp_t_tb.Size = new System.Drawing.Size(54, 27);
            smp_t_tb.TabIndex = 0;
            smp_t_tb.Text = "1";
            smp_t_tb.KeyPress += smp_t_tb_KeyPress;
            // 
            // smp_t_lb
            // 
            smp_t_lb.AutoSize = true;
            smp_t_lb.Location = new System.Drawing.Point(6, 23);
            smp_t_lb.Name = "smp_t_lb";
            smp_t_lb.Size = new System.Drawing.Size(69, 20);
            smp_t_lb.TabIndex = 1;
            smp_t_lb.Text = "采样间隔";
            // 
            // smp_offset_tb
            // 
            smp_offset_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            smp_offset_tb.InputFormat = myTextBox.format.unsign16;
            smp_offset_tb.Location = new System.Drawing.Point(100, 49);
            smp_offset_tb.Name = "smp_offset_tb";
            smp_offset_tb.Size = new System.Drawing.Size(54, 27);
            smp_offset_tb.TabIndex = 1;
            smp_offset_tb.Text = "100";
            cursor_tt.SetToolTip(smp_offset_tb, "100");
            smp_offset_tb.KeyPress += smp_offset_tb_KeyPress;
            // 
            // s_unit_lb
            // 
            s_unit_lb.AutoSize = true;
            s_unit_lb.Location = new System.Drawing.Point(120, 23);
            s_unit_lb.Name = "s_unit_lb";
            s_unit_lb.Size = new System.Drawing.Size(56, 20);
            s_unit_lb.TabIndex = 2;
            s_unit_lb.Text = "62.5us";
            // 
            // smp_c_tb
            // 
            smp_c_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            smp_c_tb.InputFormat = myTextBox.format.unsign16;
            smp_c_tb.Location = new System.Drawing.Point(276, 47);
            smp_c_tb.Name = "smp_c_tb";
            smp_c_tb.Size = new System.Drawing.Size(54, 27);
            smp_c_tb.TabIndex = 2;
            smp_c_tb.Text = "500";
            smp_c_tb.KeyPress += smp_c_tb_KeyPress;
            // 
            // cursor_tt
            // 
            cursor_tt.AutomaticDelay = 100;
            cursor_tt.AutoPopDelay = 0;
            cursor_tt.InitialDelay = 100;
            cursor_tt.ReshowDelay = 20;
            // 
            // exSaveDlg
            // 
            exSaveDlg.Filter = "wave文件(*.wave)|*.wave";
            // 
            // imOpenDlg
            // 
            imOpenDlg.Filter = "wave文件(*.wave)|*.wave";
            // 
            // Scope_form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1631, 848);
            Controls.Add(scope_sc);
            HideOnClose = true;
            Name = "Scope_form";
            Text = "触发示波器";
            FormClosing += Scope_form_FormClosing;
            scope_sc.Panel1.ResumeLayout(false);
            scope_sc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scope_sc).EndInit();
            scope_sc.ResumeLayout(false);
            scope_sc2.Panel1.ResumeLayout(false);
            scope_sc2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scope_sc2).EndInit();
            scope_sc2.ResumeLayout(false);
            ctrl_gb.ResumeLayout(false);
            cursor_gb.ResumeLayout(false);
            cursor_gb.PerformLayout();
            ch4_gb.ResumeLayout(false);
            ch4_gb.PerformLayout();
            ch3_gb.ResumeLayout(false);
            ch3_gb.PerformLayout();
            ch2_gb.ResumeLayout(false);
            ch2_gb.PerformLayout();
            ch1_gb.ResumeLayout(false);
            ch1_gb.PerformLayout();
            smp_gb.ResumeLayout(false);
            smp_gb.PerformLayout();
            ResumeLayout(false);
        }

        public System.Windows.Forms.SplitContainer scope_sc;
        public System.Windows.Forms.SplitContainer scope_sc2;
        private System.Windows.Forms.CheckBox cursor_y2; //y2
        private System.Windows.Forms.CheckBox cursor_y1; //y1
        private System.Windows.Forms.CheckBox cursor_x2;  //x2
        public System.Windows.Forms.CheckBox cursor_x1;  //x1
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ch1_val_tb;
        private System.Windows.Forms.Label label5; //Y轴偏移量
        private System.Windows.Forms.DomainUpDown ch1_offset_dud; //Y轴偏移量
        private System.Windows.Forms.Label label4; //隐藏
        private System.Windows.Forms.Label label3;


        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ch1_hide_cb;  //隐藏通道
        private System.Windows.Forms.ComboBox ch1_unit_cbb;

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ch2_val_tb;
        private System.Windows.Forms.Label label7; //Y轴偏移量
        private System.Windows.Forms.DomainUpDown ch2_offset_dud; //Y轴偏移量
        private System.Windows.Forms.Label label9; //隐藏
        private System.Windows.Forms.Label label10;


        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox ch2_hide_cb;  //隐藏通道
        private System.Windows.Forms.ComboBox ch2_unit_cbb;


        private System.Windows.Forms.GroupBox ctrl_gb;
        private System.Windows.Forms.Button copy_bt;
        public System.Windows.Forms.ProgressBar read_pb;
        private System.Windows.Forms.Button import_bt;
        private System.Windows.Forms.Button export_bt;
        private System.Windows.Forms.Button rerun_bt;
        private System.Windows.Forms.Button ch1_obj_bt;
        private System.Windows.Forms.ComboBox ch1_obj_cbb;
        private System.Windows.Forms.Button ch2_obj_bt;
        private System.Windows.Forms.ComboBox ch2_obj_cbb;
        private System.Windows.Forms.Button ch3_obj_bt;
        private System.Windows.Forms.ComboBox ch3_obj_cbb;
        private System.Windows.Forms.Button ch4_obj_bt;
        private System.Windows.Forms.ComboBox ch4_obj_cbb;


        private System.Windows.Forms.ComboBox cursor_cbb;
        public System.Windows.Forms.GroupBox ch1_gb;
        private System.Windows.Forms.GroupBox ch2_gb;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox ch4_val_tb;
        private System.Windows.Forms.Label label20; //Y轴偏移量
        private System.Windows.Forms.DomainUpDown ch4_offset_dud; //Y轴偏移量
        private System.Windows.Forms.Label label21; //隐藏
        private System.Windows.Forms.Label label22;


        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox ch4_hide_cb;  //隐藏通道
        private System.Windows.Forms.ComboBox ch4_unit_cbb;
        private System.Windows.Forms.GroupBox ch4_gb;


        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ch3_val_tb;
        private System.Windows.Forms.Label label14; //Y轴偏移量
        private System.Windows.Forms.DomainUpDown ch3_offset_dud; //Y轴偏移量
        private System.Windows.Forms.Label label15; //隐藏
        private System.Windows.Forms.Label label16;


        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox ch3_hide_cb;  //隐藏通道
        private System.Windows.Forms.ComboBox ch3_unit_cbb;
        private System.Windows.Forms.GroupBox ch3_gb;


        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox trg_edge_cbb;
        private System.Windows.Forms.Label trg_edge_lb;
        private System.Windows.Forms.ComboBox trg_unit_cbb;
        private System.Windows.Forms.Label trg_level_lb;
        private myTextBox trg_level_tb;
        private System.Windows.Forms.Button trg_bt;
        private System.Windows.Forms.Label trg_lb;
        private System.Windows.Forms.ComboBox trg_cbb;
        private System.Windows.Forms.Label smp_c_lb;
        private System.Windows.Forms.Label smp_offset_lb;
        private myTextBox smp_t_tb;
        private System.Windows.Forms.Label smp_t_lb;
        private myTextBox smp_offset_tb;
        private System.Windows.Forms.Label s_unit_lb;
        private myTextBox smp_c_tb;
        private System.Windows.Forms.GroupBox smp_gb;
        private System.Windows.Forms.GroupBox cursor_gb;
        private System.Windows.Forms.ToolTip cursor_tt;
        public System.Windows.Forms.CheckBox run_cb;
        private System.Windows.Forms.CheckBox ch2_select_cb;
        private System.Windows.Forms.DomainUpDown ch2_scale_dud; //刻度
        private System.Windows.Forms.CheckBox ch1_select_cb;
        private System.Windows.Forms.DomainUpDown ch1_scale_dud; //刻度
        private System.Windows.Forms.SaveFileDialog exSaveDlg;
        private System.Windows.Forms.OpenFileDialog imOpenDlg;
        private System.Windows.Forms.CheckBox ch3_select_cb;
        private System.Windows.Forms.DomainUpDown ch3_scale_dud; //刻度
        private System.Windows.Forms.CheckBox ch4_select_cb;
        private System.Windows.Forms.DomainUpDown ch4_scale_dud; //刻度
        private System.Windows.Forms.ComboBox compare_cbb;
        private System.Windows.Forms.Label label26;
    }
}
