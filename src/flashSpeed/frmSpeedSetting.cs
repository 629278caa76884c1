/*
 * The speed settings dialog. Its slider mirrors the speed bar's and moves it through the
 * ScrollBarChangedHandler callback. The speed mode and the adjustment mode are read from Speed.ini
 * through IniHelper when the dialog is built, saved by 确定, and applied both times: 推荐 and 经典
 * move the slider, 自定义 sets the multiplier itself, and 策略加速 alternates the chosen speed with
 * 100% on a timer.
 */
using System;
using System.Windows.Forms;

namespace flashSpeed
{
    public partial class frmSpeedSetting : Form
    {
        /// <summary>
        /// 推荐模式各项对应的滚动条位置：2倍、4倍、8倍、16倍
        /// </summary>
        private static readonly int[] recommendValues = { 18, 20, 23, 26 };

        private handler.ScrollBarChangedHandler scrollBarChangedHandler;

        /// <summary>
        /// 策略加速是否处于加速时间
        /// </summary>
        private bool isSpeeding;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="scrollBarChangedHandler">滚动条改变回调</param>
        public frmSpeedSetting(handler.ScrollBarChangedHandler scrollBarChangedHandler)
        {
            InitializeComponent();
            this.scrollBarChangedHandler = scrollBarChangedHandler;
            //读取并应用上次保存的设置
            LoadSetting();
            ApplySetting();
        }

        /// <summary>
        /// 同步加速器显示值
        /// </summary>
        /// <param name="scrollBarValue">加速百分比</param>
        public void ChangeScrollBarValue(double scrollBarValue)
        {
            tb_SpeedValue.Text = string.Format("{0}%", scrollBarValue);
        }

        /// <summary>
        /// 重置加速器
        /// </summary>
        public void ResetAccelerator()
        {
            // Moving the slider resets the speed bar through the callback; the text and the
            // multiplier are also set here for the case where the slider already stands at 15
            // while 自定义 has set another speed.
            tb_SpeedValue.Value = 15;
            ChangeScrollBarValue(100);
            SpeedHelper.SetAcceleratorMul(1);
        }

        #region 读取、保存、应用设置

        private void LoadSetting()
        {
            rb_SpeedStyleAlways.Checked = IniHelper.SpeedStyleAlways();
            rb_SpeedStyleSmart.Checked = IniHelper.SpeedStyleSmart();
            nud_SmartTime.Value = IniHelper.SpeedStyleSmartTime();
            nud_SmartReset.Value = IniHelper.SpeedStyleSmartReset();
            rb_AlterRecommend.Checked = IniHelper.SpeedAlterRecommend();
            cb_Recommend.SelectedIndex = IniHelper.SpeedAlterRecommendIndex();
            rb_AlterClassic.Checked = IniHelper.SpeedAlterClassic();
            rb_AlterCustom.Checked = IniHelper.SpeedAlterCustom();
            nud_CustomValue.Value = IniHelper.SpeedAlterCustomValue();
        }

        private void SaveSetting()
        {
            IniHelper.SpeedStyleAlways(rb_SpeedStyleAlways.Checked);
            IniHelper.SpeedStyleSmart(rb_SpeedStyleSmart.Checked);
            IniHelper.SpeedStyleSmartTime((int)nud_SmartTime.Value);
            IniHelper.SpeedStyleSmartReset((int)nud_SmartReset.Value);
            IniHelper.SpeedAlterRecommend(rb_AlterRecommend.Checked);
            IniHelper.SpeedAlterRecommendIndex(cb_Recommend.SelectedIndex);
            IniHelper.SpeedAlterClassic(rb_AlterClassic.Checked);
            IniHelper.SpeedAlterClassicValue(tb_SpeedValue.Value);
            IniHelper.SpeedAlterCustom(rb_AlterCustom.Checked);
            IniHelper.SpeedAlterCustomValue((int)nud_CustomValue.Value);
        }

        private void ApplySetting()
        {
            // 持续加速 keeps the chosen speed; 策略加速 starts with it and lets the timer alternate.
            tmr_Smart.Stop();
            isSpeeding = true;
            ApplySpeed();
            if (!rb_SpeedStyleSmart.Checked) return;
            tmr_Smart.Interval = (int)nud_SmartTime.Value * 1000;
            tmr_Smart.Start();
        }

        /// <summary>
        /// 应用选择的加速调节
        /// </summary>
        private void ApplySpeed()
        {
            if (rb_AlterCustom.Checked)
            {
                SpeedHelper.SetAcceleratorMul(Math.Round((double)nud_CustomValue.Value / 100, 2));
                ChangeScrollBarValue((double)nud_CustomValue.Value);
                return;
            }
            var position = rb_AlterRecommend.Checked
                ? recommendValues[cb_Recommend.SelectedIndex]
                : IniHelper.SpeedAlterClassicValue();
            // Starting from 100% makes the move to the position set the multiplier even when the
            // slider already stands there.
            ResetAccelerator();
            tb_SpeedValue.Value = position;
        }

        #endregion

        private void tb_SpeedValue_ValueChanged(object sender, EventArgs e)
        {
            //同步主界面加速器
            scrollBarChangedHandler(tb_SpeedValue.Value);
        }

        private void tmr_Smart_Tick(object sender, EventArgs e)
        {
            // 加速时间 at the chosen speed, then 恢复时间 at 100%, and again.
            isSpeeding = !isSpeeding;
            if (isSpeeding) ApplySpeed();
            else ResetAccelerator();
            tmr_Smart.Interval = (int)(isSpeeding ? nud_SmartTime.Value : nud_SmartReset.Value) * 1000;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            SaveSetting();
            ApplySetting();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            //放弃未保存的修改
            LoadSetting();
        }
    }
}
