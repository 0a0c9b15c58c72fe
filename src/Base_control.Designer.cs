namespace ComTest
{
    partial class Base_control
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.base_dgv = new ComTest.DataGridViewEx();
            this.no_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.index_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datatype_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displaytype_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.property_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.set_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actual_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new ComTest.MonoComboBoxColumn();
            this.address_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.base_dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // base_dgv
            // 
            this.base_dgv.AllowUserToAddRows = false;
            this.base_dgv.AllowUserToDeleteRows = false;
            this.base_dgv.AllowUserToResizeRows = false;
            this.base_dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.base_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.base_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no_col,
            this.index_col,
            this.datatype_col,
            this.name_col,
            this.displaytype_col,
            this.property_col,
            this.set_value,
            this.actual_col,
            this.comment_col,
            this.unit_col,
            this.address_col});
            this.base_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.base_dgv.Location = new System.Drawing.Point(0, 0);
            this.base_dgv.Name = "base_dgv";
            this.base_dgv.RowHeadersVisible = false;
            this.base_dgv.Size = new System.Drawing.Size(1000, 400);
            this.base_dgv.TabIndex = 0;
            this.base_dgv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.base_dgv_MouseUp);
            // 
            // no_col
            // 
            this.no_col.Name = "no_col";
            this.no_col.Width = 60;
            this.no_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.no_col.ReadOnly = true;
            // 
            // index_col
            // 
            this.index_col.Name = "index_col";
            this.index_col.Width = 90;
            this.index_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.index_col.ReadOnly = true;
            // 
            // datatype_col
            // 
            this.datatype_col.Name = "datatype_col";
            this.datatype_col.Width = 90;
            this.datatype_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.datatype_col.ReadOnly = true;
            this.datatype_col.Visible = false;
            // 
            // name_col
            // 
            this.name_col.Name = "name_col";
            this.name_col.Width = 220;
            this.name_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.name_col.ReadOnly = true;
            // 
            // displaytype_col
            // 
            this.displaytype_col.Name = "displaytype_col";
            this.displaytype_col.Width = 90;
            this.displaytype_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.displaytype_col.ReadOnly = true;
            this.displaytype_col.Visible = false;
            // 
            // property_col
            // 
            this.property_col.Name = "property_col";
            this.property_col.Width = 60;
            this.property_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.property_col.ReadOnly = true;
            // 
            // set_value
            // 
            this.set_value.Name = "set_value";
            this.set_value.Width = 100;
            this.set_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // actual_col
            // 
            this.actual_col.Name = "actual_col";
            this.actual_col.Width = 120;
            this.actual_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.actual_col.ReadOnly = true;
            // 
            // comment_col
            // 
            this.comment_col.Name = "comment_col";
            this.comment_col.Width = 260;
            this.comment_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment_col.ReadOnly = true;
            // 
            // unit_col
            // 
            this.unit_col.Name = "unit_col";
            this.unit_col.Width = 100;
            // 
            // address_col
            // 
            this.address_col.Name = "address_col";
            this.address_col.Width = 90;
            this.address_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.address_col.ReadOnly = true;
            this.address_col.Visible = false;
            // 
            // Base_control
            // 
            this.Controls.Add(this.base_dgv);
            this.Name = "Base_control";
            this.Size = new System.Drawing.Size(1000, 400);
            ((System.ComponentModel.ISupportInitialize)(this.base_dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public ComTest.DataGridViewEx base_dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn no_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn index_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn datatype_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn displaytype_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn property_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn set_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn actual_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment_col;
        private ComTest.MonoComboBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn address_col;
    }
}
