namespace ComTest
{
    partial class Prj_Wizard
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prj_Wizard));
            this.new_gb = new System.Windows.Forms.GroupBox();
            this.openprj_rb = new System.Windows.Forms.RadioButton();
            this.bsdb_rb = new System.Windows.Forms.RadioButton();
            this.l2db_rb = new System.Windows.Forms.RadioButton();
            this.asdb_rb = new System.Windows.Forms.RadioButton();
            this.path_lb = new System.Windows.Forms.Label();
            this.path_tb = new System.Windows.Forms.TextBox();
            this.finish_bt = new System.Windows.Forms.Button();
            this.prjOpenDlg = new System.Windows.Forms.OpenFileDialog();
            this.new_gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // new_gb
            // 
            this.new_gb.Controls.Add(this.openprj_rb);
            this.new_gb.Controls.Add(this.bsdb_rb);
            this.new_gb.Controls.Add(this.l2db_rb);
            this.new_gb.Controls.Add(this.asdb_rb);
            this.new_gb.Location = new System.Drawing.Point(12, 12);
            this.new_gb.Name = "new_gb";
            this.new_gb.Size = new System.Drawing.Size(955, 518);
            this.new_gb.TabIndex = 0;
            this.new_gb.TabStop = false;
            this.new_gb.Text = "新建工程";
            // 
            // openprj_rb
            // 
            this.openprj_rb.Appearance = System.Windows.Forms.Appearance.Button;
            this.openprj_rb.AutoSize = true;
            this.openprj_rb.Image = global::ComTest.Properties.Resources.folder_open;
            this.openprj_rb.Location = new System.Drawing.Point(6, 35);
            this.openprj_rb.Name = "openprj_rb";
            this.openprj_rb.Size = new System.Drawing.Size(109, 210);
            this.openprj_rb.TabIndex = 5;
            this.openprj_rb.TabStop = true;
            this.openprj_rb.Text = "打开已有工程";
            this.openprj_rb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.openprj_rb.UseVisualStyleBackColor = true;
            this.openprj_rb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.openprj_rb_MouseClick);
            // 
            // bsdb_rb
            // 
            this.bsdb_rb.Appearance = System.Windows.Forms.Appearance.Button;
            this.bsdb_rb.AutoSize = true;
            this.bsdb_rb.Image = global::ComTest.Properties.Resources.brushless;
            this.bsdb_rb.Location = new System.Drawing.Point(266, 35);
            this.bsdb_rb.Name = "bsdb_rb";
            this.bsdb_rb.Size = new System.Drawing.Size(136, 210);
            this.bsdb_rb.TabIndex = 3;
            this.bsdb_rb.Text = "无刷系列";
            this.bsdb_rb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bsdb_rb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bsdb_rb.UseVisualStyleBackColor = true;
            // 
            // l2db_rb
            // 
            this.l2db_rb.Appearance = System.Windows.Forms.Appearance.Button;
            this.l2db_rb.AutoSize = true;
            this.l2db_rb.Image = global::ComTest.Properties.Resources.wheel;
            this.l2db_rb.Location = new System.Drawing.Point(413, 35);
            this.l2db_rb.Name = "l2db_rb";
            this.l2db_rb.Size = new System.Drawing.Size(124, 210);
            this.l2db_rb.TabIndex = 2;
            this.l2db_rb.Text = "轮毂系列";
            this.l2db_rb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l2db_rb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.l2db_rb.UseVisualStyleBackColor = true;
            // 
            // asdb_rb
            // 
            this.asdb_rb.Appearance = System.Windows.Forms.Appearance.Button;
            this.asdb_rb.AutoSize = true;
            this.asdb_rb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.asdb_rb.Image = global::ComTest.Properties.Resources.servo;
            this.asdb_rb.Location = new System.Drawing.Point(132, 35);
            this.asdb_rb.Name = "asdb_rb";
            this.asdb_rb.Size = new System.Drawing.Size(124, 210);
            this.asdb_rb.TabIndex = 1;
            this.asdb_rb.Text = "伺服系列";
            this.asdb_rb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.asdb_rb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.asdb_rb.UseVisualStyleBackColor = true;
            // 
            // path_lb
            // 
            this.path_lb.AutoSize = true;
            this.path_lb.Location = new System.Drawing.Point(27, 553);
            this.path_lb.Name = "path_lb";
            this.path_lb.Size = new System.Drawing.Size(84, 20);
            this.path_lb.TabIndex = 3;
            this.path_lb.Text = "工程路径：";
            // 
            // path_tb
            // 
            this.path_tb.Location = new System.Drawing.Point(117, 550);
            this.path_tb.Name = "path_tb";
            this.path_tb.Size = new System.Drawing.Size(666, 27);
            this.path_tb.TabIndex = 4;
            // 
            // finish_bt
            // 
            this.finish_bt.Location = new System.Drawing.Point(481, 612);
            this.finish_bt.Name = "finish_bt";
            this.finish_bt.Size = new System.Drawing.Size(66, 29);
            this.finish_bt.TabIndex = 2;
            this.finish_bt.Text = "完成";
            this.finish_bt.UseVisualStyleBackColor = true;
            this.finish_bt.Click += new System.EventHandler(this.finish_bt_Click);
            // 
            // prjOpenDlg
            // 
            this.prjOpenDlg.Filter = "工程文件(*.prj)|*.prj";
            // 
            // Prj_Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(979, 653);
            this.Controls.Add(this.finish_bt);
            this.Controls.Add(this.path_lb);
            this.Controls.Add(this.new_gb);
            this.Controls.Add(this.path_tb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Prj_Wizard";
            this.Text = "工程向导";
            this.Load += new System.EventHandler(this.Prj_Wizard_Load);
            this.new_gb.ResumeLayout(false);
            this.new_gb.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox new_gb;
        private System.Windows.Forms.RadioButton asdb_rb;
        private System.Windows.Forms.RadioButton bsdb_rb;
        private System.Windows.Forms.RadioButton l2db_rb;
        private System.Windows.Forms.TextBox path_tb;
        private System.Windows.Forms.Button finish_bt;
        private System.Windows.Forms.RadioButton openprj_rb;
        private System.Windows.Forms.OpenFileDialog prjOpenDlg;
        private System.Windows.Forms.Label path_lb;
    }
}
