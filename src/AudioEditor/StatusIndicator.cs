/*
 * Draws a round lamp ringed in OuterColor. It is filled with ForeColor while Value is at or above
 * Threshold, and with InactiveColor otherwise. Setting Value repaints it at once, and EndInit
 * repaints it after designer initialization.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AudioEditor
{
    /// <summary>A small lamp, lit (in ForeColor) when Value reaches Threshold, else InactiveColor.</summary>
    public class StatusIndicator : Control, ISupportInitialize
    {
        private float value;

        public Color OuterColor { get; set; } = Color.Black;
        public Color InactiveColor { get; set; } = Color.DimGray;
        public Color LabelColor { get; set; } = SystemColors.ControlText;
        public float Threshold { get; set; } = 0.5f;
        public int Transparency { get; set; }
        public int BorderWidth { get; set; } = 1;

        public float Value
        {
            get => value;
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The test is inclusive: with the default Threshold of 0.5, a Value of exactly 0.5 lights
        /// the lamp.
        /// </summary>
        public bool IsLit => value >= Threshold;

        public StatusIndicator()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The lamp is a square fitted to the shorter side and inset by the border on each
            // edge: a 20x16 control with BorderWidth 1 gives 16 - 2 - 1 = 13 pixels.
            int size = System.Math.Min(Width, Height) - BorderWidth * 2 - 1;
            var lamp = new Rectangle(BorderWidth, BorderWidth, size, size);
            using (var fill = new SolidBrush(IsLit ? ForeColor : InactiveColor))
            using (var border = new Pen(OuterColor, BorderWidth))
            {
                e.Graphics.FillEllipse(fill, lamp);
                e.Graphics.DrawEllipse(border, lamp);
            }
        }
    }
}
