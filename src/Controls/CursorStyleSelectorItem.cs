/*
 * A clickable image tile. Each of the three properties stores its value and calls Invalidate, so
 * the next paint picks its image through DisplayedImage and lays the veil over it when disabled. A
 * click runs the base handling first and then raises NavItem_OnClick with the same arguments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AirPointer.Controls
{
    /// <summary>
    /// A tile of the pointer page: shows SelectedImage while Selected, else Image, and is greyed
    /// out while disabled.
    /// </summary>
    public class CursorStyleSelectorItem : Control
    {
        private Image image;
        private Image selectedImage;
        private bool selected;

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public Image SelectedImage
        {
            get { return selectedImage; }
            set { selectedImage = value; Invalidate(); }
        }

        public bool Selected
        {
            get { return selected; }
            set { selected = value; Invalidate(); }
        }

        public event EventHandler NavItem_OnClick;

        public CursorStyleSelectorItem()
        {
            // SupportsTransparentBackColor must be set before BackColor becomes Transparent on the
            // next line, or that assignment throws. Double buffering with all painting in WM_PAINT
            // keeps redraws from flickering.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The image the tile shows now.
        /// </summary>
        private Image DisplayedImage
        {
            // Falls back to Image when Selected is true but SelectedImage is null, so a tile
            // without a selected image still draws.
            get { return selected && selectedImage != null ? selectedImage : image; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // With no subscriber, the click does nothing more.
            NavItem_OnClick?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DisplayedImage != null)
            {
                // The image is stretched to the whole client area, whatever its own size.
                e.Graphics.DrawImage(DisplayedImage, ClientRectangle);
            }
            if (!Enabled)
            {
                // An alpha of 170 out of 255 makes the white about two thirds opaque. The brush is
                // disposed after the fill.
                using (SolidBrush veil = new SolidBrush(Color.FromArgb(170, Color.White)))
                {
                    e.Graphics.FillRectangle(veil, ClientRectangle);
                }
            }
        }
    }
}
