/*
 * The shutdown countdown dialog. 启动 counts down from the minutes given, once a second, and tells
 * ShutDownController through the ShutDownChangedHandler callback; 取消 stops it. At zero the
 * computer is shut down with the Windows shutdown command.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace flashSpeed
{
    public partial class frmShutDownSetting : Form
    {
        private handler.ShutDownChangedHandler shutDownChangedHandler;

        /// <summary>
        /// 距离关机的秒数
        /// </summary>
        private int shutDownSeconds;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="shutDownChangedHandler">关机倒计时改变回调</param>
        public frmShutDownSetting(handler.ShutDownChangedHandler shutDownChangedHandler)
        {
            InitializeComponent();
            this.shutDownChangedHandler = shutDownChangedHandler;
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            shutDownSeconds = (int)nud_Minutes.Value * 60;
            ShowTimeLeft();
            tmr_ShutDown.Start();
            shutDownChangedHandler(true);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            tmr_ShutDown.Stop();
            lbl_TimeLeft.Text = "尚未启动关机倒计时";
            shutDownChangedHandler(false);
        }

        private void tmr_ShutDown_Tick(object sender, EventArgs e)
        {
            shutDownSeconds--;
            ShowTimeLeft();
            if (shutDownSeconds > 0) return;
            tmr_ShutDown.Stop();
            shutDownChangedHandler(false);
            //立即关机
            Process.Start("shutdown", "-s -t 0");
        }

        /// <summary>
        /// 显示剩余时间
        /// </summary>
        private void ShowTimeLeft()
        {
            lbl_TimeLeft.Text = "距离关机还有 " + TimeSpan.FromSeconds(shutDownSeconds);
        }
    }
}
