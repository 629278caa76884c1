/*
 * A WebBrowser that raises BeforeNewWindow with the URL of each new window the page opens. The
 * WebBrowser's own NewWindow event carries no URL, so the control connects a sink to the browser's
 * DWebBrowserEvents2 and hands the handler's Cancel back from NewWindow3.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ExtendedControl
{
    /// <summary>
    /// 扩展的浏览器控件
    /// </summary>
    public class ExtendedWebBrowser : WebBrowser
    {
        #region Fields
        private AxHost.ConnectionPointCookie cookie;
        private WebBrowserExtendedEvents events;
        #endregion

        #region Events
        /// <summary>
        /// 打开新窗口之前
        /// </summary>
        public event EventHandler<WebBrowserExtendedNavigatingEventArgs> BeforeNewWindow;
        #endregion

        #region Methods
        /// <summary>
        /// 连接浏览器事件
        /// </summary>
        protected override void CreateSink()
        {
            base.CreateSink();
            events = new WebBrowserExtendedEvents(this);
            cookie = new AxHost.ConnectionPointCookie(ActiveXInstance, events, typeof(DWebBrowserEvents2));
        }

        /// <summary>
        /// 断开浏览器事件
        /// </summary>
        protected override void DetachSink()
        {
            if (cookie != null)
            {
                cookie.Disconnect();
                cookie = null;
            }
            base.DetachSink();
        }

        /// <summary>
        /// 引发打开新窗口事件
        /// </summary>
        internal void OnBeforeNewWindow(WebBrowserExtendedNavigatingEventArgs e)
        {
            if (BeforeNewWindow != null) BeforeNewWindow(this, e);
        }
        #endregion
    }

    /// <summary>
    /// 接收浏览器事件
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal class WebBrowserExtendedEvents : StandardOleMarshalObject, DWebBrowserEvents2
    {
        private readonly ExtendedWebBrowser browser;

        public WebBrowserExtendedEvents(ExtendedWebBrowser browser)
        {
            this.browser = browser;
        }

        public void NewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
        {
            var args = new WebBrowserExtendedNavigatingEventArgs(bstrUrl, null);
            browser.OnBeforeNewWindow(args);
            Cancel = args.Cancel;
        }
    }

    /// <summary>
    /// 浏览器事件接口，只声明 NewWindow3
    /// </summary>
    [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DWebBrowserEvents2
    {
        [DispId(273)]
        void NewWindow3([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, [In, Out] ref bool Cancel, [In] uint dwFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrlContext, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl);
    }
}
