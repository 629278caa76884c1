/*
 * Stand-in for the commercial DevComponents.DotNetBar.Controls.Slider, with only the members that
 * flashSpeed uses: a label LabelWidth wide at the left showing Text, and a TrackBar doing the work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Shows Text in a label docked left at LabelWidth, and passes Value, Maximum, tick marks and
    /// ValueChanged (re-raised with the Slider as sender) to a TrackBar filling the rest.
    /// </summary>
    public class Slider : Control
    {
        private readonly Label label = new Label();
        private readonly TrackBar trackBar = new TrackBar();

        public Slider()
        {
            label.Dock = DockStyle.Left;
            label.TextAlign = ContentAlignment.MiddleLeft;
            trackBar.AutoSize = false;
            trackBar.Dock = DockStyle.Fill;
            trackBar.ValueChanged += (sender, e) => { if (ValueChanged != null) ValueChanged(this, e); };
            Controls.Add(trackBar);
            Controls.Add(label);
        }

        public event EventHandler ValueChanged;

        public override string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public int Value
        {
            get { return trackBar.Value; }
            set { trackBar.Value = value; }
        }

        public int Maximum
        {
            get { return trackBar.Maximum; }
            set { trackBar.Maximum = value; }
        }

        public int LabelWidth
        {
            get { return label.Width; }
            set { label.Width = value; }
        }

        public bool TrackMarker
        {
            get { return trackBar.TickStyle != TickStyle.None; }
            set { trackBar.TickStyle = value ? TickStyle.BottomRight : TickStyle.None; }
        }
    }
}
