/*
 * Draws a button entirely in OnPaint: the path from Utils.CreateAllRoundCorners is filled and
 * outlined, then LabelText is centred over it. Only LabelText calls Invalidate when it is set. The
 * colours, radius and Fill take effect on the next repaint, which the caller must ask for, as
 * FrmMain does after it changes Fill.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AirPointer.Controls
{
    /// <summary>
    /// A rounded button. Fill paints its face in BorderColor; otherwise the face is
    /// BackgroundColor inside a BorderColor outline. ButtonClicked is not raised while disabled.
    /// </summary>
    public class StyleButton : Control
    {
        /// <summary>
        /// Starts empty rather than null, so the label draws no text until it is set.
        /// </summary>
        private string labelText = "";

        public Color BackgroundColor { get; set; } = Color.White;

        public Color BorderColor { get; set; } = Color.Black;

        public int CornerRadius { get; set; }

        public bool Fill { get; set; }

        public Color TextColor { get; set; } = Color.Black;

        public string LabelText
        {
            get { return labelText; }
            set
            {
                labelText = value;
                Invalidate();
            }
        }

        public event EventHandler<EventArgs> ButtonClicked;

        public StyleButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Cursor = Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled)
            {
                ButtonClicked?.Invoke(this, e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Color border = Enabled ? BorderColor : SystemColors.GrayText;
            // Width - 1 and Height - 1 keep the right and bottom edges of the one-pixel outline
            // inside the client area.
            using (GraphicsPath path = Utils.CreateAllRoundCorners(CornerRadius, Width - 1, Height - 1))
            using (SolidBrush face = new SolidBrush(Fill ? border : BackgroundColor))
            using (Pen pen = new Pen(border))
            {
                e.Graphics.FillPath(face, path);
                e.Graphics.DrawPath(pen, path);
            }
            // A filled face keeps TextColor when disabled, because its face is then grey and grey
            // text would not show on it; an outlined face greys its text. WordBreak wraps a long
            // label onto more lines.
            TextRenderer.DrawText(e.Graphics, LabelText, Font, ClientRectangle, Enabled || Fill ? TextColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
