namespace flashSpeed
{
    partial class frmShutDownSetting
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
            this.components = new System.ComponentModel.Container();
            this.pic_Time = new System.Windows.Forms.PictureBox();
            this.lbl_Minutes = new System.Windows.Forms.Label();
            this.nud_Minutes = new System.Windows.Forms.NumericUpDown();
            this.lbl_TimeLeft = new System.Windows.Forms.Label();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tmr_ShutDown = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Minutes)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_Time
            // 
            this.pic_Time.Image = Properties.Resources.time;
            this.pic_Time.Location = new System.Drawing.Point(12, 14);
            this.pic_Time.Name = "pic_Time";
            this.pic_Time.Size = new System.Drawing.Size(32, 32);
            this.pic_Time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_Time.TabIndex = 0;
            this.pic_Time.TabStop = false;
            // 
            // lbl_Minutes
            // 
            this.lbl_Minutes.AutoSize = true;
            this.lbl_Minutes.Location = new System.Drawing.Point(55, 18);
            this.lbl_Minutes.Name = "lbl_Minutes";
            this.lbl_Minutes.Size = new System.Drawing.Size(101, 12);
            this.lbl_Minutes.TabIndex = 1;
            this.lbl_Minutes.Text = "关机倒计时(分钟)";
            // 
            // nud_Minutes
            // 
            this.nud_Minutes.Location = new System.Drawing.Point(165, 14);
            this.nud_Minutes.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nud_Minutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_Minutes.Name = "nud_Minutes";
            this.nud_Minutes.Size = new System.Drawing.Size(70, 21);
            this.nud_Minutes.TabIndex = 2;
            this.nud_Minutes.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // lbl_TimeLeft
            // 
            this.lbl_TimeLeft.AutoSize = true;
            this.lbl_TimeLeft.Location = new System.Drawing.Point(55, 45);
            this.lbl_TimeLeft.Name = "lbl_TimeLeft";
            this.lbl_TimeLeft.Size = new System.Drawing.Size(113, 12);
            this.lbl_TimeLeft.TabIndex = 3;
            this.lbl_TimeLeft.Text = "尚未启动关机倒计时";
            // 
            // btn_Start
            // 
            this.btn_Start.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Start.Location = new System.Drawing.Point(79, 75);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(75, 23);
            this.btn_Start.TabIndex = 4;
            this.btn_Start.Text = "启动";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(160, 75);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // tmr_ShutDown
            // 
            this.tmr_ShutDown.Interval = 1000;
            this.tmr_ShutDown.Tick += new System.EventHandler(this.tmr_ShutDown_Tick);
            // 
            // frmShutDownSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 110);
            this.Controls.Add(this.pic_Time);
            this.Controls.Add(this.lbl_Minutes);
            this.Controls.Add(this.nud_Minutes);
            this.Controls.Add(this.lbl_TimeLeft);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShutDownSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "定时关机";
            ((System.ComponentModel.ISupportInitialize)(this.pic_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Minutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_Time;
        private System.Windows.Forms.Label lbl_Minutes;
        private System.Windows.Forms.NumericUpDown nud_Minutes;
        private System.Windows.Forms.Label lbl_TimeLeft;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Timer tmr_ShutDown;
    }
}
