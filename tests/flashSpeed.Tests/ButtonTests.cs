/*
 * Drives the sound and shutdown controllers and a bare PictureButton through Ui's reflection
 * helpers. The tests check tooltips, the hover fade, the countdown timer and the shutdown command,
 * which a shell script placed first on PATH catches by recording its arguments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace flashSpeed.Tests
{
    public class ButtonTests
    {
        [Fact]
        public void SoundButtonFlipsTheSoundFlagAndItsTooltip()
        {
            using (var sound = new SoundController())
            {
                var button = Ui.Get<PictureButton>(sound, "btn_Sounds");

                // IsOpenSounds is static, so it is expected to start true, and the second click
                // returns it there for later tests in the same process.
                Ui.Click(button);
                Assert.False(SoundController.IsOpenSounds);
                Assert.Equal("开启游戏声音", button.TipInfo);

                Ui.Click(button);
                Assert.True(SoundController.IsOpenSounds);
                Assert.Equal("关闭游戏声音", button.TipInfo);
            }
        }

        [Fact]
        public void PictureButtonFadesItsOverImageInAndOut()
        {
            using (var form = new Form())
            {
                var button = new PictureButton { Image = new Bitmap(18, 18), OverImage = new Bitmap(18, 18) };
                form.Controls.Add(button);
                // Showing the form gives the button a handle, so the fade can run while Ui.Until
                // pumps messages.
                form.Show();

                Ui.Call(button, "OnMouseEnter", EventArgs.Empty);
                // Ui.Until waits at most five seconds; the alpha must reach exactly 1f after
                // entering and 0f after leaving.
                Assert.True(Ui.Until(() => Ui.Get<float>(button, "overImageAlpha") == 1f));

                Ui.Call(button, "OnMouseLeave", EventArgs.Empty);
                Assert.True(Ui.Until(() => Ui.Get<float>(button, "overImageAlpha") == 0f));
                // Painting the overlay leaves the window's title alone.
                Assert.Equal("", form.Text);
            }
        }

        [Fact]
        public void StartingAndCancellingTheCountdownSwitchesTheClock()
        {
            using (var shutDown = new ShutDownController())
            {
                var clock = Ui.Get<PictureButton>(shutDown, "btn_ShutDown");
                var dialog = Ui.Get<frmShutDownSetting>(shutDown, "fsd");

                // Start and Cancel on the controller's private dialog also rewrite the clock
                // button's tooltip and switch the countdown timer on and off.
                Ui.Click(Ui.Get<Button>(dialog, "btn_Start"));
                Assert.Equal("关机倒计时已经启动", clock.TipInfo);
                Assert.True(Ui.Get<Timer>(dialog, "tmr_ShutDown").Enabled);

                Ui.Click(Ui.Get<Button>(dialog, "btn_Cancel"));
                Assert.Equal("尚未启动关机倒计时", clock.TipInfo);
                Assert.False(Ui.Get<Timer>(dialog, "tmr_ShutDown").Enabled);
            }
        }

        [Fact]
        public void CountdownReachingZeroShutsTheComputerDown()
        {
            // A shutdown command of the test's own, first on PATH, that writes down its arguments.
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
            var record = System.IO.Path.Combine(folder, "args");
            System.IO.Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "shutdown"), "#!/bin/sh\necho \"$@\" > " + record + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + folder + "/shutdown").WaitForExit();
            // The ':' separator and the /bin/sh script tie this test to Unix-like systems, and the
            // changed PATH lasts for the rest of the test process.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));

            using (var shutDown = new ShutDownController())
            {
                var dialog = Ui.Get<frmShutDownSetting>(shutDown, "fsd");
                Ui.Click(Ui.Get<Button>(dialog, "btn_Start"));
                // With one second left, a single direct call of the tick handler is expected to
                // end the countdown.
                Ui.Set(dialog, "shutDownSeconds", 1);

                Ui.Call(dialog, "tmr_ShutDown_Tick", dialog, EventArgs.Empty);

                Assert.Equal("尚未启动关机倒计时", Ui.Get<PictureButton>(shutDown, "btn_ShutDown").TipInfo);
                // This is polled because the script runs as its own process. Its echo appends a
                // newline to the recorded arguments.
                Assert.True(Ui.Until(() => System.IO.File.Exists(record) && System.IO.File.ReadAllText(record) == "-s -t 0\n"));
            }
        }
    }
}
