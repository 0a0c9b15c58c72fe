namespace ComTest
{
    partial class work_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("简易调试", 5, 5);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("IO设置", 4, 4);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("参数列表", 3, 3);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("对象字典", 2, 2);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("原点定义", 9, 9);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("示波器", 6, 6);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("故障管理", 7, 7);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("导入导出参数", 8, 8);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("固件更新");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("驱动器", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(work_Form));
            this.drv_tv = new System.Windows.Forms.TreeView();
            this.work_il = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // drv_tv
            // 
            this.drv_tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drv_tv.ImageIndex = 0;
            this.drv_tv.ImageList = this.work_il;
            this.drv_tv.Location = new System.Drawing.Point(0, 0);
            this.drv_tv.Name = "drv_tv";
            treeNode1.ImageIndex = 5;
            treeNode1.Name = "easy_node";
            treeNode1.SelectedImageIndex = 5;
            treeNode1.Text = "简易调试";
            treeNode2.ImageIndex = 4;
            treeNode2.Name = "io_node";
            treeNode2.SelectedImageIndex = 4;
            treeNode2.Text = "IO设置";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = "parameter_node";
            treeNode3.SelectedImageIndex = 3;
            treeNode3.Text = "参数列表";
            treeNode4.ImageIndex = 2;
            treeNode4.Name = "obj_dictionary_node";
            treeNode4.SelectedImageIndex = 2;
            treeNode4.Text = "对象字典";
            treeNode5.ImageIndex = 9;
            treeNode5.Name = "home_node";
            treeNode5.SelectedImageIndex = 9;
            treeNode5.Text = "原点定义";
            treeNode6.ImageIndex = 6;
            treeNode6.Name = "scope_node";
            treeNode6.SelectedImageIndex = 6;
            treeNode6.Text = "示波器";
            treeNode7.ImageIndex = 7;
            treeNode7.Name = "err_node";
            treeNode7.SelectedImageIndex = 7;
            treeNode7.Text = "故障管理";
            treeNode8.ImageIndex = 8;
            treeNode8.Name = "ex_im_node";
            treeNode8.SelectedImageIndex = 8;
            treeNode8.Text = "导入导出参数";
            treeNode9.ImageKey = "download_for_linux.png";
            treeNode9.Name = "down_node";
            treeNode9.SelectedImageKey = "download_for_linux.png";
            treeNode9.Text = "固件更新";
            treeNode10.Name = "drv_node";
            treeNode10.SelectedImageKey = "folder.png";
            treeNode10.Text = "驱动器";
            this.drv_tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode10});
            this.drv_tv.SelectedImageIndex = 0;
            this.drv_tv.Size = new System.Drawing.Size(246, 584);
            this.drv_tv.TabIndex = 0;
            this.drv_tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.drv_tv_DoubleClick);
            // 
            // work_il
            // 
            this.work_il.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.work_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("work_il.ImageStream")));
            this.work_il.TransparentColor = System.Drawing.Color.Transparent;
            this.work_il.Images.SetKeyName(0, "folder.png");
            this.work_il.Images.SetKeyName(1, "download_for_linux.png");
            this.work_il.Images.SetKeyName(2, "application_view_list.png");
            this.work_il.Images.SetKeyName(3, "application_form_edit.png");
            this.work_il.Images.SetKeyName(4, "IO.png");
            this.work_il.Images.SetKeyName(5, "door.png");
            this.work_il.Images.SetKeyName(6, "chart_curve.png");
            this.work_il.Images.SetKeyName(7, "err_exclamation.jpg");
            this.work_il.Images.SetKeyName(8, "ex_import.png");
            this.work_il.Images.SetKeyName(9, "geolocation.png");
            // 
            // work_Form
            // 
            this.AutoHidePortion = 0.15D;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(246, 584);
            this.CloseButtonVisible = false;
            this.Controls.Add(this.drv_tv);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight)));
            this.HideOnClose = true;
            this.Name = "work_Form";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.Text = "工作区";
            this.Load += new System.EventHandler(this.work_Form_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TreeView drv_tv;
        private System.Windows.Forms.ImageList work_il;
    }
}
