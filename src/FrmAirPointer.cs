using System.Drawing;
using System.Windows.Forms;

namespace AirPointer
{
    /// <summary>
    /// The pointer as the current settings draw it, in a borderless window of its own.
    /// </summary>
    public class FrmAirPointer : Form
    {
        private readonly Image pointer;
        private readonly int style;

        public FrmAirPointer()
        {
            CurrentConfig config = CurrentConfig.Instance();
            style = config.SelectedStyle;
            pointer = Utils.LoadCurrentCursorIcon(config.Profile);
            int size = Constants.POINTER_BASE_SIZE + Constants.POINTER_MULTIPLER * config.SelectedSizes;

            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(size, size);
        }

        /// <summary>
        /// Puts the pointer's hotspot at the centre of its screen.
        /// </summary>
        public void SetCenterPosition()
        {
            Rectangle screen = Screen.FromControl(this).Bounds;
            Location = new Point(
                screen.X + screen.Width / 2 - (int)(Constants.HOTSPOT_RATIO_X[style] * Width),
                screen.Y + screen.Height / 2 - (int)(Constants.HOTSPOT_RATIO_Y[style] * Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (pointer != null)
            {
                e.Graphics.DrawImage(pointer, ClientRectangle);
            }
        }
    }
}
