namespace ComTest
{
    partial class addObj_form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.name_lb2 = new System.Windows.Forms.Label();
            this.search_lb2 = new System.Windows.Forms.Label();
            this.name_tb = new System.Windows.Forms.TextBox();
            this.search_tb2 = new System.Windows.Forms.TextBox();
            this.search_bt2 = new System.Windows.Forms.Button();
            this.add_dgv = new DataGridViewEx();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.add_bt = new System.Windows.Forms.Button();
            this.delete_bt = new System.Windows.Forms.Button();
            this.add_dgv2 = new DataGridViewEx();
            this.Num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ensure_bt = new System.Windows.Forms.Button();
            this.cancel_bt = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.hint_lb = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.add_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.add_dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // name_lb2
            // 
            this.name_lb2.AutoSize = true;
            this.name_lb2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.name_lb2.Location = new System.Drawing.Point(14, 17);
            this.name_lb2.Name = "name_lb2";
            this.name_lb2.Size = new System.Drawing.Size(49, 20);
            this.name_lb2.TabIndex = 0;
            this.name_lb2.Text = "名称";
            // 
            // search_lb2
            // 
            this.search_lb2.AutoSize = true;
            this.search_lb2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.search_lb2.Location = new System.Drawing.Point(14, 54);
            this.search_lb2.Name = "search_lb2";
            this.search_lb2.Size = new System.Drawing.Size(49, 20);
            this.search_lb2.TabIndex = 1;
            this.search_lb2.Text = "搜索";
            // 
            // name_tb
            // 
            this.name_tb.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.name_tb.Location = new System.Drawing.Point(82, 13);
            this.name_tb.Name = "name_tb";
            this.name_tb.Size = new System.Drawing.Size(419, 27);
            this.name_tb.TabIndex = 3;
            // 
            // search_tb2
            // 
            this.search_tb2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.search_tb2.Location = new System.Drawing.Point(82, 51);
            this.search_tb2.Name = "search_tb2";
            this.search_tb2.Size = new System.Drawing.Size(320, 27);
            this.search_tb2.TabIndex = 2;
            // 
            // search_bt2
            // 
            this.search_bt2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.search_bt2.Location = new System.Drawing.Point(424, 51);
            this.search_bt2.Name = "search_bt2";
            this.search_bt2.Size = new System.Drawing.Size(77, 30);
            this.search_bt2.TabIndex = 4;
            this.search_bt2.Text = "搜索";
            this.search_bt2.UseVisualStyleBackColor = true;
            this.search_bt2.Click += new System.EventHandler(this.search_bt2_Click);
            // 
            // add_dgv
            // 
            this.add_dgv.AllowUserToAddRows = false;
            this.add_dgv.AllowUserToDeleteRows = false;
            this.add_dgv.AllowUserToResizeColumns = false;
            this.add_dgv.AllowUserToResizeRows = false;
            this.add_dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.add_dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.add_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.add_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.add_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.add_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.Index,
            this.objName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.add_dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.add_dgv.Location = new System.Drawing.Point(14, 95);
            this.add_dgv.Name = "add_dgv";
            this.add_dgv.ReadOnly = true;
            this.add_dgv.RowHeadersVisible = false;
            this.add_dgv.RowHeadersWidth = 51;
            this.add_dgv.RowTemplate.Height = 20;
            this.add_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.add_dgv.Size = new System.Drawing.Size(358, 379);
            this.add_dgv.TabIndex = 5;
            this.add_dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.add_dgv_CellDoubleClick);
            // 
            // Num
            // 
            this.Num.HeaderText = "行号";
            this.Num.MinimumWidth = 6;
            this.Num.Name = "Num";
            this.Num.ReadOnly = true;
            this.Num.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Num.Width = 50;
            // 
            // Index
            // 
            this.Index.HeaderText = "索引";
            this.Index.MinimumWidth = 6;
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index.Width = 80;
            // 
            // objName
            // 
            this.objName.HeaderText = "名称";
            this.objName.MinimumWidth = 6;
            this.objName.Name = "objName";
            this.objName.ReadOnly = true;
            this.objName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.objName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.objName.Width = 200;
            // 
            // add_bt
            // 
            this.add_bt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.add_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.add_bt.Location = new System.Drawing.Point(391, 211);
            this.add_bt.Name = "add_bt";
            this.add_bt.Size = new System.Drawing.Size(94, 31);
            this.add_bt.TabIndex = 6;
            this.add_bt.Tag = "";
            this.add_bt.Text = ">>";
            this.add_bt.UseVisualStyleBackColor = false;
            this.add_bt.Click += new System.EventHandler(this.add_bt_Click);
            // 
            // delete_bt
            // 
            this.delete_bt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.delete_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.delete_bt.Location = new System.Drawing.Point(391, 290);
            this.delete_bt.Name = "delete_bt";
            this.delete_bt.Size = new System.Drawing.Size(94, 31);
            this.delete_bt.TabIndex = 7;
            this.delete_bt.Text = "<<";
            this.delete_bt.UseVisualStyleBackColor = false;
            this.delete_bt.Click += new System.EventHandler(this.delete_bt_Click);
            // 
            // add_dgv2
            // 
            this.add_dgv2.AllowUserToAddRows = false;
            this.add_dgv2.AllowUserToResizeColumns = false;
            this.add_dgv2.AllowUserToResizeRows = false;
            this.add_dgv2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.add_dgv2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.add_dgv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.add_dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.add_dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num2,
            this.Index2,
            this.objName2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.add_dgv2.DefaultCellStyle = dataGridViewCellStyle3;
            this.add_dgv2.Location = new System.Drawing.Point(504, 95);
            this.add_dgv2.Name = "add_dgv2";
            this.add_dgv2.ReadOnly = true;
            this.add_dgv2.RowHeadersVisible = false;
            this.add_dgv2.RowHeadersWidth = 51;
            this.add_dgv2.RowTemplate.Height = 20;
            this.add_dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.add_dgv2.Size = new System.Drawing.Size(360, 379);
            this.add_dgv2.TabIndex = 8;
            // 
            // Num2
            // 
            this.Num2.HeaderText = "行号";
            this.Num2.MinimumWidth = 6;
            this.Num2.Name = "Num2";
            this.Num2.ReadOnly = true;
            this.Num2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Num2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Num2.Width = 50;
            // 
            // Index2
            // 
            this.Index2.HeaderText = "索引";
            this.Index2.MinimumWidth = 6;
            this.Index2.Name = "Index2";
            this.Index2.ReadOnly = true;
            this.Index2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index2.Width = 80;
            // 
            // objName2
            // 
            this.objName2.HeaderText = "名称";
            this.objName2.MinimumWidth = 6;
            this.objName2.Name = "objName2";
            this.objName2.ReadOnly = true;
            this.objName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.objName2.Width = 200;
            // 
            // ensure_bt
            // 
            this.ensure_bt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ensure_bt.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ensure_bt.Location = new System.Drawing.Point(888, 211);
            this.ensure_bt.Name = "ensure_bt";
            this.ensure_bt.Size = new System.Drawing.Size(94, 31);
            this.ensure_bt.TabIndex = 9;
            this.ensure_bt.Text = "确定";
            this.ensure_bt.UseVisualStyleBackColor = false;
            this.ensure_bt.Click += new System.EventHandler(this.ensure_bt_Click);
            // 
            // cancel_bt
            // 
            this.cancel_bt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cancel_bt.Location = new System.Drawing.Point(888, 292);
            this.cancel_bt.Name = "cancel_bt";
            this.cancel_bt.Size = new System.Drawing.Size(94, 29);
            this.cancel_bt.TabIndex = 10;
            this.cancel_bt.Text = "取消";
            this.cancel_bt.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ComTest.Properties.Resources.exclamation;
            this.pictureBox1.Location = new System.Drawing.Point(25, 505);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // hint_lb
            // 
            this.hint_lb.AutoSize = true;
            this.hint_lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.hint_lb.Location = new System.Drawing.Point(82, 499);
            this.hint_lb.Name = "hint_lb";
            this.hint_lb.Size = new System.Drawing.Size(252, 54);
            this.hint_lb.TabIndex = 12;
            this.hint_lb.Text = "按住Ctrl或Shift可以多选；\r\n从选中的最后一行下面加入";
            // 
            // addObj_form
            // 
            this.AcceptButton = this.search_bt2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancel_bt;
            this.ClientSize = new System.Drawing.Size(1021, 564);
            this.Controls.Add(this.hint_lb);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cancel_bt);
            this.Controls.Add(this.ensure_bt);
            this.Controls.Add(this.add_dgv2);
            this.Controls.Add(this.delete_bt);
            this.Controls.Add(this.add_bt);
            this.Controls.Add(this.add_dgv);
            this.Controls.Add(this.search_bt2);
            this.Controls.Add(this.search_tb2);
            this.Controls.Add(this.name_tb);
            this.Controls.Add(this.search_lb2);
            this.Controls.Add(this.name_lb2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addObj_form";
            this.Text = "参数属性组";
            this.Load += new System.EventHandler(this.addObj_form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.add_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.add_dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label name_lb2;
        private System.Windows.Forms.Label search_lb2;
        public System.Windows.Forms.TextBox name_tb;
        private System.Windows.Forms.TextBox search_tb2;
        private System.Windows.Forms.Button search_bt2;
        private DataGridViewEx add_dgv;
        private System.Windows.Forms.Button add_bt;
        private System.Windows.Forms.Button delete_bt;
        private DataGridViewEx add_dgv2;
        private System.Windows.Forms.Button ensure_bt;
        private System.Windows.Forms.Button cancel_bt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label hint_lb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn objName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index2;
        private System.Windows.Forms.DataGridViewTextBoxColumn objName2;
    }
}
