/*
 * Cancellable navigation data holding the target URL and frame as plain strings. Both are set once
 * in the constructor and are read-only afterwards; no values are checked, so null passes through
 * unchanged.
 */
using System.ComponentModel;

namespace ExtendedControl
{
    /// <summary>
    /// WebControlEx 自定义打开窗口强制
    /// </summary>
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        #region Fields
        private string _Url;
        private string _Frame;
        #endregion

        #region Properties

        /// <summary>
        /// 获取
        /// </summary>
        public string Url
        {
            get { return _Url; }
        }

        /// <summary>
        /// 获取
        /// </summary>
        public string Frame
        {
            get { return _Frame; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// 初始化
        /// </summary>
        public WebBrowserExtendedNavigatingEventArgs(string url, string frame)
        {
            _Url = url;
            _Frame = frame;
        }
        #endregion
    }
}
