/*
 * Shows a vertical slider for the cursor size that the user adjusts with vertical motion. When the
 * form loads, it reads the size from CurrentConfig, sets the slider and slides in from the right
 * edge of the screen under the cursor. UpdateState gathers motion into steps, and each step
 * changes the size by 2 within 0..MAX_SIZE_MULTIPLER and pushes the value to the slider. Acquire
 * keeps the form fully visible. Release starts the fade toward Close and raises Changed with the
 * chosen size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AirPointer.Popup
{
    public partial class FrmQuickSizes : Form
    {
        /// <summary>
        /// Running motion totals, one per direction; motion in one direction clears the other
        /// total.
        /// </summary>
        private int nextStepper = 0;
        private int prevStepper = 0;
        /// <summary>
        /// Motion needed for one step; Load sets it to 98 / PointerSpeed with integer division, for
        /// example 14 at a speed of 7.
        /// </summary>
        private int loopStepper = 50;
        /// <summary>
        /// Milliseconds left before the form closes; Acquire resets it.
        /// </summary>
        private int startTimeout = Constants.QUICK_SETTING_TIMEOUT;
        private int selectedStyle;
        /// <summary>
        /// Kept within 0..MAX_SIZE_MULTIPLER by PrevItem and NextItem.
        /// </summary>
        private int selectedSizes;
        private int selectedColor;
        private int defineWidth;

        /// <summary>
        /// サイズ設定の値が変更された場合に発生するイベント
        /// </summary>
        public event EventHandler<StateChangeArgs> Changed;

        public FrmQuickSizes()
        {
            InitializeComponent();

            this.selectedStyle = CurrentConfig.Instance().SelectedStyle;
            this.selectedSizes = CurrentConfig.Instance().SelectedSizes;
            this.selectedColor = CurrentConfig.Instance().SelectedColor;
        }

        /// <summary>
        /// Positive y, meaning upward, lowers the size and negative y raises it, the opposite of
        /// FrmQuickColor. A step fires once the total passes loopStepper, and the remainder is
        /// dropped.
        /// </summary>
        public void UpdateState(int x, int y)
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            if (y > 0) // 上に
            {
                var offset = Math.Abs(y);
                this.prevStepper = this.prevStepper + offset;

                if (this.prevStepper > this.loopStepper)
                {
                    this.PrevItem(prevStepper / loopStepper);
                    this.prevStepper = 0;
                }
                this.nextStepper = 0;
            }
            else if (y < 0)
            {
                var offset = Math.Abs(y);
                this.nextStepper = this.nextStepper + offset;
                if (this.nextStepper > this.loopStepper)
                {
                    this.NextItem(nextStepper / loopStepper);
                    this.nextStepper = 0;
                }
                this.prevStepper = 0;
            }
        }

        /// <summary>
        /// Stops the fade and restores full opacity so the form stays while it is held.
        /// </summary>
        public void Acquire()
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            this.Opacity = 1.0;
            this.startTimeout = Constants.QUICK_SETTING_TIMEOUT;
            this.tmrClose.Enabled = false;
        }

        /// <summary>
        /// Returns at once while the fade is already running, so Changed fires only once per
        /// release.
        /// </summary>
        public void Release()
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            if (this.tmrClose.Enabled) return;
            this.tmrClose.Enabled = true;
            if (this.Changed != null)
            {
                // 変更イベントの発生
                this.Changed(this, new StateChangeArgs(selectedSizes));
            }
        }

        /// <summary>
        /// Lowers the size by 2 and clamps at 0. For example, starting at 3 with three steps gives
        /// 1, then 0, and then the loop breaks.
        /// </summary>
        public void PrevItem(int steps = 1)
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            for (int i = 1; i <= steps; i++)
            {
                if (this.selectedSizes <= 0)
                {
                    this.selectedSizes = 0;
                    break;
                }
                this.selectedSizes -= 2;
                if (this.selectedSizes <= 0)
                {
                    this.selectedSizes = 0;
                }

                this.UpdateImage();
            }
        }

        /// <summary>
        /// Raises the size by 2 and clamps at MAX_SIZE_MULTIPLER, so an odd start can end exactly
        /// on the maximum.
        /// </summary>
        public void NextItem(int steps = 1)
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            for (int i = 1; i <= steps; i++)
            {
                if (this.selectedSizes >= Constants.MAX_SIZE_MULTIPLER)
                {
                    this.selectedSizes = Constants.MAX_SIZE_MULTIPLER;
                    break;
                }
                this.selectedSizes += 2;
                if (this.selectedSizes >= Constants.MAX_SIZE_MULTIPLER)
                {
                    this.selectedSizes = Constants.MAX_SIZE_MULTIPLER;
                }

                this.UpdateImage();
            }
        }

        /// <summary>
        /// Update repaints at once so each step shows even during fast motion.
        /// </summary>
        private void UpdateImage()
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            this.sizeSlider.Value = this.selectedSizes;
            this.Update();
        }

        private void FrmQuickSizes_Load(object sender, EventArgs e)
        {
            this.selectedStyle = CurrentConfig.Instance().SelectedStyle;
            // Reads the config again on load, replacing the values read in the constructor.
            this.selectedSizes = CurrentConfig.Instance().SelectedSizes;
            this.selectedColor = CurrentConfig.Instance().SelectedColor;
            this.BackColor = Constants.QUICK_SETTING_BACKGROUND;
            this.UpdateImage();
            
            Int32 sysPointerSpeed = CurrentConfig.Instance().PointerSpeed;
            loopStepper = 98 / sysPointerSpeed;

            this.InitUI();
        }

        private void InitUI()
        {
            // Region from full size, before the fly-in sets the width to 0.
            this.Region = new Region(Utils.CreateLeftRoundCorners(45, this.Width, this.Height));
            this.StartFlyin();
        }

        private void StartFlyin()
        {
            defineWidth = this.MaximumSize.Width;
            this.Size = new Size(0, this.Height);
            this.SetupPosition();
            this.tmrEnter.Enabled = true;
        }

        /// <summary>
        /// Widens 2 px on each 5 ms tick and keeps the right edge on the screen edge until the
        /// maximum width is reached.
        /// </summary>
        private void tmrEnter_Tick(object sender, EventArgs e)
        {
            this.Width += 2;

            this.SetupPosition();

            if (this.Width >= defineWidth)
            {
                this.tmrEnter.Enabled = false;
            }
        }


        private void FrmQuickSizes_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Skipped while the fly-in is running; after that, opacity is the remaining share of the
        /// timeout and the form closes one interval before zero.
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            if (this.tmrEnter.Enabled) return;

            if (this.Disposing) return;
            if (this.IsDisposed) return;

            this.startTimeout -= this.tmrClose.Interval;
            this.Opacity = this.startTimeout * 1.0 / Constants.QUICK_SETTING_TIMEOUT;
            if (this.startTimeout <= tmrClose.Interval)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Right-aligns on the screen that holds the cursor and centers vertically.
        /// </summary>
        private void SetupPosition()
        {
            User32.POINT screenPoint;
            User32.GetCursorPos(out screenPoint);
            var screen = Screen.FromPoint(new Point(screenPoint.X, screenPoint.Y));
            var locationX = screen.Bounds.Location.X
                            + screen.Bounds.Size.Width
                            - this.Width;

            var locationY = screen.Bounds.Location.Y + (screen.Bounds.Size.Height - this.Height) / 2;
            this.Location = new Point(locationX, locationY);
        }

        /// <summary>
        /// サイズ設定のイベントで使用する情報について定義したクラス
        /// </summary>
        public class StateChangeArgs : EventArgs
        {
            /// <summary>
            /// 現在の状態
            /// </summary>
            public int State { get; set; }

            /// <summary>
            /// StateChangeArgs Constructor
            /// </summary>
            /// <param name="state">現在の状態</param>
            public StateChangeArgs(int state)
            {
                // When FrmQuickSizes.Release raises it, this holds the selected size.
                this.State = state;
            }
        }
    }
}
