/*
 * A PictureBox-based image button that fades OverImage in over its Image while the mouse is over
 * it, and fades it out afterwards. Mouse enter and leave each start one of two 20 ms timers. Every
 * tick moves the shared opacity field overImageAlpha by 0.1 within 0 to 1 and repaints. OnPaint
 * draws Image, then OverImage at that opacity, then any Text on top. Entering shows TipInfo as a
 * tooltip, and leaving hides it.
 */
using ExtendedControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace flashSpeed
{
    internal class PictureButton : PictureBox
    {
        private IContainer components;
        private int _SpeedShow = 5;
        private int _SpeedHidden = 5;
        private string text = "";
        bool isHover = false;
        private System.Windows.Forms.Timer _tmr_start = new Timer();
        private System.Windows.Forms.Timer _tmr_end = new Timer();
        /// <summary>
        /// Opacity of the overlay image, kept at one decimal between 0 and 1; both timers and
        /// OnPaint read it.
        /// </summary>
        float overImageAlpha = 0f;     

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
            this.components = new System.ComponentModel.Container();
        }

        //初始化
        public PictureButton()
        {
            InitializeComponent();

            // User painting with double buffering is set because Refresh runs on every 20 ms tick
            // during a fade.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            _tmr_start.Interval = 20;
            _tmr_end.Interval = 20;
            _tmr_start.Tick += new EventHandler(_tmr_start_Tick);
            _tmr_end.Tick += new EventHandler(_tmr_end_Tick);
        }

        public PictureButton(System.ComponentModel.IContainer container)
        {
            // Adding itself to the container ties this button's disposal to the owner's
            // components, which is how ShutDownController and SoundController create it.
            container.Add(this);

            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            _tmr_start.Interval = 20;
            _tmr_end.Interval = 20;
            _tmr_start.Tick += new EventHandler(_tmr_start_Tick);
            _tmr_end.Tick += new EventHandler(_tmr_end_Tick);
        }

        private System.Drawing.Image _OverImage;
        public System.Drawing.Image OverImage
        {
            get { return _OverImage; }
            set { _OverImage = value; }
        }

        private string _TipInfo;
        [Description("鼠标移上显示的提示信息")]
        public string TipInfo
        {
            get { return _TipInfo; }
            set { _TipInfo = value; }
        }  
      
        /// <summary>
        /// Used as the millisecond Thread.Sleep in each fade-in tick, so larger values slow the
        /// fade.
        /// </summary>
        [DefaultValue(5)]
        [Description("显示图片的切换速度（值越大切换的越慢）")]
        public int SpeedShow
        {
            get { return _SpeedShow; }
            set { _SpeedShow = value; }
        }

        [DefaultValue(5)]
        [Description("隐藏图片的切换速度（值越大切换的越慢）")]
        public int SpeedHidden
        {
            get { return _SpeedHidden; }
            set { _SpeedHidden = value; }
        }

        private ToolTip tip = new ToolTip();
        
        //显示文本
        [Description("按钮显示文字")]
        [Category("自定义属性")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
            }
        }
       
        #region timer控制透明度
        private void _tmr_start_Tick(object sender, EventArgs e)
        {        
            // The stop test runs before the step, so the tick that sees 0.9 still raises the
            // opacity to 1.0. Starting from 0, the fade takes ten ticks, 0.1 through 1.0.
            if (overImageAlpha >= 0.9f)
            {
                _tmr_start.Stop();
            }
            System.Threading.Thread.Sleep(SpeedShow);
            overImageAlpha += 0.1f;
            // Rounding to one decimal stops float drift from repeated 0.1 additions, so the 0.9
            // test is met exactly; anything above 1 is clamped to 1.
            overImageAlpha = overImageAlpha > 1 ? 1 : (float)Math.Round(overImageAlpha, 1);
            this.Refresh();
        }

        private void _tmr_end_Tick(object sender, EventArgs e)
        {
            // From 1.0 the values step down to 0.1. The tick that sees 0.1 stops the timer and
            // sets 0, and the clamp returns the following -0.1 to 0.
            if (overImageAlpha <= 0.1f)
            {
                _tmr_end.Stop();
                overImageAlpha = 0;
            }
            System.Threading.Thread.Sleep(SpeedHidden);
            overImageAlpha -= 0.1f;
            overImageAlpha = overImageAlpha < 0 ? 0 : (float)Math.Round(overImageAlpha, 1);           
            this.Refresh();
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Base painting has already drawn Image, so the overlay blends over it at the current
            // alpha; with no OverImage, only Image and text appear.
            if (_OverImage != null)
            {
                using (System.Drawing.Bitmap bit = new System.Drawing.Bitmap(_OverImage))
                {
                    ChangePictureAlpha(pe.Graphics, bit, overImageAlpha);
                }
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                using (Font f = new System.Drawing.Font("宋体",9F))
                using (SolidBrush s = new SolidBrush(System.Drawing.Color.Black))
                // The text is centered on a single line and trimmed with an ellipsis if it is too
                // long.
                using (System.Drawing.StringFormat format = new System.Drawing.StringFormat
                {
                    FormatFlags = System.Drawing.StringFormatFlags.NoWrap,
                    LineAlignment = System.Drawing.StringAlignment.Center,
                    Alignment = System.Drawing.StringAlignment.Center,
                    Trimming = System.Drawing.StringTrimming.EllipsisCharacter
                })
                {
                    pe.Graphics.DrawString(this.Text, f, s, new System.Drawing.Rectangle(new System.Drawing.Point(0,0), this.Size), format);
                }
             }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Stopping the fade-out first leaves only one timer changing the opacity. Since it is
            // not reset, the fade-in continues from wherever a fade-out left it.
            _tmr_end.Stop();
            _tmr_start.Start();
            isHover = true;
            base.OnMouseEnter(e);
            this.Refresh();
            tip.SetToolTip(this, this.TipInfo);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _tmr_start.Stop();
            _tmr_end.Start();
            isHover = false;
            base.OnMouseLeave(e);
            this.Refresh();
            tip.Hide(this);
        }

        /// <summary>
        /// Uses an identity color matrix except that the alpha row scales each pixel's alpha by
        /// colorAlpha, so 0.5 halves it and 0 hides the image. The bitmap is drawn at its own pixel
        /// size from the top-left corner, not stretched to the control.
        /// </summary>
        private void ChangePictureAlpha(System.Drawing.Graphics g, System.Drawing.Bitmap bitmap, float colorAlpha)
        {
            float[][] colorMatrixItems = new float[5][] { new float[5] { 1f, 0f, 0f, 0f, 0f }, new float[5] { 0f, 1f, 0f, 0f, 0f }, new float[5] { 0f, 0f, 1f, 0f, 0f }, new float[5] { 0f, 0f, 0f, colorAlpha, 0f }, new float[5] { 0f, 0f, 0f, 0f, 1f } };

            System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix(colorMatrixItems);
            using (System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes())
            {
                imageAttr.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                int width = bitmap.Width;
                int height = bitmap.Height;
                g.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, width, height), 0f, 0f, width, height, System.Drawing.GraphicsUnit.Pixel, imageAttr);
            }
        }
    }
}
