using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace AirPointer
{
    class Utils
    {
        /// <summary>
        /// The fonts that the designers' Tags name are not installed, so every text uses this one.
        /// </summary>
        private static readonly FontFamily CUSTOM_FONT_FAMILY = FontFamily.GenericSansSerif;

        /// <summary>
        /// Splits a byte into its bits: entry i holds bit i (0 or 1).
        /// </summary>
        public static byte[] DecodeData(byte data)
        {
            byte[] bits = new byte[8];
            for (int i = 0; i < bits.Length; i++)
            {
                bits[i] = (byte)((data >> i) & 0x01);
            }
            return bits;
        }

        /// <summary>
        /// The profile's cursor: none for the disabled style, the image saved by the custom image
        /// editor for the custom style when there is one, else the built-in image.
        /// </summary>
        public static Image LoadCurrentCursorIcon(int profile)
        {
            CurrentConfig config = CurrentConfig.Instance();
            int style = profile == 0 ? config.Style01 : config.Style02;
            int color = profile == 0 ? config.Color01 : config.Color02;
            if (style == Constants.STYLE_INDEX_DISABLE)
            {
                return null;
            }
            string custom = string.Format(Constants.CUSTOMER_CURSOR_IMG, color, profile);
            if (style == Constants.STYLE_INDEX_CUSTOM && File.Exists(custom))
            {
                // Read through a copy, so the file stays free to be replaced or deleted.
                return new Bitmap(new MemoryStream(File.ReadAllBytes(custom)));
            }
            return Constants.POINTER_MAP[style][color];
        }

        /// <summary>
        /// The size counts in pixels: the designers' fonts are the sizes that their Tags give.
        /// </summary>
        public static Font GetCustomFont(float size, FontStyle style)
        {
            return new Font(CUSTOM_FONT_FAMILY, size, style, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// A Tag such as "Myriad_Regular_5.6" names family, style and size in millimetres; the
        /// control gets that style at the size mm / FONT_CONST_DIVISION (in points of 1/72 inch,
        /// drawn as pixels). An empty Tag leaves the font as it is.
        /// </summary>
        public static void SetCustomFont(Control control)
        {
            string[] parts = (control.Tag as string ?? "").Split('_');
            if (parts.Length != 3)
            {
                return;
            }
            FontStyle style = (FontStyle)Enum.Parse(typeof(FontStyle), parts[1]);
            float size = float.Parse(parts[2], CultureInfo.InvariantCulture) / Constants.FONT_CONST_DIVISION;
            control.Font = GetCustomFont(size, style);
        }

        /// <summary>
        /// A rectangle whose two left corners are rounded; the right side stays square.
        /// </summary>
        public static GraphicsPath CreateLeftRoundCorners(int radius, int width, int height)
        {
            return CreateRoundCorners(new int[] { radius, 0, 0, radius }, width, height);
        }

        public static GraphicsPath CreateAllRoundCorners(int radius, int width, int height)
        {
            return CreateRoundCorners(new int[] { radius, radius, radius, radius }, width, height);
        }

        /// <summary>
        /// A rectangle with the given corner radii: top left, top right, bottom right, bottom left.
        /// </summary>
        public static GraphicsPath CreateRoundCorners(int[] radius, int width, int height)
        {
            GraphicsPath path = new GraphicsPath();
            int[] x = { 0, width, width, 0 };
            int[] y = { 0, 0, height, height };
            for (int i = 0; i < 4; i++)
            {
                int d = radius[i] * 2;
                if (d <= 0)
                {
                    path.AddLine(x[i], y[i], x[i], y[i]);
                    continue;
                }
                // Each arc starts where the previous side ends, going clockwise.
                path.AddArc(x[i] == 0 ? 0 : width - d, y[i] == 0 ? 0 : height - d, d, d, 180 + 90 * i, 90);
            }
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Draws the box's caption and, below it, its border in GROUPBOX_BORDER_COLOR.
        /// </summary>
        public static void GroupBox_OnPaint(GroupBox box, PaintEventArgs e)
        {
            SizeF text = e.Graphics.MeasureString(box.Text, box.Font);
            e.Graphics.Clear(box.BackColor);
            e.Graphics.DrawString(box.Text, box.Font, new SolidBrush(box.ForeColor), 0, 0);
            e.Graphics.DrawRectangle(new Pen(Constants.GROUPBOX_BORDER_COLOR), 0, text.Height, box.Width - 1, box.Height - text.Height - 1);
        }
    }
}
