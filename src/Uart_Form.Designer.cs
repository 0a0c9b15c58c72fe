namespace ComTest
{
    partial class Uart_Form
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
            this.com_lb = new System.Windows.Forms.Label();
            this.com_cb = new System.Windows.Forms.ComboBox();
            this.com_fr_bt = new System.Windows.Forms.Button();
            this.baud_lb = new System.Windows.Forms.Label();
            this.baud_cb = new System.Windows.Forms.ComboBox();
            this.id_lb = new System.Windows.Forms.Label();
            this.id_tb = new System.Windows.Forms.TextBox();
            this.com_cnct_bt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // com_lb
            // 
            this.com_lb.AutoSize = true;
            this.com_lb.Location = new System.Drawing.Point(8, 12);
            this.com_lb.Name = "com_lb";
            this.com_lb.Text = "端口";
            // 
            // com_cb
            // 
            this.com_cb.Enabled = false;
            this.com_cb.Location = new System.Drawing.Point(80, 8);
            this.com_cb.Name = "com_cb";
            this.com_cb.Size = new System.Drawing.Size(140, 28);
            this.com_cb.TabIndex = 0;
            // 
            // com_fr_bt
            // 
            this.com_fr_bt.Enabled = false;
            this.com_fr_bt.Location = new System.Drawing.Point(226, 2);
            this.com_fr_bt.Name = "com_fr_bt";
            this.com_fr_bt.Size = new System.Drawing.Size(80, 38);
            this.com_fr_bt.TabIndex = 1;
            this.com_fr_bt.Text = "刷新";
            this.com_fr_bt.UseVisualStyleBackColor = true;
            this.com_fr_bt.Click += new System.EventHandler(this.com_fr_bt_Click);
            // 
            // baud_lb
            // 
            this.baud_lb.AutoSize = true;
            this.baud_lb.Location = new System.Drawing.Point(8, 47);
            this.baud_lb.Name = "baud_lb";
            this.baud_lb.Text = "波特率";
            // 
            // baud_cb
            // 
            this.baud_cb.Enabled = false;
            this.baud_cb.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800"});
            this.baud_cb.Location = new System.Drawing.Point(80, 43);
            this.baud_cb.Name = "baud_cb";
            this.baud_cb.Size = new System.Drawing.Size(140, 28);
            this.baud_cb.TabIndex = 2;
            // 
            // id_lb
            // 
            this.id_lb.AutoSize = true;
            this.id_lb.Location = new System.Drawing.Point(226, 50);
            this.id_lb.Name = "id_lb";
            this.id_lb.Text = "站号";
            // 
            // id_tb
            // 
            this.id_tb.Enabled = false;
            this.id_tb.Location = new System.Drawing.Point(266, 43);
            this.id_tb.Name = "id_tb";
            this.id_tb.Size = new System.Drawing.Size(40, 27);
            this.id_tb.TabIndex = 3;
            // 
            // com_cnct_bt
            // 
            this.com_cnct_bt.Enabled = false;
            this.com_cnct_bt.Image = global::ComTest.Properties.Resources.connect;
            this.com_cnct_bt.Location = new System.Drawing.Point(316, 7);
            this.com_cnct_bt.Name = "com_cnct_bt";
            this.com_cnct_bt.Size = new System.Drawing.Size(90, 64);
            this.com_cnct_bt.TabIndex = 4;
            this.com_cnct_bt.Text = "连接";
            this.com_cnct_bt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.com_cnct_bt.UseVisualStyleBackColor = true;
            this.com_cnct_bt.Click += new System.EventHandler(this.com_cnct_bt_Click);
            // 
            // Uart_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 80);
            this.Controls.Add(this.com_lb);
            this.Controls.Add(this.com_cb);
            this.Controls.Add(this.com_fr_bt);
            this.Controls.Add(this.baud_lb);
            this.Controls.Add(this.baud_cb);
            this.Controls.Add(this.id_lb);
            this.Controls.Add(this.id_tb);
            this.Controls.Add(this.com_cnct_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Uart_Form";
            this.Text = "Uart_Form";
            this.Load += new System.EventHandler(this.Uart_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label com_lb;
        public System.Windows.Forms.ComboBox com_cb;
        public System.Windows.Forms.Button com_fr_bt;
        private System.Windows.Forms.Label baud_lb;
        public System.Windows.Forms.ComboBox baud_cb;
        private System.Windows.Forms.Label id_lb;
        public System.Windows.Forms.TextBox id_tb;
        public System.Windows.Forms.Button com_cnct_bt;
    }
}
