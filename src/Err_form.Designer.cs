namespace ComTest
{
    partial class Err_form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView errDict_dgv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();

            this.err_dgv = new System.Windows.Forms.DataGridView();
            this.err_tc = new ComTest.myTabControl();

            // errDgns
            this.errDgns = new System.Windows.Forms.TabPage();
            this.solution_lb = new System.Windows.Forms.Label();
            this.err_reason_lb = new System.Windows.Forms.Label();
            this.solution_tb = new System.Windows.Forms.TextBox();
            this.err_reason_tb = new System.Windows.Forms.TextBox();

            // errHistory
            this.errHistory = new System.Windows.Forms.TabPage();
            this.hisErr_dgv = new System.Windows.Forms.DataGridView();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcbus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Err_Iq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.temperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opera_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PWM = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // tabPage1
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.errCode_tb = new System.Windows.Forms.TextBox();

            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.reset_bt = new System.Windows.Forms.Button();

            this.errDict_dgv = new System.Windows.Forms.DataGridView();
            this.error_index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_name_En = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_reason_En = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_solution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_solution_En = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_reset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_reset_En = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Err_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Err_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Err_State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.err1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.err2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.err_reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.err_solution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserve = new System.Windows.Forms.DataGridViewTextBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(this.err_dgv)).BeginInit();
            this.err_tc.SuspendLayout();
            this.errDgns.SuspendLayout();
            this.errHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hisErr_dgv)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errDict_dgv)).BeginInit();
            this.SuspendLayout();

            // err_dgv
            this.err_dgv.AllowUserToAddRows = false;
            this.err_dgv.AllowUserToDeleteRows = false;
            this.err_dgv.AllowUserToResizeColumns = false;
            this.err_dgv.AllowUserToResizeRows = false;
            this.err_dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.err_dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.err_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.err_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.err_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number, this.Err_Code, this.Err_Name, this.Err_State, this.err1, this.err2,
            this.err_reason, this.err_solution, this.reserve});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.err_dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.err_dgv.Dock = System.Windows.Forms.DockStyle.Left;
            this.err_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.err_dgv.Location = new System.Drawing.Point(0, 0);
            this.err_dgv.MultiSelect = false;
            this.err_dgv.Name = "err_dgv";
            this.err_dgv.RowHeadersVisible = false;
            this.err_dgv.RowHeadersWidth = 51;
            this.err_dgv.RowTemplate.Height = 20;
            this.err_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.err_dgv.Size = new System.Drawing.Size(878, 238);
            this.err_dgv.TabIndex = 0;
            this.err_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.err_dgv_CellClick);
            this.err_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.err_dgv_CellContentClick);

            // err_tc
            this.err_tc.Controls.Add(this.errDgns);
            this.err_tc.Controls.Add(this.errHistory);
            this.err_tc.Controls.Add(this.tabPage1);
            this.err_tc.Dock = System.Windows.Forms.DockStyle.Left;
            this.err_tc.ItemSize = new System.Drawing.Size(114, 26);
            this.err_tc.Location = new System.Drawing.Point(0, 0);
            this.err_tc.Name = "err_tc";
            this.err_tc.SelectedIndex = 0;
            this.err_tc.Size = new System.Drawing.Size(882, 524);
            this.err_tc.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.err_tc.TabIndex = 1;

            // 
            // errDgns
            // 
            this.errDgns.BackColor = System.Drawing.SystemColors.Control;
            this.errDgns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errDgns.Controls.Add(this.solution_lb);
            this.errDgns.Controls.Add(this.err_reason_lb);
            this.errDgns.Controls.Add(this.solution_tb);
            this.errDgns.Controls.Add(this.err_reason_tb);
            this.errDgns.ImageIndex = 0;
            this.errDgns.Location = new System.Drawing.Point(4, 30);
            this.errDgns.Name = "errDgns";
            this.errDgns.Padding = new System.Windows.Forms.Padding(3);
            this.errDgns.Size = new System.Drawing.Size(874, 490);
            this.errDgns.TabIndex = 0;
            this.errDgns.Text = "故障诊断";
            // 
            // solution_lb
            // 
            this.solution_lb.AutoSize = true;
            this.solution_lb.Location = new System.Drawing.Point(7, 163);
            this.solution_lb.Name = "solution_lb";
            this.solution_lb.Size = new System.Drawing.Size(69, 20);
            this.solution_lb.TabIndex = 5;
            this.solution_lb.Text = "解决方案";
            // 
            // err_reason_lb
            // 
            this.err_reason_lb.AutoSize = true;
            this.err_reason_lb.Location = new System.Drawing.Point(7, 15);
            this.err_reason_lb.Name = "err_reason_lb";
            this.err_reason_lb.Size = new System.Drawing.Size(69, 20);
            this.err_reason_lb.TabIndex = 3;
            this.err_reason_lb.Text = "故障原因";
            // 
            // solution_tb
            // 
            this.solution_tb.Location = new System.Drawing.Point(-1, 186);
            this.solution_tb.Multiline = true;
            this.solution_tb.Name = "solution_tb";
            this.solution_tb.ReadOnly = true;
            this.solution_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.solution_tb.Size = new System.Drawing.Size(874, 110);
            this.solution_tb.TabIndex = 2;
            // 
            // err_reason_tb
            // 
            this.err_reason_tb.BackColor = System.Drawing.SystemColors.Control;
            this.err_reason_tb.Location = new System.Drawing.Point(0, 41);
            this.err_reason_tb.Multiline = true;
            this.err_reason_tb.Name = "err_reason_tb";
            this.err_reason_tb.ReadOnly = true;
            this.err_reason_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.err_reason_tb.Size = new System.Drawing.Size(874, 110);
            this.err_reason_tb.TabIndex = 0;
            // 
            // errHistory
            // 
            this.errHistory.BackColor = System.Drawing.SystemColors.Control;
            this.errHistory.Controls.Add(this.hisErr_dgv);
            this.errHistory.Location = new System.Drawing.Point(4, 30);
            this.errHistory.Name = "errHistory";
            this.errHistory.Padding = new System.Windows.Forms.Padding(3);
            this.errHistory.Size = new System.Drawing.Size(874, 490);
            this.errHistory.TabIndex = 1;
            this.errHistory.Text = "历史故障";
            // 
            // hisErr_dgv
            // 
            this.hisErr_dgv.AllowUserToAddRows = false;
            this.hisErr_dgv.AllowUserToDeleteRows = false;
            this.hisErr_dgv.AllowUserToResizeColumns = false;
            this.hisErr_dgv.AllowUserToResizeRows = false;
            this.hisErr_dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.hisErr_dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hisErr_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.hisErr_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hisErr_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num, this.code, this.dcbus, this.speed, this.Err_Iq, this.temperature,
            this.Opera_Mode, this.Time, this.PWM});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.hisErr_dgv.DefaultCellStyle = dataGridViewCellStyle4;
            this.hisErr_dgv.Location = new System.Drawing.Point(0, 3);
            this.hisErr_dgv.MultiSelect = false;
            this.hisErr_dgv.Name = "hisErr_dgv";
            this.hisErr_dgv.RowHeadersVisible = false;
            this.hisErr_dgv.RowHeadersWidth = 51;
            this.hisErr_dgv.RowTemplate.Height = 20;
            this.hisErr_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.hisErr_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.hisErr_dgv.Size = new System.Drawing.Size(871, 276);
            this.hisErr_dgv.TabIndex = 0;
            // 
            // Num
            // 
            this.Num.HeaderText = "N";
            this.Num.MinimumWidth = 6;
            this.Num.Name = "Num";
            this.Num.ReadOnly = true;
            this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Num.Width = 30;
            // 
            // code
            // 
            this.code.HeaderText = "故障代码";
            this.code.MinimumWidth = 6;
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.code.Width = 80;
            // 
            // dcbus
            // 
            this.dcbus.HeaderText = "DCbus(V)";
            this.dcbus.MinimumWidth = 6;
            this.dcbus.Name = "dcbus";
            this.dcbus.ReadOnly = true;
            this.dcbus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcbus.Width = 80;
            // 
            // speed
            // 
            this.speed.HeaderText = "转速(rpm)";
            this.speed.MinimumWidth = 6;
            this.speed.Name = "speed";
            this.speed.ReadOnly = true;
            this.speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.speed.Width = 120;
            // 
            // Err_Iq
            // 
            this.Err_Iq.HeaderText = "电流(Ap)";
            this.Err_Iq.MinimumWidth = 6;
            this.Err_Iq.Name = "Err_Iq";
            this.Err_Iq.ReadOnly = true;
            this.Err_Iq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Err_Iq.Width = 120;
            // 
            // temperature
            // 
            this.temperature.HeaderText = "°C";
            this.temperature.MinimumWidth = 6;
            this.temperature.Name = "temperature";
            this.temperature.ReadOnly = true;
            this.temperature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.temperature.Width = 60;
            // 
            // Opera_Mode
            // 
            this.Opera_Mode.HeaderText = "工作模式";
            this.Opera_Mode.MinimumWidth = 6;
            this.Opera_Mode.Name = "Opera_Mode";
            this.Opera_Mode.ReadOnly = true;
            this.Opera_Mode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Opera_Mode.Width = 130;
            // 
            // Time
            // 
            this.Time.HeaderText = "时间(min)";
            this.Time.MinimumWidth = 6;
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Time.Width = 130;
            // 
            // PWM
            // 
            this.PWM.HeaderText = "PWM状态";
            this.PWM.MinimumWidth = 6;
            this.PWM.Name = "PWM";
            this.PWM.ReadOnly = true;
            this.PWM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PWM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PWM.Width = 110;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.errCode_tb);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(874, 490);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "错误代码";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // errCode_tb
            // 
            this.errCode_tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errCode_tb.Location = new System.Drawing.Point(3, 3);
            this.errCode_tb.Multiline = true;
            this.errCode_tb.Name = "errCode_tb";
            this.errCode_tb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.errCode_tb.Size = new System.Drawing.Size(868, 484);
            this.errCode_tb.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.reset_bt);
            this.splitContainer1.Panel1.Controls.Add(this.err_dgv);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.errDict_dgv);
            this.splitContainer1.Panel2.Controls.Add(this.err_tc);
            this.splitContainer1.Size = new System.Drawing.Size(1402, 766);
            this.splitContainer1.SplitterDistance = 238;
            this.splitContainer1.TabIndex = 2;
            // 
            // reset_bt
            // 
            this.reset_bt.BackColor = System.Drawing.SystemColors.Control;
            this.reset_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.reset_bt.Location = new System.Drawing.Point(930, 44);
            this.reset_bt.Name = "reset_bt";
            this.reset_bt.Size = new System.Drawing.Size(94, 29);
            this.reset_bt.TabIndex = 1;
            this.reset_bt.Text = "复位";
            this.reset_bt.UseVisualStyleBackColor = false;
            this.reset_bt.Click += new System.EventHandler(this.reset_bt_Click);
            // 
            // errDict_dgv
            // 
            this.errDict_dgv.AllowUserToAddRows = false;
            this.errDict_dgv.AllowUserToDeleteRows = false;
            this.errDict_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.errDict_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.error_index, this.error_code, this.error_name, this.error_name_En,
            this.error_reason, this.error_reason_En, this.error_solution, this.error_solution_En,
            this.is_reset, this.is_reset_En});
            this.errDict_dgv.Location = new System.Drawing.Point(904, 48);
            this.errDict_dgv.Name = "errDict_dgv";
            this.errDict_dgv.ReadOnly = true;
            this.errDict_dgv.RowHeadersVisible = false;
            this.errDict_dgv.RowHeadersWidth = 51;
            this.errDict_dgv.RowTemplate.Height = 29;
            this.errDict_dgv.Size = new System.Drawing.Size(300, 112);
            this.errDict_dgv.TabIndex = 2;
            this.errDict_dgv.Visible = false;
            // 
            // error_index
            // 
            this.error_index.HeaderText = "错误索引";
            this.error_index.MinimumWidth = 6;
            this.error_index.Name = "error_index";
            this.error_index.ReadOnly = true;
            this.error_index.Visible = false;
            this.error_index.Width = 125;
            // 
            // error_code
            // 
            this.error_code.HeaderText = "错误代码";
            this.error_code.MinimumWidth = 6;
            this.error_code.Name = "error_code";
            this.error_code.ReadOnly = true;
            this.error_code.Visible = false;
            this.error_code.Width = 125;
            // 
            // error_name
            // 
            this.error_name.HeaderText = "错误名称";
            this.error_name.MinimumWidth = 6;
            this.error_name.Name = "error_name";
            this.error_name.ReadOnly = true;
            this.error_name.Visible = false;
            this.error_name.Width = 125;
            // 
            // error_name_En
            // 
            this.error_name_En.HeaderText = "错误名称En";
            this.error_name_En.MinimumWidth = 6;
            this.error_name_En.Name = "error_name_En";
            this.error_name_En.ReadOnly = true;
            this.error_name_En.Visible = false;
            this.error_name_En.Width = 125;
            // 
            // error_reason
            // 
            this.error_reason.HeaderText = "错误原因";
            this.error_reason.MinimumWidth = 6;
            this.error_reason.Name = "error_reason";
            this.error_reason.ReadOnly = true;
            this.error_reason.Visible = false;
            this.error_reason.Width = 125;
            // 
            // error_reason_En
            // 
            this.error_reason_En.HeaderText = "错误原因En";
            this.error_reason_En.MinimumWidth = 6;
            this.error_reason_En.Name = "error_reason_En";
            this.error_reason_En.ReadOnly = true;
            this.error_reason_En.Visible = false;
            this.error_reason_En.Width = 125;
            // 
            // error_solution
            // 
            this.error_solution.HeaderText = "解决方案";
            this.error_solution.MinimumWidth = 6;
            this.error_solution.Name = "error_solution";
            this.error_solution.ReadOnly = true;
            this.error_solution.Visible = false;
            this.error_solution.Width = 125;
            // 
            // error_solution_En
            // 
            this.error_solution_En.HeaderText = "解决方案En";
            this.error_solution_En.MinimumWidth = 6;
            this.error_solution_En.Name = "error_solution_En";
            this.error_solution_En.ReadOnly = true;
            this.error_solution_En.Visible = false;
            this.error_solution_En.Width = 125;
            // 
            // is_reset
            // 
            this.is_reset.HeaderText = "是否可复位";
            this.is_reset.MinimumWidth = 6;
            this.is_reset.Name = "is_reset";
            this.is_reset.ReadOnly = true;
            this.is_reset.Visible = false;
            this.is_reset.Width = 125;
            // 
            // is_reset_En
            // 
            this.is_reset_En.HeaderText = "是否可复位En";
            this.is_reset_En.MinimumWidth = 6;
            this.is_reset_En.Name = "is_reset_En";
            this.is_reset_En.ReadOnly = true;
            this.is_reset_En.Visible = false;
            this.is_reset_En.Width = 125;
            // 
            // Number
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Number.DefaultCellStyle = dataGridViewCellStyle5;
            this.Number.HeaderText = "N";
            this.Number.MinimumWidth = 6;
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Number.Width = 30;
            // 
            // Err_Code
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Err_Code.DefaultCellStyle = dataGridViewCellStyle6;
            this.Err_Code.HeaderText = "错误代码";
            this.Err_Code.MinimumWidth = 6;
            this.Err_Code.Name = "Err_Code";
            this.Err_Code.ReadOnly = true;
            this.Err_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Err_Code.Width = 125;
            // 
            // Err_Name
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Err_Name.DefaultCellStyle = dataGridViewCellStyle7;
            this.Err_Name.HeaderText = "故障名称";
            this.Err_Name.MinimumWidth = 6;
            this.Err_Name.Name = "Err_Name";
            this.Err_Name.ReadOnly = true;
            this.Err_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Err_Name.Width = 200;
            // 
            // Err_State
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Err_State.DefaultCellStyle = dataGridViewCellStyle8;
            this.Err_State.HeaderText = "是否可复位";
            this.Err_State.MinimumWidth = 6;
            this.Err_State.Name = "Err_State";
            this.Err_State.ReadOnly = true;
            this.Err_State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Err_State.Width = 160;
            // 
            // err1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.err1.DefaultCellStyle = dataGridViewCellStyle9;
            this.err1.HeaderText = "错误字1";
            this.err1.MinimumWidth = 6;
            this.err1.Name = "err1";
            this.err1.ReadOnly = true;
            this.err1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.err1.Width = 125;
            // 
            // err2
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.err2.DefaultCellStyle = dataGridViewCellStyle10;
            this.err2.HeaderText = "错误字2";
            this.err2.MinimumWidth = 6;
            this.err2.Name = "err2";
            this.err2.ReadOnly = true;
            this.err2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.err2.Width = 125;
            // 
            // err_reason
            // 
            this.err_reason.HeaderText = "故障原因";
            this.err_reason.MinimumWidth = 6;
            this.err_reason.Name = "err_reason";
            this.err_reason.Visible = false;
            this.err_reason.Width = 125;
            // 
            // err_solution
            // 
            this.err_solution.HeaderText = "解决方案";
            this.err_solution.MinimumWidth = 6;
            this.err_solution.Name = "err_solution";
            this.err_solution.Visible = false;
            this.err_solution.Width = 125;
            // 
            // reserve
            // 
            this.reserve.HeaderText = "";
            this.reserve.MinimumWidth = 6;
            this.reserve.Name = "reserve";
            this.reserve.ReadOnly = true;
            this.reserve.Width = 120;

            // 
            // Err_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1402, 766);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Err_form";
            this.Text = "故障管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Err_form_FormClosing);
            this.Load += new System.EventHandler(this.Err_form_Load);

            ((System.ComponentModel.ISupportInitialize)(this.err_dgv)).EndInit();
            this.err_tc.ResumeLayout(false);
            this.errDgns.ResumeLayout(false);
            this.errDgns.PerformLayout();
            this.errHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hisErr_dgv)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errDict_dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView err_dgv;
        private System.Windows.Forms.TabPage errDgns;
        private System.Windows.Forms.TabPage errHistory;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button reset_bt;
        private System.Windows.Forms.TextBox solution_tb;
        private System.Windows.Forms.TextBox err_reason_tb;
        private System.Windows.Forms.Label solution_lb;
        private System.Windows.Forms.Label err_reason_lb;
        public myTabControl err_tc;
        public System.Windows.Forms.DataGridView hisErr_dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcbus;
        private System.Windows.Forms.DataGridViewTextBoxColumn speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Err_Iq;
        private System.Windows.Forms.DataGridViewTextBoxColumn temperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opera_Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn PWM;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox errCode_tb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Err_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Err_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Err_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn err1;
        private System.Windows.Forms.DataGridViewTextBoxColumn err2;
        private System.Windows.Forms.DataGridViewTextBoxColumn err_reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn err_solution;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserve;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_index;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_name_En;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_reason_En;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_solution;
        private System.Windows.Forms.DataGridViewTextBoxColumn error_solution_En;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_reset;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_reset_En;
    }
}
