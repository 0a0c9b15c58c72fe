namespace ComTest
{
    partial class Save_form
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
            this.components = new System.ComponentModel.Container();
            this.save_ts = new System.Windows.Forms.ToolStrip();
            this.reboot_bt = new System.Windows.Forms.ToolStripButton();
            this.save_ctr_bt = new System.Windows.Forms.ToolStripButton();
            this.save_mot_bt = new System.Windows.Forms.ToolStripButton();
            this.init_bt = new System.Windows.Forms.ToolStripButton();
            this.tsspe = new System.Windows.Forms.ToolStripSeparator();
            this.direct_bt = new System.Windows.Forms.ToolStripButton();
            this.fault_tsb = new System.Windows.Forms.ToolStripButton();
            this.delayTick = new System.Windows.Forms.Timer(this.components);
            this.save_ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // save_ts
            // 
            this.save_ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.save_ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.save_ts.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.save_ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reboot_bt,
            this.save_ctr_bt,
            this.save_mot_bt,
            this.init_bt,
            this.tsspe,
            this.direct_bt,
            this.fault_tsb});
            this.save_ts.Name = "save_ts";
            // 
            // reboot_bt
            // 
            this.reboot_bt.Name = "reboot_bt";
            this.reboot_bt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // save_ctr_bt
            // 
            this.save_ctr_bt.Name = "save_ctr_bt";
            this.save_ctr_bt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.save_ctr_bt.Click += new System.EventHandler(this.save_ctr_bt_Click);
            // 
            // save_mot_bt
            // 
            this.save_mot_bt.Name = "save_mot_bt";
            this.save_mot_bt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // init_bt
            // 
            this.init_bt.Name = "init_bt";
            this.init_bt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.init_bt.Click += new System.EventHandler(this.init_bt_Click);
            // 
            // tsspe
            // 
            this.tsspe.Name = "tsspe";
            // 
            // direct_bt
            // 
            this.direct_bt.Name = "direct_bt";
            this.direct_bt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.direct_bt.Click += new System.EventHandler(this.direct_bt_Click);
            // 
            // fault_tsb
            // 
            this.fault_tsb.Name = "fault_tsb";
            this.fault_tsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.fault_tsb.Image = global::ComTest.Properties.Resources.fault_disappear;
            this.fault_tsb.Click += new System.EventHandler(this.fault_tsb_Click);
            // 
            // delayTick
            // 
            this.delayTick.Interval = 2000;
            this.delayTick.Tick += new System.EventHandler(this.delayTick_Tick);
            // 
            // Save_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 40);
            this.Controls.Add(this.save_ts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Save_form";
            this.Text = "Save_form";
            this.save_ts.ResumeLayout(false);
            this.save_ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip save_ts;
        public System.Windows.Forms.ToolStripButton reboot_bt;
        public System.Windows.Forms.ToolStripButton save_ctr_bt;
        public System.Windows.Forms.ToolStripButton save_mot_bt;
        public System.Windows.Forms.ToolStripButton init_bt;
        public System.Windows.Forms.ToolStripSeparator tsspe;
        public System.Windows.Forms.ToolStripButton direct_bt;
        public System.Windows.Forms.ToolStripButton fault_tsb;
        public System.Windows.Forms.Timer delayTick;
    }
}
