namespace ComTest
{
    partial class Parameter_form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("默认参数组");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("自定义参数组", 0, 0);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("参数组", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameter_form));
            this.para_spc = new System.Windows.Forms.SplitContainer();
            this.para_tv = new System.Windows.Forms.TreeView();
            this.para_il = new System.Windows.Forms.ImageList(this.components);
            this.detail_spc = new System.Windows.Forms.SplitContainer();
            this.para_gb = new System.Windows.Forms.GroupBox();
            this.comment_tb = new System.Windows.Forms.TextBox();
            this.dgv_add_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tv_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建自定义组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除自定义组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.para_spc)).BeginInit();
            this.para_spc.Panel1.SuspendLayout();
            this.para_spc.Panel2.SuspendLayout();
            this.para_spc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail_spc)).BeginInit();
            this.detail_spc.Panel1.SuspendLayout();
            this.detail_spc.Panel2.SuspendLayout();
            this.detail_spc.SuspendLayout();
            this.dgv_add_cms.SuspendLayout();
            this.tv_cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // para_spc
            // 
            this.para_spc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.para_spc.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.para_spc.Location = new System.Drawing.Point(0, 0);
            this.para_spc.Name = "para_spc";
            // 
            // para_spc.Panel1
            // 
            this.para_spc.Panel1.Controls.Add(this.para_tv);
            // 
            // para_spc.Panel2
            // 
            this.para_spc.Panel2.Controls.Add(this.detail_spc);
            this.para_spc.Size = new System.Drawing.Size(1317, 703);
            this.para_spc.SplitterDistance = 200;
            this.para_spc.TabIndex = 0;
            // 
            // para_tv
            // 
            this.para_tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.para_tv.HideSelection = false;
            this.para_tv.HotTracking = true;
            this.para_tv.ImageIndex = 0;
            this.para_tv.ImageList = this.para_il;
            this.para_tv.Location = new System.Drawing.Point(0, 0);
            this.para_tv.Name = "para_tv";
            treeNode1.Name = "default_node";
            treeNode1.Text = "默认参数组";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "custom_node";
            treeNode2.SelectedImageIndex = 0;
            treeNode2.Text = "自定义参数组";
            treeNode3.ImageIndex = 0;
            treeNode3.Name = "para";
            treeNode3.SelectedImageIndex = 0;
            treeNode3.Text = "参数组";
            this.para_tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.para_tv.SelectedImageIndex = 0;
            this.para_tv.Size = new System.Drawing.Size(200, 703);
            this.para_tv.TabIndex = 0;
            this.para_tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.para_tv_NodeMouseClick);
            this.para_tv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.para_tv_MouseUp);
            // 
            // para_il
            // 
            this.para_il.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.para_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("para_il.ImageStream")));
            this.para_il.TransparentColor = System.Drawing.Color.Transparent;
            this.para_il.Images.SetKeyName(0, "folder.png");
            this.para_il.Images.SetKeyName(1, "computer.png");
            // 
            // detail_spc
            // 
            this.detail_spc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detail_spc.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.detail_spc.Location = new System.Drawing.Point(0, 0);
            this.detail_spc.Name = "detail_spc";
            // 
            // detail_spc.Panel1
            // 
            this.detail_spc.Panel1.Controls.Add(this.para_gb);
            // 
            // detail_spc.Panel2
            // 
            this.detail_spc.Panel2.Controls.Add(this.comment_tb);
            this.detail_spc.Size = new System.Drawing.Size(1113, 703);
            this.detail_spc.SplitterDistance = 900;
            this.detail_spc.TabIndex = 1;
            // 
            // para_gb
            // 
            this.para_gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.para_gb.Location = new System.Drawing.Point(0, 0);
            this.para_gb.Name = "para_gb";
            this.para_gb.Size = new System.Drawing.Size(900, 703);
            this.para_gb.TabIndex = 0;
            this.para_gb.TabStop = false;
            this.para_gb.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.para_gb_ControlAdded);
            // 
            // comment_tb
            // 
            this.comment_tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comment_tb.Location = new System.Drawing.Point(0, 0);
            this.comment_tb.Multiline = true;
            this.comment_tb.Name = "comment_tb";
            this.comment_tb.Size = new System.Drawing.Size(209, 703);
            this.comment_tb.TabIndex = 0;
            // 
            // dgv_add_cms
            // 
            this.dgv_add_cms.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dgv_add_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.dgv_add_cms.Name = "dgv_add_cms";
            this.dgv_add_cms.Size = new System.Drawing.Size(109, 52);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // tv_cms
            // 
            this.tv_cms.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tv_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建自定义组ToolStripMenuItem,
            this.删除自定义组ToolStripMenuItem});
            this.tv_cms.Name = "tv_cms";
            this.tv_cms.Size = new System.Drawing.Size(169, 52);
            // 
            // 新建自定义组ToolStripMenuItem
            // 
            this.新建自定义组ToolStripMenuItem.Name = "新建自定义组ToolStripMenuItem";
            this.新建自定义组ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.新建自定义组ToolStripMenuItem.Text = "新建自定义组";
            this.新建自定义组ToolStripMenuItem.Click += new System.EventHandler(this.新建自定义组ToolStripMenuItem_Click);
            // 
            // 删除自定义组ToolStripMenuItem
            // 
            this.删除自定义组ToolStripMenuItem.Name = "删除自定义组ToolStripMenuItem";
            this.删除自定义组ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.删除自定义组ToolStripMenuItem.Text = "删除自定义组";
            this.删除自定义组ToolStripMenuItem.Click += new System.EventHandler(this.删除自定义组ToolStripMenuItem_Click);
            // 
            // Parameter_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1317, 703);
            this.Controls.Add(this.para_spc);
            this.HideOnClose = true;
            this.Name = "Parameter_form";
            this.Text = "参数列表";
            this.Load += new System.EventHandler(this.Parameter_form_Load);
            this.para_spc.Panel1.ResumeLayout(false);
            this.para_spc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.para_spc)).EndInit();
            this.para_spc.ResumeLayout(false);
            this.detail_spc.Panel1.ResumeLayout(false);
            this.detail_spc.Panel2.ResumeLayout(false);
            this.detail_spc.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail_spc)).EndInit();
            this.detail_spc.ResumeLayout(false);
            this.dgv_add_cms.ResumeLayout(false);
            this.tv_cms.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.ImageList para_il;

        private System.Windows.Forms.ToolStripMenuItem 新建自定义组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除自定义组ToolStripMenuItem;
        #endregion

        private System.Windows.Forms.ContextMenuStrip tv_cms;
        public System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        public System.Windows.Forms.SplitContainer para_spc;
        public System.Windows.Forms.TreeView para_tv;
        public System.Windows.Forms.GroupBox para_gb;
        private System.Windows.Forms.SplitContainer detail_spc;
        public Base_control base_con;
        public Base_control position_con;
        public Base_control velocity_con;
        public Base_control current_con;
        public Base_control motor_con;
        public Base_control tpdo_con;
        public Base_control rpdo_con;
        public Base_control analog_con;
        public Base_control mulpos_con;
        public Base_control mulvel_con;
        public Base_control pulse_con;
        public Base_control[] custom_con;
        public int custom_count;
        public System.Windows.Forms.TextBox comment_tb;
        public System.Windows.Forms.ContextMenuStrip dgv_add_cms;
        public Base_control recordCon;
        public int recordDgvIndex = -1;
        public string[,] NodeName;
        private int NodeCnt;
        private int baseCnt;

    }
}
