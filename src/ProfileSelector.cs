/*
 * Renders one profile tile: a title bar colored by selection state above a picture area. The
 * picture area draws the profile's cursor preview centered at 100 by 100, or a translated
 * placeholder label when there is no preview. Setting ProfileNumber picks the preview from the
 * current config, either a loaded cursor icon or an animator preview chosen by color. It hooks
 * animated images into ImageAnimator so each frame change repaints the picture box. Clicks and
 * mouse entry on the child controls are re-raised as Item_OnClick and Item_OnMouseEnter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AirPointer
{
    public partial class ProfileSelector : UserControl
    {
        private readonly Color SELECTED = Color.FromArgb(8, 44, 64);
        private readonly Color UNSELECTED = Color.FromArgb(246, 248, 251);

        private bool selected = false;
        private Image displayImage = null;
        private string profileTitle;
        private int profileNumber = 0;
        

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                UpdateState();
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string ProfileTitle
        {
            get { return profileTitle; }
            set
            {
                profileTitle = value;
                UpdateState();
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int ProfileNumber
        {
            get { return profileNumber; }
            set
            {
                // Unhooks the old image before it is replaced; otherwise its animator would keep
                // invalidating for an image no longer shown.
                if (ImageAnimator.CanAnimate(displayImage))
                {
                    ImageAnimator.StopAnimate(displayImage, OnFrameChanged);
                }
                profileNumber = value;
                // Both arrays hold two entries, so only profile numbers 0 and 1 work; any other
                // value throws here.
                int[] styleIndex = { CurrentConfig.Instance().Style01, CurrentConfig.Instance().Style02 };
                int[] colorIndex = { CurrentConfig.Instance().Color01, CurrentConfig.Instance().Color02 };
                if (styleIndex[profileNumber] != Constants.STYLE_INDEX_ANIMATOR)
                {
                    displayImage = Utils.LoadCurrentCursorIcon(profileNumber);
                }
                else
                {
                    displayImage = Constants.ANIMATOR_PREVIEW[colorIndex[profileNumber]];
                }
                if (ImageAnimator.CanAnimate(displayImage))
                {
                    ImageAnimator.Animate(displayImage, OnFrameChanged);
                }
                UpdateState();
            }
        }

        public event EventHandler<EventArgs> Item_OnClick;
        public event EventHandler<EventArgs> Item_OnMouseEnter;

        public ProfileSelector()
        {
            InitializeComponent();
        }

        public void SetFont(float size, FontStyle style)
        {
            label1.Font = Utils.GetCustomFont(size, style);
        }

        public void SetDefaultCursor(string font, float size, FontStyle style)
        {
            lbDefaultCursor.Font = Utils.GetCustomFont(size, style);
        }

        private void UpdateState()
        {
            label1.BackColor = selected ? SELECTED : UNSELECTED;
            label1.ForeColor = selected ? Color.White : Color.DarkGray;
            label1.Text = profileTitle;
            // The previous background is disposed on every state change, before the selection
            // marker is reattached.
            pictureBox2.BackgroundImage?.Dispose();
            pictureBox2.BackgroundImage = null;
            // The marker appears only on the selected tile, and not when the configured style is
            // the disabled one.
            if (selected && CurrentConfig.Instance().SelectedStyle != Constants.STYLE_INDEX_DISABLE)
            {
                pictureBox2.BackgroundImage = Resources.img_selected_profile;
            }
        }

        private void ProfileSelector_Click(object sender, EventArgs e)
        {
            Item_OnClick?.Invoke(this, e);
        }

        private void ProfileSelector_MouseEnter(object sender, EventArgs e)
        {
            Item_OnMouseEnter?.Invoke(this, e);
        }

        private void PictureBox2_Paint(object sender, PaintEventArgs e)
        {
            if (displayImage != null)
            {
                int imgWidth = 100;
                int imgHeight = 100;
                int wndWidth = pictureBox2.Width;
                int wndHeight = pictureBox2.Height;
                // With the designer's 240 by 108 box this puts the image at (70, 4).
                int posX = (wndWidth - imgWidth) / 2;
                int posY = (wndHeight - imgHeight) / 2;

                if (ImageAnimator.CanAnimate(displayImage))
                {
                    // Advances animated images to the frame the animator has reached before
                    // drawing.
                    ImageAnimator.UpdateFrames();
                }

                Rectangle rect = new Rectangle(posX, posY, imgWidth, imgHeight);
                e.Graphics.DrawImage(displayImage, rect);
                lbDefaultCursor.Visible = false; 
            }
            else
            {
                int lblX = (pictureBox2.Width - lbDefaultCursor.Width) / 2;
                // With designer sizes, lblX is (240 - 183) / 2 = 28 and lblY is (166 + 58 - 39) /
                // 2 = 92, centering over the control height offset by the picture box top.
                int lblY = ((this.Height + pictureBox2.Top) - lbDefaultCursor.Height) / 2;
                lbDefaultCursor.Text = Translator.GetString("DEFAULT_CURSOR");
                lbDefaultCursor.Location = new Point(lblX, lblY);
                lbDefaultCursor.Visible = true; 
            }
        }
        private void OnFrameChanged(object o, EventArgs e)
        {
            pictureBox2.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Stopped before disposal so the animator no longer calls OnFrameChanged on a disposed
            // control.
            if (ImageAnimator.CanAnimate(displayImage))
            {
                ImageAnimator.StopAnimate(displayImage, OnFrameChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
