/*
 * An 18×18 user control with one PictureButton that toggles game sound. When the control loads, it
 * climbs to its containing Form and installs the native sound hook on that form's Load. Each click
 * flips a static flag, passes it to SoundsHelper.SetSoundOpen, and swaps the button's image pair
 * and tooltip to match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace flashSpeed
{
    public class SoundController : UserControl
    {
        private IContainer components;
        private PictureButton btn_Sounds;

        public SoundController()
        {
            InitializeComponent();
            this.Load += new EventHandler((sender, args) => {
                GetParentForm(this);
            });
        }

        /// <summary>
        /// 获得控件最外层父窗体
        /// </summary>
        private void GetParentForm(Control topForm)
        {
            // Recurses up the Parent chain until it reaches a Form; if the chain ends without a
            // Form, no handler is attached and the hook is never installed.
            if (topForm is Form)
            {
                ((Form)topForm).Load += new EventHandler((sender,args)=> {
                    SoundsHelper.InstallSoundsHelper();
                });
            }
            else
            {
                if (topForm.Parent != null)
                {
                    topForm = topForm.Parent;
                    //递归调用
                    GetParentForm(topForm);
                }
            }
        }

        /// <summary>
        /// Static, so every SoundController shares one sound state. It starts true to match the
        /// speaker images set in InitializeComponent, and only the clicked instance updates its
        /// images.
        /// </summary>
        private static bool IS_OPEN_SOUNDS = true;
        public static bool IsOpenSounds
        {
            get { return SoundController.IS_OPEN_SOUNDS; }
        }

        private void btn_Sounds_Click(object sender, EventArgs e)
        {
            IS_OPEN_SOUNDS =!IS_OPEN_SOUNDS;

            SoundsHelper.SetSoundOpen(IS_OPEN_SOUNDS);

            if (IS_OPEN_SOUNDS)
            {
                this.btn_Sounds.TipInfo = "关闭游戏声音";
                this.btn_Sounds.Image = Properties.Resources.valume_yes;
                this.btn_Sounds.OverImage = Properties.Resources.valume_yes_h;
            }
            else
            {
                this.btn_Sounds.TipInfo = "开启游戏声音";
                this.btn_Sounds.Image = Properties.Resources.valume_no;
                this.btn_Sounds.OverImage = Properties.Resources.valume_no_h;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.btn_Sounds = new PictureButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Sounds)).BeginInit();
            this.SuspendLayout();
            this.btn_Sounds.BackColor = Color.Transparent;
            this.btn_Sounds.Image = Properties.Resources.valume_yes;
            this.btn_Sounds.Location = new Point(0, 0);
            this.btn_Sounds.Name = "btn_Sounds";
            this.btn_Sounds.OverImage = Properties.Resources.valume_yes_h;
            this.btn_Sounds.Size = new Size(18, 18);
            this.btn_Sounds.TabIndex = 0;
            this.btn_Sounds.TabStop = false;
            this.btn_Sounds.TipInfo = "关闭游戏声音";
            this.btn_Sounds.Click += new System.EventHandler(this.btn_Sounds_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.btn_Sounds);
            base.Name = "SoundController";
            base.Size = new Size(18, 18);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Sounds)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
