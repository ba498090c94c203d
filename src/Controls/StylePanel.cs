using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AirPointer.Controls
{
    /// <summary>
    /// A panel with rounded corners (top left, top right, bottom right, bottom left). Fill paints
    /// it in BorderColor; otherwise it is BackgroundColor inside a BorderColor outline.
    /// </summary>
    public class StylePanel : Panel
    {
        public Color BackgroundColor { get; set; } = Color.Transparent;

        public Color BorderColor { get; set; } = Color.Gray;

        public int[] CornerRadius { get; set; } = new int[] { 0, 0, 0, 0 };

        public bool Fill { get; set; }

        public StylePanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Share of each colour's own alpha that is drawn, 0 to 255.
        /// </summary>
        protected virtual int Alpha
        {
            get { return 255; }
        }

        private Color Faded(Color color)
        {
            return Color.FromArgb(color.A * Alpha / 255, color);
        }

        /// <summary>
        /// Drawn with the background, so that transparent children show the shape behind them.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = Utils.CreateRoundCorners(CornerRadius, Width - 1, Height - 1))
            using (SolidBrush face = new SolidBrush(Faded(Fill ? BorderColor : BackgroundColor)))
            using (Pen pen = new Pen(Faded(BorderColor)))
            {
                e.Graphics.FillPath(face, path);
                e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
