using DevComponents.DotNetBar.Controls;

namespace flashSpeed
{
    partial class frmSpeedSetting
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
            this.grp_SpeedStyle = new System.Windows.Forms.GroupBox();
            this.rb_SpeedStyleAlways = new System.Windows.Forms.RadioButton();
            this.rb_SpeedStyleSmart = new System.Windows.Forms.RadioButton();
            this.lbl_SmartTime = new System.Windows.Forms.Label();
            this.nud_SmartTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_SmartReset = new System.Windows.Forms.Label();
            this.nud_SmartReset = new System.Windows.Forms.NumericUpDown();
            this.grp_SpeedAlter = new System.Windows.Forms.GroupBox();
            this.rb_AlterRecommend = new System.Windows.Forms.RadioButton();
            this.cb_Recommend = new System.Windows.Forms.ComboBox();
            this.rb_AlterClassic = new System.Windows.Forms.RadioButton();
            this.tb_SpeedValue = new Slider();
            this.rb_AlterCustom = new System.Windows.Forms.RadioButton();
            this.nud_CustomValue = new System.Windows.Forms.NumericUpDown();
            this.lbl_Percent = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tmr_Smart = new System.Windows.Forms.Timer(this.components);
            this.grp_SpeedStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SmartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SmartReset)).BeginInit();
            this.grp_SpeedAlter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CustomValue)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_SpeedStyle
            // 
            this.grp_SpeedStyle.Controls.Add(this.rb_SpeedStyleAlways);
            this.grp_SpeedStyle.Controls.Add(this.rb_SpeedStyleSmart);
            this.grp_SpeedStyle.Controls.Add(this.lbl_SmartTime);
            this.grp_SpeedStyle.Controls.Add(this.nud_SmartTime);
            this.grp_SpeedStyle.Controls.Add(this.lbl_SmartReset);
            this.grp_SpeedStyle.Controls.Add(this.nud_SmartReset);
            this.grp_SpeedStyle.Location = new System.Drawing.Point(12, 12);
            this.grp_SpeedStyle.Name = "grp_SpeedStyle";
            this.grp_SpeedStyle.Size = new System.Drawing.Size(376, 78);
            this.grp_SpeedStyle.TabIndex = 0;
            this.grp_SpeedStyle.TabStop = false;
            this.grp_SpeedStyle.Text = "加速模式";
            // 
            // rb_SpeedStyleAlways
            // 
            this.rb_SpeedStyleAlways.AutoSize = true;
            this.rb_SpeedStyleAlways.Location = new System.Drawing.Point(15, 22);
            this.rb_SpeedStyleAlways.Name = "rb_SpeedStyleAlways";
            this.rb_SpeedStyleAlways.Size = new System.Drawing.Size(71, 16);
            this.rb_SpeedStyleAlways.TabIndex = 0;
            this.rb_SpeedStyleAlways.Text = "持续加速";
            // 
            // rb_SpeedStyleSmart
            // 
            this.rb_SpeedStyleSmart.AutoSize = true;
            this.rb_SpeedStyleSmart.Location = new System.Drawing.Point(15, 48);
            this.rb_SpeedStyleSmart.Name = "rb_SpeedStyleSmart";
            this.rb_SpeedStyleSmart.Size = new System.Drawing.Size(71, 16);
            this.rb_SpeedStyleSmart.TabIndex = 1;
            this.rb_SpeedStyleSmart.Text = "策略加速";
            // 
            // lbl_SmartTime
            // 
            this.lbl_SmartTime.AutoSize = true;
            this.lbl_SmartTime.Location = new System.Drawing.Point(100, 50);
            this.lbl_SmartTime.Name = "lbl_SmartTime";
            this.lbl_SmartTime.Size = new System.Drawing.Size(77, 12);
            this.lbl_SmartTime.TabIndex = 2;
            this.lbl_SmartTime.Text = "加速时间(秒)";
            // 
            // nud_SmartTime
            // 
            this.nud_SmartTime.Location = new System.Drawing.Point(180, 46);
            this.nud_SmartTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nud_SmartTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_SmartTime.Name = "nud_SmartTime";
            this.nud_SmartTime.Size = new System.Drawing.Size(50, 21);
            this.nud_SmartTime.TabIndex = 3;
            this.nud_SmartTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lbl_SmartReset
            // 
            this.lbl_SmartReset.AutoSize = true;
            this.lbl_SmartReset.Location = new System.Drawing.Point(240, 50);
            this.lbl_SmartReset.Name = "lbl_SmartReset";
            this.lbl_SmartReset.Size = new System.Drawing.Size(77, 12);
            this.lbl_SmartReset.TabIndex = 4;
            this.lbl_SmartReset.Text = "恢复时间(秒)";
            // 
            // nud_SmartReset
            // 
            this.nud_SmartReset.Location = new System.Drawing.Point(320, 46);
            this.nud_SmartReset.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nud_SmartReset.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_SmartReset.Name = "nud_SmartReset";
            this.nud_SmartReset.Size = new System.Drawing.Size(50, 21);
            this.nud_SmartReset.TabIndex = 5;
            this.nud_SmartReset.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // grp_SpeedAlter
            // 
            this.grp_SpeedAlter.Controls.Add(this.rb_AlterRecommend);
            this.grp_SpeedAlter.Controls.Add(this.cb_Recommend);
            this.grp_SpeedAlter.Controls.Add(this.rb_AlterClassic);
            this.grp_SpeedAlter.Controls.Add(this.tb_SpeedValue);
            this.grp_SpeedAlter.Controls.Add(this.rb_AlterCustom);
            this.grp_SpeedAlter.Controls.Add(this.nud_CustomValue);
            this.grp_SpeedAlter.Controls.Add(this.lbl_Percent);
            this.grp_SpeedAlter.Location = new System.Drawing.Point(12, 98);
            this.grp_SpeedAlter.Name = "grp_SpeedAlter";
            this.grp_SpeedAlter.Size = new System.Drawing.Size(376, 108);
            this.grp_SpeedAlter.TabIndex = 1;
            this.grp_SpeedAlter.TabStop = false;
            this.grp_SpeedAlter.Text = "加速调节";
            // 
            // rb_AlterRecommend
            // 
            this.rb_AlterRecommend.AutoSize = true;
            this.rb_AlterRecommend.Location = new System.Drawing.Point(15, 22);
            this.rb_AlterRecommend.Name = "rb_AlterRecommend";
            this.rb_AlterRecommend.Size = new System.Drawing.Size(71, 16);
            this.rb_AlterRecommend.TabIndex = 0;
            this.rb_AlterRecommend.Text = "推荐模式";
            // 
            // cb_Recommend
            // 
            this.cb_Recommend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Recommend.Items.AddRange(new object[] { "2倍", "4倍", "8倍", "16倍" });
            this.cb_Recommend.Location = new System.Drawing.Point(100, 19);
            this.cb_Recommend.Name = "cb_Recommend";
            this.cb_Recommend.Size = new System.Drawing.Size(80, 20);
            this.cb_Recommend.TabIndex = 1;
            // 
            // rb_AlterClassic
            // 
            this.rb_AlterClassic.AutoSize = true;
            this.rb_AlterClassic.Location = new System.Drawing.Point(15, 50);
            this.rb_AlterClassic.Name = "rb_AlterClassic";
            this.rb_AlterClassic.Size = new System.Drawing.Size(71, 16);
            this.rb_AlterClassic.TabIndex = 2;
            this.rb_AlterClassic.Text = "经典模式";
            // 
            // tb_SpeedValue
            // 
            this.tb_SpeedValue.LabelWidth = 45;
            this.tb_SpeedValue.Location = new System.Drawing.Point(100, 48);
            this.tb_SpeedValue.Maximum = 30;
            this.tb_SpeedValue.Name = "tb_SpeedValue";
            this.tb_SpeedValue.Size = new System.Drawing.Size(260, 19);
            this.tb_SpeedValue.TabIndex = 3;
            this.tb_SpeedValue.Text = "100%";
            this.tb_SpeedValue.TrackMarker = false;
            this.tb_SpeedValue.Value = 15;
            this.tb_SpeedValue.ValueChanged += new System.EventHandler(this.tb_SpeedValue_ValueChanged);
            // 
            // rb_AlterCustom
            // 
            this.rb_AlterCustom.AutoSize = true;
            this.rb_AlterCustom.Location = new System.Drawing.Point(15, 78);
            this.rb_AlterCustom.Name = "rb_AlterCustom";
            this.rb_AlterCustom.Size = new System.Drawing.Size(83, 16);
            this.rb_AlterCustom.TabIndex = 4;
            this.rb_AlterCustom.Text = "自定义模式";
            // 
            // nud_CustomValue
            // 
            this.nud_CustomValue.Location = new System.Drawing.Point(100, 75);
            this.nud_CustomValue.Maximum = new decimal(new int[] { 25600, 0, 0, 0 });
            this.nud_CustomValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_CustomValue.Name = "nud_CustomValue";
            this.nud_CustomValue.Size = new System.Drawing.Size(80, 21);
            this.nud_CustomValue.TabIndex = 5;
            this.nud_CustomValue.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lbl_Percent
            // 
            this.lbl_Percent.AutoSize = true;
            this.lbl_Percent.Location = new System.Drawing.Point(185, 79);
            this.lbl_Percent.Name = "lbl_Percent";
            this.lbl_Percent.Size = new System.Drawing.Size(11, 12);
            this.lbl_Percent.TabIndex = 6;
            this.lbl_Percent.Text = "%";
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(232, 215);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(313, 215);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // tmr_Smart
            // 
            this.tmr_Smart.Tick += new System.EventHandler(this.tmr_Smart_Tick);
            // 
            // frmSpeedSetting
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.grp_SpeedStyle);
            this.Controls.Add(this.grp_SpeedAlter);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpeedSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "加速设置";
            this.grp_SpeedStyle.ResumeLayout(false);
            this.grp_SpeedStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SmartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SmartReset)).EndInit();
            this.grp_SpeedAlter.ResumeLayout(false);
            this.grp_SpeedAlter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CustomValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_SpeedStyle;
        private System.Windows.Forms.RadioButton rb_SpeedStyleAlways;
        private System.Windows.Forms.RadioButton rb_SpeedStyleSmart;
        private System.Windows.Forms.Label lbl_SmartTime;
        private System.Windows.Forms.NumericUpDown nud_SmartTime;
        private System.Windows.Forms.Label lbl_SmartReset;
        private System.Windows.Forms.NumericUpDown nud_SmartReset;
        private System.Windows.Forms.GroupBox grp_SpeedAlter;
        private System.Windows.Forms.RadioButton rb_AlterRecommend;
        private System.Windows.Forms.ComboBox cb_Recommend;
        private System.Windows.Forms.RadioButton rb_AlterClassic;
        public Slider tb_SpeedValue;
        private System.Windows.Forms.RadioButton rb_AlterCustom;
        private System.Windows.Forms.NumericUpDown nud_CustomValue;
        private System.Windows.Forms.Label lbl_Percent;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Timer tmr_Smart;
    }
}
