/*
 * Builds the window in code: two menu buttons, a content panel that hosts both pages as child
 * forms, and a device label. Device reports come in through DeviceConnector and are passed with
 * BeginInvoke to the UI thread. There ShowDevice updates the label and OnMotion drives the quick
 * popups. The library is attached and started in OnLoad, once the window handle exists, and
 * stopped in OnFormClosed. A change made in a popup is written into CurrentConfig and applied,
 * which saves the file and raises Changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AirPointer.Controls;
using AirPointer.Panels;
using AirPointer.Popup;

namespace AirPointer
{
    /// <summary>
    /// The main window: a menu on the left and the page it selects, the pointer page first. It
    /// joins the device's native library to the connector, and the device's colour and sizes
    /// buttons to the quick popups.
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// Cleared once the user has closed the button-function page's hint.
        /// </summary>
        public static bool isShowMessage = true;

        /// <summary>
        /// Created by the first Instance call and kept from then on.
        /// </summary>
        private static FrmMain instance;

        /// <summary>
        /// Follows the order of the menu captions: index 0 is the pointer page, 1 the
        /// button-function page.
        /// </summary>
        private readonly CommonForm[] pages = { new FrmCustomPattern(), new FrmCustom() };
        private readonly StyleButton[] menu = new StyleButton[2];
        /// <summary>
        /// Sits right of the 170-pixel menu strip and fills the rest of the 800 by 600 client area.
        /// </summary>
        private readonly Panel content = new Panel { Location = new Point(170, 0), Size = new Size(630, 600) };
        private readonly Label lblDevice = new Label { Location = new Point(10, 560), Size = new Size(150, 30), ForeColor = Color.White };
        /// <summary>
        /// Press state for each button, kept across motion reports; Track reads and updates it.
        /// </summary>
        private readonly AirPointerButtonStates colorButton = new AirPointerButtonStates();
        private readonly AirPointerButtonStates sizesButton = new AirPointerButtonStates();
        private CommonForm shownPage;
        /// <summary>
        /// The last model ShowDevice saw. It is null until a device first connects, so the first
        /// connection always counts as a new model.
        /// </summary>
        private string shownModel;
        private FrmQuickColor quickColor;
        private FrmQuickSizes quickSizes;

        public AirPointerDeviceConnector DeviceConnector { get; } = new AirPointerDeviceConnector();

        public static FrmMain Instance()
        {
            // Creates the form on first use; Program.Main calls this to get the form it passes to
            // Application.Run.
            return instance ?? (instance = new FrmMain());
        }

        private FrmMain()
        {
            Text = "AirPointer";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(800, 600);
            BackColor = Constants.MAIN_COLOR_1ST;
            string[] captions = { "MAIN_MENU_POINTER", "MAIN_MENU_BUTTON_FUNCTION" };
            for (int i = 0; i < menu.Length; i++)
            {
                // Copied on each pass so that each lambda captures its own index rather than the
                // shared loop variable.
                int index = i;
                menu[i] = new StyleButton
                {
                    Location = new Point(10, 20 + 50 * i),
                    Size = new Size(150, 40),
                    CornerRadius = 6,
                    BackgroundColor = Constants.MAIN_COLOR_1ST,
                    BorderColor = Constants.SIDE_COLOR_SELECTOR,
                    TextColor = Color.White,
                    Font = Utils.GetCustomFont(15, FontStyle.Regular),
                    LabelText = Translator.GetString(captions[i])
                };
                menu[i].ButtonClicked += (sender, e) => ShowPage(index);
                Controls.Add(menu[i]);
            }
            foreach (CommonForm page in pages)
            {
                // A form must stop being top-level before it can be added to another control's
                // Controls collection, or Add throws.
                page.TopLevel = false;
                content.Controls.Add(page);
            }
            Controls.Add(content);
            Controls.Add(lblDevice);

            // A status report only refreshes the label and the model, so the event arguments are
            // ignored.
            DeviceConnector.StatusReport += (sender, e) => BeginInvoke((Action)ShowDevice);
            DeviceConnector.BufferReport += DeviceConnector_BufferReport;
        }

        /// <summary>
        /// Shows the page of the menu entry; a page shown before reloads its settings first.
        /// </summary>
        private void ShowPage(int index)
        {
            CommonForm page = pages[index];
            // Clicking the button of the page already shown does nothing.
            if (page == shownPage) return;
            // Created stays false until the page is first shown, so a page never shown before
            // skips RefreshSetting.
            if (page.Created)
            {
                page.RefreshSetting();
            }
            shownPage?.Hide();
            page.Show();
            shownPage = page;
            for (int i = 0; i < menu.Length; i++)
            {
                // Fill marks the selected entry. Invalidate is needed because setting Fill does
                // not repaint the button.
                menu[i].Fill = i == index;
                menu[i].Invalidate();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Showing page 0 first also fills its menu button.
            ShowPage(0);
            // The handlers call BeginInvoke, which needs a window handle, so they are attached
            // here in OnLoad and before AP_Init starts the library.
            AirPointerLibrary.AP_AttachStatusReport(DeviceConnector.StatusReportHandler);
            AirPointerLibrary.AP_AttachBufferReport(DeviceConnector.BufferReportHandler);
            AirPointerLibrary.AP_Init();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The library is stopped before the base closing runs, the reverse of how OnLoad
            // started it.
            AirPointerLibrary.AP_Stop();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Runs on the library's thread: the work is handed to the UI thread.
        /// </summary>
        private void DeviceConnector_BufferReport(object sender, AirPointerDeviceConnector.BufferReportArgs e)
        {
            // Only motion reports carry MotionReportExtras. Among the other reports, only the
            // status type is handled.
            AirPointerDeviceConnector.MotionReportExtras motion = e.Extras as AirPointerDeviceConnector.MotionReportExtras;
            if (motion != null)
            {
                // motion is captured by the lambda and read later on the UI thread.
                BeginInvoke((Action)(() => OnMotion(motion)));
            }
            else if (e.Type == AirPointerDevice.AP_REPORT_TYPE_STATUS)
            {
                BeginInvoke((Action)ShowDevice);
            }
        }

        /// <summary>
        /// Shows the connected model and its battery; the shown page follows a new model.
        /// </summary>
        private void ShowDevice()
        {
            AirPointerDevice device = DeviceConnector.Device;
            // Empty when no device is connected; otherwise the model name, two spaces and the
            // battery, for example "80%" for Battery 80.
            lblDevice.Text = device.IsConnected ? device.GetDeviceType() + "  " + device.Battery + "%" : "";
            if (device.IsConnected && device.GetDeviceType() != shownModel)
            {
                shownModel = device.GetDeviceType();
                // The shown page reloads its settings so it can match the new model.
                shownPage?.RefreshSetting();
            }
        }

        private void OnMotion(AirPointerDeviceConnector.MotionReportExtras motion)
        {
            // Each Track call returns the popup to keep: null, a new one or the same one. The
            // result is stored back so the next report sees it.
            quickColor = Track(motion.ColorButton, colorButton, quickColor, () =>
            {
                FrmQuickColor popup = new FrmQuickColor();
                // The popup's State is written as the current profile's colour and applied at
                // once.
                popup.Changed += (sender, e) => ApplySetting(config => config.SelectedColor = e.State);
                return popup;
            }, popup => { popup.Acquire(); popup.UpdateState(motion.X, motion.Y); }, popup => popup.Release());

            quickSizes = Track(motion.SizesButton, sizesButton, quickSizes, () =>
            {
                FrmQuickSizes popup = new FrmQuickSizes();
                popup.Changed += (sender, e) => ApplySetting(config => config.SelectedSizes = e.State);
                return popup;
            }, popup => { popup.Acquire(); popup.UpdateState(motion.X, motion.Y); }, popup => popup.Release());
        }

        /// <summary>
        /// While the button is held, its popup is up (one at a time) and follows the motion; when
        /// the button is let go, the popup is released.
        /// </summary>
        private static T Track<T>(int pressed, AirPointerButtonStates state, T popup, Func<T> create, Action<T> hold, Action<T> release) where T : Form
        {
            // Nonzero while the button is down in this report.
            if (pressed != 0)
            {
                // The first report of a press marks it pushed and starts the state's checker;
                // later reports of the same press skip this step.
                if (!state.Pushed)
                {
                    state.Pushed = true;
                    state.StartChecker();
                }
                // Until state.Holding is true, a press only records Pushed and shows no popup.
                if (state.Holding)
                {
                    // A popup that was closed is disposed, so a new one is created rather than
                    // reusing it.
                    if (popup == null || popup.IsDisposed)
                    {
                        popup = create();
                        popup.Show();
                    }
                    hold(popup);
                }
            }
            else if (state.Pushed)
            {
                // Runs once per press, on the first report with the button up.
                state.Pushed = false;
                if (popup != null && !popup.IsDisposed)
                {
                    release(popup);
                }
            }
            // Returned unchanged when nothing above replaced it.
            return popup;
        }

        private static void ApplySetting(Action<CurrentConfig> change)
        {
            change(CurrentConfig.Instance());
            // Instance returns the shared object, so the change made above is what Apply saves and
            // reports.
            CurrentConfig.Instance().Apply();
        }
    }
}
