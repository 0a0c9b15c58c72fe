namespace ComTest
{
    partial class Prj_form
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.save_prj_bt = new System.Windows.Forms.Button();
            this.prjSaveDlg = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // save_prj_bt
            // 
            this.save_prj_bt.Enabled = false;
            this.save_prj_bt.Image = global::ComTest.Properties.Resources.folder_open;
            this.save_prj_bt.Location = new System.Drawing.Point(8, 7);
            this.save_prj_bt.Name = "save_prj_bt";
            this.save_prj_bt.Size = new System.Drawing.Size(110, 64);
            this.save_prj_bt.TabIndex = 0;
            this.save_prj_bt.Text = "保存工程";
            this.save_prj_bt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.save_prj_bt.UseVisualStyleBackColor = true;
            this.save_prj_bt.Click += new System.EventHandler(this.save_prj_bt_Click);
            // 
            // prjSaveDlg
            // 
            this.prjSaveDlg.Filter = "工程文件(*.prj)|*.prj";
            // 
            // Prj_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(130, 80);
            this.Controls.Add(this.save_prj_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Prj_form";
            this.Text = "Prj_form";
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Button save_prj_bt;
        private System.Windows.Forms.SaveFileDialog prjSaveDlg;
    }
}
