/*
 * Starts the application by running frmMain on a single-threaded apartment thread with visual
 * styles enabled. It also declares the callback delegate types, including ScrollBarChangedHandler,
 * which SpeedController hands to its settings dialog.
 */
using System;
using System.Windows.Forms;

namespace flashSpeed
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Both calls come before Application.Run because the rendering default can only be set
            // before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}

namespace flashSpeed
{
    public class handler
    {
        /// <summary>
        /// 滚动条改变
        /// </summary>
        /// <param name="scrollBarValue">滚动条数值</param>
        public delegate void ScrollBarChangedHandler(int scrollBarValue);

        /// <summary>
        /// 安全退出游戏值判断改变
        /// </summary>
        /// <param name="isOpen">是否打开</param>
        public delegate void ShutDownChangedHandler(bool isOpen);
    }
}
