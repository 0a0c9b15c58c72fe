namespace ComTest
{
    partial class Easy_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.SplitContainer easy_spc1;
        public System.Windows.Forms.SplitContainer easy_spc2;
        public System.Windows.Forms.SplitContainer easy_spc3;
        private System.Windows.Forms.Label jog_dece_lb;
        public System.Windows.Forms.TextBox jog_dece_tb;
        private System.Windows.Forms.Label autocnt_lb;
        public System.Windows.Forms.TextBox autocnt_tb;
        public System.Windows.Forms.Label autocnt_lb2;
        private System.Windows.Forms.Label real_speed_lb;
        public System.Windows.Forms.TextBox real_speed_tb;
        private System.Windows.Forms.Label actual_pos_lb;
        public System.Windows.Forms.TextBox actual_pos_tb;
        private System.Windows.Forms.Label stateWord_lb;
        public System.Windows.Forms.TextBox stateWord_tb;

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
            this.easy_spc1 = new System.Windows.Forms.SplitContainer();
            this.easy_spc2 = new System.Windows.Forms.SplitContainer();
            this.easy_spc3 = new System.Windows.Forms.SplitContainer();
            this.jog_dece_lb = new System.Windows.Forms.Label();
            this.jog_dece_tb = new System.Windows.Forms.TextBox();
            this.autocnt_lb = new System.Windows.Forms.Label();
            this.autocnt_tb = new System.Windows.Forms.TextBox();
            this.autocnt_lb2 = new System.Windows.Forms.Label();
            this.real_speed_lb = new System.Windows.Forms.Label();
            this.real_speed_tb = new System.Windows.Forms.TextBox();
            this.actual_pos_lb = new System.Windows.Forms.Label();
            this.actual_pos_tb = new System.Windows.Forms.TextBox();
            this.stateWord_lb = new System.Windows.Forms.Label();
            this.stateWord_tb = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.easy_spc1)).BeginInit();
            this.easy_spc1.Panel1.SuspendLayout();
            this.easy_spc1.Panel2.SuspendLayout();
            this.easy_spc1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easy_spc2)).BeginInit();
            this.easy_spc2.Panel1.SuspendLayout();
            this.easy_spc2.Panel2.SuspendLayout();
            this.easy_spc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easy_spc3)).BeginInit();
            this.easy_spc3.Panel1.SuspendLayout();
            this.easy_spc3.Panel2.SuspendLayout();
            this.easy_spc3.SuspendLayout();
            this.SuspendLayout();
            // 
            // easy_spc1
            // 
            this.easy_spc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.easy_spc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.easy_spc1.Location = new System.Drawing.Point(0, 0);
            this.easy_spc1.Name = "easy_spc1";
            this.easy_spc1.Panel1.Controls.Add(this.easy_spc2);
            this.easy_spc1.Panel2.Controls.Add(this.easy_spc3);
            this.easy_spc1.Size = new System.Drawing.Size(1153, 721);
            this.easy_spc1.SplitterDistance = 300;
            this.easy_spc1.TabIndex = 0;
            // 
            // easy_spc2
            // 
            this.easy_spc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.easy_spc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.easy_spc2.Location = new System.Drawing.Point(0, 0);
            this.easy_spc2.Name = "easy_spc2";
            this.easy_spc2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.easy_spc2.Panel1.Controls.Add(this.jog_dece_lb);
            this.easy_spc2.Panel1.Controls.Add(this.jog_dece_tb);
            this.easy_spc2.Panel2.Controls.Add(this.autocnt_lb);
            this.easy_spc2.Panel2.Controls.Add(this.autocnt_tb);
            this.easy_spc2.Panel2.Controls.Add(this.autocnt_lb2);
            this.easy_spc2.Size = new System.Drawing.Size(300, 721);
            this.easy_spc2.SplitterDistance = 90;
            this.easy_spc2.TabIndex = 0;
            // 
            // easy_spc3
            // 
            this.easy_spc3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.easy_spc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.easy_spc3.Location = new System.Drawing.Point(0, 0);
            this.easy_spc3.Name = "easy_spc3";
            this.easy_spc3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.easy_spc3.Panel1.Controls.Add(this.real_speed_lb);
            this.easy_spc3.Panel1.Controls.Add(this.real_speed_tb);
            this.easy_spc3.Panel1.Controls.Add(this.actual_pos_lb);
            this.easy_spc3.Panel1.Controls.Add(this.actual_pos_tb);
            this.easy_spc3.Panel2.Controls.Add(this.stateWord_lb);
            this.easy_spc3.Panel2.Controls.Add(this.stateWord_tb);
            this.easy_spc3.Size = new System.Drawing.Size(849, 721);
            this.easy_spc3.SplitterDistance = 90;
            this.easy_spc3.TabIndex = 0;
            // 
            // jog_dece_lb
            // 
            this.jog_dece_lb.AutoSize = true;
            this.jog_dece_lb.Location = new System.Drawing.Point(10, 12);
            this.jog_dece_lb.Name = "jog_dece_lb";
            this.jog_dece_lb.Size = new System.Drawing.Size(130, 20);
            this.jog_dece_lb.TabIndex = 0;
            this.jog_dece_lb.Text = "点动减速度(rps/s)";
            // 
            // jog_dece_tb
            // 
            this.jog_dece_tb.Enabled = false;
            this.jog_dece_tb.Location = new System.Drawing.Point(10, 40);
            this.jog_dece_tb.Name = "jog_dece_tb";
            this.jog_dece_tb.Size = new System.Drawing.Size(150, 27);
            this.jog_dece_tb.TabIndex = 1;
            // 
            // autocnt_lb
            // 
            this.autocnt_lb.AutoSize = true;
            this.autocnt_lb.Location = new System.Drawing.Point(10, 12);
            this.autocnt_lb.Name = "autocnt_lb";
            this.autocnt_lb.Size = new System.Drawing.Size(69, 20);
            this.autocnt_lb.TabIndex = 0;
            this.autocnt_lb.Text = "自动计数";
            // 
            // autocnt_tb
            // 
            this.autocnt_tb.Location = new System.Drawing.Point(10, 40);
            this.autocnt_tb.Name = "autocnt_tb";
            this.autocnt_tb.ReadOnly = true;
            this.autocnt_tb.Size = new System.Drawing.Size(150, 27);
            this.autocnt_tb.TabIndex = 1;
            // 
            // autocnt_lb2
            // 
            this.autocnt_lb2.AutoSize = true;
            this.autocnt_lb2.Location = new System.Drawing.Point(165, 43);
            this.autocnt_lb2.Name = "autocnt_lb2";
            this.autocnt_lb2.Size = new System.Drawing.Size(24, 20);
            this.autocnt_lb2.TabIndex = 2;
            this.autocnt_lb2.Text = "次";
            // 
            // real_speed_lb
            // 
            this.real_speed_lb.AutoSize = true;
            this.real_speed_lb.Location = new System.Drawing.Point(10, 12);
            this.real_speed_lb.Name = "real_speed_lb";
            this.real_speed_lb.Size = new System.Drawing.Size(114, 20);
            this.real_speed_lb.TabIndex = 0;
            this.real_speed_lb.Text = "实际速度(rpm)";
            // 
            // real_speed_tb
            // 
            this.real_speed_tb.Location = new System.Drawing.Point(10, 40);
            this.real_speed_tb.Name = "real_speed_tb";
            this.real_speed_tb.ReadOnly = true;
            this.real_speed_tb.Size = new System.Drawing.Size(180, 27);
            this.real_speed_tb.TabIndex = 1;
            // 
            // actual_pos_lb
            // 
            this.actual_pos_lb.AutoSize = true;
            this.actual_pos_lb.Location = new System.Drawing.Point(220, 12);
            this.actual_pos_lb.Name = "actual_pos_lb";
            this.actual_pos_lb.Size = new System.Drawing.Size(106, 20);
            this.actual_pos_lb.TabIndex = 2;
            this.actual_pos_lb.Text = "实际位置(inc)";
            // 
            // actual_pos_tb
            // 
            this.actual_pos_tb.Location = new System.Drawing.Point(220, 40);
            this.actual_pos_tb.Name = "actual_pos_tb";
            this.actual_pos_tb.ReadOnly = true;
            this.actual_pos_tb.Size = new System.Drawing.Size(180, 27);
            this.actual_pos_tb.TabIndex = 3;
            // 
            // stateWord_lb
            // 
            this.stateWord_lb.AutoSize = true;
            this.stateWord_lb.Location = new System.Drawing.Point(10, 12);
            this.stateWord_lb.Name = "stateWord_lb";
            this.stateWord_lb.Size = new System.Drawing.Size(54, 20);
            this.stateWord_lb.TabIndex = 0;
            this.stateWord_lb.Text = "状态字";
            // 
            // stateWord_tb
            // 
            this.stateWord_tb.Location = new System.Drawing.Point(10, 40);
            this.stateWord_tb.Name = "stateWord_tb";
            this.stateWord_tb.ReadOnly = true;
            this.stateWord_tb.Size = new System.Drawing.Size(180, 27);
            this.stateWord_tb.TabIndex = 1;
            // 
            // Easy_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 721);
            this.Controls.Add(this.easy_spc1);
            this.HideOnClose = true;
            this.Name = "Easy_form";
            this.Text = "简易调试";
            this.easy_spc1.Panel1.ResumeLayout(false);
            this.easy_spc1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.easy_spc1)).EndInit();
            this.easy_spc1.ResumeLayout(false);
            this.easy_spc2.Panel1.ResumeLayout(false);
            this.easy_spc2.Panel1.PerformLayout();
            this.easy_spc2.Panel2.ResumeLayout(false);
            this.easy_spc2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easy_spc2)).EndInit();
            this.easy_spc2.ResumeLayout(false);
            this.easy_spc3.Panel1.ResumeLayout(false);
            this.easy_spc3.Panel1.PerformLayout();
            this.easy_spc3.Panel2.ResumeLayout(false);
            this.easy_spc3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easy_spc3)).EndInit();
            this.easy_spc3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
