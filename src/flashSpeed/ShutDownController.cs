/*
 * An 18×18 user control holding one PictureButton whose images and tooltip show whether a shutdown
 * countdown is running. Clicking it opens a frmShutDownSetting dialog built in the constructor.
 * That dialog is given EnableShutDown as a callback, which switches the button between its blue
 * and red image sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace flashSpeed
{
    public class ShutDownController : UserControl
    {
        private IContainer components;
        private PictureButton btn_ShutDown;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (fsd != null))
            {
                fsd.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.btn_ShutDown = new PictureButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btn_ShutDown)).BeginInit();
            this.SuspendLayout();
            this.btn_ShutDown.BackColor = Color.Transparent;
            this.btn_ShutDown.Image = Properties.Resources.clock_Blue;
            this.btn_ShutDown.Location = new Point(0, 0);
            this.btn_ShutDown.Name = "btn_ShutDown";
            this.btn_ShutDown.OverImage = Properties.Resources.clock_Blue_h;
            this.btn_ShutDown.Size = new Size(18, 18);
            this.btn_ShutDown.TabIndex = 1;
            this.btn_ShutDown.TabStop = false;
            this.btn_ShutDown.TipInfo = "尚未启动关机倒计时";
            this.btn_ShutDown.Click += new System.EventHandler(this.btn_ShutDown_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.btn_ShutDown);
            base.Name = "ShutDownController";
            base.Size = new Size(18, 18);
            ((System.ComponentModel.ISupportInitialize)(this.btn_ShutDown)).EndInit();
            this.ResumeLayout(false);
        }

        public ShutDownController()
        {
            InitializeComponent();
            shutDownChangedHandler = new handler.ShutDownChangedHandler(EnableShutDown);
            // Only this one dialog instance is created, and every click shows it again, so its
            // state carries over between openings.
            fsd = new frmShutDownSetting(shutDownChangedHandler);
        }

        void EnableShutDown(bool isOpen)
        {
            // true selects the red clock images and the running tooltip; false restores the blue
            // set that InitializeComponent also applies.
            if (isOpen)
            {
                btn_ShutDown.Image = Properties.Resources.clock_Red;
                btn_ShutDown.OverImage = Properties.Resources.clock_Red_h;
                btn_ShutDown.TipInfo = "关机倒计时已经启动";
            }
            else
            {
                btn_ShutDown.Image = Properties.Resources.clock_Blue;
                btn_ShutDown.OverImage = Properties.Resources.clock_Blue_h;
                btn_ShutDown.TipInfo = "尚未启动关机倒计时";
            }
        }

        handler.ShutDownChangedHandler shutDownChangedHandler;
        frmShutDownSetting fsd;
        private void btn_ShutDown_Click(object sender, EventArgs e)
        {
            fsd.ShowDialog();
        }
    }
}
