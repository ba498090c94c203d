/*
 * Feeds byte reports into the connector from the test thread, as the native library would, and
 * checks what the device object parses and what the windows show once the UI thread has handled
 * them. Reports go through Ui.Report outside Ui.Run. The following Run pumps the message loop,
 * with a time limit, until the expected label, popup or setting appears. The last test calls the
 * parsing helpers directly, and its expected values show how pointer movement, bit flags, model,
 * modes, battery and vibration come out of single bytes.
 */
using System.Drawing;
using System.Windows.Forms;
using AirPointer.Controls;
using AirPointer.Popup;
using Xunit;

namespace AirPointer.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void StatusReportShowsTheModelAndParsesBatteryAndVibration()
        {
            AirPointerDevice device = Ui.Main.DeviceConnector.Device;
            // The button page is shown first so that its message label is the one the second
            // report should fill.
            Ui.Run(() => Ui.Click(Ui.Field<StyleButton[]>(Ui.Main, "menu")[1]));
            Ui.Main.DeviceConnector.StatusReportHandler(true);
            Ui.Report(0x13, 0x55, 0x02);
            Ui.Run(() =>
            {
                // Two spaces separate the model and the battery percentage; 0x55 is 85.
                Ui.Pump(5000, () => Ui.Field<Label>(Ui.Main, "lblDevice").Text == "PR3  85%");
                Assert.Equal("PR3  85%", Ui.Field<Label>(Ui.Main, "lblDevice").Text);
                // For this model the page's hint stays empty.
                Assert.Equal("", Ui.Field<Label>(Ui.Page(1), "lblMessage").Text);
            });

            // The second report switches the model to PR7 and carries vibration; the checks after
            // Run show that the battery parsed from the first report survives it.
            Ui.Report(0x13, 0x83, 0x20);
            Ui.Run(() =>
            {
                string hint = Translator.GetString("MESSAGE_CONTENT_CUSTOM_FUNCTION_PR7");
                Ui.Pump(5000, () => Ui.Field<Label>(Ui.Page(1), "lblMessage").Text == hint);
                Assert.Equal(hint, Ui.Field<Label>(Ui.Page(1), "lblMessage").Text);
            });
            Assert.Equal("PR7", device.GetDeviceType());
            Assert.Equal(85, device.Battery);
            Assert.Equal(3, device.VibrationIntensity);

            // Turning status reporting off clears the device label.
            Ui.Main.DeviceConnector.StatusReportHandler(false);
            Ui.Run(() =>
            {
                Ui.Pump(5000, () => Ui.Field<Label>(Ui.Main, "lblDevice").Text == "");
                Assert.Equal("", Ui.Field<Label>(Ui.Main, "lblDevice").Text);
            });
        }

        [Fact]
        public void HoldingTheColourButtonStepsTheQuickColourAndReleaseSavesIt()
        {
            Ui.Run(() =>
            {
                // Profile 0 with style 1 and colour 4 is the starting point; RefreshSetting
                // reloads page 0 from it.
                Ui.Config.Profile = 0;
                Ui.Config.Style01 = 1;
                Ui.Config.Color01 = 4;
                Ui.Click(Ui.Field<StyleButton[]>(Ui.Main, "menu")[0]);
                Ui.Page(0).RefreshSetting();
            });
            // A short click of the colour button opens no popup.
            Ui.Report(0x12, 0x08, 0x00, 0xC0, 0x03);
            // A release straight after the press, then 300 ms of pumping, must leave no
            // quick-colour popup.
            Ui.Report(0x12, 0x00, 0x00, 0x00, 0x00);
            Ui.Run(() =>
            {
                Ui.Pump(300);
                Assert.Null(Ui.Form<FrmQuickColor>());
            });
            // Colour button held past half a second, then moving down by 60 a report: every 100
            // is one step.
            Ui.Report(0x12, 0x08, 0x00, 0xC0, 0x03);
            Ui.Run(() => Ui.Pump(700));
            // Four reports of 60 after the hold add 240, two whole steps of 100, which is why
            // colour 4 is expected to become 6 on release.
            for (int i = 0; i < 4; i++) Ui.Report(0x12, 0x08, 0x00, 0xC0, 0x03);
            Ui.Run(() =>
            {
                Ui.Pump(5000, () => Ui.Form<FrmQuickColor>() != null);
                Assert.NotNull(Ui.Form<FrmQuickColor>());
            });
            Ui.Report(0x12, 0x00, 0x00, 0x00, 0x00);
            Ui.Run(() =>
            {
                // Waits for the release to reach the settings, then checks the file and the
                // pointer page's sixth colour tile; the popup then closes by itself within ten
                // seconds.
                Ui.Pump(5000, () => Ui.Config.Color01 != 4);
                Assert.Equal(6, Ui.Saved().Color01);
                Assert.True(Ui.Field<CursorColorSelectorItem>(Ui.Page(0), "colorSelector06").Selected);
                Ui.Pump(10000, () => Ui.Form<FrmQuickColor>() == null);
                Assert.Null(Ui.Form<FrmQuickColor>());
            });
        }

        [Fact]
        public void QuickPopupsStepWithinTheirRange()
        {
            Ui.Run(() =>
            {
                int color = 0, sizes = 0;
                // The expected values show each popup clamping to its range: colour 7 plus 5 stops
                // at 8 and 8 minus 9 stops at 4; size 68 plus one default step gives 70, and 70
                // plus 3 stops at 71.
                Ui.Config.SelectedColor = 7;
                Ui.Config.SelectedSizes = 68;
                FrmQuickColor quickColor = new FrmQuickColor();
                FrmQuickSizes quickSizes = new FrmQuickSizes();
                quickColor.Changed += (sender, e) => color = e.State;
                quickSizes.Changed += (sender, e) => sizes = e.State;
                quickColor.Show();
                quickSizes.Show();

                // Each round steps and then calls Release, after which Changed has delivered the
                // new state; Acquire comes before each later round.
                quickColor.NextItem(5);
                quickColor.Release();
                Assert.Equal(8, color);
                quickColor.Acquire();
                quickColor.PrevItem(9);
                quickColor.Release();
                Assert.Equal(4, color);

                quickSizes.NextItem();
                quickSizes.Release();
                Assert.Equal(70, sizes);
                quickSizes.Acquire();
                quickSizes.NextItem(3);
                quickSizes.Release();
                Assert.Equal(71, sizes);
                quickSizes.Acquire();
                // UpdateState with 0 and 9 * 40 is expected to report 0 on release.
                quickSizes.UpdateState(0, 9 * 40);
                quickSizes.Release();
                Assert.Equal(0, sizes);
                quickColor.Close();
                quickSizes.Close();
            });
        }

        [Fact]
        public void ReportParsingRules()
        {
            // The expected points fit two signed 12-bit values packed into bytes 2 to 4. X comes
            // from byte 2 and the low nibble of byte 3, Y from the high nibble of byte 3 and byte
            // 4. So 0x123 is 291, 0xFFF reads as -1, 0x800 as -2048, and 0x03C as 60, the movement
            // the colour-button reports above send.
            Assert.Equal(new Point(291, 0), AirPointerLibrary.GetPointerData(new byte[] { 0x12, 0, 0x23, 0x01, 0x00 }));
            Assert.Equal(new Point(-1, -2048), AirPointerLibrary.GetPointerData(new byte[] { 0x12, 0, 0xFF, 0x0F, 0x80 }));
            Assert.Equal(new Point(0, 60), AirPointerLibrary.GetPointerData(new byte[] { 0x12, 0, 0x00, 0xC0, 0x03 }));

            // 0x85 is 10000101, so the array lists bits from the lowest up.
            Assert.Equal(new byte[] { 1, 0, 1, 0, 0, 0, 0, 1 }, Utils.DecodeData(0x85));

            AirPointerDevice device = new AirPointerDevice();
            int[] models = new int[4];
            byte[] infos = { 0x00, 0x02, 0x20, 0x22 };
            for (int i = 0; i < infos.Length; i++)
            {
                device.ParseDeviceInfo(infos[i]);
                models[i] = device.Model;
            }
            // With both 0x02 and 0x20 set, the model is expected to be 1, as for 0x02 alone.
            Assert.Equal(new[] { 0, 1, 2, 1 }, models);
            // 0x1D sets four bits, and each of the four modes is expected to read 1.
            device.ParseDeviceInfo(0x1D);
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { device.OperationMode, device.LaserMode, device.CustomCursorMode, device.TimerAlertMode });

            // 0x55 (85) is expected in Battery and 0x83 in VibrationIntensity as 3, without the
            // second byte changing the battery.
            device.ParsePercentage(0x55);
            device.ParsePercentage(0x83);
            Assert.Equal(85, device.Battery);
            Assert.Equal(3, device.VibrationIntensity);
        }
    }
}
