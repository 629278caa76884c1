/*
 * Carries the details of a navigation that a handler can stop by setting Cancel. These are the
 * target Url, the frame name, a UrlContext and an automation object. The Url, frame and context
 * are fixed when the object is constructed.
 */
using System;
using System.ComponentModel;

namespace ExtendedControl
{
    /// <summary>
    /// WebBrowserEx 自定义打开窗口强制
    /// </summary>
    public class BrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        #region Fields

        private readonly string _Frame;
        private readonly Uri _Url;
        private readonly UrlContext navigationContext;
        #endregion

        #region Constructors
        /// <summary>
        /// WebBrowserEx 自定义打开窗口强制
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="frame">The frame.</param>
        public BrowserExtendedNavigatingEventArgs(object automation, Uri url, string frame, UrlContext navigationContext)
        {
            _Url = url;
            _Frame = frame;
            this.navigationContext = navigationContext;

            // The automation object is also set at construction, but unlike the other values its
            // property has a public setter.
            AutomationObject = automation;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Besides Cancel, this is the only member a handler can change on this object.
        /// </summary>
        public object AutomationObject { get; set; }

        /// <summary>
        /// 获取
        /// </summary>
        public string Frame
        {
            get { return _Frame; }
        }

        public UrlContext NavigationContext
        {
            get { return this.navigationContext; }
        }

        /// <summary>
        /// 获取
        /// </summary>
        public Uri Url
        {
            get { return _Url; }
        }
        #endregion
    }
}
