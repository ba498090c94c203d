/*
 * Drives the button page, which the second menu button shows, and checks three things: its
 * custom-function checkboxes tick one choice, the stamp editor keeps colour and size only on
 * confirm, and the model hint can be turned off for good. Each test acts inside Ui.Run on the UI
 * thread. It then reads the settings file back with Ui.Saved after Run returns, so those checks
 * see only what the page wrote to disk. Settings left by one test carry into the next, because all
 * tests share the configuration and the main window.
 */
using System.Windows.Forms;
using AirPointer.Controls;
using Xunit;

namespace AirPointer.Tests
{
    public class ButtonPageTests
    {
        /// <summary>
        /// Clicks the second menu button first so the page is shown and active, then returns the
        /// page at the same index of the main window's page array.
        /// </summary>
        private static CommonForm ShowButtonPage()
        {
            Ui.Click(Ui.Field<StyleButton[]>(Ui.Main, "menu")[1]);
            return Ui.Page(1);
        }

        [Fact]
        public void ChoosingAFunctionTicksShowsAndSavesIt()
        {
            Ui.Run(() =>
            {
                CommonForm page = ShowButtonPage();
                // Clicking the colour button's function picture toggles its panel; the second
                // click near the end of the test hides it again.
                Ui.Click(Ui.Field<PictureBox>(page, "picColorFunction"));
                Assert.True(Ui.Field<Control>(page, "panelColorFunction").Visible);

                PictureBox blackScreen = Ui.Field<PictureBox>(page, "picCheckBoxColorBlackScreen");
                Ui.Click(blackScreen);
                Ui.Click(Ui.Field<PictureBox>(page, "picCheckBoxSizeSlideShowPlay"));

                // A ticked checkbox carries an image and an unticked one has none, so choosing
                // Black Screen must leave the None entry empty.
                Assert.NotNull(blackScreen.Image);
                Assert.Null(Ui.Field<PictureBox>(page, "picCheckBoxColorNone").Image);
                Assert.Equal("Black Screen", Ui.Field<Label>(page, "lblColorFunction").Text);
                Assert.Equal("Slide Show Play", Ui.Field<Label>(page, "lblSizeFunction").Text);
                Ui.Click(Ui.Field<PictureBox>(page, "picColorFunction"));
                Assert.False(Ui.Field<Control>(page, "panelColorFunction").Visible);
            });
            Assert.Equal(Constants.BUTTON_CUSTOM_SCREEN_BLACK, Ui.Saved().ColorCustomFunction);
            Assert.Equal(Constants.BUTTON_CUSTOM_SLIDESHOW, Ui.Saved().SizeCustomFunction);
        }

        [Fact]
        public void StampEditorSavesOnOkAndNothingOnCancel()
        {
            Ui.Run(() =>
            {
                // Setting the size button to no function makes Stamp new for it, which is why its
                // checkbox opens the editor; RefreshSetting then reloads the page from these
                // values.
                Ui.Config.SizeCustomFunction = Constants.BUTTON_CUSTOM_NONE;
                Ui.Config.StampColor02 = Constants.COLOR_RED;
                Ui.Config.StampSize02 = Constants.SIZE_MEDIUM;
                CommonForm page = ShowButtonPage();
                page.RefreshSetting();
                Control editor = Ui.Field<Control>(page, "panelEditStamp");
                Control cover = Ui.Field<Control>(page, "coverDisabledButtonPanel");

                // Stamp's checkbox opens the editor for the size button while Stamp is new.
                Ui.Click(Ui.Field<PictureBox>(page, "picCheckBoxSizeStamp"));
                Assert.True(editor.Visible);
                Assert.True(cover.Visible);
                Ui.Click(Ui.Field<PictureBox>(page, "picColorBlue"));
                Ui.Click(Ui.Field<PictureBox>(page, "picSizeSmall"));
                Ui.Click(Ui.Field<PictureBox>(page, "picConfirmEdit"));
                Assert.False(editor.Visible);
                Assert.False(cover.Visible);

                // Reopening through the edit picture and cancelling must keep the blue and small
                // values confirmed earlier, as the saved checks after Run show.
                Ui.Click(Ui.Field<PictureBox>(page, "picEditSizeStamp"));
                Ui.Click(Ui.Field<PictureBox>(page, "picColorGreen"));
                Ui.Click(Ui.Field<PictureBox>(page, "picSizeLarge"));
                Ui.Click(Ui.Field<PictureBox>(page, "picCancelEdit"));
                Assert.False(cover.Visible);
            });
            Assert.Equal(Constants.BUTTON_CUSTOM_STAMP, Ui.Saved().SizeCustomFunction);
            Assert.Equal(Constants.COLOR_BLUE, Ui.Saved().StampColor02);
            Assert.Equal(Constants.SIZE_SMALL, Ui.Saved().StampSize02);
        }

        [Fact]
        public void NeverShowAgainKeepsTheModelsHintAway()
        {
            Ui.Run(() =>
            {
                // Both switches are set on the UI thread before the report, so the page has them
                // when the model is recognised.
                FrmMain.isShowMessage = true;
                Ui.Config.IsDisplayMsgPR7 = 1;
            });
            // Sent from the test thread like a native report; the Pump below waits up to five
            // seconds for the UI thread to take it and recognise PR7.
            Ui.Report(0x13, 0x50, 0x20);
            Ui.Run(() =>
            {
                Ui.Pump(5000, () => Ui.Main.DeviceConnector.Device.GetDeviceType() == "PR7");
                CommonForm page = ShowButtonPage();
                page.RefreshSetting();
                Control hint = Ui.Field<Control>(page, "panelMessage");
                Assert.True(hint.Visible);
                Assert.Equal(Translator.GetString("MESSAGE_CONTENT_CUSTOM_FUNCTION_PR7"), Ui.Field<Label>(page, "lblMessage").Text);

                Ui.Click(Ui.Field<PictureBox>(page, "picCheckboxNeverShow"));
                Ui.Click(Ui.Field<PictureBox>(page, "picCloseMessage"));
                Assert.False(hint.Visible);
                Assert.False(FrmMain.isShowMessage);
            });
            // Only the PR7 flag is cleared; the PR1 flag stays 1, the value RulesTests restores
            // after its own change.
            Assert.Equal(0, Ui.Saved().IsDisplayMsgPR7);
            Assert.Equal(1, Ui.Saved().IsDisplayMsgPR1);
        }
    }
}
