using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace flashSpeed.Tests
{
    /// <summary>
    /// Reaches the designer's private controls and handlers, as a user's clicks and the timers do.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            var type = owner as Type ?? owner.GetType();
            return (T)type.GetField(name, Any).GetValue(owner is Type ? null : owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Any).SetValue(owner, value);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the message loop until the condition holds, for at most five seconds.
        /// </summary>
        public static bool Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000) Application.DoEvents();
            return condition();
        }

        /// <summary>
        /// The main window, shown and loaded, with the settings as a first start finds them.
        /// </summary>
        public static frmMain ShowMain()
        {
            SpeedIni.Delete();
            var main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }
    }
}
