/*
 * Shows a speed slider with reset and settings buttons, and turns each slider position into a
 * percentage that is displayed and passed to SpeedHelper as a multiplier. After its own Load, the
 * control climbs the Parent chain to the hosting Form. On that form's Load it installs the
 * accelerator and builds the settings dialog, giving it SetNewGameSpeed as a callback. Slider
 * changes run through tb_SpeedValue_ValueChanged into ChangeScrollBarText, which also mirrors the
 * value into the dialog once it exists. IniHelper keeps speed-mode and adjustment settings in
 * Data\Speed.ini under the startup folder, and each getter falls back to a fixed default when a
 * key is missing or unparsable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using flashSpeed.Properties;

namespace flashSpeed
{
    /// <summary>
    /// 加速控件
    /// </summary>
    public class SpeedController : UserControl
    {
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private IContainer components = null;

        private Label label1;
        /// <summary>
        /// Slider positions run from 0 to 30 and start at 15. Each position maps to a fixed
        /// percentage in tb_SpeedValue_ValueChanged, so position 15 shows 100%.
        /// </summary>
        private Slider tb_SpeedValue;
        private PictureButton btn_Reset;
        private PictureButton btn_Setting;
        private SoundController soundController1;
        private ShutDownController shutDownController1;
        /// <summary>
        /// Callback handed to the settings dialog so the dialog can move this slider. It is
        /// assigned only inside the hosting form's Load handler, just before the dialog is built.
        /// </summary>
        private handler.ScrollBarChangedHandler speedValueChangedHandler;
        /// <summary>
        /// Settings dialog, which stays null until the hosting form has loaded. The buttons and
        /// ChangeScrollBarText therefore check it for null first.
        /// </summary>
        private frmSpeedSetting fsetting;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the container the two PictureButtons were constructed with, so
            // disposing it also releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (fsetting != null))
            {
                fsetting.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label1 = new Label();
            tb_SpeedValue = new Slider();
            soundController1 = new SoundController();
            btn_Setting = new PictureButton(components);
            btn_Reset = new PictureButton(components);
            shutDownController1 = new ShutDownController();
            ((ISupportInitialize)(btn_Setting)).BeginInit();
            ((ISupportInitialize)(btn_Reset)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = Color.Red;
            label1.Location = new Point(3, 2);
            label1.Name = "label1";
            label1.Size = new Size(44, 12);
            label1.TabIndex = 14;
            label1.Text = "加速器";
            // 
            // tb_SpeedValue
            // 
            tb_SpeedValue.LabelWidth = 45;
            tb_SpeedValue.Location = new Point(45, -1);
            tb_SpeedValue.Maximum = 30;
            tb_SpeedValue.Name = "tb_SpeedValue";
            tb_SpeedValue.Size = new Size(213, 19);
            tb_SpeedValue.TabIndex = 99;
            tb_SpeedValue.Tag = "1";
            tb_SpeedValue.Text = "100%";
            tb_SpeedValue.TrackMarker = false;
            tb_SpeedValue.Value = 15;
            tb_SpeedValue.ValueChanged += tb_SpeedValue_ValueChanged;
            // 
            // soundController1
            // 
            soundController1.BackColor = Color.Transparent;
            soundController1.Location = new Point(303, 0);
            soundController1.Name = "soundController1";
            soundController1.Size = new Size(18, 18);
            soundController1.TabIndex = 100;
            // 
            // btn_Setting
            // 
            btn_Setting.Image = Resources.setting;
            btn_Setting.Location = new Point(281, 0);
            btn_Setting.Name = "btn_Setting";
            btn_Setting.OverImage = Resources.setting_h;
            btn_Setting.Size = new Size(17, 17);
            btn_Setting.TabIndex = 17;
            btn_Setting.TabStop = false;
            btn_Setting.TipInfo = "加速设置";
            btn_Setting.Click += btn_Setting_Click;
            // 
            // btn_Reset
            // 
            btn_Reset.Image = Resources.reset;
            btn_Reset.Location = new Point(262, 0);
            btn_Reset.Name = "btn_Reset";
            btn_Reset.OverImage = Resources.reset_h;
            btn_Reset.Size = new Size(17, 17);
            btn_Reset.TabIndex = 16;
            btn_Reset.TabStop = false;
            btn_Reset.TipInfo = "加速重置";
            btn_Reset.Click += btn_Reset_Click;
            // 
            // shutDownController1
            // 
            shutDownController1.BackColor = Color.Transparent;
            shutDownController1.Location = new Point(323, 0);
            shutDownController1.Name = "shutDownController1";
            shutDownController1.Size = new Size(18, 18);
            shutDownController1.TabIndex = 101;
            // 
            // SpeedController
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            Controls.Add(shutDownController1);
            Controls.Add(soundController1);
            Controls.Add(btn_Setting);
            Controls.Add(btn_Reset);
            Controls.Add(tb_SpeedValue);
            Controls.Add(label1);
            MinimumSize = new Size(300, 18);
            Name = "SpeedController";
            Size = new Size(344, 18);
            ((ISupportInitialize)(btn_Setting)).EndInit();
            ((ISupportInitialize)(btn_Reset)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// 获取父级窗口对象
        /// </summary>
        /// <param name="topForm">父级对象</param>
        private void GetParentForm(Control topForm)
        {
            // Walks up one Parent at a time until it reaches a Form. If the chain ends without
            // one, no Load handler is attached and fsetting stays null, so both buttons do
            // nothing.
            if (topForm is Form)
            {
                ((Form) topForm).Load += (sender, args) =>
                {
                    //安装加速器
                    SpeedHelper.InstallAccelerator();
                    // The delegate is assigned before the dialog is constructed so the dialog
                    // receives a non-null callback.
                    speedValueChangedHandler = SetNewGameSpeed;
                    //加速器推荐设置
                    fsetting = new frmSpeedSetting(speedValueChangedHandler);
                };
                // Stopping at the first Form found means only one Load handler is attached, so the
                // accelerator is installed once per hosting form.
                return;
            }
            if (topForm.Parent != null)
            {
                topForm = topForm.Parent;
                GetParentForm(topForm);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SpeedController()
        {
            //初始化组件
            InitializeComponent();
            //初始化完毕后
            Load += (sender, args) => GetParentForm(this);
        }

        /// <summary>
        /// 游戏中加速器发生变化
        /// </summary>
        /// <param name="scrollBarValue">加速器值</param>
        private void SetNewGameSpeed(int scrollBarValue)
        {
            // 设置加速
            if (scrollBarValue < 0)
            {
                // A negative value is ignored and the slider keeps its current position.
                return;
            }
            // Calls arriving from another thread are marshalled onto the slider's UI thread with
            // Invoke and then return early. Setting Value raises ValueChanged on that thread,
            // which updates the text and the multiplier.
            if (tb_SpeedValue.InvokeRequired)
            {
                //回调赋值
                tb_SpeedValue.Invoke((MethodInvoker) (() => tb_SpeedValue.Value = scrollBarValue));
                return;
            }
            //设置加速值
            tb_SpeedValue.Value = scrollBarValue;
        }

        /// <summary>
        /// 控制加速器值改变
        /// </summary>
        /// <param name="sender">滚动条对象</param>
        /// <param name="e">值改变事件参数</param>
        private void tb_SpeedValue_ValueChanged(object sender, EventArgs e)
        {
            // Maps the 31 positions onto an uneven scale: small steps at the low end and doublings
            // at the top. For example, 15 gives 100%, 18 gives 200% and 30 gives 25600%. A value
            // matching no case changes nothing.
            switch (tb_SpeedValue.Value)
            {
                case 0:
                    ChangeScrollBarText(0.00);
                    break;
                case 1:
                    ChangeScrollBarText(1.00);
                    break;
                case 2:
                    ChangeScrollBarText(2.00);
                    break;
                case 3:
                    ChangeScrollBarText(3.00);
                    break;
                case 4:
                    ChangeScrollBarText(4.00);
                    break;
                case 5:
                    ChangeScrollBarText(6.00);
                    break;
                case 6:
                    ChangeScrollBarText(8.00);
                    break;
                case 7:
                    ChangeScrollBarText(10.00);
                    break;
                case 8:
                    ChangeScrollBarText(20.00);
                    break;
                case 9:
                    ChangeScrollBarText(30.00);
                    break;
                case 10:
                    ChangeScrollBarText(50.00);
                    break;
                case 11:
                    ChangeScrollBarText(60.00);
                    break;
                case 12:
                    ChangeScrollBarText(70.00);
                    break;
                case 13:
                    ChangeScrollBarText(80.00);
                    break;
                case 14:
                    ChangeScrollBarText(90.00);
                    break;
                case 15:
                    ChangeScrollBarText(100.00);
                    break;
                case 16:
                    ChangeScrollBarText(120.00);
                    break;
                case 17:
                    ChangeScrollBarText(150.00);
                    break;
                case 18:
                    ChangeScrollBarText(200.00);
                    break;
                case 19:
                    ChangeScrollBarText(300.00);
                    break;
                case 20:
                    ChangeScrollBarText(400.00);
                    break;
                case 21:
                    ChangeScrollBarText(500.00);
                    break;
                case 22:
                    ChangeScrollBarText(600.00);
                    break;
                case 23:
                    ChangeScrollBarText(800.00);
                    break;
                case 24:
                    ChangeScrollBarText(900.00);
                    break;
                case 25:
                    ChangeScrollBarText(1000.00);
                    break;
                case 26:
                    ChangeScrollBarText(1600.00);
                    break;
                case 27:
                    ChangeScrollBarText(3200.00);
                    break;
                case 28:
                    ChangeScrollBarText(6400.00);
                    break;
                case 29:
                    ChangeScrollBarText(12800.00);
                    break;
                case 30:
                    ChangeScrollBarText(25600.00);
                    break;
            }
        }

        /// <summary>
        /// 改变加速器显示值
        /// </summary>
        /// <param name="scrollBarValue">改变值</param>
        private void ChangeScrollBarText(double scrollBarValue)
        {
            // The percentage is shown as the slider's text; for example, 150.00 is formatted as
            // "150%".
            tb_SpeedValue.Text = string.Format("{0}%", scrollBarValue);
            //设置加速器倍数
            SpeedHelper.SetAcceleratorMul(Math.Round(scrollBarValue/100, 2));
            // Before the dialog exists, the multiplier is still applied but nothing is mirrored.
            if (fsetting == null) return;
            //同步加速器设置值
            fsetting.ChangeScrollBarValue(scrollBarValue);
            // After passing the percentage, the dialog's slider is set to the same position so
            // both sliders agree.
            fsetting.tb_SpeedValue.Value = tb_SpeedValue.Value;
        }

        /// <summary>
        /// 加速器高级设置
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">按钮点击事件参数</param>
        private void btn_Setting_Click(object sender, EventArgs e)
        {
            // Opens the dialog modally, which blocks this form until the dialog closes. Before the
            // hosting form has loaded, the click does nothing.
            if (fsetting != null) fsetting.ShowDialog();
        }

        /// <summary>
        /// 重置加速器
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">按钮点击事件参数</param>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // The reset is handled entirely by the dialog; this control only forwards the click
            // once the dialog exists.
            if (fsetting != null) fsetting.ResetAccelerator();
        }
    }

    /// <summary>
    /// Static accessors for Speed.ini. Each setting has two overloads: the one taking a value
    /// writes it, and the parameterless one reads it back with a default.
    /// </summary>
    internal class IniHelper
    {
        #region 私有字段

        /// <summary>
        /// The path is fixed once when the type is first used, from the folder the application
        /// started in.
        /// </summary>
        private static string sPath = Application.StartupPath + "\\Data\\Speed.ini";

        #endregion

        #region 声明读写INI文件的API函数

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 读取指定配置文件的值
        /// </summary>
        /// <param name="section">节点</param>
        /// <param name="key">键</param>
        /// <param name="def">默认值</param>
        /// <param name="retVal">获取的值</param>
        /// <param name="size">大小</param>
        /// <param name="filePath">文件路径</param>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def,
            System.Text.StringBuilder retVal, int size, string filePath);

        #endregion

        #region 写入值

        /// <summary>
        /// 写入INI的值
        /// </summary>
        /// <param name="section">节点</param>
        /// <param name="key">建</param>
        /// <param name="value">值</param>
        private static void WriteValue(string section, string key, string value)
        {
            var fi = new FileInfo(sPath);
            // Makes sure the Data folder exists before every write, so the first save works on a
            // fresh install.
            if (!Directory.Exists(fi.Directory.FullName))
                Directory.CreateDirectory(fi.Directory.FullName);
            WritePrivateProfileString(section, key, value, sPath);
        }

        /// <summary>
        /// 写入INI的值
        /// </summary>
        /// <param name="section">节点</param>
        /// <param name="key">建</param>
        /// <param name="value">值</param>
        private static void WriteValue(string section, string key, bool value)
        {
            // bool.ToString writes "True" or "False", which bool.TryParse in the readers accepts.
            WriteValue(section, key, value.ToString());
        }

        #endregion

        #region 读取值

        /// <summary>
        /// 读取INI的值,默认返回空
        /// </summary>
        /// <param name="section">节点</param>
        /// <param name="key">键</param>
        /// <returns>返回默认字符串</returns>
        private static string ReadValue(string section, string key)
        {
            // Values are read into a 255-character buffer. A missing key yields the empty default,
            // which fails every TryParse below and triggers that getter's fallback.
            var retVal = new System.Text.StringBuilder(255);
            GetPrivateProfileString(section, key, "", retVal, 255, sPath);
            return retVal.ToString();
        }

        #endregion

        /// <summary>
        /// 加速所有模式
        /// </summary>
        /// <param name="isAlways">是否加速所有模式</param>
        internal static void SpeedStyleAlways(bool isAlways)
        {
            WriteValue("加速模式", "持续加速", isAlways);
        }

        /// <summary>
        /// 是否加速所有模式
        /// </summary>
        internal static bool SpeedStyleAlways()
        {
            bool isAlways;
            // A missing or unreadable value counts as true, so continuous speed-up is on by
            // default.
            if (!bool.TryParse(ReadValue("加速模式", "持续加速"), out isAlways))
                isAlways = true;
            return isAlways;
        }

        /// <summary>
        /// 策略加速
        /// </summary>
        /// <param name="isSmart">是否策略加速</param>
        internal static void SpeedStyleSmart(bool isSmart)
        {
            WriteValue("加速模式", "策略加速", isSmart);
        }

        /// <summary>
        /// 是否策略加速
        /// </summary>
        internal static bool SpeedStyleSmart()
        {
            bool isSmart;
            // Defaults to false, so strategy speed-up is off unless saved as on.
            if (!bool.TryParse(ReadValue("加速模式", "策略加速"), out isSmart))
                isSmart = false;
            return isSmart;
        }

        /// <summary>
        /// 策略加速时间
        /// </summary>
        /// <param name="time">时间</param>
        internal static void SpeedStyleSmartTime(int time)
        {
            WriteValue("加速模式", "策略加速时间", time.ToString());
        }

        /// <summary>
        /// 获取策略加速时间
        /// </summary>
        internal static int SpeedStyleSmartTime()
        {
            int time;
            // Falls back to 10 when no valid number is stored.
            if (!int.TryParse(ReadValue("加速模式", "策略加速时间"), out time))
                time = 10; //初始值
            return time;
        }

        /// <summary>
        /// 策略加速重置时间
        /// </summary>
        /// <param name="time">时间</param>
        internal static void SpeedStyleSmartReset(int time)
        {
            WriteValue("加速模式", "恢复时间", time.ToString());
        }

        /// <summary>
        /// 获取策略加速重置时间
        /// </summary>
        internal static int SpeedStyleSmartReset()
        {
            int time;
            // Falls back to 10 when no valid number is stored, the same as the strategy time.
            if (!int.TryParse(ReadValue("加速模式", "恢复时间"), out time))
                time = 10; //初始值
            return time;
        }

        /// <summary>
        /// 启动推荐模式
        /// </summary>
        /// <param name="isChecked">是否启用该模式</param>
        internal static void SpeedAlterRecommend(bool isChecked)
        {
            WriteValue("加速调节", "启用推荐模式", isChecked);
        }

        /// <summary>
        /// 是否启用推荐模式
        /// </summary>
        /// <returns>启用返回true</returns>
        internal static bool SpeedAlterRecommend()
        {
            bool IsRecommend;
            // Defaults to false, so recommend mode is off unless saved as on.
            if (!bool.TryParse(ReadValue("加速调节", "启用推荐模式"), out IsRecommend))
                IsRecommend = false;
            return IsRecommend;
        }

        /// <summary>
        /// 设置推荐调节
        /// </summary>
        /// <param name="index">推荐索引</param>
        internal static void SpeedAlterRecommendIndex(int index)
        {
            WriteValue("加速调节", "推荐方式", index.ToString());
        }

        /// <summary>
        /// 获取推荐调节
        /// </summary>
        internal static int SpeedAlterRecommendIndex()
        {
            int index;
            // Falls back to index 0 when no valid number is stored.
            if (!int.TryParse(ReadValue("加速调节", "推荐方式"), out index))
                index = 0;
            return index;
        }

        /// <summary>
        /// 启动经典模式
        /// </summary>
        /// <param name="isChecked">是否启用该模式</param>
        internal static void SpeedAlterClassic(bool isChecked)
        {
            WriteValue("加速调节", "启用经典模式", isChecked);
        }

        /// <summary>
        /// 是否启用经典模式
        /// </summary>
        /// <returns>启用返回true</returns>
        internal static bool SpeedAlterClassic()
        {
            bool IsClassic;
            // Defaults to true, so classic mode is the mode enabled when nothing is saved.
            if (!bool.TryParse(ReadValue("加速调节", "启用经典模式"), out IsClassic))
                IsClassic = true;
            return IsClassic;
        }

        /// <summary>
        /// 设置经典调节
        /// </summary>
        /// <param name="value">调节值</param>
        internal static void SpeedAlterClassicValue(int value)
        {
            WriteValue("加速调节", "经典调节值", value.ToString());
        }

        /// <summary>
        /// 获取经典调节
        /// </summary>
        internal static int SpeedAlterClassicValue()
        {
            int value;
            // Falls back to 15, the slider's starting position, which shows 100%.
            if (!int.TryParse(ReadValue("加速调节", "经典调节值"), out value))
                value = 15;
            return value;
        }

        /// <summary>
        /// 启动自定义模式
        /// </summary>
        /// <param name="isChecked">是否启用该模式</param>
        internal static void SpeedAlterCustom(bool isChecked)
        {
            WriteValue("加速调节", "启用自定义模式", isChecked);
        }

        /// <summary>
        /// 是否启用自定义模式
        /// </summary>
        /// <returns>启用返回true</returns>
        internal static bool SpeedAlterCustom()
        {
            bool IsCustom;
            // Defaults to false, so custom mode is off unless saved as on.
            if (!bool.TryParse(ReadValue("加速调节", "启用自定义模式"), out IsCustom))
                IsCustom = false;
            return IsCustom;
        }

        /// <summary>
        /// 设置自定义调节
        /// </summary>
        /// <param name="value">调节值</param>
        internal static void SpeedAlterCustomValue(int value)
        {
            WriteValue("加速调节", "自定义调节值", value.ToString());
        }

        /// <summary>
        /// 获取自定义调节
        /// </summary>
        internal static int SpeedAlterCustomValue()
        {
            int value;
            // Falls back to 100 when no valid number is stored.
            if (!int.TryParse(ReadValue("加速调节", "自定义调节值"), out value))
                value = 100;
            return value;
        }
    }
}
