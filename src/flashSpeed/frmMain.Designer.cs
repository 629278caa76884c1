using ExtendedControl;

namespace flashSpeed
{
    partial class frmMain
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
            this.btn_GO = new System.Windows.Forms.Button();
            this.txt_Url = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.speedController = new flashSpeed.SpeedController();
            this.ewb_Flash = new ExtendedWebBrowser();
            this.SuspendLayout();
            // 
            // btn_GO
            // 
            this.btn_GO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_GO.Location = new System.Drawing.Point(731, 8);
            this.btn_GO.Name = "btn_GO";
            this.btn_GO.Size = new System.Drawing.Size(55, 23);
            this.btn_GO.TabIndex = 1;
            this.btn_GO.Text = "跳转";
            this.btn_GO.UseVisualStyleBackColor = true;
            this.btn_GO.Click += new System.EventHandler(this.btn_GO_Click);
            // 
            // txt_Url
            // 
            this.txt_Url.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Url.Location = new System.Drawing.Point(14, 10);
            this.txt_Url.Name = "txt_Url";
            this.txt_Url.Size = new System.Drawing.Size(711, 21);
            this.txt_Url.TabIndex = 2;
            this.txt_Url.Text = "http://game.example/";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Location = new System.Drawing.Point(0, 534);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(798, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // speedController
            // 
            this.speedController.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.speedController.BackColor = System.Drawing.Color.Transparent;
            this.speedController.Location = new System.Drawing.Point(442, 537);
            this.speedController.MinimumSize = new System.Drawing.Size(300, 18);
            this.speedController.Name = "speedController";
            this.speedController.TabIndex = 0;
            // 
            // ewb_Flash
            // 
            this.ewb_Flash.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ewb_Flash.Location = new System.Drawing.Point(4, 38);
            this.ewb_Flash.MinimumSize = new System.Drawing.Size(20, 20);
            this.ewb_Flash.Name = "ewb_Flash";
            this.ewb_Flash.ScriptErrorsSuppressed = true;
            this.ewb_Flash.Size = new System.Drawing.Size(790, 490);
            this.ewb_Flash.TabIndex = 0;
            this.ewb_Flash.BeforeNewWindow += new System.EventHandler<ExtendedControl.WebBrowserExtendedNavigatingEventArgs>(this.ewb_Flash_BeforeNewWindow);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 556);
            this.Controls.Add(this.speedController);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txt_Url);
            this.Controls.Add(this.btn_GO);
            this.Controls.Add(this.ewb_Flash);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网页加速Demo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private flashSpeed.SpeedController speedController;
        private ExtendedWebBrowser ewb_Flash;
        private System.Windows.Forms.Button btn_GO;
        private System.Windows.Forms.TextBox txt_Url;
        private System.Windows.Forms.StatusStrip statusStrip1;
    }
}
