/*
 * Checks the speed bar on the main window against its settings dialog and the values IniHelper
 * keeps in Data\Speed.ini, setting private controls and handlers through Ui. Slider positions show
 * as percent labels: 15 is 100%, 18 is 200% and 30 is 25600%. Tests that touch the file delete it
 * before and after, so each starts from IniHelper's defaults.
 */
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace flashSpeed.Tests
{
    /// <summary>
    /// Data\Speed.ini beside the program, as IniHelper writes it.
    /// </summary>
    internal static class SpeedIni
    {
        public static string Path
        {
            // Ui.Get with a Type reads IniHelper's static sPath, and the backslashes become the
            // platform separator, so File calls work where that is '/'.
            get { return Ui.Get<string>(typeof(IniHelper), "sPath").Replace('\\', System.IO.Path.DirectorySeparatorChar); }
        }

        public static void Delete()
        {
            if (File.Exists(Path)) File.Delete(Path);
        }
    }

    public class SpeedBarTests
    {
        [Fact]
        public void MainSliderShowsPercentAndTheDialogSliderFollows()
        {
            using (var main = Ui.ShowMain())
            {
                var bar = Ui.Get<SpeedController>(main, "speedController");
                var slider = Ui.Get<Slider>(bar, "tb_SpeedValue");
                var dialog = Ui.Get<frmSpeedSetting>(bar, "fsetting");

                slider.Value = 18;
                Assert.Equal("200%", slider.Text);
                Assert.Equal(18, dialog.tb_SpeedValue.Value);
                Assert.Equal("200%", dialog.tb_SpeedValue.Text);

                // Moving the dialog's slider drives the main one, the reverse of the step above.
                dialog.tb_SpeedValue.Value = 30;
                Assert.Equal(30, slider.Value);
                Assert.Equal("25600%", slider.Text);
            }
        }

        [Fact]
        public void ResetBringsBothSlidersBackTo100()
        {
            using (var main = Ui.ShowMain())
            {
                var bar = Ui.Get<SpeedController>(main, "speedController");
                var slider = Ui.Get<Slider>(bar, "tb_SpeedValue");
                var dialog = Ui.Get<frmSpeedSetting>(bar, "fsetting");
                slider.Value = 26;

                // It is taken as a Control since only its click is needed; reset returns both
                // sliders to 15, the 100% position.
                Ui.Click(Ui.Get<Control>(bar, "btn_Reset"));

                Assert.Equal(15, slider.Value);
                Assert.Equal("100%", slider.Text);
                Assert.Equal(15, dialog.tb_SpeedValue.Value);
                Assert.Equal("100%", dialog.tb_SpeedValue.Text);
            }
        }

        [Fact]
        public void SettingsSavedWithOkComeBackInANewDialogAndAreApplied()
        {
            SpeedIni.Delete();
            int position = -1;
            // The callback records the slider position the dialog hands on while it is built.
            using (var dialog = new frmSpeedSetting(value => position = value))
            {
                Ui.Get<RadioButton>(dialog, "rb_SpeedStyleSmart").Checked = true;
                Ui.Get<NumericUpDown>(dialog, "nud_SmartTime").Value = 3;
                Ui.Get<NumericUpDown>(dialog, "nud_SmartReset").Value = 4;
                Ui.Get<RadioButton>(dialog, "rb_AlterRecommend").Checked = true;
                Ui.Get<ComboBox>(dialog, "cb_Recommend").SelectedIndex = 2;
                // OK writes the choices to the ini, and the dialog is then disposed, so the next
                // one can only get them from the file.
                Ui.Click(Ui.Get<Button>(dialog, "btn_OK"));
            }
            // It is cleared so that the 23 checked below must come from the second dialog.
            position = -1;
            using (var dialog = new frmSpeedSetting(value => position = value))
            {
                Assert.True(Ui.Get<RadioButton>(dialog, "rb_SpeedStyleSmart").Checked);
                Assert.False(Ui.Get<RadioButton>(dialog, "rb_SpeedStyleAlways").Checked);
                Assert.Equal(3, Ui.Get<NumericUpDown>(dialog, "nud_SmartTime").Value);
                Assert.Equal(4, Ui.Get<NumericUpDown>(dialog, "nud_SmartReset").Value);
                Assert.True(Ui.Get<RadioButton>(dialog, "rb_AlterRecommend").Checked);
                Assert.False(Ui.Get<RadioButton>(dialog, "rb_AlterClassic").Checked);
                Assert.Equal(2, Ui.Get<ComboBox>(dialog, "cb_Recommend").SelectedIndex);
                // 8倍 is slider position 23, handed on when the dialog is built.
                Assert.Equal(23, position);
                // Smart style was saved, so the alternation timer is running once the dialog is
                // built.
                Assert.True(Ui.Get<Timer>(dialog, "tmr_Smart").Enabled);
            }
            SpeedIni.Delete();
        }

        [Fact]
        public void StrategySpeedAlternatesTheChosenSpeedWith100()
        {
            SpeedIni.Delete();
            // The settings are written straight through IniHelper rather than by OK, with 20 as
            // the saved position.
            IniHelper.SpeedStyleSmart(true);
            IniHelper.SpeedAlterClassicValue(20);
            using (var dialog = new frmSpeedSetting(value => { }))
            {
                var timer = Ui.Get<Timer>(dialog, "tmr_Smart");
                Assert.Equal(20, dialog.tb_SpeedValue.Value);

                // Each tick swaps between the saved position and 15: 20, then 15 at 100%, then 20
                // again.
                Ui.Call(dialog, "tmr_Smart_Tick", timer, System.EventArgs.Empty);
                Assert.Equal(15, dialog.tb_SpeedValue.Value);
                Assert.Equal("100%", dialog.tb_SpeedValue.Text);

                Ui.Call(dialog, "tmr_Smart_Tick", timer, System.EventArgs.Empty);
                Assert.Equal(20, dialog.tb_SpeedValue.Value);
            }
            SpeedIni.Delete();
        }

        [Fact]
        public void IniHelperFallsBackForMissingAndUnparsableValues()
        {
            SpeedIni.Delete();
            // With no file, the "always" speed style is on and the classic value is 15.
            Assert.True(IniHelper.SpeedStyleAlways());
            Assert.Equal(15, IniHelper.SpeedAlterClassicValue());

            IniHelper.SpeedAlterCustomValue(300);
            // The saved 300 is replaced by text that cannot parse as a number, so the getter falls
            // back to 100.
            File.WriteAllText(SpeedIni.Path, File.ReadAllText(SpeedIni.Path).Replace("300", "abc"));
            Assert.Equal(100, IniHelper.SpeedAlterCustomValue());
            SpeedIni.Delete();
        }
    }
}
