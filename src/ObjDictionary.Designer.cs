namespace ComTest
{
    partial class ObjDictionary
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle indexStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle subStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle variableStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Obj_dgv = new DataGridViewEx();
            this.Obj_spc = new System.Windows.Forms.SplitContainer();
            this.comment_spc = new System.Windows.Forms.SplitContainer();
            this.pro_lb = new System.Windows.Forms.Label();
            this.datatype_lb = new System.Windows.Forms.Label();
            this.variable_lb = new System.Windows.Forms.Label();
            this.sub_lb = new System.Windows.Forms.Label();
            this.index_lb = new System.Windows.Forms.Label();
            this.property_lb = new System.Windows.Forms.Label();
            this.data_lb = new System.Windows.Forms.Label();
            this.name_lb2 = new System.Windows.Forms.Label();
            this.sub_lb2 = new System.Windows.Forms.Label();
            this.index_lb1 = new System.Windows.Forms.Label();
            this.search_tb = new System.Windows.Forms.TextBox();
            this.search_bt = new System.Windows.Forms.Button();
            this.comment_tb = new System.Windows.Forms.TextBox();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VariableCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VariableEn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Datatype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Property = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommentCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommentEn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Variable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Obj_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Obj_spc)).BeginInit();
            this.Obj_spc.Panel1.SuspendLayout();
            this.Obj_spc.Panel2.SuspendLayout();
            this.Obj_spc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comment_spc)).BeginInit();
            this.comment_spc.Panel1.SuspendLayout();
            this.comment_spc.Panel2.SuspendLayout();
            this.comment_spc.SuspendLayout();
            this.SuspendLayout();
            // 
            // Obj_dgv
            // 
            this.Obj_dgv.AllowUserToAddRows = false;
            this.Obj_dgv.AllowUserToDeleteRows = false;
            this.Obj_dgv.AllowUserToResizeColumns = false;
            this.Obj_dgv.AllowUserToResizeRows = false;
            this.Obj_dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Obj_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Obj_dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Obj_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Obj_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Sub,
            this.VariableCh,
            this.VariableEn,
            this.Datatype,
            this.DisplayType,
            this.Property,
            this.CommentCh,
            this.CommentEn,
            this.UnitName,
            this.DataSize,
            this.ObjAddress,
            this.Variable,
            this.Comment});
            this.Obj_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Obj_dgv.Location = new System.Drawing.Point(0, 0);
            this.Obj_dgv.Name = "Obj_dgv";
            this.Obj_dgv.RowHeadersVisible = false;
            this.Obj_dgv.RowHeadersWidth = 51;
            this.Obj_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Obj_dgv.Size = new System.Drawing.Size(350, 667);
            this.Obj_dgv.TabIndex = 0;
            this.Obj_dgv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Obj_dgv_CellEnter);
            this.Obj_dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Obj_dgv_CellMouseDoubleClick);
            // 
            // Obj_spc
            // 
            this.Obj_spc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Obj_spc.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Obj_spc.Location = new System.Drawing.Point(0, 0);
            this.Obj_spc.Name = "Obj_spc";
            // 
            // Obj_spc.Panel1
            // 
            this.Obj_spc.Panel1.Controls.Add(this.Obj_dgv);
            // 
            // Obj_spc.Panel2
            // 
            this.Obj_spc.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.Obj_spc.Panel2.Controls.Add(this.comment_spc);
            this.Obj_spc.Size = new System.Drawing.Size(1107, 667);
            this.Obj_spc.SplitterDistance = 350;
            this.Obj_spc.TabIndex = 1;
            // 
            // comment_spc
            // 
            this.comment_spc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comment_spc.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.comment_spc.Location = new System.Drawing.Point(0, 0);
            this.comment_spc.Name = "comment_spc";
            this.comment_spc.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // comment_spc.Panel1
            // 
            this.comment_spc.Panel1.Controls.Add(this.pro_lb);
            this.comment_spc.Panel1.Controls.Add(this.datatype_lb);
            this.comment_spc.Panel1.Controls.Add(this.variable_lb);
            this.comment_spc.Panel1.Controls.Add(this.sub_lb);
            this.comment_spc.Panel1.Controls.Add(this.index_lb);
            this.comment_spc.Panel1.Controls.Add(this.property_lb);
            this.comment_spc.Panel1.Controls.Add(this.data_lb);
            this.comment_spc.Panel1.Controls.Add(this.name_lb2);
            this.comment_spc.Panel1.Controls.Add(this.sub_lb2);
            this.comment_spc.Panel1.Controls.Add(this.index_lb1);
            this.comment_spc.Panel1.Controls.Add(this.search_tb);
            this.comment_spc.Panel1.Controls.Add(this.search_bt);
            // 
            // comment_spc.Panel2
            // 
            this.comment_spc.Panel2.Controls.Add(this.comment_tb);
            this.comment_spc.Size = new System.Drawing.Size(753, 667);
            this.comment_spc.SplitterDistance = 112;
            this.comment_spc.TabIndex = 19;
            // 
            // pro_lb
            // 
            this.pro_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pro_lb.Location = new System.Drawing.Point(604, 79);
            this.pro_lb.Name = "pro_lb";
            this.pro_lb.Size = new System.Drawing.Size(94, 27);
            this.pro_lb.TabIndex = 31;
            this.pro_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // datatype_lb
            // 
            this.datatype_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datatype_lb.Location = new System.Drawing.Point(469, 79);
            this.datatype_lb.Name = "datatype_lb";
            this.datatype_lb.Size = new System.Drawing.Size(121, 27);
            this.datatype_lb.TabIndex = 30;
            this.datatype_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // variable_lb
            // 
            this.variable_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.variable_lb.Location = new System.Drawing.Point(196, 79);
            this.variable_lb.Name = "variable_lb";
            this.variable_lb.Size = new System.Drawing.Size(267, 27);
            this.variable_lb.TabIndex = 29;
            this.variable_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sub_lb
            // 
            this.sub_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sub_lb.Location = new System.Drawing.Point(108, 79);
            this.sub_lb.Name = "sub_lb";
            this.sub_lb.Size = new System.Drawing.Size(82, 27);
            this.sub_lb.TabIndex = 28;
            this.sub_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // index_lb
            // 
            this.index_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.index_lb.Location = new System.Drawing.Point(20, 79);
            this.index_lb.Name = "index_lb";
            this.index_lb.Size = new System.Drawing.Size(82, 27);
            this.index_lb.TabIndex = 27;
            this.index_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // property_lb
            // 
            this.property_lb.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.property_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.property_lb.Location = new System.Drawing.Point(604, 46);
            this.property_lb.Name = "property_lb";
            this.property_lb.Size = new System.Drawing.Size(94, 27);
            this.property_lb.TabIndex = 24;
            this.property_lb.Text = "属性";
            this.property_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // data_lb
            // 
            this.data_lb.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.data_lb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.data_lb.Location = new System.Drawing.Point(469, 45);
            this.data_lb.Name = "data_lb";
            this.data_lb.Size = new System.Drawing.Size(121, 27);
            this.data_lb.TabIndex = 23;
            this.data_lb.Text = "数据类型";
            this.data_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // name_lb2
            // 
            this.name_lb2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.name_lb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.name_lb2.Location = new System.Drawing.Point(196, 45);
            this.name_lb2.Name = "name_lb2";
            this.name_lb2.Size = new System.Drawing.Size(267, 27);
            this.name_lb2.TabIndex = 22;
            this.name_lb2.Text = "名称";
            this.name_lb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sub_lb2
            // 
            this.sub_lb2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sub_lb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sub_lb2.Location = new System.Drawing.Point(108, 46);
            this.sub_lb2.Name = "sub_lb2";
            this.sub_lb2.Size = new System.Drawing.Size(82, 27);
            this.sub_lb2.TabIndex = 21;
            this.sub_lb2.Text = "子索引";
            this.sub_lb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // index_lb1
            // 
            this.index_lb1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.index_lb1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.index_lb1.Location = new System.Drawing.Point(20, 46);
            this.index_lb1.Name = "index_lb1";
            this.index_lb1.Size = new System.Drawing.Size(82, 27);
            this.index_lb1.TabIndex = 20;
            this.index_lb1.Text = "索引";
            this.index_lb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // search_tb
            // 
            this.search_tb.Location = new System.Drawing.Point(20, 13);
            this.search_tb.Name = "search_tb";
            this.search_tb.Size = new System.Drawing.Size(570, 27);
            this.search_tb.TabIndex = 0;
            this.search_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // search_bt
            // 
            this.search_bt.BackColor = System.Drawing.SystemColors.Control;
            this.search_bt.Image = global::ComTest.Properties.Resources.search_plus1;
            this.search_bt.Location = new System.Drawing.Point(604, 12);
            this.search_bt.Name = "search_bt";
            this.search_bt.Size = new System.Drawing.Size(94, 29);
            this.search_bt.TabIndex = 1;
            this.search_bt.Text = "搜索";
            this.search_bt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.search_bt.UseVisualStyleBackColor = false;
            this.search_bt.Click += new System.EventHandler(this.search_bt_Click);
            // 
            // comment_tb
            // 
            this.comment_tb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comment_tb.Location = new System.Drawing.Point(20, 3);
            this.comment_tb.Multiline = true;
            this.comment_tb.Name = "comment_tb";
            this.comment_tb.ReadOnly = true;
            this.comment_tb.Size = new System.Drawing.Size(678, 536);
            this.comment_tb.TabIndex = 0;
            // 
            // Index
            // 
            indexStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Index.DefaultCellStyle = indexStyle;
            this.Index.FillWeight = 60F;
            this.Index.HeaderText = "索引";
            this.Index.MinimumWidth = 6;
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index.Width = 60;
            // 
            // Sub
            // 
            this.Sub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            subStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Sub.DefaultCellStyle = subStyle;
            this.Sub.FillWeight = 60F;
            this.Sub.HeaderText = "子索引";
            this.Sub.MinimumWidth = 6;
            this.Sub.Name = "Sub";
            this.Sub.ReadOnly = true;
            this.Sub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Sub.Width = 60;
            // 
            // VariableCh
            // 
            this.VariableCh.HeaderText = "名称Ch";
            this.VariableCh.MinimumWidth = 6;
            this.VariableCh.Name = "VariableCh";
            this.VariableCh.Visible = false;
            this.VariableCh.Width = 125;
            // 
            // VariableEn
            // 
            this.VariableEn.HeaderText = "名称En";
            this.VariableEn.MinimumWidth = 6;
            this.VariableEn.Name = "VariableEn";
            this.VariableEn.Visible = false;
            this.VariableEn.Width = 125;
            // 
            // Datatype
            // 
            this.Datatype.HeaderText = "数据类型";
            this.Datatype.MinimumWidth = 6;
            this.Datatype.Name = "Datatype";
            this.Datatype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Datatype.Visible = false;
            this.Datatype.Width = 125;
            // 
            // DisplayType
            // 
            this.DisplayType.HeaderText = "显示类型";
            this.DisplayType.MinimumWidth = 6;
            this.DisplayType.Name = "DisplayType";
            this.DisplayType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DisplayType.Visible = false;
            this.DisplayType.Width = 125;
            // 
            // Property
            // 
            this.Property.HeaderText = "属性";
            this.Property.MinimumWidth = 6;
            this.Property.Name = "Property";
            this.Property.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Property.Visible = false;
            this.Property.Width = 125;
            // 
            // CommentCh
            // 
            this.CommentCh.HeaderText = "注释Ch";
            this.CommentCh.MinimumWidth = 6;
            this.CommentCh.Name = "CommentCh";
            this.CommentCh.Visible = false;
            this.CommentCh.Width = 125;
            // 
            // CommentEn
            // 
            this.CommentEn.HeaderText = "注释En";
            this.CommentEn.MinimumWidth = 6;
            this.CommentEn.Name = "CommentEn";
            this.CommentEn.Visible = false;
            this.CommentEn.Width = 125;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位名称";
            this.UnitName.MaxDropDownItems = 10;
            this.UnitName.MinimumWidth = 6;
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnitName.Visible = false;
            this.UnitName.Width = 125;
            // 
            // DataSize
            // 
            this.DataSize.HeaderText = "数据大小";
            this.DataSize.MinimumWidth = 6;
            this.DataSize.Name = "DataSize";
            this.DataSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataSize.Visible = false;
            this.DataSize.Width = 125;
            // 
            // ObjAddress
            // 
            this.ObjAddress.HeaderText = "对象地址";
            this.ObjAddress.MinimumWidth = 6;
            this.ObjAddress.Name = "ObjAddress";
            this.ObjAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ObjAddress.Visible = false;
            this.ObjAddress.Width = 125;
            // 
            // Variable
            // 
            variableStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Variable.DefaultCellStyle = variableStyle;
            this.Variable.FillWeight = 150F;
            this.Variable.HeaderText = "名称";
            this.Variable.MinimumWidth = 6;
            this.Variable.Name = "Variable";
            this.Variable.ReadOnly = true;
            this.Variable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Variable.Width = 200;
            // 
            // Comment
            // 
            this.Comment.HeaderText = "注释";
            this.Comment.MinimumWidth = 6;
            this.Comment.Name = "Comment";
            this.Comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Comment.Visible = false;
            this.Comment.Width = 125;
            // 
            // ObjDictionary
            // 
            this.AcceptButton = this.search_bt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1107, 667);
            this.Controls.Add(this.Obj_spc);
            this.Name = "ObjDictionary";
            this.Text = "对象字典";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ObjDictionary_FormClosing);
            this.Load += new System.EventHandler(this.ObjDictionary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Obj_dgv)).EndInit();
            this.Obj_spc.Panel1.ResumeLayout(false);
            this.Obj_spc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Obj_spc)).EndInit();
            this.Obj_spc.ResumeLayout(false);
            this.comment_spc.Panel1.ResumeLayout(false);
            this.comment_spc.Panel1.PerformLayout();
            this.comment_spc.Panel2.ResumeLayout(false);
            this.comment_spc.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comment_spc)).EndInit();
            this.comment_spc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public DataGridViewEx Obj_dgv;
        private System.Windows.Forms.Button search_bt;
        private System.Windows.Forms.TextBox search_tb;
        private System.Windows.Forms.Label index_lb1;
        private System.Windows.Forms.Label sub_lb2;
        private System.Windows.Forms.Label property_lb;
        private System.Windows.Forms.Label data_lb;
        private System.Windows.Forms.Label name_lb2;
        private System.Windows.Forms.Label sub_lb;
        private System.Windows.Forms.Label pro_lb;
        private System.Windows.Forms.Label datatype_lb;
        private System.Windows.Forms.Label variable_lb;
        public System.Windows.Forms.SplitContainer Obj_spc;
        public System.Windows.Forms.Label index_lb;
        public System.Windows.Forms.SplitContainer comment_spc;
        public System.Windows.Forms.TextBox comment_tb;
        public System.Windows.Forms.DataGridViewTextBoxColumn Index;
        public System.Windows.Forms.DataGridViewTextBoxColumn Sub;
        private System.Windows.Forms.DataGridViewTextBoxColumn VariableCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn VariableEn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Datatype;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Property;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommentCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommentEn;
        private System.Windows.Forms.DataGridViewComboBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjAddress;
        public System.Windows.Forms.DataGridViewTextBoxColumn Variable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
    }
}
