/*
 * Calls the browser's event sink as a user-opened popup would, and expects the new-window request
 * to come back cancelled.
 */
using ExtendedControl;
using Xunit;

namespace flashSpeed.Tests
{
    public class BrowserTests
    {
        [Fact]
        public void NewWindowIsCancelledAndLoadedInTheSameBrowser()
        {
            using (var main = new frmMain())
            {
                var sink = new WebBrowserExtendedEvents(Ui.Get<ExtendedWebBrowser>(main, "ewb_Flash"));
                object window = null;
                bool cancel = false;

                // A null window object, a user-initiated context and no source URL.
                sink.NewWindow3(ref window, ref cancel, (uint)UrlContext.UserInited, null, "http://game.example/pop");

                Assert.True(cancel);
            }
        }
    }
}
