/*
 * Shows a narrow, topmost strip of five color icons and lets the user step through them with
 * vertical motion. When the form loads, it reads the current color from CurrentConfig, copies each
 * icon into its box and slides in from the right edge of the screen under the cursor. UpdateState
 * gathers motion into steps for NextItem and PrevItem, and these move the highlight by changing
 * box padding. Acquire holds the strip fully visible. Release starts a fade-out that ends in Close
 * and raises Changed with the chosen color index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AirPointer.Popup
{
    public partial class FrmQuickColor : Form
    {
        /// <summary>
        /// Inset that shrinks an unselected icon inside its StretchImage box; the selected box gets
        /// zero padding, so its icon fills the whole box and looks larger.
        /// </summary>
        readonly Padding NonSelectedPadding = new Padding(6, 10, 6, 10);
        /// <summary>
        /// Running motion totals, one per direction; each is reset whenever the other direction
        /// moves, so only unbroken motion in one direction adds up to a step.
        /// </summary>
        private int nextStepper = 0;
        private int prevStepper = 0;
        /// <summary>
        /// Amount of motion that makes one step; this is the value until Load replaces it with 1000
        /// / PointerSpeed (for example 100 at a speed of 10).
        /// </summary>
        private int loopStepper = 50;
        /// <summary>
        /// Milliseconds left in the fade-out; Acquire resets it and each close tick takes one timer
        /// interval off.
        /// </summary>
        private int startTimeout = Constants.QUICK_SETTING_TIMEOUT;
        private int selectedColor;
        /// <summary>
        /// Indexed by color number, so a selected color must lie in 4..8 to refer to a real box.
        /// </summary>
        private PictureBox[] pictureBoxes;
        private int defineWidth;

        /// <summary>
        /// Parallel to pictureBoxes by index; the first four entries sit beside null boxes, so
        /// InitBoxes skips them.
        /// </summary>
        private Image[] colorIcons = new Image[]
        {
            Resources.ic_color_07,
            Resources.ic_color_07,
            Resources.ic_color_07,
            Resources.ic_color_07,
            Resources.ic_quick_color_04,
            Resources.ic_quick_color_05,
            Resources.ic_quick_color_06,
            Resources.ic_quick_color_07,
            Resources.ic_quick_color_08
        };

        /// <summary>
        /// 色設定の値が変更された場合に発生するイベント
        /// </summary>
        public event EventHandler<StateChangeArgs> Changed;

        public FrmQuickColor()
        {
            InitializeComponent();
            this.selectedColor = CurrentConfig.Instance().SelectedColor;
            // Slots 0 to 3 are null so that selectedColor can index the array directly.
            this.pictureBoxes = new PictureBox[]
            {
                null, null, null, null,
                pbColor04, pbColor05, pbColor06, pbColor07, pbColor08
            };

        }

        /// <summary>
        /// Only y counts. Positive y adds to nextStepper, and once the total passes loopStepper,
        /// NextItem moves total / loopStepper steps and the remainder is dropped. For example, with
        /// loopStepper 50, inputs of 30 and then 40 give 70, which is one step, and the extra 20 is
        /// lost.
        /// </summary>
        public void UpdateState(int x, int y)
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            if (y > 0)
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
            else if (y < 0)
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
        }

        /// <summary>
        /// Cancels a running fade so the strip stays fully opaque while it is held.
        /// </summary>
        public void Acquire()
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;
            try
            {
                this.Opacity = 1.0;
                this.startTimeout = Constants.QUICK_SETTING_TIMEOUT;
                this.tmrClose.Enabled = false;
            }
            catch (Exception)
            {

            }
        }

        public void Release()
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            // While the fade is already running, a second Release neither restarts it nor raises
            // Changed again.
            if (this.tmrClose.Enabled) return;
            this.tmrClose.Enabled = true;
            if (this.Changed != null)
            {
                // 変更イベントの発生
                this.Changed(this, new StateChangeArgs(selectedColor));
            }
        }

        /// <summary>
        /// Each step takes the padding off the current box, adds it to the next one, and redraws at
        /// once with Update, so fast motion still shows every step. The loop stops at 8, the last
        /// box.
        /// </summary>
        public void NextItem(int steps = 1)
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            for (int i = 0; i < steps; i++)
            {
                if (this.selectedColor >= 8) break;
                this.pictureBoxes[this.selectedColor].Padding = this.NonSelectedPadding;
                this.pictureBoxes[this.selectedColor].Invalidate();

                this.selectedColor++;
                this.pictureBoxes[this.selectedColor].Padding = new Padding(0);
                this.pictureBoxes[this.selectedColor].Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// Mirrors NextItem downward and stops at 4, the first real box.
        /// </summary>
        public void PrevItem(int steps = 1)
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            for (int i = 0; i < steps; i++)
            {
                if (this.selectedColor <= 4) break;
                this.pictureBoxes[this.selectedColor].Padding = this.NonSelectedPadding;
                this.pictureBoxes[this.selectedColor].Invalidate();

                this.selectedColor--;
                this.pictureBoxes[this.selectedColor].Padding = new Padding(0);
                this.pictureBoxes[this.selectedColor].Invalidate();
                this.Update();
            }
        }

        private void FrmQuickColor_Load(object sender, EventArgs e)
        {
            // Reads the config again so the highlight matches the config at load time, not at
            // construction.
            this.selectedColor = CurrentConfig.Instance().SelectedColor;
            this.BackColor = Constants.QUICK_SETTING_BACKGROUND;

            Int32 sysPointerSpeed = CurrentConfig.Instance().PointerSpeed;
            loopStepper = 1000 / sysPointerSpeed;

            this.InitBoxes();
            this.InitUI();
        }

        private void InitUI()
        {
            // Computes the rounded region from the full size before StartFlyin sets the width to
            // 0.
            this.Region = new Region(Utils.CreateLeftRoundCorners(45, this.Width, this.Height));
            this.StartFlyin();
        }

        private void StartFlyin()
        {
            defineWidth = this.MaximumSize.Width;
            // Starts at zero width so the tick handler can widen the strip, at first off screen.
            this.Size = new Size(0, this.Height);
            this.SetupPosition();
            this.tmrEnter.Enabled = true;
        }

        /// <summary>
        /// Grows 2 px on each 5 ms tick and moves left to keep the right edge flush with the screen
        /// edge; a width of 76 takes 38 ticks.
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

        /// <summary>
        /// Does nothing until the fly-in has finished.
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            if (this.tmrEnter.Enabled) return;

            if (this.Disposing) return;
            if (this.IsDisposed) return;

            try
            {
                this.startTimeout -= this.tmrClose.Interval;
                // Opacity is the remaining share of the timeout, so it falls by Interval /
                // QUICK_SETTING_TIMEOUT on each tick.
                this.Opacity = this.startTimeout * 1.0 / Constants.QUICK_SETTING_TIMEOUT;
                // Closes one interval before the count reaches zero.
                if (this.startTimeout <= tmrClose.Interval)
                {
                    this.Close();
                }
            }
            catch (Exception)
            {

            }
        }

        private void InitBoxes()
        {
            for (var i = 0; i < this.colorIcons.Length; i++ )
            {
                var pictureBox = this.pictureBoxes[i];
                if (pictureBox == null) continue;
                // The box owns a copy of the resource image, and Dispose frees it through
                // pictureBoxes.
                var bitMap = new Bitmap(this.colorIcons[i]);
                pictureBox.Image = bitMap;
                pictureBox.Padding = this.NonSelectedPadding;
            }
            // Relies on selectedColor being 4..8, as the config supplies it.
            this.pictureBoxes[this.selectedColor].Padding = new Padding(0);
        }

        private void FrmQuickColor_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Uses the screen that holds the cursor, right-aligned and centered vertically, so the
        /// strip appears on the monitor in use.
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
        /// 色設定のイベントで使用する情報について定義したクラス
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
                // When FrmQuickColor.Release raises it, this holds the color index, from 4 to 8.
                this.State = state;
            }
        }
    }
}
