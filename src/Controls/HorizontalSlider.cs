using System;
using System.Drawing;
using System.Windows.Forms;

namespace AirPointer.Controls
{
    /// <summary>
    /// A slider from Min at the left to Max at the right. The user sets Value by clicking or
    /// dragging. OnValueChanged is raised only when Value really changes.
    /// </summary>
    public class HorizontalSlider : Control
    {
        private const int THUMB_SIZE = 12;
        private int value;

        public int Min { get; set; } = 0;

        public int Max { get; set; } = 100;

        public Color SliderColor { get; set; } = Color.Gray;

        /// <summary>
        /// Draws the track as a wedge that widens towards Max instead of a line.
        /// </summary>
        public bool Triangle { get; set; }

        public event EventHandler<EventArgs> OnValueChanged;

        public int Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Invalidate();
                OnValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public HorizontalSlider()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        protected virtual bool Vertical
        {
            get { return false; }
        }

        /// <summary>
        /// Length of the track in pixels, and the position of a point along it from the Min end.
        /// </summary>
        private int Length
        {
            get { return (Vertical ? Height : Width) - THUMB_SIZE; }
        }

        private int Along(Point point)
        {
            return Vertical ? Height - THUMB_SIZE / 2 - point.Y : point.X - THUMB_SIZE / 2;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetValueAt(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                SetValueAt(e.Location);
            }
        }

        private void SetValueAt(Point point)
        {
            double share = Math.Max(0, Math.Min(1, Along(point) / (double)Math.Max(1, Length)));
            Value = Min + (int)Math.Round(share * (Max - Min));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float share = Max == Min ? 0 : Math.Max(0, Math.Min(1, (Value - Min) / (float)(Max - Min)));
            float along = THUMB_SIZE / 2f + share * Length;
            float across = (Vertical ? Width : Height) / 2f;
            float start = THUMB_SIZE / 2f, end = THUMB_SIZE / 2f + Length;
            float wide = Triangle ? across * 0.8f : 1.5f;
            PointF[] track = { new PointF(start, across - 1), new PointF(end, across - wide), new PointF(end, across + wide), new PointF(start, across + 1) };
            RectangleF thumb = new RectangleF(along - THUMB_SIZE / 2f, across - THUMB_SIZE / 2f, THUMB_SIZE, THUMB_SIZE);
            if (Vertical)
            {
                // Same drawing turned a quarter: Min at the bottom, Max at the top.
                e.Graphics.TranslateTransform(0, Height);
                e.Graphics.RotateTransform(-90);
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Color color = Enabled ? SliderColor : SystemColors.GrayText;
            using (SolidBrush brush = new SolidBrush(color))
            using (Pen outline = new Pen(ControlPaint.Dark(color)))
            {
                e.Graphics.FillPolygon(brush, track);
                e.Graphics.FillEllipse(brush, thumb);
                e.Graphics.DrawEllipse(outline, thumb);
            }
        }
    }
}
