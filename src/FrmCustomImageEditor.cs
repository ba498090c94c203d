/*
 * Lets the user pick an image, pan, zoom and rotate it under a fixed circular window, and save the
 * circled part into a set of custom pointer images. A click on the empty picture box loads the
 * file into a square bitmap large enough to hold it at any rotation. originUnrotatedBitmap keeps
 * that square, originBitmap holds its current rotation, and lastBitmap holds the zoomed copy that
 * Paint draws at lastImagePoint. Rotation always starts again from the unrotated copy and zoom is
 * then applied to the result, so where both run the handlers call Rotate before ZoomImage. Paint
 * records where the circle falls on lastBitmap, and Apply crops from that spot.
 */
#region USING DIRECTIVES

using AirPointer.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;

#endregion

namespace AirPointer
{
	public class FrmCustomImageEditor : Form
	{
		/// <summary>
		/// Width-to-height ratio at or above which a loaded image is fitted to the box's width
		/// rather than its height.
		/// </summary>
		private const float IMAGE_CONTAINER_RATIO = 1.6f;
		/// <summary>
		/// Diameter in pixels of the crop circle in the picture box and of the square bitmap Apply
		/// cuts out.
		/// </summary>
		private const int ELLIP_D = 318;
		/// <summary>
		/// Zoom ratios are percentages; 100 draws originBitmap at its own size.
		/// </summary>
		private const int DEFAULT_ZOOM_RATIO = 100;
		private const int MIN_ZOOM_RATIO = 20;
		private Bitmap originBitmap;
		/// <summary>
		/// Source for every rotation, so angles never accumulate on an already rotated image.
		/// </summary>
		private Bitmap originUnrotatedBitmap;
		/// <summary>
		/// Bitmap drawn by Paint; right after loading it is the same object as originBitmap, which
		/// is why the disposal checks compare references first.
		/// </summary>
		private Bitmap lastBitmap;
		/// <summary>
		/// Top-left corner of lastBitmap in picture box coordinates, changed by panning and
		/// zooming.
		/// </summary>
		private PointF lastImagePoint;
		private int lastZoomRatio = DEFAULT_ZOOM_RATIO;
		/// <summary>
		/// Set by Paint to the picture box bounds and used only to build the dimming path.
		/// </summary>
		private int minL;
		private int minT;
		private int maxR;
		private int maxB;
		/// <summary>
		/// Top-left of the crop circle in lastBitmap pixels, written by Paint and read by Apply.
		/// </summary>
		private float lastCropX;
		private float lastCropY;
		private bool bIsDragging;
		private Point lastDraggingPoint;
		/// <summary>
		/// Side of the square originBitmap, equal to the fitted image's diagonal so no corner is
		/// cut at any rotation angle.
		/// </summary>
		private int boxDimension;
		/// <summary>
		/// Angle in degrees taken from the rotate slider, reused when zooming rebuilds the rotated
		/// image.
		/// </summary>
		private float lastRotateAngle;

		private IContainer components;
		private PictureBox pictureBox1;
		private Label label1;
		private PictureBox pbCloseButton;
		private VerticalSlider zoomSlider;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private StyleButton styleButton1;
		private StyleButton styleButton2;
		private VerticalSlider rotateSlider;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;

		/// <summary>
		/// Builds the controls, then applies the custom font to each top-level control.
		/// </summary>
		public FrmCustomImageEditor()
		{
			InitializeComponent();
			foreach (Control ct in this.Controls)
			{
				Utils.SetCustomFont(ct);
			}

		}

		/// <summary>
		/// Releases the working bitmaps before closing the form.
		/// </summary>
		public void Close()
		{
			if (originBitmap != null)
			{
				originBitmap.Dispose();
				originBitmap = null;
			}
			if (lastBitmap != null)
			{
				lastBitmap.Dispose();
				lastBitmap = null;
			}
			if (originUnrotatedBitmap != null)
			{
				originUnrotatedBitmap.Dispose();
				originUnrotatedBitmap = null;
			}
			base.Close();
		}

		/// <summary>
		/// Rebuilds originBitmap as originUnrotatedBitmap turned by the negative of rotateAngle
		/// about its centre, and sets lastBitmap to an unzoomed copy of it. Any zoom has to be
		/// applied again afterwards with ZoomImage.
		/// </summary>
		private void Rotate(float rotateAngle)
		{
			if (originBitmap != null)
			{
				Bitmap origRotated = Rotate(originUnrotatedBitmap, -rotateAngle);
				Bitmap bitMap = new Bitmap(boxDimension, boxDimension);
				using (Graphics finalGraphics = Graphics.FromImage(bitMap))
				{
					finalGraphics.CompositingQuality = CompositingQuality.HighQuality;
					finalGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					finalGraphics.SmoothingMode = SmoothingMode.HighQuality;
					finalGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

					finalGraphics.DrawImage(origRotated, new Point(0, 0));
				}
				// Disposes the old lastBitmap only when it is a separate object, since
				// originBitmap is disposed just below.
				if (originBitmap != lastBitmap && lastBitmap != null)
				{
					lastBitmap.Dispose();
				}
				originBitmap.Dispose();

				this.originBitmap = origRotated;

				this.lastBitmap = bitMap;
				lastRotateAngle = rotateAngle;
			}
		}

		/// <summary>
		/// Rescales originBitmap to zoomRatio percent into a new lastBitmap and moves
		/// lastImagePoint so the image pixel under the picture box centre stays there. With the
		/// 710x474 box the centre is (355, 237); going from lastImagePoint (100, 50) at 100 to 200
		/// percent, the offset (255, 187) doubles to (510, 374) and the new point is (-155, -137).
		/// </summary>
		private void ZoomImage(int zoomRatio)
		{
			if (originBitmap != null)
			{
				int lastX = pictureBox1.Width / 2;
				int lastY = pictureBox1.Height / 2;
				float imageX = lastX - lastImagePoint.X;
				float imageY = lastY - lastImagePoint.Y;

				float zoomRatioFloat = zoomRatio * 1f / DEFAULT_ZOOM_RATIO;
				float lastZoomRatioFloat = lastZoomRatio * 1f / DEFAULT_ZOOM_RATIO;

                int targetWidth = (int)(originBitmap.Width * zoomRatioFloat);
                int targetHeight = (int)(originBitmap.Height * zoomRatioFloat);

                Size size = new Size(targetWidth, targetHeight);

                if (lastBitmap != originBitmap && lastBitmap != null)
                {
                    lastBitmap.Dispose();
                    lastBitmap = null;
                }
                lastBitmap = new Bitmap(originBitmap, size);

                // Scales the centre's offset by the new ratio over the previous one.
                imageX = imageX / lastZoomRatioFloat * zoomRatioFloat;
                imageY = imageY / lastZoomRatioFloat * zoomRatioFloat;

				float posX = lastX - imageX;
				float posY = lastY - imageY;
				lastImagePoint = new PointF(posX, posY);

				this.lastZoomRatio = zoomRatio;
			}
		}

		/// <summary>
		/// Rebuilds the rotated originBitmap first when an angle is set, because ZoomImage scales
		/// whatever originBitmap holds.
		/// </summary>
		private void ZoomSlider_ValueChanged(object sender, EventArgs e)
		{
			if (lastRotateAngle != 0)
			{
				Rotate(lastRotateAngle);
			}
			int zoomRatio = GetZoomRatio();
			ZoomImage(zoomRatio);
			pictureBox1.Refresh();
		}

		/// <summary>
		/// Maps the slider to a percentage with two slopes: the upper half adds 10 per step from
		/// 100, and the lower half adds 2 per step from 20. With Max 80, value 40 gives 100, 80
		/// gives 500, 0 gives 20 and 39 gives 98.
		/// </summary>
		private int GetZoomRatio()
		{
			int sliderValue = zoomSlider.Value;
			if (sliderValue >= (zoomSlider.Max / 2))
			{
				return DEFAULT_ZOOM_RATIO + (sliderValue - zoomSlider.Max / 2) * 10;
			}
			else
			{
				return MIN_ZOOM_RATIO + sliderValue * 2;
			}
		}

		/// <summary>
		/// Gives the box focus so mouse wheel events are delivered to it.
		/// </summary>
		private void pictureBox1_MouseHover(object sender, EventArgs e)
		{
			pictureBox1.Focus();
		}

		/// <summary>
		/// Moves the zoom slider one step per wheel direction, ignoring the wheel at either end of
		/// the range or while the slider is disabled before an image is loaded.
		/// </summary>
		private void pictureBox1_MouseWheel(object sender, MouseEventArgs e)
		{
			if ((e.Delta > 0 && zoomSlider.Value >= zoomSlider.Max) ||
				(e.Delta < 0 && zoomSlider.Value <= zoomSlider.Min) || !zoomSlider.Enabled)
			{
				return;
			}
			if (lastRotateAngle != 0)
			{
				Rotate(lastRotateAngle);
			}

			zoomSlider.Value += e.Delta > 0 ? 1 : -1;
		}

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			bIsDragging = true;
			lastDraggingPoint = e.Location;
		}

		private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
		{
			bIsDragging = false;
		}


		/// <summary>
		/// Pans by adding the mouse movement since the last event to lastImagePoint; Paint then
		/// recomputes the crop offset from it.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			if (bIsDragging)
			{
				Point mousePos = e.Location;
				int dx = e.X - lastDraggingPoint.X;
				int dy = e.Y - lastDraggingPoint.Y;
				lastImagePoint = new PointF(lastImagePoint.X + dx, lastImagePoint.Y + dy);
				lastDraggingPoint = mousePos;
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Draws lastBitmap at lastImagePoint and dims the area outside the centred circle with
		/// black at alpha 100. In the 710x474 box the circle's corner is at (196, 78), so an image
		/// drawn at (100, 50) gives the crop offset (96, 28) in lastBitmap pixels.
		/// </summary>
		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			if (lastBitmap != null)
			{

				Graphics gp = e.Graphics;
				gp.CompositingQuality = CompositingQuality.HighQuality;
				gp.InterpolationMode = InterpolationMode.HighQualityBicubic;
				gp.PixelOffsetMode = PixelOffsetMode.HighQuality;
				gp.SmoothingMode = SmoothingMode.HighQuality;

				int ellipWidth = ELLIP_D;
				int ellipHeight = ELLIP_D;
				int ellipLeft = (pictureBox1.Width - ellipWidth) / 2;
				int ellipTop = (pictureBox1.Height - ellipHeight) / 2;

				minL = 0;
				minT = 0;
				maxR = minL + pictureBox1.Width;    
				maxB = minT + pictureBox1.Height; 

				float left = lastImagePoint.X;
				float top = lastImagePoint.Y;
				lastCropX = ellipLeft - left;
				lastCropY = ellipTop - top;

				lastImagePoint = new PointF(left, top);
				gp.DrawImage(lastBitmap, lastImagePoint);

				// Outlines the area around the circle from its two half arcs and the box edges,
				// then fills it translucent black.
				GraphicsPath gp1 = new GraphicsPath();
				Rectangle ellip = new Rectangle(ellipLeft, ellipTop, ellipWidth, ellipHeight);
				gp1.AddArc(ellip, 0, -180);
				gp1.AddLines(new Point[]{
					new Point( minL, pictureBox1.Height / 2),
					new Point( 0, pictureBox1.Height / 2),
					new Point( 0, 0),
					new Point( pictureBox1.Width, 0),
					new Point( pictureBox1.Width, pictureBox1.Height / 2),
					new Point( pictureBox1.Width - maxR, pictureBox1.Height / 2)});
				gp1.AddArc(ellip, 0, 180);
				gp1.AddLines(new Point[]{
					new Point( minL, pictureBox1.Height / 2),
					new Point( 0, pictureBox1.Height / 2),
					new Point( 0, pictureBox1.Height),
					new Point( pictureBox1.Width, pictureBox1.Height),
					new Point( pictureBox1.Width, pictureBox1.Height / 2),
					new Point( pictureBox1.Width - maxR, pictureBox1.Height / 2)});

				Brush brush1 = new SolidBrush( Color.FromArgb(100, Color.Black));
				gp.FillPath(brush1, gp1);
				brush1.Dispose();
				gp1.Dispose();
			}
		}

		/// <summary>
		/// Only while no image is loaded, asks for a file, fits it to the box and centres it in a
		/// square whose side is the fitted diagonal. For example, a 1000x500 image (ratio 2, above
		/// 1.6) is divided by 1000/710, giving about 710x355 inside a square of about 793 pixels.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			if (lastBitmap != null)
				return;
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Image Files|*.png;*.bmp;*.dib;*.jpg;*.jpeg;*.jpe;*.jfif";
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				string file = dlg.FileName;
				if (file == null || !File.Exists(file))
					return;
				// An exception while loading shows its message.
				try
				{
					Image imgLoaded = Image.FromFile(file);
					float basis;
					if (imgLoaded.Width >= (imgLoaded.Height * IMAGE_CONTAINER_RATIO))
					{
						basis = (1f * imgLoaded.Width / pictureBox1.Width);
					}
					else
					{
						basis = (1f * imgLoaded.Height / pictureBox1.Height);
					}
					
					int imgWidth = (int)(imgLoaded.Width / basis);
					int imgHeight = (int)(imgLoaded.Height / basis);

					boxDimension = (int)Math.Sqrt(imgWidth * imgWidth + imgHeight * imgHeight);
					originBitmap = new Bitmap(boxDimension, boxDimension);
					using (Graphics graphics = Graphics.FromImage(originBitmap))
					{
						graphics.DrawImage(imgLoaded, (boxDimension - imgWidth) / 2, (boxDimension - imgHeight) / 2, imgWidth, imgHeight);
					}
					imgLoaded.Dispose();
					// Keeps an unrotated copy, since Rotate replaces and disposes originBitmap.
					this.originUnrotatedBitmap = new Bitmap(originBitmap);
					// Both fields share one object until the first zoom or rotation creates a
					// separate lastBitmap.
					lastBitmap = originBitmap;

					int left = (pictureBox1.Width - originBitmap.Width) / 2;
					int top = (pictureBox1.Height - originBitmap.Height) / 2;
					lastImagePoint = new Point(left, top);
					// Removes the placeholder icon and its centring so only Paint's drawing shows.
					pictureBox1.Image = null;
					pictureBox1.SizeMode = PictureBoxSizeMode.Normal;
					pictureBox1.Refresh();
					zoomSlider.Enabled = true;
					rotateSlider.Enabled = true;
					styleButton1.Enabled = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Sets the localized texts and puts the zoom slider at its middle, which GetZoomRatio maps
		/// to 100 percent.
		/// </summary>
		private void FrmCustomImageEditor_Load(object sender, EventArgs e)
		{
			styleButton1.LabelText = Translator.GetString("CUSTOMIZED_APPLY");
			styleButton2.LabelText = Translator.GetString("CUSTOMIZED_CANCEL");
			label1.Text = Translator.GetString("CUSTOMIZED_ZOOM");
			label2.Text = Translator.GetString("CUSTOMIZED_ROTATE");
			zoomSlider.Value = zoomSlider.Max / 2;
			this.lastRotateAngle = rotateSlider.Value * 10;
		}

		/// <summary>
		/// Returns a new bitmap the size of bmp, with bmp turned by angle degrees around its
		/// centre. Corners rotated outside the frame are cut off, which is why the loaded image
		/// sits in a square as wide as its diagonal.
		/// </summary>
		private Bitmap Rotate(Bitmap bmp, float angle)
		{
			Bitmap aBitMap = new Bitmap(bmp.Width, bmp.Height);
			Graphics aGraphics = Graphics.FromImage(aBitMap);
			aGraphics.TranslateTransform((float)bmp.Width / 2, (float)bmp.Height / 2);
			aGraphics.RotateTransform(angle);
			aGraphics.TranslateTransform(-(float)bmp.Width / 2, -(float)bmp.Height / 2);
			aGraphics.CompositingQuality = CompositingQuality.HighQuality;
			aGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			aGraphics.SmoothingMode = SmoothingMode.HighQuality;
			aGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

			aGraphics.DrawImage(bmp, new Point(0, 0));
			aGraphics.Dispose();
			return aBitMap;
		}

		/// <summary>
		/// Clamps the slider to its range and turns each step into 10 degrees, so -18 to 18 gives
		/// -180 to 180. It then reapplies the current zoom, since Rotate leaves lastBitmap
		/// unzoomed.
		/// </summary>
		private void RotateSlider_ValueChanged(object sender, EventArgs e)
		{
			if (rotateSlider.Value > rotateSlider.Max)
			{
				rotateSlider.Value = rotateSlider.Max;
			}
			else if (rotateSlider.Value < rotateSlider.Min)
			{
				rotateSlider.Value = rotateSlider.Min;
			}
			float angle = rotateSlider.Value * 10;
			Rotate(angle);
			if (lastZoomRatio != DEFAULT_ZOOM_RATIO)
			{
				ZoomImage(lastZoomRatio);
			}
			pictureBox1.Refresh();
		}

		/// <summary>
		/// Cuts a 318-pixel circle out of lastBitmap at the offset Paint last recorded, leaving the
		/// pixels outside the clip transparent. It then draws the circle onto scaled templates and
		/// saves them in the current profile's folder before applying the configuration.
		/// </summary>
		private void styleButton1_Click(object sender, EventArgs e)
		{
			int selectedColor = CurrentConfig.Instance().SelectedColor;
			int profile = CurrentConfig.Instance().Profile;

			Bitmap resultBitmap = new Bitmap(ELLIP_D, ELLIP_D);
			using (Graphics graphic = Graphics.FromImage(resultBitmap))
			{

				if (lastBitmap != null)
				{
					GraphicsPath gp = new GraphicsPath();
					gp.AddEllipse(new Rectangle(0, 0, ELLIP_D, ELLIP_D));
					graphic.SetClip(gp);
					graphic.DrawImage(this.lastBitmap,
						new RectangleF(0, 0, resultBitmap.Width, resultBitmap.Height),
						new RectangleF(lastCropX, lastCropY, resultBitmap.Width, resultBitmap.Height),
						GraphicsUnit.Pixel);
				}
			}
			if (!Directory.Exists(Path.Combine(Constants.CUSTOMER_CURSOR_DIR, profile.ToString())))
			{
				Directory.CreateDirectory(Path.Combine(Constants.CUSTOMER_CURSOR_DIR, profile.ToString()));
			}
			// Writes one file for each template index 4 to 8 of the custom style's row, each
			// 300x300 with the crop scaled into the fixed rectangle. Settings are applied only
			// after all five are saved.
			for (int i = 4; i <= 8; i++)
			{
				// The template from POINTER_MAP is scaled to 300x300 before the circle is drawn
				// over it.
				Bitmap canvas = new Bitmap(Constants.POINTER_MAP[Constants.STYLE_INDEX_CUSTOM][i], 300, 300);
				using (Graphics graphics = Graphics.FromImage(canvas))
				{
					graphics.DrawImage(resultBitmap, new RectangleF(41.1428f, 49.7142f, 212.5714f, 212.5714f));
				}
				string fileName = string.Format(Constants.CUSTOMER_CURSOR_IMG, i, profile);
				canvas.Save(fileName);
				canvas.Dispose();
			}
            CurrentConfig.Instance().Apply();
			resultBitmap.Dispose();
			Close();
		}

		private void styleButton2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void pbCloseButton_MouseEnter(object sender, EventArgs e)
		{
			pbCloseButton.Image = Resources.ic_button_close_hover;
		}

		private void pbCloseButton_MouseLeave(object sender, EventArgs e)
		{
			pbCloseButton.Image = Resources.ic_button_close;
		}

		private void pbCloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The zoomSlider range 0 to 80 and the rotateSlider range -18 to 18 are
		/// what GetZoomRatio and RotateSlider_ValueChanged rely on, and both sliders and the apply
		/// button start disabled until an image is loaded.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new PictureBox();
			this.label1 = new Label();
			this.pbCloseButton = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.styleButton2 = new StyleButton();
			this.styleButton1 = new StyleButton();
			this.zoomSlider = new VerticalSlider();
			this.rotateSlider = new VerticalSlider();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			((ISupportInitialize)(this.pbCloseButton)).BeginInit();
			((ISupportInitialize)(this.pictureBox2)).BeginInit();
			((ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = Color.White;
			this.pictureBox1.Image = Resources.ic_picture_plus;
			this.pictureBox1.Location = new Point(95, 42);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(710, 474);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			this.pictureBox1.Paint += new PaintEventHandler(this.pictureBox1_Paint);
			this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.MouseHover += new EventHandler(this.pictureBox1_MouseHover);
			this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.MouseUp += new MouseEventHandler(this.pictureBox1_MouseUp);
			this.pictureBox1.MouseWheel += new MouseEventHandler(this.pictureBox1_MouseWheel);
			// 
			// label1
			// 
			this.label1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(12, 42);
			this.label1.Name = "label1";
			this.label1.Size = new Size(77, 27);
			this.label1.TabIndex = 3;
			this.label1.Tag = "Myriad_Regular_4.8";
			this.label1.Text = "Zoom";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// pbCloseButton
			// 
			this.pbCloseButton.Image = Resources.ic_button_close;
			this.pbCloseButton.Location = new Point(852, 0);
			this.pbCloseButton.Name = "pbCloseButton";
			this.pbCloseButton.Size = new Size(48, 30);
			this.pbCloseButton.SizeMode = PictureBoxSizeMode.Zoom;
			this.pbCloseButton.TabIndex = 4;
			this.pbCloseButton.TabStop = false;
			this.pbCloseButton.Click += new EventHandler(this.pbCloseButton_Click);
			this.pbCloseButton.MouseEnter += new EventHandler(this.pbCloseButton_MouseEnter);
			this.pbCloseButton.MouseLeave += new EventHandler(this.pbCloseButton_MouseLeave);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = Resources.ic_cursor_02_07;
			this.pictureBox2.Location = new Point(35, 76);
			this.pictureBox2.Margin = new Padding(2);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(27, 29);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 6;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = Resources.ic_cursor_02_07;
			this.pictureBox3.Location = new Point(40, 489);
			this.pictureBox3.Margin = new Padding(2);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(18, 20);
			this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 6;
			this.pictureBox3.TabStop = false;
			// 
			// styleButton2
			// 
			this.styleButton2.BackColor = Color.White;
			this.styleButton2.BackgroundColor = Color.White;
			this.styleButton2.BorderColor = Color.FromArgb(35, 79, 124);
			this.styleButton2.CornerRadius = 8;
			this.styleButton2.Fill = false;
			this.styleButton2.LabelText = "CANCEL";
			this.styleButton2.Location = new Point(654, 542);
			this.styleButton2.Name = "styleButton2";
			this.styleButton2.Size = new Size(70, 33);
			this.styleButton2.TabIndex = 7;
			this.styleButton2.Tag = "Myriad_Regular_5";
			this.styleButton2.TextColor = Color.FromArgb(35, 79, 124);
			this.styleButton2.ButtonClicked += new EventHandler<EventArgs>(this.styleButton2_Click);
			// 
			// styleButton1
			// 
			this.styleButton1.BackColor = Color.White;
			this.styleButton1.BackgroundColor = Color.White;
			this.styleButton1.BorderColor = Color.FromArgb(35, 79, 124);
			this.styleButton1.CornerRadius = 8;
			this.styleButton1.Enabled = false;
			this.styleButton1.Fill = true;
			this.styleButton1.LabelText = "APPLY";
			this.styleButton1.Location = new Point(735, 542);
			this.styleButton1.Name = "styleButton1";
			this.styleButton1.Size = new Size(70, 33);
			this.styleButton1.TabIndex = 7;
			this.styleButton1.Tag = "Myriad_Regular_5";
			this.styleButton1.TextColor = Color.White;
			this.styleButton1.ButtonClicked += new EventHandler<EventArgs>(this.styleButton1_Click);
			// 
			// zoomSlider
			// 
			this.zoomSlider.Enabled = false;
			this.zoomSlider.Location = new Point(35, 113);
			this.zoomSlider.Max = 80;
			this.zoomSlider.Min = 0;
			this.zoomSlider.Name = "zoomSlider";
			this.zoomSlider.Size = new Size(27, 370);
			this.zoomSlider.SliderColor = Color.FromArgb(72, 83, 91);
			this.zoomSlider.TabIndex = 5;
			this.zoomSlider.Triangle = true;
			this.zoomSlider.Value = 1;
			this.zoomSlider.OnValueChanged += new EventHandler<EventArgs>(this.ZoomSlider_ValueChanged);
			// 
			// rotateSlider
			// 
			this.rotateSlider.Enabled = false;
			this.rotateSlider.Location = new Point(839, 113);
			this.rotateSlider.Max = 18;
			this.rotateSlider.Min = -18;
			this.rotateSlider.Name = "rotateSlider";
			this.rotateSlider.Size = new Size(32, 370);
			this.rotateSlider.SliderColor = Color.FromArgb(72, 83, 91);
			this.rotateSlider.TabIndex = 8;
			this.rotateSlider.Triangle = false;
			this.rotateSlider.Value = 0;
			this.rotateSlider.OnValueChanged += new EventHandler<EventArgs>(this.RotateSlider_ValueChanged);
			// 
			// label2
			// 
			this.label2.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(817, 42);
			this.label2.Name = "label2";
			this.label2.Size = new Size(77, 27);
			this.label2.TabIndex = 9;
			this.label2.Tag = "Myriad_Regular_4.8";
			this.label2.Text = "Rotate";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(833, 76);
			this.label3.Name = "label3";
			this.label3.Size = new Size(44, 19);
			this.label3.TabIndex = 10;
			this.label3.Tag = "Myriad_Regular_4.8";
			this.label3.Text = "180°";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(830, 495);
			this.label4.Name = "label4";
			this.label4.Size = new Size(50, 19);
			this.label4.TabIndex = 11;
			this.label4.Tag = "Myriad_Regular_4.8";
			this.label4.Text = "-180°";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(812, 290);
			this.label5.Name = "label5";
			this.label5.Size = new Size(26, 19);
			this.label5.TabIndex = 12;
			this.label5.Tag = "Myriad_Regular_4.8";
			this.label5.Text = "0°";
			// 
			// FrmCustomImageEditor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.ClientSize = new Size(900, 600);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rotateSlider);
			this.Controls.Add(this.styleButton2);
			this.Controls.Add(this.styleButton1);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.zoomSlider);
			this.Controls.Add(this.pbCloseButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MaximumSize = new Size(900, 600);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(900, 600);
			this.Name = "FrmCustomImageEditor";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.FrmCustomImageEditor_Load);
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			((ISupportInitialize)(this.pbCloseButton)).EndInit();
			((ISupportInitialize)(this.pictureBox2)).EndInit();
			((ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
