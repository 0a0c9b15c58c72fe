namespace ComTest
{
    partial class ExPara_form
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
            this.rw_im_tc = new myTabControl();
            this.w_para_tp = new System.Windows.Forms.TabPage();
            this.write_para_pb = new System.Windows.Forms.ProgressBar();
            this.w_finish_tb = new System.Windows.Forms.TextBox();
            this.write_para_dgv = new System.Windows.Forms.DataGridView();
            this.w_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.w_index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.w_s_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.w_c_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.w_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.w_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_save_bt = new System.Windows.Forms.Button();
            this.write_bt = new System.Windows.Forms.Button();
            this.w_path_tb = new System.Windows.Forms.TextBox();
            this.open_write_bt = new System.Windows.Forms.Button();
            this.read_para_tp = new System.Windows.Forms.TabPage();
            this.r_finish_tb = new System.Windows.Forms.TextBox();
            this.read_para_pb = new System.Windows.Forms.ProgressBar();
            this.read_para_dgv = new System.Windows.Forms.DataGridView();
            this.r_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.save_read_bt = new System.Windows.Forms.Button();
            this.read_bt = new System.Windows.Forms.Button();
            this.r_path_tb = new System.Windows.Forms.TextBox();
            this.open_read_bt = new System.Windows.Forms.Button();
            this.rParaOpenDlg = new System.Windows.Forms.OpenFileDialog();
            this.rParaSaveDlg = new System.Windows.Forms.SaveFileDialog();
            this.wParaOpenDlg = new System.Windows.Forms.OpenFileDialog();
            this.rw_im_tc.SuspendLayout();
            this.w_para_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.write_para_dgv)).BeginInit();
            this.read_para_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.read_para_dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // rw_im_tc
            // 
            this.rw_im_tc.Controls.Add(this.w_para_tp);
            this.rw_im_tc.Controls.Add(this.read_para_tp);
            this.rw_im_tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rw_im_tc.Location = new System.Drawing.Point(0, 0);
            this.rw_im_tc.Name = "rw_im_tc";
            this.rw_im_tc.SelectedIndex = 0;
            this.rw_im_tc.Size = new System.Drawing.Size(1252, 719);
            this.rw_im_tc.TabIndex = 0;
            // 
            // w_para_tp
            // 
            this.w_para_tp.BackColor = System.Drawing.SystemColors.Control;
            this.w_para_tp.Controls.Add(this.write_para_pb);
            this.w_para_tp.Controls.Add(this.w_finish_tb);
            this.w_para_tp.Controls.Add(this.write_para_dgv);
            this.w_para_tp.Controls.Add(this.driver_save_bt);
            this.w_para_tp.Controls.Add(this.write_bt);
            this.w_para_tp.Controls.Add(this.w_path_tb);
            this.w_para_tp.Controls.Add(this.open_write_bt);
            this.w_para_tp.Location = new System.Drawing.Point(4, 30);
            this.w_para_tp.Name = "w_para_tp";
            this.w_para_tp.Padding = new System.Windows.Forms.Padding(3);
            this.w_para_tp.Size = new System.Drawing.Size(1244, 685);
            this.w_para_tp.TabIndex = 0;
            this.w_para_tp.Text = "写驱动器参数";
            // 
            // write_para_pb
            // 
            this.write_para_pb.Location = new System.Drawing.Point(6, 229);
            this.write_para_pb.Name = "write_para_pb";
            this.write_para_pb.Size = new System.Drawing.Size(147, 29);
            this.write_para_pb.TabIndex = 13;
            this.write_para_pb.Visible = false;
            // 
            // w_finish_tb
            // 
            this.w_finish_tb.BackColor = System.Drawing.SystemColors.Control;
            this.w_finish_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.w_finish_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.w_finish_tb.Location = new System.Drawing.Point(18, 264);
            this.w_finish_tb.Multiline = true;
            this.w_finish_tb.Name = "w_finish_tb";
            this.w_finish_tb.ReadOnly = true;
            this.w_finish_tb.Size = new System.Drawing.Size(135, 58);
            this.w_finish_tb.TabIndex = 12;
            // 
            // write_para_dgv
            // 
            this.write_para_dgv.AllowUserToAddRows = false;
            this.write_para_dgv.AllowUserToDeleteRows = false;
            this.write_para_dgv.AllowUserToResizeColumns = false;
            this.write_para_dgv.AllowUserToResizeRows = false;
            this.write_para_dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.write_para_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.write_para_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.w_num,
            this.w_index,
            this.w_s_value,
            this.w_c_value,
            this.w_result,
            this.w_name});
            this.write_para_dgv.Location = new System.Drawing.Point(162, 64);
            this.write_para_dgv.Name = "write_para_dgv";
            this.write_para_dgv.RowHeadersVisible = false;
            this.write_para_dgv.RowHeadersWidth = 51;
            this.write_para_dgv.RowTemplate.Height = 29;
            this.write_para_dgv.Size = new System.Drawing.Size(742, 603);
            this.write_para_dgv.TabIndex = 11;
            // 
            // w_num
            // 
            this.w_num.HeaderText = "N";
            this.w_num.MinimumWidth = 6;
            this.w_num.Name = "w_num";
            this.w_num.ReadOnly = true;
            this.w_num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.w_num.Width = 50;
            // 
            // w_index
            // 
            this.w_index.HeaderText = "Index";
            this.w_index.MinimumWidth = 6;
            this.w_index.Name = "w_index";
            this.w_index.ReadOnly = true;
            this.w_index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.w_index.Width = 90;
            // 
            // w_s_value
            // 
            this.w_s_value.HeaderText = "Source Value";
            this.w_s_value.MinimumWidth = 6;
            this.w_s_value.Name = "w_s_value";
            this.w_s_value.ReadOnly = true;
            this.w_s_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.w_s_value.Width = 150;
            // 
            // w_c_value
            // 
            this.w_c_value.HeaderText = "Check Value";
            this.w_c_value.MinimumWidth = 6;
            this.w_c_value.Name = "w_c_value";
            this.w_c_value.ReadOnly = true;
            this.w_c_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.w_c_value.Width = 150;
            // 
            // w_result
            // 
            this.w_result.HeaderText = "Result";
            this.w_result.MinimumWidth = 6;
            this.w_result.Name = "w_result";
            this.w_result.ReadOnly = true;
            this.w_result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.w_result.Width = 70;
            // 
            // w_name
            // 
            this.w_name.HeaderText = "Name";
            this.w_name.MinimumWidth = 6;
            this.w_name.Name = "w_name";
            this.w_name.ReadOnly = true;
            this.w_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.w_name.Width = 200;
            // 
            // driver_save_bt
            // 
            this.driver_save_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.driver_save_bt.Location = new System.Drawing.Point(30, 162);
            this.driver_save_bt.Name = "driver_save_bt";
            this.driver_save_bt.Size = new System.Drawing.Size(98, 48);
            this.driver_save_bt.TabIndex = 8;
            this.driver_save_bt.Text = " 存储写入的 参数";
            this.driver_save_bt.UseVisualStyleBackColor = true;
            this.driver_save_bt.Click += new System.EventHandler(this.driver_save_bt_Click);
            // 
            // write_bt
            // 
            this.write_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.write_bt.Location = new System.Drawing.Point(30, 94);
            this.write_bt.Name = "write_bt";
            this.write_bt.Size = new System.Drawing.Size(98, 48);
            this.write_bt.TabIndex = 5;
            this.write_bt.Text = "写数据";
            this.write_bt.UseVisualStyleBackColor = true;
            this.write_bt.Click += new System.EventHandler(this.write_bt_Click);
            // 
            // w_path_tb
            // 
            this.w_path_tb.BackColor = System.Drawing.SystemColors.Control;
            this.w_path_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.w_path_tb.Enabled = false;
            this.w_path_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.w_path_tb.Location = new System.Drawing.Point(162, 26);
            this.w_path_tb.Name = "w_path_tb";
            this.w_path_tb.Size = new System.Drawing.Size(952, 22);
            this.w_path_tb.TabIndex = 4;
            // 
            // open_write_bt
            // 
            this.open_write_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.open_write_bt.Location = new System.Drawing.Point(30, 26);
            this.open_write_bt.Name = "open_write_bt";
            this.open_write_bt.Size = new System.Drawing.Size(98, 45);
            this.open_write_bt.TabIndex = 1;
            this.open_write_bt.Text = "打开文件";
            this.open_write_bt.UseVisualStyleBackColor = true;
            this.open_write_bt.Click += new System.EventHandler(this.open_write_bt_Click);
            // 
            // read_para_tp
            // 
            this.read_para_tp.BackColor = System.Drawing.SystemColors.Control;
            this.read_para_tp.Controls.Add(this.r_finish_tb);
            this.read_para_tp.Controls.Add(this.read_para_pb);
            this.read_para_tp.Controls.Add(this.read_para_dgv);
            this.read_para_tp.Controls.Add(this.save_read_bt);
            this.read_para_tp.Controls.Add(this.read_bt);
            this.read_para_tp.Controls.Add(this.r_path_tb);
            this.read_para_tp.Controls.Add(this.open_read_bt);
            this.read_para_tp.Location = new System.Drawing.Point(4, 30);
            this.read_para_tp.Name = "read_para_tp";
            this.read_para_tp.Padding = new System.Windows.Forms.Padding(3);
            this.read_para_tp.Size = new System.Drawing.Size(1244, 685);
            this.read_para_tp.TabIndex = 1;
            this.read_para_tp.Text = "读驱动器参数";
            // 
            // r_finish_tb
            // 
            this.r_finish_tb.BackColor = System.Drawing.SystemColors.Control;
            this.r_finish_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.r_finish_tb.Enabled = false;
            this.r_finish_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.r_finish_tb.Location = new System.Drawing.Point(18, 264);
            this.r_finish_tb.Multiline = true;
            this.r_finish_tb.Name = "r_finish_tb";
            this.r_finish_tb.Size = new System.Drawing.Size(135, 58);
            this.r_finish_tb.TabIndex = 8;
            // 
            // read_para_pb
            // 
            this.read_para_pb.Location = new System.Drawing.Point(6, 229);
            this.read_para_pb.Name = "read_para_pb";
            this.read_para_pb.Size = new System.Drawing.Size(150, 29);
            this.read_para_pb.TabIndex = 7;
            this.read_para_pb.Visible = false;
            // 
            // read_para_dgv
            // 
            this.read_para_dgv.AllowUserToAddRows = false;
            this.read_para_dgv.AllowUserToDeleteRows = false;
            this.read_para_dgv.AllowUserToResizeColumns = false;
            this.read_para_dgv.AllowUserToResizeRows = false;
            this.read_para_dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.read_para_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.read_para_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.r_num,
            this.r_index,
            this.r_value,
            this.r_result,
            this.r_name});
            this.read_para_dgv.Location = new System.Drawing.Point(162, 64);
            this.read_para_dgv.Name = "read_para_dgv";
            this.read_para_dgv.RowHeadersVisible = false;
            this.read_para_dgv.RowHeadersWidth = 51;
            this.read_para_dgv.RowTemplate.Height = 29;
            this.read_para_dgv.Size = new System.Drawing.Size(742, 603);
            this.read_para_dgv.TabIndex = 6;
            // 
            // r_num
            // 
            this.r_num.HeaderText = "N";
            this.r_num.MinimumWidth = 6;
            this.r_num.Name = "r_num";
            this.r_num.ReadOnly = true;
            this.r_num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.r_num.Width = 50;
            // 
            // r_index
            // 
            this.r_index.HeaderText = "Index";
            this.r_index.MinimumWidth = 6;
            this.r_index.Name = "r_index";
            this.r_index.ReadOnly = true;
            this.r_index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.r_index.Width = 90;
            // 
            // r_value
            // 
            this.r_value.HeaderText = "Value";
            this.r_value.MinimumWidth = 6;
            this.r_value.Name = "r_value";
            this.r_value.ReadOnly = true;
            this.r_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.r_value.Width = 300;
            // 
            // r_result
            // 
            this.r_result.HeaderText = "Result";
            this.r_result.MinimumWidth = 6;
            this.r_result.Name = "r_result";
            this.r_result.ReadOnly = true;
            this.r_result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.r_result.Width = 70;
            // 
            // r_name
            // 
            this.r_name.HeaderText = "Name";
            this.r_name.MinimumWidth = 6;
            this.r_name.Name = "r_name";
            this.r_name.ReadOnly = true;
            this.r_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.r_name.Width = 200;
            // 
            // save_read_bt
            // 
            this.save_read_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.save_read_bt.Location = new System.Drawing.Point(30, 160);
            this.save_read_bt.Name = "save_read_bt";
            this.save_read_bt.Size = new System.Drawing.Size(98, 45);
            this.save_read_bt.TabIndex = 5;
            this.save_read_bt.Text = "保存文件";
            this.save_read_bt.UseVisualStyleBackColor = true;
            this.save_read_bt.Click += new System.EventHandler(this.save_read_bt_Click);
            // 
            // read_bt
            // 
            this.read_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.read_bt.Location = new System.Drawing.Point(30, 92);
            this.read_bt.Name = "read_bt";
            this.read_bt.Size = new System.Drawing.Size(98, 45);
            this.read_bt.TabIndex = 4;
            this.read_bt.Text = "读数据";
            this.read_bt.UseVisualStyleBackColor = true;
            this.read_bt.Click += new System.EventHandler(this.read_bt_Click);
            // 
            // r_path_tb
            // 
            this.r_path_tb.BackColor = System.Drawing.SystemColors.Control;
            this.r_path_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.r_path_tb.Enabled = false;
            this.r_path_tb.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.r_path_tb.Location = new System.Drawing.Point(162, 26);
            this.r_path_tb.Name = "r_path_tb";
            this.r_path_tb.Size = new System.Drawing.Size(952, 22);
            this.r_path_tb.TabIndex = 3;
            // 
            // open_read_bt
            // 
            this.open_read_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.open_read_bt.Location = new System.Drawing.Point(30, 26);
            this.open_read_bt.Name = "open_read_bt";
            this.open_read_bt.Size = new System.Drawing.Size(98, 45);
            this.open_read_bt.TabIndex = 0;
            this.open_read_bt.Text = "打开列表";
            this.open_read_bt.UseVisualStyleBackColor = true;
            this.open_read_bt.Click += new System.EventHandler(this.open_read_bt_Click);
            // 
            // rParaOpenDlg
            // 
            this.rParaOpenDlg.Filter = "(*.oparam)|*.oparam";
            // 
            // rParaSaveDlg
            // 
            this.rParaSaveDlg.Filter = "(*.iparam)|*.iparam";
            // 
            // wParaOpenDlg
            // 
            this.wParaOpenDlg.Filter = "(*.iparam)|*.iparam";
            // 
            // ExPara_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1252, 719);
            this.Controls.Add(this.rw_im_tc);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop)
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)
            | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.HideOnClose = true;
            this.Name = "ExPara_form";
            this.Text = "读写参数配置";
            this.rw_im_tc.ResumeLayout(false);
            this.w_para_tp.ResumeLayout(false);
            this.w_para_tp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.write_para_dgv)).EndInit();
            this.read_para_tp.ResumeLayout(false);
            this.read_para_tp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.read_para_dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private myTabControl rw_im_tc;
        private System.Windows.Forms.Button open_read_bt;
        private System.Windows.Forms.TextBox r_path_tb;
        private System.Windows.Forms.Button save_read_bt;
        private System.Windows.Forms.Button read_bt;
        private System.Windows.Forms.OpenFileDialog rParaOpenDlg;
        public System.Windows.Forms.ProgressBar read_para_pb;
        public System.Windows.Forms.DataGridView read_para_dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_index;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_result;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_name;
        public System.Windows.Forms.TextBox r_finish_tb;
        private System.Windows.Forms.SaveFileDialog rParaSaveDlg;
        private System.Windows.Forms.Button open_write_bt;
        private System.Windows.Forms.TextBox w_path_tb;
        private System.Windows.Forms.Button write_bt;
        private System.Windows.Forms.OpenFileDialog wParaOpenDlg;
        private System.Windows.Forms.DataGridViewTextBoxColumn w_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn w_index;
        private System.Windows.Forms.DataGridViewTextBoxColumn w_s_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn w_c_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn w_result;
        private System.Windows.Forms.DataGridViewTextBoxColumn w_name;
        public System.Windows.Forms.DataGridView write_para_dgv;
        public System.Windows.Forms.TextBox w_finish_tb;
        public System.Windows.Forms.ProgressBar write_para_pb;
        public System.Windows.Forms.TabPage w_para_tp;
        public System.Windows.Forms.TabPage read_para_tp;
        public System.Windows.Forms.Button driver_save_bt;
    }
}
