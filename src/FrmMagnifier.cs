using System;
using System.Drawing;
using System.Windows.Forms;

namespace AirPointer
{
    /// <summary>
    /// The magnifier pointer. The native library draws it; this window only starts it when
    /// shown, moves it while shown and stops it when closed.
    /// </summary>
    public class FrmMagnifier : Form
    {
        private readonly Timer mover = new Timer { Interval = 15 };

        public FrmMagnifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            Opacity = 0;
            ClientSize = new Size(1, 1);
            mover.Tick += (sender, e) => AirPointerLibrary.SM_MoveMagnifier();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CurrentConfig config = CurrentConfig.Instance();
            int dimension = Constants.POINTER_BASE_SIZE + Constants.POINTER_MULTIPLER * config.SelectedSizes;
            AirPointerLibrary.SM_InitMagnifier(dimension, ColorTranslator.ToWin32(Constants.COLOR_MAP[config.SelectedColor]));
            mover.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            mover.Dispose();
            AirPointerLibrary.SM_StopMagnifier();
            base.OnFormClosed(e);
        }
    }
}
