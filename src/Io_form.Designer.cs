namespace ComTest
{
    partial class Io_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.SplitContainer io_spc;
        private System.Windows.Forms.ImageList io_il;
        public System.Windows.Forms.Label inputAct_lb;
        private System.Windows.Forms.Label din_fun_lb;
        private System.Windows.Forms.Label din_pol_lb;
        private System.Windows.Forms.Label din_sim_lb;
        private System.Windows.Forms.Label din_st_lb;
        private System.Windows.Forms.Label din1_lb;
        private myComboBox din1_fun_cbb;
        public myComboBox2 din1_cbb;
        public myButton din1_sim_pb;
        private System.Windows.Forms.Label din1_st1_lb;
        private System.Windows.Forms.Label din1_st2_lb;
        private System.Windows.Forms.Label din2_lb;
        private myComboBox din2_fun_cbb;
        public myComboBox2 din2_cbb;
        public myButton din2_sim_pb;
        private System.Windows.Forms.Label din2_st1_lb;
        private System.Windows.Forms.Label din2_st2_lb;
        private System.Windows.Forms.Label din3_lb;
        private myComboBox din3_fun_cbb;
        public myComboBox2 din3_cbb;
        public myButton din3_sim_pb;
        private System.Windows.Forms.Label din3_st1_lb;
        private System.Windows.Forms.Label din3_st2_lb;
        private System.Windows.Forms.Label din4_lb;
        private myComboBox din4_fun_cbb;
        public myComboBox2 din4_cbb;
        public myButton din4_sim_pb;
        private System.Windows.Forms.Label din4_st1_lb;
        private System.Windows.Forms.Label din4_st2_lb;
        private System.Windows.Forms.Label din5_lb;
        private myComboBox din5_fun_cbb;
        public myComboBox2 din5_cbb;
        public myButton din5_sim_pb;
        private System.Windows.Forms.Label din5_st1_lb;
        private System.Windows.Forms.Label din5_st2_lb;
        private System.Windows.Forms.Label din6_lb;
        private myComboBox din6_fun_cbb;
        public myComboBox2 din6_cbb;
        public myButton din6_sim_pb;
        private System.Windows.Forms.Label din6_st1_lb;
        private System.Windows.Forms.Label din6_st2_lb;
        private System.Windows.Forms.Label din7_lb;
        private myComboBox din7_fun_cbb;
        public myComboBox2 din7_cbb;
        public myButton din7_sim_pb;
        private System.Windows.Forms.Label din7_st1_lb;
        private System.Windows.Forms.Label din7_st2_lb;
        private System.Windows.Forms.Label din8_lb;
        private myComboBox din8_fun_cbb;
        public myComboBox2 din8_cbb;
        public myButton din8_sim_pb;
        private System.Windows.Forms.Label din8_st1_lb;
        private System.Windows.Forms.Label din8_st2_lb;
        private System.Windows.Forms.Label outputAct_lb;
        private System.Windows.Forms.Label out_fun_lb;
        private System.Windows.Forms.Label out_pol_lb;
        private System.Windows.Forms.Label out_sim_lb;
        private System.Windows.Forms.Label out_st_lb;
        private System.Windows.Forms.Label out1_lb;
        private myComboBox out1_fun_cbb;
        public myComboBox2 out1_cbb;
        public myButton out1_sim_pb;
        private System.Windows.Forms.Label out1_st_lb;
        private System.Windows.Forms.Label out2_lb;
        private myComboBox out2_fun_cbb;
        public myComboBox2 out2_cbb;
        public myButton out2_sim_pb;
        private System.Windows.Forms.Label out2_st_lb;
        private System.Windows.Forms.Label out3_lb;
        private myComboBox out3_fun_cbb;
        public myComboBox2 out3_cbb;
        public myButton out3_sim_pb;
        private System.Windows.Forms.Label out3_st_lb;
        private System.Windows.Forms.Label out4_lb;
        private myComboBox out4_fun_cbb;
        public myComboBox2 out4_cbb;
        public myButton out4_sim_pb;
        private System.Windows.Forms.Label out4_st_lb;
        private System.Windows.Forms.Label out5_lb;
        private myComboBox out5_fun_cbb;
        public myComboBox2 out5_cbb;
        public myButton out5_sim_pb;
        private System.Windows.Forms.Label out5_st_lb;
        private System.Windows.Forms.Label out6_lb;
        private myComboBox out6_fun_cbb;
        public myComboBox2 out6_cbb;
        public myButton out6_sim_pb;
        private System.Windows.Forms.Label out6_st_lb;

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
            this.io_spc = new System.Windows.Forms.SplitContainer();
            this.io_il = new System.Windows.Forms.ImageList(this.components);
            this.inputAct_lb = new System.Windows.Forms.Label();
            this.din_fun_lb = new System.Windows.Forms.Label();
            this.din_pol_lb = new System.Windows.Forms.Label();
            this.din_sim_lb = new System.Windows.Forms.Label();
            this.din_st_lb = new System.Windows.Forms.Label();
            this.din1_lb = new System.Windows.Forms.Label();
            this.din1_fun_cbb = new myComboBox();
            this.din1_cbb = new myComboBox2();
            this.din1_sim_pb = new myButton();
            this.din1_st1_lb = new System.Windows.Forms.Label();
            this.din1_st2_lb = new System.Windows.Forms.Label();
            this.din2_lb = new System.Windows.Forms.Label();
            this.din2_fun_cbb = new myComboBox();
            this.din2_cbb = new myComboBox2();
            this.din2_sim_pb = new myButton();
            this.din2_st1_lb = new System.Windows.Forms.Label();
            this.din2_st2_lb = new System.Windows.Forms.Label();
            this.din3_lb = new System.Windows.Forms.Label();
            this.din3_fun_cbb = new myComboBox();
            this.din3_cbb = new myComboBox2();
            this.din3_sim_pb = new myButton();
            this.din3_st1_lb = new System.Windows.Forms.Label();
            this.din3_st2_lb = new System.Windows.Forms.Label();
            this.din4_lb = new System.Windows.Forms.Label();
            this.din4_fun_cbb = new myComboBox();
            this.din4_cbb = new myComboBox2();
            this.din4_sim_pb = new myButton();
            this.din4_st1_lb = new System.Windows.Forms.Label();
            this.din4_st2_lb = new System.Windows.Forms.Label();
            this.din5_lb = new System.Windows.Forms.Label();
            this.din5_fun_cbb = new myComboBox();
            this.din5_cbb = new myComboBox2();
            this.din5_sim_pb = new myButton();
            this.din5_st1_lb = new System.Windows.Forms.Label();
            this.din5_st2_lb = new System.Windows.Forms.Label();
            this.din6_lb = new System.Windows.Forms.Label();
            this.din6_fun_cbb = new myComboBox();
            this.din6_cbb = new myComboBox2();
            this.din6_sim_pb = new myButton();
            this.din6_st1_lb = new System.Windows.Forms.Label();
            this.din6_st2_lb = new System.Windows.Forms.Label();
            this.din7_lb = new System.Windows.Forms.Label();
            this.din7_fun_cbb = new myComboBox();
            this.din7_cbb = new myComboBox2();
            this.din7_sim_pb = new myButton();
            this.din7_st1_lb = new System.Windows.Forms.Label();
            this.din7_st2_lb = new System.Windows.Forms.Label();
            this.din8_lb = new System.Windows.Forms.Label();
            this.din8_fun_cbb = new myComboBox();
            this.din8_cbb = new myComboBox2();
            this.din8_sim_pb = new myButton();
            this.din8_st1_lb = new System.Windows.Forms.Label();
            this.din8_st2_lb = new System.Windows.Forms.Label();
            this.outputAct_lb = new System.Windows.Forms.Label();
            this.out_fun_lb = new System.Windows.Forms.Label();
            this.out_pol_lb = new System.Windows.Forms.Label();
            this.out_sim_lb = new System.Windows.Forms.Label();
            this.out_st_lb = new System.Windows.Forms.Label();
            this.out1_lb = new System.Windows.Forms.Label();
            this.out1_fun_cbb = new myComboBox();
            this.out1_cbb = new myComboBox2();
            this.out1_sim_pb = new myButton();
            this.out1_st_lb = new System.Windows.Forms.Label();
            this.out2_lb = new System.Windows.Forms.Label();
            this.out2_fun_cbb = new myComboBox();
            this.out2_cbb = new myComboBox2();
            this.out2_sim_pb = new myButton();
            this.out2_st_lb = new System.Windows.Forms.Label();
            this.out3_lb = new System.Windows.Forms.Label();
            this.out3_fun_cbb = new myComboBox();
            this.out3_cbb = new myComboBox2();
            this.out3_sim_pb = new myButton();
            this.out3_st_lb = new System.Windows.Forms.Label();
            this.out4_lb = new System.Windows.Forms.Label();
            this.out4_fun_cbb = new myComboBox();
            this.out4_cbb = new myComboBox2();
            this.out4_sim_pb = new myButton();
            this.out4_st_lb = new System.Windows.Forms.Label();
            this.out5_lb = new System.Windows.Forms.Label();
            this.out5_fun_cbb = new myComboBox();
            this.out5_cbb = new myComboBox2();
            this.out5_sim_pb = new myButton();
            this.out5_st_lb = new System.Windows.Forms.Label();
            this.out6_lb = new System.Windows.Forms.Label();
            this.out6_fun_cbb = new myComboBox();
            this.out6_cbb = new myComboBox2();
            this.out6_sim_pb = new myButton();
            this.out6_st_lb = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.io_spc)).BeginInit();
            this.io_spc.Panel1.SuspendLayout();
            this.io_spc.Panel2.SuspendLayout();
            this.io_spc.SuspendLayout();
            this.SuspendLayout();
            // 
            // io_spc
            // 
            this.io_spc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.io_spc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.io_spc.Location = new System.Drawing.Point(0, 0);
            this.io_spc.Name = "io_spc";
            this.io_spc.Panel1.Controls.Add(this.inputAct_lb);
            this.io_spc.Panel1.Controls.Add(this.din_fun_lb);
            this.io_spc.Panel1.Controls.Add(this.din_pol_lb);
            this.io_spc.Panel1.Controls.Add(this.din_sim_lb);
            this.io_spc.Panel1.Controls.Add(this.din_st_lb);
            this.io_spc.Panel1.Controls.Add(this.din1_lb);
            this.io_spc.Panel1.Controls.Add(this.din1_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din1_cbb);
            this.io_spc.Panel1.Controls.Add(this.din1_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din1_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din1_st2_lb);
            this.io_spc.Panel1.Controls.Add(this.din2_lb);
            this.io_spc.Panel1.Controls.Add(this.din2_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din2_cbb);
            this.io_spc.Panel1.Controls.Add(this.din2_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din2_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din2_st2_lb);
            this.io_spc.Panel1.Controls.Add(this.din3_lb);
            this.io_spc.Panel1.Controls.Add(this.din3_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din3_cbb);
            this.io_spc.Panel1.Controls.Add(this.din3_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din3_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din3_st2_lb);
            this.io_spc.Panel1.Controls.Add(this.din4_lb);
            this.io_spc.Panel1.Controls.Add(this.din4_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din4_cbb);
            this.io_spc.Panel1.Controls.Add(this.din4_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din4_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din4_st2_lb);
            this.io_spc.Panel1.Controls.Add(this.din5_lb);
            this.io_spc.Panel1.Controls.Add(this.din5_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din5_cbb);
            this.io_spc.Panel1.Controls.Add(this.din5_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din5_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din5_st2_lb);
            this.io_spc.Panel1.Controls.Add(this.din6_lb);
            this.io_spc.Panel1.Controls.Add(this.din6_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din6_cbb);
            this.io_spc.Panel1.Controls.Add(this.din6_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din6_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din6_st2_lb);
            this.io_spc.Panel1.Controls.Add(this.din7_lb);
            this.io_spc.Panel1.Controls.Add(this.din7_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din7_cbb);
            this.io_spc.Panel1.Controls.Add(this.din7_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din7_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din7_st2_lb);
            this.io_spc.Panel1.Controls.Add(this.din8_lb);
            this.io_spc.Panel1.Controls.Add(this.din8_fun_cbb);
            this.io_spc.Panel1.Controls.Add(this.din8_cbb);
            this.io_spc.Panel1.Controls.Add(this.din8_sim_pb);
            this.io_spc.Panel1.Controls.Add(this.din8_st1_lb);
            this.io_spc.Panel1.Controls.Add(this.din8_st2_lb);
            this.io_spc.Panel2.Controls.Add(this.outputAct_lb);
            this.io_spc.Panel2.Controls.Add(this.out_fun_lb);
            this.io_spc.Panel2.Controls.Add(this.out_pol_lb);
            this.io_spc.Panel2.Controls.Add(this.out_sim_lb);
            this.io_spc.Panel2.Controls.Add(this.out_st_lb);
            this.io_spc.Panel2.Controls.Add(this.out1_lb);
            this.io_spc.Panel2.Controls.Add(this.out1_fun_cbb);
            this.io_spc.Panel2.Controls.Add(this.out1_cbb);
            this.io_spc.Panel2.Controls.Add(this.out1_sim_pb);
            this.io_spc.Panel2.Controls.Add(this.out1_st_lb);
            this.io_spc.Panel2.Controls.Add(this.out2_lb);
            this.io_spc.Panel2.Controls.Add(this.out2_fun_cbb);
            this.io_spc.Panel2.Controls.Add(this.out2_cbb);
            this.io_spc.Panel2.Controls.Add(this.out2_sim_pb);
            this.io_spc.Panel2.Controls.Add(this.out2_st_lb);
            this.io_spc.Panel2.Controls.Add(this.out3_lb);
            this.io_spc.Panel2.Controls.Add(this.out3_fun_cbb);
            this.io_spc.Panel2.Controls.Add(this.out3_cbb);
            this.io_spc.Panel2.Controls.Add(this.out3_sim_pb);
            this.io_spc.Panel2.Controls.Add(this.out3_st_lb);
            this.io_spc.Panel2.Controls.Add(this.out4_lb);
            this.io_spc.Panel2.Controls.Add(this.out4_fun_cbb);
            this.io_spc.Panel2.Controls.Add(this.out4_cbb);
            this.io_spc.Panel2.Controls.Add(this.out4_sim_pb);
            this.io_spc.Panel2.Controls.Add(this.out4_st_lb);
            this.io_spc.Panel2.Controls.Add(this.out5_lb);
            this.io_spc.Panel2.Controls.Add(this.out5_fun_cbb);
            this.io_spc.Panel2.Controls.Add(this.out5_cbb);
            this.io_spc.Panel2.Controls.Add(this.out5_sim_pb);
            this.io_spc.Panel2.Controls.Add(this.out5_st_lb);
            this.io_spc.Panel2.Controls.Add(this.out6_lb);
            this.io_spc.Panel2.Controls.Add(this.out6_fun_cbb);
            this.io_spc.Panel2.Controls.Add(this.out6_cbb);
            this.io_spc.Panel2.Controls.Add(this.out6_sim_pb);
            this.io_spc.Panel2.Controls.Add(this.out6_st_lb);
            this.io_spc.Size = new System.Drawing.Size(1153, 721);
            this.io_spc.SplitterDistance = 600;
            this.io_spc.TabIndex = 40;
            // 
            // io_il
            // 
            this.io_il.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.io_il.ImageSize = new System.Drawing.Size(32, 32);
            this.io_il.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // inputAct_lb
            // 
            this.inputAct_lb.Location = new System.Drawing.Point(10, 10);
            this.inputAct_lb.Name = "inputAct_lb";
            this.inputAct_lb.Size = new System.Drawing.Size(572, 25);
            this.inputAct_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.inputAct_lb.Text = "数字输入";
            // 
            // din_fun_lb
            // 
            this.din_fun_lb.Location = new System.Drawing.Point(90, 45);
            this.din_fun_lb.Name = "din_fun_lb";
            this.din_fun_lb.Size = new System.Drawing.Size(240, 22);
            this.din_fun_lb.Text = "功能";
            // 
            // din_pol_lb
            // 
            this.din_pol_lb.Location = new System.Drawing.Point(340, 45);
            this.din_pol_lb.Name = "din_pol_lb";
            this.din_pol_lb.Size = new System.Drawing.Size(110, 22);
            this.din_pol_lb.Text = "极性";
            // 
            // din_sim_lb
            // 
            this.din_sim_lb.Location = new System.Drawing.Point(460, 45);
            this.din_sim_lb.Name = "din_sim_lb";
            this.din_sim_lb.Size = new System.Drawing.Size(68, 22);
            this.din_sim_lb.Text = "仿真";
            // 
            // din_st_lb
            // 
            this.din_st_lb.Location = new System.Drawing.Point(530, 45);
            this.din_st_lb.Name = "din_st_lb";
            this.din_st_lb.Size = new System.Drawing.Size(60, 22);
            this.din_st_lb.Text = "状态";
            // 
            // din1_lb
            // 
            this.din1_lb.Location = new System.Drawing.Point(10, 79);
            this.din1_lb.Name = "din1_lb";
            this.din1_lb.Size = new System.Drawing.Size(75, 22);
            this.din1_lb.Text = "DIN1";
            // 
            // din1_fun_cbb
            // 
            this.din1_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din1_fun_cbb.Location = new System.Drawing.Point(90, 75);
            this.din1_fun_cbb.Name = "din1_fun_cbb";
            this.din1_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din1_fun_cbb.TabIndex = 7;
            // 
            // din1_cbb
            // 
            this.din1_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din1_cbb.Location = new System.Drawing.Point(340, 75);
            this.din1_cbb.Name = "din1_cbb";
            this.din1_cbb.Size = new System.Drawing.Size(110, 28);
            this.din1_cbb.TabIndex = 8;
            // 
            // din1_sim_pb
            // 
            this.din1_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din1_sim_pb.ImageList = this.io_il;
            this.din1_sim_pb.Location = new System.Drawing.Point(460, 73);
            this.din1_sim_pb.Name = "din1_sim_pb";
            this.din1_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din1_sim_pb.TabIndex = 9;
            // 
            // din1_st1_lb
            // 
            this.din1_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din1_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din1_st1_lb.Location = new System.Drawing.Point(530, 78);
            this.din1_st1_lb.Name = "din1_st1_lb";
            this.din1_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din1_st2_lb
            // 
            this.din1_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din1_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din1_st2_lb.Location = new System.Drawing.Point(560, 78);
            this.din1_st2_lb.Name = "din1_st2_lb";
            this.din1_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din2_lb
            // 
            this.din2_lb.Location = new System.Drawing.Point(10, 119);
            this.din2_lb.Name = "din2_lb";
            this.din2_lb.Size = new System.Drawing.Size(75, 22);
            this.din2_lb.Text = "DIN2";
            // 
            // din2_fun_cbb
            // 
            this.din2_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din2_fun_cbb.Location = new System.Drawing.Point(90, 115);
            this.din2_fun_cbb.Name = "din2_fun_cbb";
            this.din2_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din2_fun_cbb.TabIndex = 1;
            // 
            // din2_cbb
            // 
            this.din2_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din2_cbb.Location = new System.Drawing.Point(340, 115);
            this.din2_cbb.Name = "din2_cbb";
            this.din2_cbb.Size = new System.Drawing.Size(110, 28);
            this.din2_cbb.TabIndex = 8;
            // 
            // din2_sim_pb
            // 
            this.din2_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din2_sim_pb.ImageList = this.io_il;
            this.din2_sim_pb.Location = new System.Drawing.Point(460, 113);
            this.din2_sim_pb.Name = "din2_sim_pb";
            this.din2_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din2_sim_pb.TabIndex = 9;
            // 
            // din2_st1_lb
            // 
            this.din2_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din2_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din2_st1_lb.Location = new System.Drawing.Point(530, 118);
            this.din2_st1_lb.Name = "din2_st1_lb";
            this.din2_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din2_st2_lb
            // 
            this.din2_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din2_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din2_st2_lb.Location = new System.Drawing.Point(560, 118);
            this.din2_st2_lb.Name = "din2_st2_lb";
            this.din2_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din3_lb
            // 
            this.din3_lb.Location = new System.Drawing.Point(10, 159);
            this.din3_lb.Name = "din3_lb";
            this.din3_lb.Size = new System.Drawing.Size(75, 22);
            this.din3_lb.Text = "DIN3";
            // 
            // din3_fun_cbb
            // 
            this.din3_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din3_fun_cbb.Location = new System.Drawing.Point(90, 155);
            this.din3_fun_cbb.Name = "din3_fun_cbb";
            this.din3_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din3_fun_cbb.TabIndex = 2;
            // 
            // din3_cbb
            // 
            this.din3_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din3_cbb.Location = new System.Drawing.Point(340, 155);
            this.din3_cbb.Name = "din3_cbb";
            this.din3_cbb.Size = new System.Drawing.Size(110, 28);
            this.din3_cbb.TabIndex = 8;
            // 
            // din3_sim_pb
            // 
            this.din3_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din3_sim_pb.ImageList = this.io_il;
            this.din3_sim_pb.Location = new System.Drawing.Point(460, 153);
            this.din3_sim_pb.Name = "din3_sim_pb";
            this.din3_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din3_sim_pb.TabIndex = 9;
            // 
            // din3_st1_lb
            // 
            this.din3_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din3_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din3_st1_lb.Location = new System.Drawing.Point(530, 158);
            this.din3_st1_lb.Name = "din3_st1_lb";
            this.din3_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din3_st2_lb
            // 
            this.din3_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din3_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din3_st2_lb.Location = new System.Drawing.Point(560, 158);
            this.din3_st2_lb.Name = "din3_st2_lb";
            this.din3_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din4_lb
            // 
            this.din4_lb.Location = new System.Drawing.Point(10, 199);
            this.din4_lb.Name = "din4_lb";
            this.din4_lb.Size = new System.Drawing.Size(75, 22);
            this.din4_lb.Text = "DIN4";
            // 
            // din4_fun_cbb
            // 
            this.din4_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din4_fun_cbb.Location = new System.Drawing.Point(90, 195);
            this.din4_fun_cbb.Name = "din4_fun_cbb";
            this.din4_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din4_fun_cbb.TabIndex = 3;
            // 
            // din4_cbb
            // 
            this.din4_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din4_cbb.Location = new System.Drawing.Point(340, 195);
            this.din4_cbb.Name = "din4_cbb";
            this.din4_cbb.Size = new System.Drawing.Size(110, 28);
            this.din4_cbb.TabIndex = 8;
            // 
            // din4_sim_pb
            // 
            this.din4_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din4_sim_pb.ImageList = this.io_il;
            this.din4_sim_pb.Location = new System.Drawing.Point(460, 193);
            this.din4_sim_pb.Name = "din4_sim_pb";
            this.din4_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din4_sim_pb.TabIndex = 9;
            // 
            // din4_st1_lb
            // 
            this.din4_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din4_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din4_st1_lb.Location = new System.Drawing.Point(530, 198);
            this.din4_st1_lb.Name = "din4_st1_lb";
            this.din4_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din4_st2_lb
            // 
            this.din4_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din4_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din4_st2_lb.Location = new System.Drawing.Point(560, 198);
            this.din4_st2_lb.Name = "din4_st2_lb";
            this.din4_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din5_lb
            // 
            this.din5_lb.Location = new System.Drawing.Point(10, 239);
            this.din5_lb.Name = "din5_lb";
            this.din5_lb.Size = new System.Drawing.Size(75, 22);
            this.din5_lb.Text = "DIN5";
            // 
            // din5_fun_cbb
            // 
            this.din5_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din5_fun_cbb.Location = new System.Drawing.Point(90, 235);
            this.din5_fun_cbb.Name = "din5_fun_cbb";
            this.din5_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din5_fun_cbb.TabIndex = 4;
            // 
            // din5_cbb
            // 
            this.din5_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din5_cbb.Location = new System.Drawing.Point(340, 235);
            this.din5_cbb.Name = "din5_cbb";
            this.din5_cbb.Size = new System.Drawing.Size(110, 28);
            this.din5_cbb.TabIndex = 8;
            // 
            // din5_sim_pb
            // 
            this.din5_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din5_sim_pb.ImageList = this.io_il;
            this.din5_sim_pb.Location = new System.Drawing.Point(460, 233);
            this.din5_sim_pb.Name = "din5_sim_pb";
            this.din5_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din5_sim_pb.TabIndex = 9;
            // 
            // din5_st1_lb
            // 
            this.din5_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din5_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din5_st1_lb.Location = new System.Drawing.Point(530, 238);
            this.din5_st1_lb.Name = "din5_st1_lb";
            this.din5_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din5_st2_lb
            // 
            this.din5_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din5_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din5_st2_lb.Location = new System.Drawing.Point(560, 238);
            this.din5_st2_lb.Name = "din5_st2_lb";
            this.din5_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din6_lb
            // 
            this.din6_lb.Location = new System.Drawing.Point(10, 279);
            this.din6_lb.Name = "din6_lb";
            this.din6_lb.Size = new System.Drawing.Size(75, 22);
            this.din6_lb.Text = "DIN6";
            // 
            // din6_fun_cbb
            // 
            this.din6_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din6_fun_cbb.Location = new System.Drawing.Point(90, 275);
            this.din6_fun_cbb.Name = "din6_fun_cbb";
            this.din6_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din6_fun_cbb.TabIndex = 5;
            // 
            // din6_cbb
            // 
            this.din6_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din6_cbb.Location = new System.Drawing.Point(340, 275);
            this.din6_cbb.Name = "din6_cbb";
            this.din6_cbb.Size = new System.Drawing.Size(110, 28);
            this.din6_cbb.TabIndex = 8;
            // 
            // din6_sim_pb
            // 
            this.din6_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din6_sim_pb.ImageList = this.io_il;
            this.din6_sim_pb.Location = new System.Drawing.Point(460, 273);
            this.din6_sim_pb.Name = "din6_sim_pb";
            this.din6_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din6_sim_pb.TabIndex = 9;
            // 
            // din6_st1_lb
            // 
            this.din6_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din6_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din6_st1_lb.Location = new System.Drawing.Point(530, 278);
            this.din6_st1_lb.Name = "din6_st1_lb";
            this.din6_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din6_st2_lb
            // 
            this.din6_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din6_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din6_st2_lb.Location = new System.Drawing.Point(560, 278);
            this.din6_st2_lb.Name = "din6_st2_lb";
            this.din6_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din7_lb
            // 
            this.din7_lb.Location = new System.Drawing.Point(10, 319);
            this.din7_lb.Name = "din7_lb";
            this.din7_lb.Size = new System.Drawing.Size(75, 22);
            this.din7_lb.Text = "DIN7";
            // 
            // din7_fun_cbb
            // 
            this.din7_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din7_fun_cbb.Location = new System.Drawing.Point(90, 315);
            this.din7_fun_cbb.Name = "din7_fun_cbb";
            this.din7_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din7_fun_cbb.TabIndex = 6;
            // 
            // din7_cbb
            // 
            this.din7_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din7_cbb.Location = new System.Drawing.Point(340, 315);
            this.din7_cbb.Name = "din7_cbb";
            this.din7_cbb.Size = new System.Drawing.Size(110, 28);
            this.din7_cbb.TabIndex = 8;
            // 
            // din7_sim_pb
            // 
            this.din7_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din7_sim_pb.ImageList = this.io_il;
            this.din7_sim_pb.Location = new System.Drawing.Point(460, 313);
            this.din7_sim_pb.Name = "din7_sim_pb";
            this.din7_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din7_sim_pb.TabIndex = 9;
            // 
            // din7_st1_lb
            // 
            this.din7_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din7_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din7_st1_lb.Location = new System.Drawing.Point(530, 318);
            this.din7_st1_lb.Name = "din7_st1_lb";
            this.din7_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din7_st2_lb
            // 
            this.din7_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din7_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din7_st2_lb.Location = new System.Drawing.Point(560, 318);
            this.din7_st2_lb.Name = "din7_st2_lb";
            this.din7_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din8_lb
            // 
            this.din8_lb.Location = new System.Drawing.Point(10, 359);
            this.din8_lb.Name = "din8_lb";
            this.din8_lb.Size = new System.Drawing.Size(75, 22);
            this.din8_lb.Text = "DIN8";
            // 
            // din8_fun_cbb
            // 
            this.din8_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din8_fun_cbb.Location = new System.Drawing.Point(90, 355);
            this.din8_fun_cbb.Name = "din8_fun_cbb";
            this.din8_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.din8_fun_cbb.TabIndex = 0;
            // 
            // din8_cbb
            // 
            this.din8_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.din8_cbb.Location = new System.Drawing.Point(340, 355);
            this.din8_cbb.Name = "din8_cbb";
            this.din8_cbb.Size = new System.Drawing.Size(110, 28);
            this.din8_cbb.TabIndex = 8;
            // 
            // din8_sim_pb
            // 
            this.din8_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.din8_sim_pb.ImageList = this.io_il;
            this.din8_sim_pb.Location = new System.Drawing.Point(460, 353);
            this.din8_sim_pb.Name = "din8_sim_pb";
            this.din8_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.din8_sim_pb.TabIndex = 9;
            // 
            // din8_st1_lb
            // 
            this.din8_st1_lb.BackColor = System.Drawing.Color.Silver;
            this.din8_st1_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din8_st1_lb.Location = new System.Drawing.Point(530, 358);
            this.din8_st1_lb.Name = "din8_st1_lb";
            this.din8_st1_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // din8_st2_lb
            // 
            this.din8_st2_lb.BackColor = System.Drawing.Color.Silver;
            this.din8_st2_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.din8_st2_lb.Location = new System.Drawing.Point(560, 358);
            this.din8_st2_lb.Name = "din8_st2_lb";
            this.din8_st2_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // outputAct_lb
            // 
            this.outputAct_lb.Location = new System.Drawing.Point(10, 10);
            this.outputAct_lb.Name = "outputAct_lb";
            this.outputAct_lb.Size = new System.Drawing.Size(552, 25);
            this.outputAct_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.outputAct_lb.Text = "数字输出";
            // 
            // out_fun_lb
            // 
            this.out_fun_lb.Location = new System.Drawing.Point(90, 45);
            this.out_fun_lb.Name = "out_fun_lb";
            this.out_fun_lb.Size = new System.Drawing.Size(240, 22);
            this.out_fun_lb.Text = "功能";
            // 
            // out_pol_lb
            // 
            this.out_pol_lb.Location = new System.Drawing.Point(340, 45);
            this.out_pol_lb.Name = "out_pol_lb";
            this.out_pol_lb.Size = new System.Drawing.Size(110, 22);
            this.out_pol_lb.Text = "极性";
            // 
            // out_sim_lb
            // 
            this.out_sim_lb.Location = new System.Drawing.Point(460, 45);
            this.out_sim_lb.Name = "out_sim_lb";
            this.out_sim_lb.Size = new System.Drawing.Size(68, 22);
            this.out_sim_lb.Text = "仿真";
            // 
            // out_st_lb
            // 
            this.out_st_lb.Location = new System.Drawing.Point(530, 45);
            this.out_st_lb.Name = "out_st_lb";
            this.out_st_lb.Size = new System.Drawing.Size(60, 22);
            this.out_st_lb.Text = "状态";
            // 
            // out1_lb
            // 
            this.out1_lb.Location = new System.Drawing.Point(10, 79);
            this.out1_lb.Name = "out1_lb";
            this.out1_lb.Size = new System.Drawing.Size(75, 22);
            this.out1_lb.Text = "DOUT1";
            // 
            // out1_fun_cbb
            // 
            this.out1_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out1_fun_cbb.Location = new System.Drawing.Point(90, 75);
            this.out1_fun_cbb.Name = "out1_fun_cbb";
            this.out1_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.out1_fun_cbb.TabIndex = 12;
            // 
            // out1_cbb
            // 
            this.out1_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out1_cbb.Location = new System.Drawing.Point(340, 75);
            this.out1_cbb.Name = "out1_cbb";
            this.out1_cbb.Size = new System.Drawing.Size(110, 28);
            this.out1_cbb.TabIndex = 18;
            // 
            // out1_sim_pb
            // 
            this.out1_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.out1_sim_pb.ImageList = this.io_il;
            this.out1_sim_pb.Location = new System.Drawing.Point(460, 73);
            this.out1_sim_pb.Name = "out1_sim_pb";
            this.out1_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.out1_sim_pb.TabIndex = 19;
            // 
            // out1_st_lb
            // 
            this.out1_st_lb.BackColor = System.Drawing.Color.Silver;
            this.out1_st_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.out1_st_lb.Location = new System.Drawing.Point(530, 78);
            this.out1_st_lb.Name = "out1_st_lb";
            this.out1_st_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // out2_lb
            // 
            this.out2_lb.Location = new System.Drawing.Point(10, 119);
            this.out2_lb.Name = "out2_lb";
            this.out2_lb.Size = new System.Drawing.Size(75, 22);
            this.out2_lb.Text = "DOUT2";
            // 
            // out2_fun_cbb
            // 
            this.out2_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out2_fun_cbb.Location = new System.Drawing.Point(90, 115);
            this.out2_fun_cbb.Name = "out2_fun_cbb";
            this.out2_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.out2_fun_cbb.TabIndex = 13;
            // 
            // out2_cbb
            // 
            this.out2_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out2_cbb.Location = new System.Drawing.Point(340, 115);
            this.out2_cbb.Name = "out2_cbb";
            this.out2_cbb.Size = new System.Drawing.Size(110, 28);
            this.out2_cbb.TabIndex = 18;
            // 
            // out2_sim_pb
            // 
            this.out2_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.out2_sim_pb.ImageList = this.io_il;
            this.out2_sim_pb.Location = new System.Drawing.Point(460, 113);
            this.out2_sim_pb.Name = "out2_sim_pb";
            this.out2_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.out2_sim_pb.TabIndex = 19;
            // 
            // out2_st_lb
            // 
            this.out2_st_lb.BackColor = System.Drawing.Color.Silver;
            this.out2_st_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.out2_st_lb.Location = new System.Drawing.Point(530, 118);
            this.out2_st_lb.Name = "out2_st_lb";
            this.out2_st_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // out3_lb
            // 
            this.out3_lb.Location = new System.Drawing.Point(10, 159);
            this.out3_lb.Name = "out3_lb";
            this.out3_lb.Size = new System.Drawing.Size(75, 22);
            this.out3_lb.Text = "DOUT3";
            // 
            // out3_fun_cbb
            // 
            this.out3_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out3_fun_cbb.Location = new System.Drawing.Point(90, 155);
            this.out3_fun_cbb.Name = "out3_fun_cbb";
            this.out3_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.out3_fun_cbb.TabIndex = 14;
            // 
            // out3_cbb
            // 
            this.out3_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out3_cbb.Location = new System.Drawing.Point(340, 155);
            this.out3_cbb.Name = "out3_cbb";
            this.out3_cbb.Size = new System.Drawing.Size(110, 28);
            this.out3_cbb.TabIndex = 18;
            // 
            // out3_sim_pb
            // 
            this.out3_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.out3_sim_pb.ImageList = this.io_il;
            this.out3_sim_pb.Location = new System.Drawing.Point(460, 153);
            this.out3_sim_pb.Name = "out3_sim_pb";
            this.out3_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.out3_sim_pb.TabIndex = 19;
            // 
            // out3_st_lb
            // 
            this.out3_st_lb.BackColor = System.Drawing.Color.Silver;
            this.out3_st_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.out3_st_lb.Location = new System.Drawing.Point(530, 158);
            this.out3_st_lb.Name = "out3_st_lb";
            this.out3_st_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // out4_lb
            // 
            this.out4_lb.Location = new System.Drawing.Point(10, 199);
            this.out4_lb.Name = "out4_lb";
            this.out4_lb.Size = new System.Drawing.Size(75, 22);
            this.out4_lb.Text = "DOUT4";
            // 
            // out4_fun_cbb
            // 
            this.out4_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out4_fun_cbb.Location = new System.Drawing.Point(90, 195);
            this.out4_fun_cbb.Name = "out4_fun_cbb";
            this.out4_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.out4_fun_cbb.TabIndex = 15;
            // 
            // out4_cbb
            // 
            this.out4_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out4_cbb.Location = new System.Drawing.Point(340, 195);
            this.out4_cbb.Name = "out4_cbb";
            this.out4_cbb.Size = new System.Drawing.Size(110, 28);
            this.out4_cbb.TabIndex = 18;
            // 
            // out4_sim_pb
            // 
            this.out4_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.out4_sim_pb.ImageList = this.io_il;
            this.out4_sim_pb.Location = new System.Drawing.Point(460, 193);
            this.out4_sim_pb.Name = "out4_sim_pb";
            this.out4_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.out4_sim_pb.TabIndex = 19;
            // 
            // out4_st_lb
            // 
            this.out4_st_lb.BackColor = System.Drawing.Color.Silver;
            this.out4_st_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.out4_st_lb.Location = new System.Drawing.Point(530, 198);
            this.out4_st_lb.Name = "out4_st_lb";
            this.out4_st_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // out5_lb
            // 
            this.out5_lb.Location = new System.Drawing.Point(10, 239);
            this.out5_lb.Name = "out5_lb";
            this.out5_lb.Size = new System.Drawing.Size(75, 22);
            this.out5_lb.Text = "DOUT5";
            // 
            // out5_fun_cbb
            // 
            this.out5_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out5_fun_cbb.Location = new System.Drawing.Point(90, 235);
            this.out5_fun_cbb.Name = "out5_fun_cbb";
            this.out5_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.out5_fun_cbb.TabIndex = 16;
            // 
            // out5_cbb
            // 
            this.out5_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out5_cbb.Location = new System.Drawing.Point(340, 235);
            this.out5_cbb.Name = "out5_cbb";
            this.out5_cbb.Size = new System.Drawing.Size(110, 28);
            this.out5_cbb.TabIndex = 18;
            // 
            // out5_sim_pb
            // 
            this.out5_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.out5_sim_pb.ImageList = this.io_il;
            this.out5_sim_pb.Location = new System.Drawing.Point(460, 233);
            this.out5_sim_pb.Name = "out5_sim_pb";
            this.out5_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.out5_sim_pb.TabIndex = 19;
            // 
            // out5_st_lb
            // 
            this.out5_st_lb.BackColor = System.Drawing.Color.Silver;
            this.out5_st_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.out5_st_lb.Location = new System.Drawing.Point(530, 238);
            this.out5_st_lb.Name = "out5_st_lb";
            this.out5_st_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // out6_lb
            // 
            this.out6_lb.Location = new System.Drawing.Point(10, 279);
            this.out6_lb.Name = "out6_lb";
            this.out6_lb.Size = new System.Drawing.Size(75, 22);
            this.out6_lb.Text = "DOUT6";
            // 
            // out6_fun_cbb
            // 
            this.out6_fun_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out6_fun_cbb.Location = new System.Drawing.Point(90, 275);
            this.out6_fun_cbb.Name = "out6_fun_cbb";
            this.out6_fun_cbb.Size = new System.Drawing.Size(240, 28);
            this.out6_fun_cbb.TabIndex = 17;
            // 
            // out6_cbb
            // 
            this.out6_cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out6_cbb.Location = new System.Drawing.Point(340, 275);
            this.out6_cbb.Name = "out6_cbb";
            this.out6_cbb.Size = new System.Drawing.Size(110, 28);
            this.out6_cbb.TabIndex = 18;
            // 
            // out6_sim_pb
            // 
            this.out6_sim_pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.out6_sim_pb.ImageList = this.io_il;
            this.out6_sim_pb.Location = new System.Drawing.Point(460, 273);
            this.out6_sim_pb.Name = "out6_sim_pb";
            this.out6_sim_pb.Size = new System.Drawing.Size(44, 32);
            this.out6_sim_pb.TabIndex = 19;
            // 
            // out6_st_lb
            // 
            this.out6_st_lb.BackColor = System.Drawing.Color.Silver;
            this.out6_st_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.out6_st_lb.Location = new System.Drawing.Point(530, 278);
            this.out6_st_lb.Name = "out6_st_lb";
            this.out6_st_lb.Size = new System.Drawing.Size(22, 22);
            // 
            // Io_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 721);
            this.Controls.Add(this.io_spc);
            this.HideOnClose = true;
            this.Name = "Io_form";
            this.Text = "IO设置";
            this.io_spc.Panel1.ResumeLayout(false);
            this.io_spc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.io_spc)).EndInit();
            this.io_spc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
