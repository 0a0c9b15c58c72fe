namespace ComTest
{
    partial class Homing_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox home_sign_cbb;
        private System.Windows.Forms.Label home_sign_lb;
        private System.Windows.Forms.ComboBox home_turn_cbb;
        private System.Windows.Forms.Label home_turn_lb;
        private System.Windows.Forms.Label ini_direct_lb;
        private System.Windows.Forms.ComboBox ini_direct_cbb;
        private System.Windows.Forms.Label stop_pos_lb;
        private myComboBox3 stop_pos_cbb;
        private System.Windows.Forms.CheckBox limit_cb;
        private System.Windows.Forms.GroupBox home_meth_gb;
        private System.Windows.Forms.Button w_home_bt;
        private System.Windows.Forms.Label w_home_lb;
        private System.Windows.Forms.TextBox w_home_tb;
        private System.Windows.Forms.Label r_home_lb;
        private System.Windows.Forms.TextBox r_home_tb;
        private System.Windows.Forms.PictureBox home_pb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label home_spd_lb;
        private System.Windows.Forms.TextBox home_spd_tb;
        private System.Windows.Forms.Label turn_spd_lb;
        private System.Windows.Forms.TextBox turn_spd_tb;
        private System.Windows.Forms.Label home_acc_lb;
        private System.Windows.Forms.TextBox home_acc_tb;
        private System.Windows.Forms.Label home_offset_lb;
        private System.Windows.Forms.TextBox home_offset_tb;
        private System.Windows.Forms.CheckBox auto_home;
        private System.Windows.Forms.Label home_o_m_lb;
        private System.Windows.Forms.ComboBox home_o_m_cbb;
        private System.Windows.Forms.Label home_i_lb;
        private System.Windows.Forms.TextBox home_i_tb;
        private System.Windows.Forms.TextBox describe_tb;
        private System.Windows.Forms.ToolTip stop_pos_ttp;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.home_sign_cbb = new System.Windows.Forms.ComboBox();
            this.home_sign_lb = new System.Windows.Forms.Label();
            this.home_turn_cbb = new System.Windows.Forms.ComboBox();
            this.home_turn_lb = new System.Windows.Forms.Label();
            this.ini_direct_lb = new System.Windows.Forms.Label();
            this.ini_direct_cbb = new System.Windows.Forms.ComboBox();
            this.stop_pos_lb = new System.Windows.Forms.Label();
            this.stop_pos_cbb = new myComboBox3();
            this.limit_cb = new System.Windows.Forms.CheckBox();
            this.home_meth_gb = new System.Windows.Forms.GroupBox();
            this.w_home_bt = new System.Windows.Forms.Button();
            this.w_home_lb = new System.Windows.Forms.Label();
            this.w_home_tb = new System.Windows.Forms.TextBox();
            this.r_home_lb = new System.Windows.Forms.Label();
            this.r_home_tb = new System.Windows.Forms.TextBox();
            this.home_pb = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.auto_home = new System.Windows.Forms.CheckBox();
            this.home_o_m_lb = new System.Windows.Forms.Label();
            this.home_o_m_cbb = new System.Windows.Forms.ComboBox();
            this.home_i_lb = new System.Windows.Forms.Label();
            this.home_i_tb = new System.Windows.Forms.TextBox();
            this.home_spd_lb = new System.Windows.Forms.Label();
            this.home_spd_tb = new System.Windows.Forms.TextBox();
            this.turn_spd_lb = new System.Windows.Forms.Label();
            this.turn_spd_tb = new System.Windows.Forms.TextBox();
            this.home_acc_lb = new System.Windows.Forms.Label();
            this.home_acc_tb = new System.Windows.Forms.TextBox();
            this.home_offset_lb = new System.Windows.Forms.Label();
            this.home_offset_tb = new System.Windows.Forms.TextBox();
            this.describe_tb = new System.Windows.Forms.TextBox();
            this.stop_pos_ttp = new System.Windows.Forms.ToolTip(this.components);
            this.home_meth_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.home_pb)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // home_sign_cbb
            // 
            this.home_sign_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.home_sign_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F);
            this.home_sign_cbb.FormattingEnabled = true;
            this.home_sign_cbb.Location = new System.Drawing.Point(117, 33);
            this.home_sign_cbb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_sign_cbb.Name = "home_sign_cbb";
            this.home_sign_cbb.Size = new System.Drawing.Size(144, 25);
            this.home_sign_cbb.TabIndex = 0;
            this.home_sign_cbb.SelectedIndexChanged += new System.EventHandler(this.home_sign_cbb_SelectedIndexChanged);
            // 
            // home_sign_lb
            // 
            this.home_sign_lb.AutoSize = true;
            this.home_sign_lb.Location = new System.Drawing.Point(8, 38);
            this.home_sign_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.home_sign_lb.Name = "home_sign_lb";
            this.home_sign_lb.Size = new System.Drawing.Size(69, 20);
            this.home_sign_lb.TabIndex = 1;
            this.home_sign_lb.Text = "原点信号";
            // 
            // home_turn_cbb
            // 
            this.home_turn_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.home_turn_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F);
            this.home_turn_cbb.FormattingEnabled = true;
            this.home_turn_cbb.Location = new System.Drawing.Point(117, 82);
            this.home_turn_cbb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_turn_cbb.Name = "home_turn_cbb";
            this.home_turn_cbb.Size = new System.Drawing.Size(144, 25);
            this.home_turn_cbb.TabIndex = 2;
            this.home_turn_cbb.SelectedIndexChanged += new System.EventHandler(this.home_turn_cbb_SelectedIndexChanged);
            // 
            // home_turn_lb
            // 
            this.home_turn_lb.AutoSize = true;
            this.home_turn_lb.Location = new System.Drawing.Point(8, 85);
            this.home_turn_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.home_turn_lb.Name = "home_turn_lb";
            this.home_turn_lb.Size = new System.Drawing.Size(99, 20);
            this.home_turn_lb.TabIndex = 3;
            this.home_turn_lb.Text = "原点转折信号";
            // 
            // ini_direct_lb
            // 
            this.ini_direct_lb.AutoSize = true;
            this.ini_direct_lb.Location = new System.Drawing.Point(8, 129);
            this.ini_direct_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ini_direct_lb.Name = "ini_direct_lb";
            this.ini_direct_lb.Size = new System.Drawing.Size(99, 20);
            this.ini_direct_lb.TabIndex = 5;
            this.ini_direct_lb.Text = "初始搜寻方向";
            // 
            // ini_direct_cbb
            // 
            this.ini_direct_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ini_direct_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F);
            this.ini_direct_cbb.FormattingEnabled = true;
            this.ini_direct_cbb.Location = new System.Drawing.Point(117, 129);
            this.ini_direct_cbb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ini_direct_cbb.Name = "ini_direct_cbb";
            this.ini_direct_cbb.Size = new System.Drawing.Size(144, 25);
            this.ini_direct_cbb.TabIndex = 4;
            this.ini_direct_cbb.SelectedIndexChanged += new System.EventHandler(this.ini_direct_cbb_SelectedIndexChanged);
            // 
            // stop_pos_lb
            // 
            this.stop_pos_lb.AutoSize = true;
            this.stop_pos_lb.Location = new System.Drawing.Point(8, 182);
            this.stop_pos_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stop_pos_lb.Name = "stop_pos_lb";
            this.stop_pos_lb.Size = new System.Drawing.Size(99, 20);
            this.stop_pos_lb.TabIndex = 7;
            this.stop_pos_lb.Text = "电机停止位置";
            // 
            // stop_pos_cbb
            // 
            this.stop_pos_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stop_pos_cbb.DropDownWidth = 400;
            this.stop_pos_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F);
            this.stop_pos_cbb.FormattingEnabled = true;
            this.stop_pos_cbb.Location = new System.Drawing.Point(117, 180);
            this.stop_pos_cbb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.stop_pos_cbb.Name = "stop_pos_cbb";
            this.stop_pos_cbb.Size = new System.Drawing.Size(287, 25);
            this.stop_pos_cbb.TabIndex = 6;
            this.stop_pos_cbb.SelectedIndexChanged += new System.EventHandler(this.stop_pos_cbb_SelectedIndexChanged);
            // 
            // limit_cb
            // 
            this.limit_cb.AutoSize = true;
            this.limit_cb.Location = new System.Drawing.Point(283, 135);
            this.limit_cb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.limit_cb.Name = "limit_cb";
            this.limit_cb.Size = new System.Drawing.Size(121, 24);
            this.limit_cb.TabIndex = 8;
            this.limit_cb.Text = "使用限位开关";
            this.limit_cb.UseVisualStyleBackColor = true;
            this.limit_cb.CheckedChanged += new System.EventHandler(this.limit_cb_CheckedChanged);
            // 
            // home_meth_gb
            // 
            this.home_meth_gb.Controls.Add(this.w_home_bt);
            this.home_meth_gb.Controls.Add(this.w_home_lb);
            this.home_meth_gb.Controls.Add(this.w_home_tb);
            this.home_meth_gb.Controls.Add(this.r_home_lb);
            this.home_meth_gb.Controls.Add(this.r_home_tb);
            this.home_meth_gb.Controls.Add(this.home_sign_lb);
            this.home_meth_gb.Controls.Add(this.limit_cb);
            this.home_meth_gb.Controls.Add(this.home_sign_cbb);
            this.home_meth_gb.Controls.Add(this.stop_pos_lb);
            this.home_meth_gb.Controls.Add(this.home_turn_cbb);
            this.home_meth_gb.Controls.Add(this.stop_pos_cbb);
            this.home_meth_gb.Controls.Add(this.home_turn_lb);
            this.home_meth_gb.Controls.Add(this.ini_direct_lb);
            this.home_meth_gb.Controls.Add(this.ini_direct_cbb);
            this.home_meth_gb.Location = new System.Drawing.Point(10, 12);
            this.home_meth_gb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_meth_gb.Name = "home_meth_gb";
            this.home_meth_gb.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_meth_gb.Size = new System.Drawing.Size(413, 326);
            this.home_meth_gb.TabIndex = 9;
            this.home_meth_gb.TabStop = false;
            this.home_meth_gb.Text = "回原曲线配置";
            // 
            // w_home_bt
            // 
            this.w_home_bt.Location = new System.Drawing.Point(242, 271);
            this.w_home_bt.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.w_home_bt.Name = "w_home_bt";
            this.w_home_bt.Size = new System.Drawing.Size(85, 31);
            this.w_home_bt.TabIndex = 13;
            this.w_home_bt.Text = "写入";
            this.w_home_bt.UseVisualStyleBackColor = true;
            this.w_home_bt.Click += new System.EventHandler(this.w_home_bt_Click);
            // 
            // w_home_lb
            // 
            this.w_home_lb.AutoSize = true;
            this.w_home_lb.Location = new System.Drawing.Point(8, 274);
            this.w_home_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.w_home_lb.Name = "w_home_lb";
            this.w_home_lb.Size = new System.Drawing.Size(99, 20);
            this.w_home_lb.TabIndex = 12;
            this.w_home_lb.Text = "预设原点模式";
            // 
            // w_home_tb
            // 
            this.w_home_tb.Location = new System.Drawing.Point(143, 271);
            this.w_home_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.w_home_tb.Name = "w_home_tb";
            this.w_home_tb.Size = new System.Drawing.Size(84, 27);
            this.w_home_tb.TabIndex = 11;
            // 
            // r_home_lb
            // 
            this.r_home_lb.AutoSize = true;
            this.r_home_lb.Location = new System.Drawing.Point(8, 233);
            this.r_home_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.r_home_lb.Name = "r_home_lb";
            this.r_home_lb.Size = new System.Drawing.Size(99, 20);
            this.r_home_lb.TabIndex = 10;
            this.r_home_lb.Text = "实际原点模式";
            // 
            // r_home_tb
            // 
            this.r_home_tb.Location = new System.Drawing.Point(143, 226);
            this.r_home_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.r_home_tb.Name = "r_home_tb";
            this.r_home_tb.ReadOnly = true;
            this.r_home_tb.Size = new System.Drawing.Size(84, 27);
            this.r_home_tb.TabIndex = 9;
            // 
            // home_pb
            // 
            this.home_pb.BackColor = System.Drawing.SystemColors.Window;
            this.home_pb.Location = new System.Drawing.Point(431, 12);
            this.home_pb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_pb.Name = "home_pb";
            this.home_pb.Size = new System.Drawing.Size(595, 326);
            this.home_pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.home_pb.TabIndex = 10;
            this.home_pb.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.auto_home);
            this.groupBox1.Controls.Add(this.home_o_m_lb);
            this.groupBox1.Controls.Add(this.home_o_m_cbb);
            this.groupBox1.Controls.Add(this.home_i_lb);
            this.groupBox1.Controls.Add(this.home_i_tb);
            this.groupBox1.Controls.Add(this.home_spd_lb);
            this.groupBox1.Controls.Add(this.home_spd_tb);
            this.groupBox1.Controls.Add(this.turn_spd_lb);
            this.groupBox1.Controls.Add(this.turn_spd_tb);
            this.groupBox1.Controls.Add(this.home_acc_lb);
            this.groupBox1.Controls.Add(this.home_acc_tb);
            this.groupBox1.Controls.Add(this.home_offset_lb);
            this.groupBox1.Controls.Add(this.home_offset_tb);
            this.groupBox1.Location = new System.Drawing.Point(10, 335);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox1.Size = new System.Drawing.Size(1016, 119);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "回原参数设置";
            // 
            // auto_home
            // 
            this.auto_home.AutoSize = true;
            this.auto_home.Location = new System.Drawing.Point(832, 38);
            this.auto_home.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.auto_home.Name = "auto_home";
            this.auto_home.Size = new System.Drawing.Size(136, 24);
            this.auto_home.TabIndex = 14;
            this.auto_home.Text = "上电自动找原点";
            this.auto_home.UseVisualStyleBackColor = true;
            this.auto_home.CheckedChanged += new System.EventHandler(this.auto_home_CheckedChanged);
            // 
            // home_o_m_lb
            // 
            this.home_o_m_lb.AutoSize = true;
            this.home_o_m_lb.Location = new System.Drawing.Point(577, 78);
            this.home_o_m_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.home_o_m_lb.Name = "home_o_m_lb";
            this.home_o_m_lb.Size = new System.Drawing.Size(99, 20);
            this.home_o_m_lb.TabIndex = 23;
            this.home_o_m_lb.Text = "原点偏移模式";
            // 
            // home_o_m_cbb
            // 
            this.home_o_m_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.home_o_m_cbb.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F);
            this.home_o_m_cbb.FormattingEnabled = true;
            this.home_o_m_cbb.Location = new System.Drawing.Point(710, 71);
            this.home_o_m_cbb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_o_m_cbb.Name = "home_o_m_cbb";
            this.home_o_m_cbb.Size = new System.Drawing.Size(270, 25);
            this.home_o_m_cbb.TabIndex = 14;
            this.home_o_m_cbb.SelectedIndexChanged += new System.EventHandler(this.home_o_m_cbb_SelectedIndexChanged);
            // 
            // home_i_lb
            // 
            this.home_i_lb.AutoSize = true;
            this.home_i_lb.Location = new System.Drawing.Point(577, 38);
            this.home_i_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.home_i_lb.Name = "home_i_lb";
            this.home_i_lb.Size = new System.Drawing.Size(115, 20);
            this.home_i_lb.TabIndex = 22;
            this.home_i_lb.Text = "找原点电流(Ap)";
            // 
            // home_i_tb
            // 
            this.home_i_tb.Location = new System.Drawing.Point(710, 31);
            this.home_i_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_i_tb.Name = "home_i_tb";
            this.home_i_tb.Size = new System.Drawing.Size(113, 27);
            this.home_i_tb.TabIndex = 21;
            this.home_i_tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.home_i_tb_KeyPress);
            // 
            // home_spd_lb
            // 
            this.home_spd_lb.AutoSize = true;
            this.home_spd_lb.Location = new System.Drawing.Point(269, 78);
            this.home_spd_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.home_spd_lb.Name = "home_spd_lb";
            this.home_spd_lb.Size = new System.Drawing.Size(169, 20);
            this.home_spd_lb.TabIndex = 20;
            this.home_spd_lb.Text = "低速搜索原点速度(rpm)";
            // 
            // home_spd_tb
            // 
            this.home_spd_tb.Location = new System.Drawing.Point(442, 75);
            this.home_spd_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_spd_tb.Name = "home_spd_tb";
            this.home_spd_tb.Size = new System.Drawing.Size(113, 27);
            this.home_spd_tb.TabIndex = 19;
            this.home_spd_tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.home_spd_tb_KeyPress);
            // 
            // turn_spd_lb
            // 
            this.turn_spd_lb.AutoSize = true;
            this.turn_spd_lb.Location = new System.Drawing.Point(269, 34);
            this.turn_spd_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.turn_spd_lb.Name = "turn_spd_lb";
            this.turn_spd_lb.Size = new System.Drawing.Size(169, 20);
            this.turn_spd_lb.TabIndex = 18;
            this.turn_spd_lb.Text = "搜索原点转折速度(rpm)";
            // 
            // turn_spd_tb
            // 
            this.turn_spd_tb.Location = new System.Drawing.Point(442, 31);
            this.turn_spd_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.turn_spd_tb.Name = "turn_spd_tb";
            this.turn_spd_tb.Size = new System.Drawing.Size(113, 27);
            this.turn_spd_tb.TabIndex = 17;
            this.turn_spd_tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.turn_spd_tb_KeyPress);
            // 
            // home_acc_lb
            // 
            this.home_acc_lb.AutoSize = true;
            this.home_acc_lb.Location = new System.Drawing.Point(8, 78);
            this.home_acc_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.home_acc_lb.Name = "home_acc_lb";
            this.home_acc_lb.Size = new System.Drawing.Size(130, 20);
            this.home_acc_lb.TabIndex = 16;
            this.home_acc_lb.Text = "原点加速度(rps/s)";
            // 
            // home_acc_tb
            // 
            this.home_acc_tb.Location = new System.Drawing.Point(143, 75);
            this.home_acc_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_acc_tb.Name = "home_acc_tb";
            this.home_acc_tb.Size = new System.Drawing.Size(113, 27);
            this.home_acc_tb.TabIndex = 15;
            this.home_acc_tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.home_acc_tb_KeyPress);
            // 
            // home_offset_lb
            // 
            this.home_offset_lb.AutoSize = true;
            this.home_offset_lb.Location = new System.Drawing.Point(8, 38);
            this.home_offset_lb.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.home_offset_lb.Name = "home_offset_lb";
            this.home_offset_lb.Size = new System.Drawing.Size(108, 20);
            this.home_offset_lb.TabIndex = 14;
            this.home_offset_lb.Text = "原点偏移(DEC)";
            // 
            // home_offset_tb
            // 
            this.home_offset_tb.Location = new System.Drawing.Point(143, 31);
            this.home_offset_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.home_offset_tb.Name = "home_offset_tb";
            this.home_offset_tb.Size = new System.Drawing.Size(113, 27);
            this.home_offset_tb.TabIndex = 0;
            this.home_offset_tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.home_offset_tb_KeyPress);
            // 
            // describe_tb
            // 
            this.describe_tb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.describe_tb.Location = new System.Drawing.Point(10, 461);
            this.describe_tb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.describe_tb.Multiline = true;
            this.describe_tb.Name = "describe_tb";
            this.describe_tb.ReadOnly = true;
            this.describe_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.describe_tb.Size = new System.Drawing.Size(1016, 155);
            this.describe_tb.TabIndex = 12;
            // 
            // Homing_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1153, 721);
            this.Controls.Add(this.describe_tb);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.home_pb);
            this.Controls.Add(this.home_meth_gb);
            this.HideOnClose = true;
            this.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Name = "Homing_form";
            this.Text = "原点定义 ";
            this.Load += new System.EventHandler(this.Homing_form_Load);
            this.home_meth_gb.ResumeLayout(false);
            this.home_meth_gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.home_pb)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
