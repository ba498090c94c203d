/*
 * Drives the pointer page, shown by the first menu button, where each of two profile tiles keeps
 * its own cursor type, colour and size. The tests click the selectors, read the private controls
 * by name and compare them with the settings file: profileSelector1 writes profile 0 and the
 * fields ending in 01, profileSelector2 those ending in 02. Other tests check the preview window's
 * size, place and timed close. One reaches the custom image editor and a real file dialog through
 * Ui.When timers that run inside their modal loops. The last checks clearing a profile's custom
 * images.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AirPointer.Controls;
using Xunit;

namespace AirPointer.Tests
{
    public class PointerPageTests
    {
        /// <summary>
        /// Clicks the first menu button so the page is shown, then returns page 0 from the main
        /// window's array.
        /// </summary>
        private static CommonForm ShowPointerPage()
        {
            Ui.Click(Ui.Field<StyleButton[]>(Ui.Main, "menu")[0]);
            return Ui.Page(0);
        }

        [Fact]
        public void TypeColourAndSizeAreSelectedAndSaved()
        {
            Ui.Run(() =>
            {
                CommonForm page = ShowPointerPage();
                Ui.Click(Ui.Field<ProfileSelector>(page, "profileSelector1"));

                CursorStyleSelectorItem type3 = Ui.Field<CursorStyleSelectorItem>(page, "styleSelector03");
                Ui.Click(type3);
                CursorColorSelectorItem colour6 = Ui.Field<CursorColorSelectorItem>(page, "colorSelector06");
                Ui.Click(colour6);
                HorizontalSlider slider = Ui.Field<HorizontalSlider>(page, "sizesSlider");
                // A press at the slider's right edge sets its maximum, 71.
                Ui.MouseDown(slider, slider.Width - 1, slider.Height / 2);

                Assert.True(type3.Selected);
                Assert.False(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector01").Selected);
                Assert.True(colour6.Selected);
                Assert.Equal(71, slider.Value);
                CurrentConfig saved = Ui.Saved();
                // Profile 0 keeps the first tile's values in the 01 fields.
                Assert.Equal(new[] { 0, 3, 6, 71 }, new[] { saved.Profile, saved.Style01, saved.Color01, saved.Sizes01 });

                // The disabled type greys out size and colour.
                Ui.Click(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector00"));
                Assert.False(Ui.Field<Panel>(page, "gbSizesContainer").Enabled);
                Assert.False(Ui.Field<Panel>(page, "gbColorContainer").Enabled);
                Ui.Click(type3);
                Assert.True(Ui.Field<Panel>(page, "gbColorContainer").Enabled);
            });
        }

        [Fact]
        public void EachProfileKeepsItsOwnTypeColourAndSize()
        {
            Ui.Run(() =>
            {
                CommonForm page = ShowPointerPage();
                ProfileSelector profileA = Ui.Field<ProfileSelector>(page, "profileSelector1");
                ProfileSelector profileB = Ui.Field<ProfileSelector>(page, "profileSelector2");

                Ui.Click(profileA);
                Ui.Click(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector02"));
                Ui.Click(Ui.Field<CursorColorSelectorItem>(page, "colorSelector05"));
                Ui.Click(profileB);
                Assert.True(profileB.Selected);
                // Set directly rather than by mouse; the saved Sizes02 of 20 shows it still
                // reaches the second profile's settings.
                Ui.Field<HorizontalSlider>(page, "sizesSlider").Value = 20;
                Ui.Click(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector00"));

                // Returning to the first tile must restore its own type and colour, and re-enable
                // colour, since its type is not the disabled one.
                Ui.Click(profileA);
                Assert.True(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector02").Selected);
                Assert.True(Ui.Field<CursorColorSelectorItem>(page, "colorSelector05").Selected);
                Assert.True(Ui.Field<Panel>(page, "gbColorContainer").Enabled);
                CurrentConfig saved = Ui.Saved();
                Assert.Equal(new[] { 0, 2, 5, 0, 20 }, new[] { saved.Profile, saved.Style01, saved.Color01, saved.Style02, saved.Sizes02 });

                // Each tile shows its profile's cursor: none for the disabled type.
                Assert.NotNull(Ui.Field<Image>(profileA, "displayImage"));
                Assert.Null(Ui.Field<Image>(profileB, "displayImage"));
            });
        }

        [Fact]
        public void PreviewShowsThePointerForOneSecond()
        {
            Ui.Run(() =>
            {
                CommonForm page = ShowPointerPage();
                Ui.Click(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector01"));
                // Size 71 gives a 170 by 170 window, placed with its centre on the screen's
                // centre, 85 being half its side.
                Ui.Field<HorizontalSlider>(page, "sizesSlider").Value = 71;
                StyleButton preview = Ui.Field<StyleButton>(page, "previewButton");

                Ui.Click(preview);
                FrmAirPointer pointer = Ui.Form<FrmAirPointer>();
                Assert.NotNull(pointer);
                Assert.Equal(new Size(170, 170), pointer.ClientSize);
                Rectangle screen = Screen.FromControl(pointer).Bounds;
                Assert.Equal(new Point(screen.Width / 2 - 85, screen.Height / 2 - 85), pointer.Location);
                // The preview button stays disabled while the pointer shows and is enabled again
                // once the window has closed; the pump waits up to five seconds.
                Assert.False(preview.Enabled);
                Ui.Pump(5000, () => preview.Enabled);
                Assert.Null(Ui.Form<FrmAirPointer>());
                Assert.True(preview.Enabled);

                // The magnifier type opens the magnifier instead.
                Ui.Click(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector06"));
                Ui.Click(preview);
                Assert.NotNull(Ui.Form<FrmMagnifier>());
                Assert.Null(Ui.Form<FrmAirPointer>());
                Ui.Pump(5000, () => preview.Enabled);
                Assert.Null(Ui.Form<FrmMagnifier>());
            });
        }

        [Fact]
        public void EditorApplySavesTheProfilesCustomImages()
        {
            // A 400 by 300 red picture is written into the test's own config home for the dialog
            // to open.
            string picture = Path.Combine(Ui.ConfigHome, "picture.png");
            Directory.CreateDirectory(Ui.ConfigHome);
            using (Bitmap bitmap = new Bitmap(400, 300))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Red);
                bitmap.Save(picture);
            }
            // Profile 0's custom images are expected in user/0 under the config folder.
            string folder = Path.Combine(Ui.Config.GetAndCreateConfigFolder(), "user", "0");

            Ui.Run(() =>
            {
                CommonForm page = ShowPointerPage();
                Ui.Click(Ui.Field<ProfileSelector>(page, "profileSelector1"));
                Ui.Click(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector07"));

                // The user picks the picture in the file dialog, zooms, rotates and applies. The
                // dialog is given a second to settle, as Mono's makes thumbnails meanwhile.
                Ui.When(() => Ui.Form<FrmCustomImageEditor>(), editor =>
                {
                    int ticks = 0;
                    // The counter only advances for a form titled Open, so the dialog is acted on
                    // after more than twenty 50 ms ticks, about a second.
                    Ui.When(() => Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Text == "Open" && ++ticks > 20), dialog =>
                    {
                        // The path goes into the dialog's first editable combo box, then its Open
                        // button is pressed.
                        Controls<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = picture;
                        Controls<Button>(dialog).First(b => b.Text == "Open").PerformClick();
                    });
                    // The inner timer was started before this click, so it can act from inside the
                    // modal loop the click opens.
                    Ui.Click(Ui.Field<PictureBox>(editor, "pictureBox1"));
                    Ui.Field<VerticalSlider>(editor, "zoomSlider").Value = 45;
                    Ui.Field<VerticalSlider>(editor, "rotateSlider").Value = 3;
                    Ui.Click(Ui.Field<StyleButton>(editor, "styleButton1"));
                });
                // The outer timer, started before this click, finds the editor from inside the
                // loop the click runs; Run returns only when the click does.
                Ui.Click(Ui.Field<Label>(page, "label4"));
            });

            // Colours 4 to 8 each get a file data.N; each must be 300 by 300 and red at its
            // centre.
            for (int colour = 4; colour <= 8; colour++)
            {
                using (Bitmap saved = new Bitmap(Path.Combine(folder, "data." + colour)))
                {
                    Assert.Equal(new Size(300, 300), saved.Size);
                    Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(150, 150).ToArgb());
                }
            }
            // Only the current profile's folder is written.
            Assert.False(Directory.Exists(Path.Combine(Ui.Config.GetAndCreateConfigFolder(), "user", "1")));
            Ui.Run(() =>
            {
                // The first tile is expected to show the saved image, red at the same point.
                Image tile = Ui.Field<Image>(Ui.Field<ProfileSelector>(Ui.Page(0), "profileSelector1"), "displayImage");
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)tile).GetPixel(150, 150).ToArgb());
            });
        }

        [Fact]
        public void ClearHistoryDeletesTheProfilesImages()
        {
            Ui.Run(() =>
            {
                CommonForm page = ShowPointerPage();
                ProfileSelector profileA = Ui.Field<ProfileSelector>(page, "profileSelector1");
                Ui.Click(profileA);
                Ui.Click(Ui.Field<CursorStyleSelectorItem>(page, "styleSelector07"));
                // The folder and file name follow the same constants the program uses, with
                // profile 0 in both.
                string folder = Path.Combine(Constants.CUSTOMER_CURSOR_DIR, "0");
                Directory.CreateDirectory(folder);
                using (Bitmap custom = new Bitmap(300, 300))
                {
                    custom.Save(string.Format(Constants.CUSTOMER_CURSOR_IMG, Ui.Config.SelectedColor, 0));
                }

                // styleButton1 clears the profile's images: the whole folder goes, and the tile
                // falls back to the very object POINTER_MAP holds for the custom style and current
                // colour.
                Ui.Click(Ui.Field<StyleButton>(page, "styleButton1"));

                Assert.False(Directory.Exists(folder));
                Image builtIn = Constants.POINTER_MAP[Constants.STYLE_INDEX_CUSTOM][Ui.Config.SelectedColor];
                Assert.Same(builtIn, Ui.Field<Image>(profileA, "displayImage"));
            });
        }

        /// <summary>
        /// Walks the control tree depth first, yielding every descendant of type T, each child
        /// before its own descendants; the parent itself is not yielded.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found) yield return found;
                foreach (T inner in Controls<T>(child)) yield return inner;
            }
        }
    }
}
