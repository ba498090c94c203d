/*
 * Runs a settings screen that assigns one of five actions (none, black screen, slide show play,
 * stamp, undo stamp) to each of two device buttons, called the color button and the size button
 * here, and edits the stamp color and size for each. A function choice is written into the shared
 * `configs` object and saved on the same click. Stamp edits are instead staged in four instance
 * fields, which start from `configs`, are reloaded each time the edit panel opens, and are copied
 * back only when the confirm icon is clicked. On load, the form collects its text controls, then
 * `LoadSettings` marks the current choices and calls `SetupLanguages`, `UpdatePreviewStamp` and
 * `DisplayMessage` in that order. While the stamp editor is open, a transparent full-form panel
 * blocks clicks on everything beneath it.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AirPointer.Controls;

#endregion

namespace AirPointer.Panels
{
    /// <summary>
    /// Form for editing button custom function settings
    /// </summary>
    public class FrmCustom : CommonForm
    {
        // Instance of CurrentConfig
        private static CurrentConfig configs = CurrentConfig.Instance();
        /// <summary>
        /// Mirrors whether the never-show-again box shows its check icon, because the icon's Image
        /// being null or not is the only state the box has. `DisplayMessage` resets this to false
        /// each time it shows the message panel. `picCloseMessage_Click` reads it to decide whether
        /// to turn the model's message flag off.
        /// </summary>
        private bool isNeverShowAgain = false;

        /// <summary>
        /// This is used store the new StampButtonColor
        /// </summary>
        private int colorStampOfColorButton = configs.StampColor01;

        /// <summary>
        /// This is used store the new StampButtonSize
        /// </summary>
        private int sizeStampOfColorButton = configs.StampSize01;

        /// <summary>
        /// This is used store the new StampColor of StampButton
        /// </summary>
        private int colorStampOfSizeButton = configs.StampColor02;

        /// <summary>
        /// This is used store the new StampSize of StampButton
        /// </summary>
        private int sizeStampOfSizeButton = configs.StampSize02;

        /// <summary>
        /// This List used to add all controls on FrmCustom 
        /// </summary>
        private List<Control> ControlList = new List<Control>();

        /// <summary>
        /// This is display which setting stamp button
        /// </summary>
        private bool isStampOfColor = true;

        /// <summary>
        /// Initialize FrmCustom and add some events
        /// </summary>
        public FrmCustom()
        {
            // Must come first, because every control that the handlers below attach to is created
            // inside `InitializeComponent`.
            InitializeComponent();
            // The stamp checkboxes get two Click handlers each. `OpenEditStampPopUp` is attached
            // here, before `ChooseColorFunction` and `ChooseSizeFunction`, so it runs first and
            // still sees the previous function in `configs`. Its early return relies on that
            // order: clicking Stamp when Stamp is already assigned does not reopen the editor.
            // Attaching the handlers in the other order would make that check always true.
            picCheckBoxColorStamp.Click += OpenEditStampPopUp;
            picCheckBoxSizeStamp.Click += OpenEditStampPopUp;
            // All five checkboxes in each group share one handler, which tells them apart by the
            // sender's Name.
            picCheckBoxColorNone.Click += ChooseColorFunction;
            picCheckBoxColorBlackScreen.Click += ChooseColorFunction;
            picCheckBoxColorSlideShowPlay.Click += ChooseColorFunction;
            picCheckBoxColorStamp.Click += ChooseColorFunction;
            picCheckBoxColorUndoStamp.Click += ChooseColorFunction;
            picCheckBoxSizeNone.Click += ChooseSizeFunction;
            picCheckBoxSizeBlackScreen.Click += ChooseSizeFunction;
            picCheckBoxSizeSlideShowPlay.Click += ChooseSizeFunction;
            picCheckBoxSizeStamp.Click += ChooseSizeFunction;
            picCheckBoxSizeUndoStamp.Click += ChooseSizeFunction;
            picEditColorStamp.Click += OpenEditStampPopUp;
            picEditSizeStamp.Click += OpenEditStampPopUp;
            // These size and color swatches only change the staged fields; nothing reaches
            // `configs` until `SaveConfigStamp` runs.
            picSizeLarge.Click += SelectSizeStamp;
            picSizeMedium.Click += SelectSizeStamp;
            picSizeSmall.Click += SelectSizeStamp;
            picColorRed.Click += SelectColorStamp;
            picColorGreen.Click += SelectColorStamp;
            picColorWhite.Click += SelectColorStamp;
            picColorBlack.Click += SelectColorStamp;
            picColorBlue.Click += SelectColorStamp;
            picConfirmEdit.Click += SaveConfigStamp;
        }

        /// <summary>
        /// Load event: set back color for this form, get all controls and load settings.
        /// </summary>
        private void FrmCustom_Load(object sender, EventArgs e)
        {
            // `GetAllControls` has to fill `ControlList` before `LoadSettings`, because
            // `LoadSettings` calls `SetupLanguages`, which applies the custom font to each control
            // in that list.
            this.BackColor = Constants.MAIN_COLOR_2ND;
            GetAllControls(this);
            LoadSettings();
        }

        /// <summary>
        /// Get all controls on this form and append it to ControlList
        /// </summary>
        /// <param name="container"></param>
        private void GetAllControls(Control container)
        {
            // Walks the tree depth first, so labels inside panels (and inside panels within
            // panels) are reached. The panels themselves fail the type test and are not added.
            foreach (Control c in container.Controls)
            {
                GetAllControls(c);
                // The `is` test also matches any control whose class derives from Label, Button or
                // LinkLabel.
                if (c is Label || c is Button || c is LinkLabel)
                {
                    ControlList.Add(c);
                }
            }
        }

        /// <summary>
        /// Show or hide panelColorFunction while click into picColorFunction
        /// </summary>
        private void picColorFunction_Click(object sender, EventArgs e)
        {
            // The arrow icon toggles the dropdown: a first click shows it, a second click hides
            // it. Nothing else in this code opens it, and `RefreshSetting` closes it.
            if (panelColorFunction.Visible)
            {
                panelColorFunction.Hide();
            }
            else
            {
                panelColorFunction.Show();
            }
        }

        /// <summary>
        /// show or hide SizeFunctionPanel 
        /// </summary>
        private void picSizeFunction_Click(object sender, EventArgs e)
        {
            // Works the same way as the color dropdown toggle, but for the size button's list.
            if (panelSizeFunction.Visible)
            {
                panelSizeFunction.Hide();
            }
            else
            {
                panelSizeFunction.Show();
            }
        }

        /// <summary>
        /// Lets the host form bring this page back to a known state. It reloads everything from
        /// `configs`, then closes the stamp editor, both dropdowns and the click-blocking cover.
        /// The message panel is not hidden here; its visibility is left to `DisplayMessage`, which
        /// `LoadSettings` calls.
        /// </summary>
        public override void RefreshSetting()
        {
            // `LoadSettings` already calls `SetupLanguages` and `UpdatePreviewStamp` internally;
            // the calls below repeat them after the panels have been hidden.
            LoadSettings();
            UpdatePreviewStamp();
            panelEditStamp.Visible = false;
            panelColorFunction.Visible = false;
            panelSizeFunction.Visible = false;
            coverDisabledButtonPanel.Visible = false;
            SetupLanguages();
        }

        /// <summary>
        /// Reapplies fonts and localized text for every label on the page. It is called each time
        /// `LoadSettings` runs, so a language change shows up on the next refresh.
        /// </summary>
        private void SetupLanguages()
        {
            // The device is read from the main form on each call, so the model-specific text below
            // follows whatever device is connected at that moment.
            AirPointerDevice device = FrmMain.Instance().DeviceConnector.Device;
            foreach (Control ctr in ControlList)
            {
                Utils.SetCustomFont(ctr);
            }
            lblTitleColorFunction.Text = Translator.GetString("CUSTOM_SINGLE_CLICK_SETTING");
            lblColorNone.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
            lblColorBlackScreen.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
            lblColorSlideShowPlay.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
            lblColorStamp.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
            lblColorUndoStamp.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
            lblTitleSizeFunction.Text = Translator.GetString("CUSTOM_SINGLE_CLICK_SETTING");
            lblSizeNone.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
            lblSizeBlackScreen.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
            lblSizeSlideShowPlay.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
            lblSizeStamp.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
            lblSizeUndoStamp.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
            lblSingleClickType.Text = Translator.GetString("CUSTOM_SINGLE_CLICK");
            lblFirstContent.Text = Translator.GetString("TYPE_BUTTON_SINGLE_CLICK_MESSAGE_PATH_1");
            lblSizeTitle.Text = Translator.GetString("CONFIG_SIZE_STAMP_TITLE");
            lblColorTitle.Text = Translator.GetString("CONFIG_COLOR_STAMP_TITLE");
            lblMessageStamp.Text = Translator.GetString("MESSAGE_EDIT_STAMP");

            // Moves the small pointer icon inside the single-click info card to match the current
            // UI language. Values other than 0, 1 and 2 leave the icon at its last position.
            switch (configs.UILanguage)
            {
                case 0:
                    picPointer.Location = new System.Drawing.Point(19, 60);
                    break;
                case 1:
                    picPointer.Location = new System.Drawing.Point(22, 60);
                    break;
                case 2:
                    picPointer.Location = new System.Drawing.Point(91, 45);
                    break;
            }
            // PR3 gets an empty message, PR7 gets its own text, and PR1 or any unrecognized model
            // gets the PR1 text.
            switch (device.GetDeviceType())
            {
                case Constants.MODEL_PR1:
                    lblMessage.Text = Translator.GetString("MESSAGE_CONTENT_CUSTOM_FUNCTION_PR1");
                    break;
                case Constants.MODEL_PR3:
                    lblMessage.Text = "";
                    break;
                case Constants.MODEL_PR7:
                    lblMessage.Text = Translator.GetString("MESSAGE_CONTENT_CUSTOM_FUNCTION_PR7");
                    break;
                default:
                    lblMessage.Text = Translator.GetString("MESSAGE_CONTENT_CUSTOM_FUNCTION_PR1");
                    break;
            }
            lblNeverShowAgain.Text = Translator.GetString("NEVER_SHOW_AGAIN");

            // Refreshes the summary line under each button title in the current language. An
            // unrecognized stored function shows as None.
            switch (configs.ColorCustomFunction)
            {
                case Constants.BUTTON_CUSTOM_SCREEN_BLACK:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
                    break;
                case Constants.BUTTON_CUSTOM_SLIDESHOW:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
                    break;
                case Constants.BUTTON_CUSTOM_STAMP:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
                    break;
                case Constants.BUTTON_CUSTOM_UNDO_STAMP:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
                    break;
                case Constants.BUTTON_CUSTOM_NONE:
                default:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    break;
            }

            switch (configs.SizeCustomFunction)
            {
                case Constants.BUTTON_CUSTOM_SCREEN_BLACK:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
                    break;
                case Constants.BUTTON_CUSTOM_SLIDESHOW:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
                    break;
                case Constants.BUTTON_CUSTOM_STAMP:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
                    break;
                case Constants.BUTTON_CUSTOM_UNDO_STAMP:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
                    break;
                case Constants.BUTTON_CUSTOM_NONE:
                default:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    break;
            }
        }

        /// <summary>
        /// This function used to update UI after user modify settings
        /// </summary>
        private void LoadSettings()
        {
            // get device from FrmMain
            AirPointerDevice device = FrmMain.Instance().DeviceConnector.Device;

            // get model or device
            string model = device.GetDeviceType();

            // An unrecognized model falls back to the PR1 picture, as in `SetupLanguages`.
            switch (model)
            {
                case Constants.MODEL_PR1:
                    picDevice.Image = Properties.Resources.img_device_pr1;
                    break;
                case Constants.MODEL_PR3:
                    picDevice.Image = Properties.Resources.img_device_pr3;
                    break;
                case Constants.MODEL_PR7:
                    picDevice.Image = Properties.Resources.img_device_pr7;
                    break;
                default:
                    picDevice.Image = Properties.Resources.img_device_pr1;
                    break;
            }

            // Sets the check icon only on the box for the stored function and does not clear the
            // other four. `ChooseColorFunction` is the code that clears all five before marking
            // one.
            switch (configs.ColorCustomFunction)
            {
                case Constants.BUTTON_CUSTOM_SCREEN_BLACK:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
                    picCheckBoxColorBlackScreen.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_SLIDESHOW:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
                    picCheckBoxColorSlideShowPlay.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_STAMP:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
                    picCheckBoxColorStamp.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_UNDO_STAMP:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
                    picCheckBoxColorUndoStamp.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_NONE:
                default:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    picCheckBoxColorNone.Image = Properties.Resources.ic_checked_custom_function;
                    break;
            }

            // Follows the same pattern for the size button: a stored value that is not one of the
            // four named functions marks None.
            switch (configs.SizeCustomFunction)
            {
                case Constants.BUTTON_CUSTOM_SCREEN_BLACK:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
                    picCheckBoxSizeBlackScreen.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_SLIDESHOW:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
                    picCheckBoxSizeSlideShowPlay.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_STAMP:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
                    picCheckBoxSizeStamp.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_UNDO_STAMP:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
                    picCheckBoxSizeUndoStamp.Image = Properties.Resources.ic_checked_custom_function;
                    break;
                case Constants.BUTTON_CUSTOM_NONE:
                default:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    picCheckBoxSizeNone.Image = Properties.Resources.ic_checked_custom_function;
                    break;
            }
            // Order matters: the labels are finalized first, then the stamp previews are read from
            // the saved config, and last `DisplayMessage` decides whether to show the model
            // notice.
            SetupLanguages();
            UpdatePreviewStamp();
            DisplayMessage(device.GetDeviceType());
        }

        /// <summary>
        /// This function use to change color function of a button
        /// </summary>
        private void ChooseColorFunction(object sender, EventArgs e)
        {
            // Get sender to use it later
            PictureBox img = (PictureBox)sender;
            // Maps the clicked checkbox to a function by its designer Name, so renaming one of
            // these controls silently sends its clicks to the None case. After the switch, all
            // five boxes are cleared and only the sender gets the check icon, which makes the
            // group behave like radio buttons. The choice is saved straight away rather than
            // waiting for a confirm step.
            switch (img.Name)
            {
                case "picCheckBoxColorNone":
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    configs.ColorCustomFunction = Constants.BUTTON_CUSTOM_NONE;
                    break;
                case "picCheckBoxColorBlackScreen":
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
                    configs.ColorCustomFunction = Constants.BUTTON_CUSTOM_SCREEN_BLACK;
                    break;
                case "picCheckBoxColorSlideShowPlay":
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
                    configs.ColorCustomFunction = Constants.BUTTON_CUSTOM_SLIDESHOW;
                    break;
                case "picCheckBoxColorStamp":
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
                    configs.ColorCustomFunction = Constants.BUTTON_CUSTOM_STAMP;
                    break;
                case "picCheckBoxColorUndoStamp":
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
                    configs.ColorCustomFunction = Constants.BUTTON_CUSTOM_UNDO_STAMP;
                    break;
                default:
                    lblColorFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    configs.ColorCustomFunction = Constants.BUTTON_CUSTOM_NONE;
                    break;
            }

            //Hide old checked
            picCheckBoxColorNone.Image = null;
            picCheckBoxColorBlackScreen.Image = null;
            picCheckBoxColorSlideShowPlay.Image = null;
            picCheckBoxColorStamp.Image = null;
            picCheckBoxColorUndoStamp.Image = null;

            //Show new Checked Image
            img.Image = Properties.Resources.ic_checked_custom_function;

            // Save config
            configs.Save();

            // Update UI
            this.Update();
        }

        /// <summary>
        /// This function use to change size function of a button
        /// </summary>
        private void ChooseSizeFunction(object sender, EventArgs e)
        {
            // Get sender to use it later
            PictureBox img = (PictureBox)sender;
            // Works the same way as `ChooseColorFunction`, but writes `SizeCustomFunction` and
            // updates the size group's five boxes and its summary label.
            switch (img.Name)
            {
                case "picCheckBoxSizeNone":
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    configs.SizeCustomFunction = Constants.BUTTON_CUSTOM_NONE;
                    break;
                case "picCheckBoxSizeBlackScreen":
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_BLACK_SCREEN");
                    configs.SizeCustomFunction = Constants.BUTTON_CUSTOM_SCREEN_BLACK;
                    break;
                case "picCheckBoxSizeSlideShowPlay":
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_SLIDE_SHOW_PLAY");
                    configs.SizeCustomFunction = Constants.BUTTON_CUSTOM_SLIDESHOW;
                    break;
                case "picCheckBoxSizeStamp":
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_STAMP");
                    configs.SizeCustomFunction = Constants.BUTTON_CUSTOM_STAMP;
                    break;
                case "picCheckBoxSizeUndoStamp":
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_UNDO_STAMP");
                    configs.SizeCustomFunction = Constants.BUTTON_CUSTOM_UNDO_STAMP;
                    break;
                default:
                    lblSizeFunction.Text = Translator.GetString("CUSTOM_FUNCTION_NONE");
                    configs.SizeCustomFunction = Constants.BUTTON_CUSTOM_NONE;
                    break;
            }

            //Hide old checked
            picCheckBoxSizeNone.Image = null;
            picCheckBoxSizeBlackScreen.Image = null;
            picCheckBoxSizeSlideShowPlay.Image = null;
            picCheckBoxSizeStamp.Image = null;
            picCheckBoxSizeUndoStamp.Image = null;
            //Show new checked
            img.Image = Properties.Resources.ic_checked_custom_function;

            // Save config
            configs.Save();

            // Update UI
            this.Update();
        }

        /// <summary>
        /// Open the edit stamp panel
        /// </summary>
        private void OpenEditStampPopUp(object sender, EventArgs e)
        {
            // Get sender to use it later
            PictureBox img = (PictureBox)sender;

            //Skip when stamp is already assigned for this button
            if (img.Name == "picCheckBoxColorStamp" && configs.ColorCustomFunction == Constants.BUTTON_CUSTOM_STAMP)
                return;

            //Skip when stamp is already assigned for this button
            if (img.Name == "picCheckBoxSizeStamp" && configs.SizeCustomFunction == Constants.BUTTON_CUSTOM_STAMP)
                return;

            // edit the stamp of the color button
            if (img.Name == "picEditColorStamp" || img.Name == "picCheckBoxColorStamp")
                isStampOfColor = true;
            // edit the stamp of the size button
            if (img.Name == "picEditSizeStamp" || img.Name == "picCheckBoxSizeStamp")
                isStampOfColor = false;

            // set new StampButtonColor when Editing
            colorStampOfColorButton = configs.StampColor01;
            // set new StampButtonSize when Editing
            sizeStampOfColorButton = configs.StampSize01;
            // set new StampColor of StampButton when Editing
            colorStampOfSizeButton = configs.StampColor02;
            // set new StampSize of StampButton when Editing
            sizeStampOfSizeButton = configs.StampSize02;

            // cover all button on FrmCustom
            coverDisabledButtonPanel.Visible = true;
            // Show edit stamp panel
            panelEditStamp.Visible = true;
            // The edit panel is already the first control added to the form, so it sits above the
            // cover panel. BringToFront keeps it on top if the z-order has changed since then.
            panelEditStamp.BringToFront();
            //Update UI
            UpdateUIStampEdit();
        }

        /// <summary>
        /// Update UI call when the edit stamp panel opens
        /// </summary>
        private void UpdateUIStampEdit()
        {
            // `isStampOfColor` was set by `OpenEditStampPopUp` from the icon that was clicked. It
            // picks which staged color/size pair the swatches display.
            int sizeSelected, colorSelected;
            if (isStampOfColor)
            {
                // get saved color value
                colorSelected = colorStampOfColorButton;
                // get saved size value
                sizeSelected = sizeStampOfColorButton;
            }
            else
            {
                // get saved color value
                colorSelected = colorStampOfSizeButton;
                // get saved size value
                sizeSelected = sizeStampOfSizeButton;
            }

            // Hide old selected image
            picColorWhite.Image = Properties.Resources.ic_stamp_color_white;
            // Every swatch is reset to its plain image first, so exactly one color and one size
            // end up highlighted after the switches below.
            picColorRed.Image = Properties.Resources.ic_stamp_color_red;
            picColorGreen.Image = Properties.Resources.ic_stamp_color_green;
            picColorBlue.Image = Properties.Resources.ic_stamp_color_blue;
            picColorBlack.Image = Properties.Resources.ic_stamp_color_black;
            picSizeSmall.Image = Properties.Resources.ic_stamp_small;
            picSizeMedium.Image = Properties.Resources.ic_stamp_medium;
            picSizeLarge.Image = Properties.Resources.ic_stamp_large;

            // show new selected image according to color value
            switch (colorSelected)
            {
                // A stored color that matches none of the five constants highlights White.
                case Constants.COLOR_WHITE:
                    picColorWhite.Image = Properties.Resources.ic_stamp_color_white_selected;
                    break;
                case Constants.COLOR_RED:
                    picColorRed.Image = Properties.Resources.ic_stamp_color_red_selected;
                    break;
                case Constants.COLOR_BLACK:
                    picColorBlack.Image = Properties.Resources.ic_stamp_color_black_selected;
                    break;
                case Constants.COLOR_BLUE:
                    picColorBlue.Image = Properties.Resources.ic_stamp_color_blue_selected;
                    break;
                case Constants.COLOR_GREEN:
                    picColorGreen.Image = Properties.Resources.ic_stamp_color_green_selected;
                    break;
                default:
                    picColorWhite.Image = Properties.Resources.ic_stamp_color_white_selected;
                    break;
            }

            // show new selected image according to size value
            switch (sizeSelected)
            {
                // A stored size that matches none of the three constants highlights Small, while
                // `SelectSizeStamp` falls back to Medium.
                case Constants.SIZE_SMALL:
                    picSizeSmall.Image = Properties.Resources.ic_stamp_small_selected;
                    break;
                case Constants.SIZE_MEDIUM:
                    picSizeMedium.Image = Properties.Resources.ic_stamp_medium_selected;
                    break;
                case Constants.SIZE_LARGE:
                    picSizeLarge.Image = Properties.Resources.ic_stamp_large_selected;
                    break;
                default:
                    picSizeSmall.Image = Properties.Resources.ic_stamp_small_selected;
                    break;
            }
        }

        /// <summary>
        /// Display message about device's custom function default function
        /// </summary>
        private void DisplayMessage(string model)
        {
            // Only PR3 is excluded outright. Other models pass this step but still need the flag
            // test below.
            bool IsShowMessage = false;
            switch (model)
            {
                case Constants.MODEL_PR1:
                    IsShowMessage = true;
                    break;
                case Constants.MODEL_PR3:
                    IsShowMessage = false;
                    break;
                case Constants.MODEL_PR7:
                    IsShowMessage = true;
                    break;
                default:
                    IsShowMessage = true;
                    break;
            }

            // `FrmMain.isShowMessage` is a process-wide gate. Once `picCloseMessage_Click` clears
            // it, this method neither shows nor hides the panel until some other code sets it
            // again.
            if (FrmMain.isShowMessage)
            {
                if (IsShowMessage)
                {
                    // Shows the panel only for PR1 or PR7 whose per-model flag equals 1. For
                    // example, a PR7 with `IsDisplayMsgPR7` = 1 shows it; a PR7 with 0, or an
                    // unrecognized model, leaves the panel as it was.
                    if (((configs.IsDisplayMsgPR1 == 1) && (model == Constants.MODEL_PR1))
                        || ((configs.IsDisplayMsgPR7 == 1) && (model == Constants.MODEL_PR7)))
                    {
                        // Opening the panel always starts with the checkbox unticked.
                        picCheckboxNeverShow.Image = null;
                        isNeverShowAgain = false;
                        panelMessage.Visible = true;
                    }
                }
                else
                {
                    // For a PR3 the notice is hidden and the never-show-again state is reset.
                    picCheckboxNeverShow.Image = null;
                    isNeverShowAgain = false;
                    panelMessage.Visible = false;
                }
            }
        }

        /// <summary>
        /// Set display for never show again option
        /// </summary>
        private void picCheckboxNeverShow_Click(object sender, EventArgs e)
        {
            // The box's Image is its state: null means unticked. Each click flips both the icon
            // and `isNeverShowAgain`.
            if (picCheckboxNeverShow.Image == null)
            {
                picCheckboxNeverShow.Image = Properties.Resources.ic_checked_custom_function;
                isNeverShowAgain = true;
            }
            else
            {
                picCheckboxNeverShow.Image = null;
                isNeverShowAgain = false;
            }
        }

        /// <summary>
        /// Close the message and save the never show again option
        /// </summary>
        private void picCloseMessage_Click(object sender, EventArgs e)
        {
            // The model is read again at close time, so the flag that gets turned off belongs to
            // the device connected now.
            AirPointerDevice device = FrmMain.Instance().DeviceConnector.Device;

            // If the box is ticked, only PR1 and PR7 have a flag to clear. Any other model falls
            // through, and only the session gate below changes.
            if (isNeverShowAgain)
            {
                switch (device.GetDeviceType())
                {
                    case (Constants.MODEL_PR1):
                        configs.IsDisplayMsgPR1 = 0;
                        break;
                    case (Constants.MODEL_PR7):
                        configs.IsDisplayMsgPR7 = 0;
                        break;
                }
            }

            // Clears the shared gate, so the notice stays hidden for the rest of this session even
            // when never-show-again was left unticked.
            FrmMain.isShowMessage = false;
            // Saved on every close, because the per-model flag may have just changed.
            configs.Save();

            // Hidden last, after the config change has been saved.
            panelMessage.Visible = false;
        }

        /// <summary>
        /// Select color for stamp and update UI
        /// </summary>
        private void SelectColorStamp(object sender, EventArgs e)
        {
            // If the sender matches none of the colour boxes, White is stored as the colour after
            // all highlights were cleared.
            int tempColor = Constants.COLOR_WHITE;
            // Get sender to use it later
            PictureBox img = (PictureBox)sender;

            // Hide old selected image
            picColorWhite.Image = Properties.Resources.ic_stamp_color_white;
            // All five swatches are reset before the clicked one is highlighted.
            picColorRed.Image = Properties.Resources.ic_stamp_color_red;
            picColorGreen.Image = Properties.Resources.ic_stamp_color_green;
            picColorBlue.Image = Properties.Resources.ic_stamp_color_blue;
            picColorBlack.Image = Properties.Resources.ic_stamp_color_black;

            // Picks the value by the sender's Name, so only the five color swatch names are
            // recognized.
            switch (img.Name)
            {
                // show new picture selected if clicked one
                case "picColorRed":
                    tempColor = Constants.COLOR_RED;
                    picColorRed.Image = Properties.Resources.ic_stamp_color_red_selected;
                    break;
                case "picColorGreen":
                    tempColor = Constants.COLOR_GREEN;
                    picColorGreen.Image = Properties.Resources.ic_stamp_color_green_selected;
                    break;
                case "picColorWhite":
                    tempColor = Constants.COLOR_WHITE;
                    picColorWhite.Image = Properties.Resources.ic_stamp_color_white_selected;
                    break;
                case "picColorBlack":
                    tempColor = Constants.COLOR_BLACK;
                    picColorBlack.Image = Properties.Resources.ic_stamp_color_black_selected;
                    break;
                case "picColorBlue":
                    tempColor = Constants.COLOR_BLUE;
                    picColorBlue.Image = Properties.Resources.ic_stamp_color_blue_selected;
                    break;
            }

            // set tempColor to use it later
            if (isStampOfColor)
            {
                // The choice lands in the staged field of whichever button is being edited;
                // `configs` is untouched until the confirm icon is clicked.
                colorStampOfColorButton = tempColor;
            }
            else
            {
                colorStampOfSizeButton = tempColor;
            }

            // Update UI
            this.Refresh();
        }

        /// <summary>
        /// Select size for stamp and update UI
        /// </summary>
        private void SelectSizeStamp(object sender, EventArgs e)
        {
            // If the sender's Name matches none of the three cases, Medium is stored, but no
            // swatch is highlighted because all three were just reset.
            int tempSize = Constants.SIZE_MEDIUM;
            // Get sender to use it later
            PictureBox img = (PictureBox)sender;

            // Hide old selected image
            picSizeSmall.Image = Properties.Resources.ic_stamp_small;
            picSizeMedium.Image = Properties.Resources.ic_stamp_medium;
            picSizeLarge.Image = Properties.Resources.ic_stamp_large;

            // show new picture selected if clicked one
            switch (img.Name)
            {
                case "picSizeLarge":
                    tempSize = Constants.SIZE_LARGE;
                    picSizeLarge.Image = Properties.Resources.ic_stamp_large_selected;
                    break;
                case "picSizeMedium":
                    tempSize = Constants.SIZE_MEDIUM;
                    picSizeMedium.Image = Properties.Resources.ic_stamp_medium_selected;
                    break;
                case "picSizeSmall":
                    tempSize = Constants.SIZE_SMALL;
                    picSizeSmall.Image = Properties.Resources.ic_stamp_small_selected;
                    break;
            }
            // set tempSize to use it later
            if (isStampOfColor)
            {
                // Stores the size in the staged field for the button being edited, the same way as
                // the color.
                sizeStampOfColorButton = tempSize;
            }
            else
            {
                sizeStampOfSizeButton = tempSize;
            }

            // Update UI
            panelEditStamp.Refresh();
        }

        /// <summary>
        /// Save stamp configs: stampColor, stampSize
        /// </summary>
        private void SaveConfigStamp(object sender, EventArgs e)
        {
            // save parameters stampColor and stampSize to configs
            configs.StampColor01 = colorStampOfColorButton;
            // All four staged values are written, not just the pair being edited. The untouched
            // pair still holds what `OpenEditStampPopUp` copied from `configs`, so writing it back
            // leaves it unchanged.
            configs.StampSize01 = sizeStampOfColorButton;
            configs.StampColor02 = colorStampOfSizeButton;
            configs.StampSize02 = sizeStampOfSizeButton;

            // Save
            configs.Save();

            // active all buton on FrmCustom
            coverDisabledButtonPanel.Visible = false;
            // Update UI
            UpdatePreviewStamp();
            // The edit panel is hidden after the preview icons have been updated from the values
            // just saved.
            panelEditStamp.Visible = false;
        }

        /// <summary>
        /// Cancel editing stamp- close panelEditStamp
        /// </summary>
        private void picCancelEdit_Click(object sender, EventArgs e)
        {
            // active all buton on FrmCustom
            coverDisabledButtonPanel.Visible = false;
            // Closes without writing anything. The staged fields keep the abandoned edits, but
            // `OpenEditStampPopUp` overwrites them from `configs` the next time the editor opens.
            panelEditStamp.Visible = false;
        }

        /// <summary>
        /// update UI preview stamp after changing
        /// </summary>
        private void UpdatePreviewStamp()
        {
            // The preview shows only the stamp color; the stored size does not change the preview
            // image. An unrecognized color shows white.
            switch (configs.StampColor01)
            {
                case Constants.COLOR_WHITE:
                    picPreviewColorStamp.Image = Properties.Resources.ic_stamp_white;
                    break;
                case Constants.COLOR_RED:
                    picPreviewColorStamp.Image = Properties.Resources.ic_stamp_red;
                    break;
                case Constants.COLOR_BLACK:
                    picPreviewColorStamp.Image = Properties.Resources.ic_stamp_black;
                    break;
                case Constants.COLOR_GREEN:
                    picPreviewColorStamp.Image = Properties.Resources.ic_stamp_green;
                    break;
                case Constants.COLOR_BLUE:
                    picPreviewColorStamp.Image = Properties.Resources.ic_stamp_blue;
                    break;
                default:
                    picPreviewColorStamp.Image = Properties.Resources.ic_stamp_white;
                    break;
            }

            // Works the same way for the size button, using `StampColor02`.
            switch (configs.StampColor02)
            {
                case Constants.COLOR_WHITE:
                    picPreviewSizeStamp.Image = Properties.Resources.ic_stamp_white;
                    break;
                case Constants.COLOR_RED:
                    picPreviewSizeStamp.Image = Properties.Resources.ic_stamp_red;
                    break;
                case Constants.COLOR_BLACK:
                    picPreviewSizeStamp.Image = Properties.Resources.ic_stamp_black;
                    break;
                case Constants.COLOR_GREEN:
                    picPreviewSizeStamp.Image = Properties.Resources.ic_stamp_green;
                    break;
                case Constants.COLOR_BLUE:
                    picPreviewSizeStamp.Image = Properties.Resources.ic_stamp_blue;
                    break;
                default:
                    picPreviewSizeStamp.Image = Properties.Resources.ic_stamp_white;
                    break;
            }
        }
        #region Windows Forms Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` is declared here but never assigned in `InitializeComponent`, so this
            // branch only disposes it if other code sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This function use to config UI for this Form
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitleColorFunction = new System.Windows.Forms.Label();
            this.lblTitleSizeFunction = new System.Windows.Forms.Label();
            this.picColorFunction = new System.Windows.Forms.PictureBox();
            this.picSizeFunction = new System.Windows.Forms.PictureBox();
            this.lblSizeFunction = new System.Windows.Forms.Label();
            this.lblColorFunction = new System.Windows.Forms.Label();
            this.picDevice = new System.Windows.Forms.PictureBox();
            this.panelSingleClickType = new AirPointer.Controls.StylePanel();
            this.picPointer = new System.Windows.Forms.PictureBox();
            this.lblSingleClickType = new System.Windows.Forms.Label();
            this.lblFirstContent = new System.Windows.Forms.Label();
            this.panelSingleClickColor = new AirPointer.Controls.StylePanel();
            this.panelSingleClickSize = new AirPointer.Controls.StylePanel();
            this.panelColorFunction = new AirPointer.Controls.SemiTransparentPanel();
            this.picCheckBoxColorNone = new System.Windows.Forms.PictureBox();
            this.picCheckBoxColorBlackScreen = new System.Windows.Forms.PictureBox();
            this.picCheckBoxColorSlideShowPlay = new System.Windows.Forms.PictureBox();
            this.picCheckBoxColorStamp = new System.Windows.Forms.PictureBox();
            this.picCheckBoxColorUndoStamp = new System.Windows.Forms.PictureBox();
            this.picPreviewColorStamp = new AirPointer.Controls.TransparentPictureBox();
            this.picEditColorStamp = new AirPointer.Controls.TransparentPictureBox();
            this.lblColorNone = new AirPointer.Controls.TransparentLabel();
            this.lblColorBlackScreen = new AirPointer.Controls.TransparentLabel();
            this.lblColorSlideShowPlay = new AirPointer.Controls.TransparentLabel();
            this.lblColorStamp = new AirPointer.Controls.TransparentLabel();
            this.lblColorUndoStamp = new AirPointer.Controls.TransparentLabel();
            this.picColorNone = new AirPointer.Controls.TransparentPictureBox();
            this.picColorBlackScreen = new AirPointer.Controls.TransparentPictureBox();
            this.picColorSlideShowPlay = new AirPointer.Controls.TransparentPictureBox();
            this.picColorStamp = new AirPointer.Controls.TransparentPictureBox();
            this.picColorUndoStamp = new AirPointer.Controls.TransparentPictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panelSizeFunction = new AirPointer.Controls.SemiTransparentPanel();
            this.picCheckBoxSizeNone = new System.Windows.Forms.PictureBox();
            this.picCheckBoxSizeBlackScreen = new System.Windows.Forms.PictureBox();
            this.picCheckBoxSizeSlideShowPlay = new System.Windows.Forms.PictureBox();
            this.picCheckBoxSizeStamp = new System.Windows.Forms.PictureBox();
            this.picCheckBoxSizeUndoStamp = new System.Windows.Forms.PictureBox();
            this.picPreviewSizeStamp = new AirPointer.Controls.TransparentPictureBox();
            this.picEditSizeStamp = new AirPointer.Controls.TransparentPictureBox();
            this.lblSizeNone = new AirPointer.Controls.TransparentLabel();
            this.lblSizeBlackScreen = new AirPointer.Controls.TransparentLabel();
            this.lblSizeSlideShowPlay = new AirPointer.Controls.TransparentLabel();
            this.lblSizeStamp = new AirPointer.Controls.TransparentLabel();
            this.lblSizeUndoStamp = new AirPointer.Controls.TransparentLabel();
            this.picSizeNone = new AirPointer.Controls.TransparentPictureBox();
            this.picSizeBlackScreen = new AirPointer.Controls.TransparentPictureBox();
            this.picSizeSlideShowPlay = new AirPointer.Controls.TransparentPictureBox();
            this.picSizeStamp = new AirPointer.Controls.TransparentPictureBox();
            this.picSizeUndoStamp = new AirPointer.Controls.TransparentPictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.panelEditStamp = new AirPointer.Controls.SemiTransparentPanel();
            this.picCancelEdit = new AirPointer.Controls.TransparentPictureBox();
            this.picConfirmEdit = new AirPointer.Controls.TransparentPictureBox();
            this.picSizeSmall = new AirPointer.Controls.TransparentPictureBox();
            this.picSizeMedium = new AirPointer.Controls.TransparentPictureBox();
            this.picSizeLarge = new AirPointer.Controls.TransparentPictureBox();
            this.picColorRed = new AirPointer.Controls.TransparentPictureBox();
            this.picColorGreen = new AirPointer.Controls.TransparentPictureBox();
            this.picColorBlue = new AirPointer.Controls.TransparentPictureBox();
            this.picColorBlack = new AirPointer.Controls.TransparentPictureBox();
            this.picColorWhite = new AirPointer.Controls.TransparentPictureBox();
            this.lblSizeTitle = new AirPointer.Controls.TransparentLabel();
            this.lblColorTitle = new AirPointer.Controls.TransparentLabel();
            this.lblMessageStamp = new AirPointer.Controls.TransparentLabel();
            this.panelMessage = new AirPointer.Controls.SemiTransparentPanel();
            this.picCloseMessage = new System.Windows.Forms.PictureBox();
            this.picCheckboxNeverShow = new System.Windows.Forms.PictureBox();
            this.lblMessage = new AirPointer.Controls.TransparentLabel();
            this.lblNeverShowAgain = new AirPointer.Controls.TransparentLabel();
            this.coverDisabledButtonPanel = new AirPointer.Controls.SemiTransparentPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picColorFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDevice)).BeginInit();
            this.panelSingleClickType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPointer)).BeginInit();
            this.panelSingleClickColor.SuspendLayout();
            this.panelSingleClickSize.SuspendLayout();
            this.panelColorFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorBlackScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorSlideShowPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorUndoStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewColorStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditColorStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorBlackScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorSlideShowPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorUndoStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelSizeFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeBlackScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeSlideShowPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeUndoStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewSizeStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditSizeStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeBlackScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeSlideShowPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeUndoStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            this.panelEditStamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCancelEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorWhite)).BeginInit();
            this.panelMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckboxNeverShow)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitleColorFunction
            // 
            this.lblTitleColorFunction.AutoSize = true;
            this.lblTitleColorFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleColorFunction.ForeColor = System.Drawing.Color.White;
            this.lblTitleColorFunction.Location = new System.Drawing.Point(5, 3);
            this.lblTitleColorFunction.Name = "lblTitleColorFunction";
            this.lblTitleColorFunction.Size = new System.Drawing.Size(163, 18);
            this.lblTitleColorFunction.TabIndex = 0;
            this.lblTitleColorFunction.Tag = "Myriad_Regular_5.2";
            this.lblTitleColorFunction.Text = "Single Click Settings";
            // 
            // lblTitleSizeFunction
            // 
            this.lblTitleSizeFunction.AutoSize = true;
            this.lblTitleSizeFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleSizeFunction.ForeColor = System.Drawing.Color.White;
            this.lblTitleSizeFunction.Location = new System.Drawing.Point(5, 3);
            this.lblTitleSizeFunction.Name = "lblTitleSizeFunction";
            this.lblTitleSizeFunction.Size = new System.Drawing.Size(163, 18);
            this.lblTitleSizeFunction.TabIndex = 1;
            this.lblTitleSizeFunction.Tag = "Myriad_Regular_5.2";
            this.lblTitleSizeFunction.Text = "Single Click Settings";
            // 
            // picColorFunction
            // 
            this.picColorFunction.BackColor = System.Drawing.Color.Transparent;
            this.picColorFunction.Image = global::AirPointer.Properties.Resources.ic_arrow_down_white;
            this.picColorFunction.Location = new System.Drawing.Point(168, 0);
            this.picColorFunction.Name = "picColorFunction";
            this.picColorFunction.Size = new System.Drawing.Size(25, 25);
            this.picColorFunction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picColorFunction.TabIndex = 28;
            this.picColorFunction.TabStop = false;
            this.picColorFunction.Click += new System.EventHandler(this.picColorFunction_Click);
            // 
            // picSizeFunction
            // 
            this.picSizeFunction.BackColor = System.Drawing.Color.Transparent;
            this.picSizeFunction.Image = global::AirPointer.Properties.Resources.ic_arrow_down_white;
            this.picSizeFunction.Location = new System.Drawing.Point(168, 0);
            this.picSizeFunction.Name = "picSizeFunction";
            this.picSizeFunction.Size = new System.Drawing.Size(25, 25);
            this.picSizeFunction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSizeFunction.TabIndex = 29;
            this.picSizeFunction.TabStop = false;
            this.picSizeFunction.Click += new System.EventHandler(this.picSizeFunction_Click);
            // 
            // lblSizeFunction
            // 
            this.lblSizeFunction.AutoSize = true;
            this.lblSizeFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblSizeFunction.Location = new System.Drawing.Point(5, 24);
            this.lblSizeFunction.Name = "lblSizeFunction";
            this.lblSizeFunction.Size = new System.Drawing.Size(41, 16);
            this.lblSizeFunction.TabIndex = 30;
            this.lblSizeFunction.Tag = "Myriad_Regular_4.4";
            this.lblSizeFunction.Text = "None";
            // 
            // lblColorFunction
            // 
            this.lblColorFunction.AutoSize = true;
            this.lblColorFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblColorFunction.Location = new System.Drawing.Point(5, 24);
            this.lblColorFunction.Name = "lblColorFunction";
            this.lblColorFunction.Size = new System.Drawing.Size(41, 16);
            this.lblColorFunction.TabIndex = 31;
            this.lblColorFunction.Tag = "Myriad_Regular_4.4";
            this.lblColorFunction.Text = "None";
            // 
            // picDevice
            // 
            this.picDevice.BackColor = System.Drawing.Color.Transparent;
            this.picDevice.Image = global::AirPointer.Properties.Resources.img_device_pr1;
            this.picDevice.InitialImage = null;
            this.picDevice.Location = new System.Drawing.Point(220, 88);
            this.picDevice.Name = "picDevice";
            this.picDevice.Size = new System.Drawing.Size(245, 483);
            this.picDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDevice.TabIndex = 35;
            this.picDevice.TabStop = false;
            // 
            // panelSingleClickType
            // 
            this.panelSingleClickType.BackColor = System.Drawing.Color.Transparent;
            this.panelSingleClickType.BackgroundColor = System.Drawing.Color.Transparent;
            this.panelSingleClickType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(44)))), ((int)(((byte)(64)))));
            this.panelSingleClickType.Controls.Add(this.picPointer);
            this.panelSingleClickType.Controls.Add(this.lblSingleClickType);
            this.panelSingleClickType.Controls.Add(this.lblFirstContent);
            this.panelSingleClickType.CornerRadius = new int[] {
        15,
        15,
        15,
        15};
            this.panelSingleClickType.Fill = true;
            this.panelSingleClickType.Location = new System.Drawing.Point(405, 160);
            this.panelSingleClickType.Name = "panelSingleClickType";
            this.panelSingleClickType.Size = new System.Drawing.Size(200, 80);
            this.panelSingleClickType.TabIndex = 36;
            // 
            // picPointer
            // 
            this.picPointer.BackColor = System.Drawing.Color.Transparent;
            this.picPointer.Image = global::AirPointer.Properties.Resources.ic_pointer_custom_screen;
            this.picPointer.Location = new System.Drawing.Point(12, 58);
            this.picPointer.Margin = new System.Windows.Forms.Padding(0);
            this.picPointer.Name = "picPointer";
            this.picPointer.Size = new System.Drawing.Size(13, 13);
            this.picPointer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPointer.TabIndex = 3;
            this.picPointer.TabStop = false;
            // 
            // lblSingleClickType
            // 
            this.lblSingleClickType.AutoSize = true;
            this.lblSingleClickType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblSingleClickType.ForeColor = System.Drawing.Color.White;
            this.lblSingleClickType.Location = new System.Drawing.Point(5, 3);
            this.lblSingleClickType.Name = "lblSingleClickType";
            this.lblSingleClickType.Size = new System.Drawing.Size(97, 18);
            this.lblSingleClickType.TabIndex = 0;
            this.lblSingleClickType.Tag = "Myriad_Regular_5.2";
            this.lblSingleClickType.Text = "Single Click\r\n";
            // 
            // lblFirstContent
            // 
            this.lblFirstContent.BackColor = System.Drawing.Color.Transparent;
            this.lblFirstContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblFirstContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblFirstContent.Location = new System.Drawing.Point(5, 28);
            this.lblFirstContent.Name = "lblFirstContent";
            this.lblFirstContent.Size = new System.Drawing.Size(195, 52);
            this.lblFirstContent.TabIndex = 1;
            this.lblFirstContent.Tag = "Myriad_Regular_4.2";
            this.lblFirstContent.Text = "Switch between profile A & B.\r\nTo set profile, please refer to\r\n<       Pointer > p" +
                "age.";
            this.lblFirstContent.UseMnemonic = false;
            // 
            // panelSingleClickColor
            // 
            this.panelSingleClickColor.BackColor = System.Drawing.Color.Transparent;
            this.panelSingleClickColor.BackgroundColor = System.Drawing.Color.Transparent;
            this.panelSingleClickColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(44)))), ((int)(((byte)(64)))));
            this.panelSingleClickColor.Controls.Add(this.picColorFunction);
            this.panelSingleClickColor.Controls.Add(this.lblTitleColorFunction);
            this.panelSingleClickColor.Controls.Add(this.lblColorFunction);
            this.panelSingleClickColor.CornerRadius = new int[] {
        15,
        15,
        0,
        0};
            this.panelSingleClickColor.Fill = true;
            this.panelSingleClickColor.Location = new System.Drawing.Point(30, 256);
            this.panelSingleClickColor.Name = "panelSingleClickColor";
            this.panelSingleClickColor.Size = new System.Drawing.Size(200, 45);
            this.panelSingleClickColor.TabIndex = 37;
            // 
            // panelSingleClickSize
            // 
            this.panelSingleClickSize.BackColor = System.Drawing.Color.Transparent;
            this.panelSingleClickSize.BackgroundColor = System.Drawing.Color.Transparent;
            this.panelSingleClickSize.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(44)))), ((int)(((byte)(64)))));
            this.panelSingleClickSize.Controls.Add(this.picSizeFunction);
            this.panelSingleClickSize.Controls.Add(this.lblSizeFunction);
            this.panelSingleClickSize.Controls.Add(this.lblTitleSizeFunction);
            this.panelSingleClickSize.CornerRadius = new int[] {
        15,
        15,
        0,
        0};
            this.panelSingleClickSize.Fill = true;
            this.panelSingleClickSize.Location = new System.Drawing.Point(405, 288);
            this.panelSingleClickSize.Name = "panelSingleClickSize";
            this.panelSingleClickSize.Size = new System.Drawing.Size(200, 45);
            this.panelSingleClickSize.TabIndex = 38;
            // 
            // panelColorFunction
            // 
            this.panelColorFunction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.panelColorFunction.BackgroundColor = System.Drawing.Color.Transparent;
            this.panelColorFunction.BorderColor = System.Drawing.Color.Gray;
            this.panelColorFunction.Controls.Add(this.picCheckBoxColorNone);
            this.panelColorFunction.Controls.Add(this.picCheckBoxColorBlackScreen);
            this.panelColorFunction.Controls.Add(this.picCheckBoxColorSlideShowPlay);
            this.panelColorFunction.Controls.Add(this.picCheckBoxColorStamp);
            this.panelColorFunction.Controls.Add(this.picCheckBoxColorUndoStamp);
            this.panelColorFunction.Controls.Add(this.picPreviewColorStamp);
            this.panelColorFunction.Controls.Add(this.picEditColorStamp);
            this.panelColorFunction.Controls.Add(this.lblColorNone);
            this.panelColorFunction.Controls.Add(this.lblColorBlackScreen);
            this.panelColorFunction.Controls.Add(this.lblColorSlideShowPlay);
            this.panelColorFunction.Controls.Add(this.lblColorStamp);
            this.panelColorFunction.Controls.Add(this.lblColorUndoStamp);
            this.panelColorFunction.Controls.Add(this.picColorNone);
            this.panelColorFunction.Controls.Add(this.picColorBlackScreen);
            this.panelColorFunction.Controls.Add(this.picColorSlideShowPlay);
            this.panelColorFunction.Controls.Add(this.picColorStamp);
            this.panelColorFunction.Controls.Add(this.picColorUndoStamp);
            this.panelColorFunction.Controls.Add(this.pictureBox6);
            this.panelColorFunction.Controls.Add(this.pictureBox5);
            this.panelColorFunction.Controls.Add(this.pictureBox4);
            this.panelColorFunction.Controls.Add(this.pictureBox3);
            this.panelColorFunction.CornerRadius = new int[] {
        0,
        0,
        0,
        0};
            this.panelColorFunction.Fill = true;
            this.panelColorFunction.ForeColor = System.Drawing.Color.White;
            this.panelColorFunction.Location = new System.Drawing.Point(30, 301);
            this.panelColorFunction.Name = "panelColorFunction";
            this.panelColorFunction.Opacity = 55;
            this.panelColorFunction.Size = new System.Drawing.Size(200, 130);
            this.panelColorFunction.TabIndex = 5;
            this.panelColorFunction.Visible = false;
            // 
            // picCheckBoxColorNone
            // 
            this.picCheckBoxColorNone.BackColor = System.Drawing.Color.White;
            this.picCheckBoxColorNone.Location = new System.Drawing.Point(173, 5);
            this.picCheckBoxColorNone.Name = "picCheckBoxColorNone";
            this.picCheckBoxColorNone.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxColorNone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxColorNone.TabIndex = 19;
            this.picCheckBoxColorNone.TabStop = false;
            // 
            // picCheckBoxColorBlackScreen
            // 
            this.picCheckBoxColorBlackScreen.BackColor = System.Drawing.Color.White;
            this.picCheckBoxColorBlackScreen.Location = new System.Drawing.Point(173, 31);
            this.picCheckBoxColorBlackScreen.Name = "picCheckBoxColorBlackScreen";
            this.picCheckBoxColorBlackScreen.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxColorBlackScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxColorBlackScreen.TabIndex = 22;
            this.picCheckBoxColorBlackScreen.TabStop = false;
            // 
            // picCheckBoxColorSlideShowPlay
            // 
            this.picCheckBoxColorSlideShowPlay.BackColor = System.Drawing.Color.White;
            this.picCheckBoxColorSlideShowPlay.Location = new System.Drawing.Point(173, 58);
            this.picCheckBoxColorSlideShowPlay.Name = "picCheckBoxColorSlideShowPlay";
            this.picCheckBoxColorSlideShowPlay.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxColorSlideShowPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxColorSlideShowPlay.TabIndex = 21;
            this.picCheckBoxColorSlideShowPlay.TabStop = false;
            // 
            // picCheckBoxColorStamp
            // 
            this.picCheckBoxColorStamp.BackColor = System.Drawing.Color.White;
            this.picCheckBoxColorStamp.Location = new System.Drawing.Point(173, 84);
            this.picCheckBoxColorStamp.Name = "picCheckBoxColorStamp";
            this.picCheckBoxColorStamp.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxColorStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxColorStamp.TabIndex = 20;
            this.picCheckBoxColorStamp.TabStop = false;
            // 
            // picCheckBoxColorUndoStamp
            // 
            this.picCheckBoxColorUndoStamp.BackColor = System.Drawing.Color.White;
            this.picCheckBoxColorUndoStamp.Location = new System.Drawing.Point(173, 109);
            this.picCheckBoxColorUndoStamp.Name = "picCheckBoxColorUndoStamp";
            this.picCheckBoxColorUndoStamp.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxColorUndoStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxColorUndoStamp.TabIndex = 23;
            this.picCheckBoxColorUndoStamp.TabStop = false;
            // 
            // picPreviewColorStamp
            // 
            this.picPreviewColorStamp.BackColor = System.Drawing.Color.Transparent;
            this.picPreviewColorStamp.Image = global::AirPointer.Properties.Resources.ic_stamp_white;
            this.picPreviewColorStamp.Location = new System.Drawing.Point(120, 83);
            this.picPreviewColorStamp.Name = "picPreviewColorStamp";
            this.picPreviewColorStamp.Size = new System.Drawing.Size(18, 18);
            this.picPreviewColorStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreviewColorStamp.TabIndex = 24;
            this.picPreviewColorStamp.TabStop = false;
            // 
            // picEditColorStamp
            // 
            this.picEditColorStamp.BackColor = System.Drawing.Color.Transparent;
            this.picEditColorStamp.Image = global::AirPointer.Properties.Resources.ic_custom_edit_stamp;
            this.picEditColorStamp.Location = new System.Drawing.Point(144, 83);
            this.picEditColorStamp.Name = "picEditColorStamp";
            this.picEditColorStamp.Size = new System.Drawing.Size(18, 18);
            this.picEditColorStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEditColorStamp.TabIndex = 25;
            this.picEditColorStamp.TabStop = false;
            // 
            // lblColorNone
            // 
            this.lblColorNone.AutoSize = true;
            this.lblColorNone.BackColor = System.Drawing.Color.Transparent;
            this.lblColorNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorNone.Location = new System.Drawing.Point(40, 5);
            this.lblColorNone.Name = "lblColorNone";
            this.lblColorNone.Size = new System.Drawing.Size(41, 16);
            this.lblColorNone.TabIndex = 14;
            this.lblColorNone.Tag = "Myriad_Regular_4.4";
            this.lblColorNone.Text = "None";
            // 
            // lblColorBlackScreen
            // 
            this.lblColorBlackScreen.AutoSize = true;
            this.lblColorBlackScreen.BackColor = System.Drawing.Color.Transparent;
            this.lblColorBlackScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorBlackScreen.Location = new System.Drawing.Point(40, 33);
            this.lblColorBlackScreen.Name = "lblColorBlackScreen";
            this.lblColorBlackScreen.Size = new System.Drawing.Size(88, 16);
            this.lblColorBlackScreen.TabIndex = 18;
            this.lblColorBlackScreen.Tag = "Myriad_Regular_4.4";
            this.lblColorBlackScreen.Text = "Black Screen";
            // 
            // lblColorSlideShowPlay
            // 
            this.lblColorSlideShowPlay.AutoSize = true;
            this.lblColorSlideShowPlay.BackColor = System.Drawing.Color.Transparent;
            this.lblColorSlideShowPlay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorSlideShowPlay.Location = new System.Drawing.Point(40, 59);
            this.lblColorSlideShowPlay.Name = "lblColorSlideShowPlay";
            this.lblColorSlideShowPlay.Size = new System.Drawing.Size(105, 16);
            this.lblColorSlideShowPlay.TabIndex = 17;
            this.lblColorSlideShowPlay.Tag = "Myriad_Regular_4.4";
            this.lblColorSlideShowPlay.Text = "Slide Show Play";
            // 
            // lblColorStamp
            // 
            this.lblColorStamp.AutoSize = true;
            this.lblColorStamp.BackColor = System.Drawing.Color.Transparent;
            this.lblColorStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorStamp.Location = new System.Drawing.Point(40, 85);
            this.lblColorStamp.Name = "lblColorStamp";
            this.lblColorStamp.Size = new System.Drawing.Size(47, 16);
            this.lblColorStamp.TabIndex = 16;
            this.lblColorStamp.Tag = "Myriad_Regular_4.4";
            this.lblColorStamp.Text = "Stamp";
            // 
            // lblColorUndoStamp
            // 
            this.lblColorUndoStamp.AutoSize = true;
            this.lblColorUndoStamp.BackColor = System.Drawing.Color.Transparent;
            this.lblColorUndoStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorUndoStamp.Location = new System.Drawing.Point(40, 111);
            this.lblColorUndoStamp.Name = "lblColorUndoStamp";
            this.lblColorUndoStamp.Size = new System.Drawing.Size(83, 16);
            this.lblColorUndoStamp.TabIndex = 15;
            this.lblColorUndoStamp.Tag = "Myriad_Regular_4.4";
            this.lblColorUndoStamp.Text = "Undo Stamp";
            // 
            // picColorNone
            // 
            this.picColorNone.BackColor = System.Drawing.Color.Transparent;
            this.picColorNone.Image = global::AirPointer.Properties.Resources.ic_custom_none;
            this.picColorNone.Location = new System.Drawing.Point(12, 2);
            this.picColorNone.Name = "picColorNone";
            this.picColorNone.Size = new System.Drawing.Size(22, 22);
            this.picColorNone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorNone.TabIndex = 9;
            this.picColorNone.TabStop = false;
            // 
            // picColorBlackScreen
            // 
            this.picColorBlackScreen.BackColor = System.Drawing.Color.Transparent;
            this.picColorBlackScreen.Image = global::AirPointer.Properties.Resources.ic_custom_black_screen;
            this.picColorBlackScreen.Location = new System.Drawing.Point(12, 30);
            this.picColorBlackScreen.Name = "picColorBlackScreen";
            this.picColorBlackScreen.Size = new System.Drawing.Size(22, 22);
            this.picColorBlackScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorBlackScreen.TabIndex = 13;
            this.picColorBlackScreen.TabStop = false;
            // 
            // picColorSlideShowPlay
            // 
            this.picColorSlideShowPlay.BackColor = System.Drawing.Color.Transparent;
            this.picColorSlideShowPlay.Image = global::AirPointer.Properties.Resources.ic_custom_slide_show_play;
            this.picColorSlideShowPlay.Location = new System.Drawing.Point(12, 55);
            this.picColorSlideShowPlay.Name = "picColorSlideShowPlay";
            this.picColorSlideShowPlay.Size = new System.Drawing.Size(22, 22);
            this.picColorSlideShowPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorSlideShowPlay.TabIndex = 12;
            this.picColorSlideShowPlay.TabStop = false;
            // 
            // picColorStamp
            // 
            this.picColorStamp.BackColor = System.Drawing.Color.Transparent;
            this.picColorStamp.Image = global::AirPointer.Properties.Resources.ic_custom_stamp;
            this.picColorStamp.Location = new System.Drawing.Point(12, 80);
            this.picColorStamp.Name = "picColorStamp";
            this.picColorStamp.Size = new System.Drawing.Size(22, 22);
            this.picColorStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorStamp.TabIndex = 11;
            this.picColorStamp.TabStop = false;
            // 
            // picColorUndoStamp
            // 
            this.picColorUndoStamp.BackColor = System.Drawing.Color.Transparent;
            this.picColorUndoStamp.Image = global::AirPointer.Properties.Resources.ic_custom_undo_stamp;
            this.picColorUndoStamp.Location = new System.Drawing.Point(12, 106);
            this.picColorUndoStamp.Name = "picColorUndoStamp";
            this.picColorUndoStamp.Size = new System.Drawing.Size(22, 22);
            this.picColorUndoStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorUndoStamp.TabIndex = 10;
            this.picColorUndoStamp.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.White;
            this.pictureBox6.Location = new System.Drawing.Point(5, 104);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(190, 2);
            this.pictureBox6.TabIndex = 8;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.Location = new System.Drawing.Point(5, 52);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(190, 2);
            this.pictureBox5.TabIndex = 7;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.Location = new System.Drawing.Point(5, 78);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(190, 2);
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Location = new System.Drawing.Point(5, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(190, 2);
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // panelSizeFunction
            // 
            this.panelSizeFunction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.panelSizeFunction.BackgroundColor = System.Drawing.Color.Transparent;
            this.panelSizeFunction.BorderColor = System.Drawing.Color.Gray;
            this.panelSizeFunction.Controls.Add(this.picCheckBoxSizeNone);
            this.panelSizeFunction.Controls.Add(this.picCheckBoxSizeBlackScreen);
            this.panelSizeFunction.Controls.Add(this.picCheckBoxSizeSlideShowPlay);
            this.panelSizeFunction.Controls.Add(this.picCheckBoxSizeStamp);
            this.panelSizeFunction.Controls.Add(this.picCheckBoxSizeUndoStamp);
            this.panelSizeFunction.Controls.Add(this.picPreviewSizeStamp);
            this.panelSizeFunction.Controls.Add(this.picEditSizeStamp);
            this.panelSizeFunction.Controls.Add(this.lblSizeNone);
            this.panelSizeFunction.Controls.Add(this.lblSizeBlackScreen);
            this.panelSizeFunction.Controls.Add(this.lblSizeSlideShowPlay);
            this.panelSizeFunction.Controls.Add(this.lblSizeStamp);
            this.panelSizeFunction.Controls.Add(this.lblSizeUndoStamp);
            this.panelSizeFunction.Controls.Add(this.picSizeNone);
            this.panelSizeFunction.Controls.Add(this.picSizeBlackScreen);
            this.panelSizeFunction.Controls.Add(this.picSizeSlideShowPlay);
            this.panelSizeFunction.Controls.Add(this.picSizeStamp);
            this.panelSizeFunction.Controls.Add(this.picSizeUndoStamp);
            this.panelSizeFunction.Controls.Add(this.pictureBox7);
            this.panelSizeFunction.Controls.Add(this.pictureBox8);
            this.panelSizeFunction.Controls.Add(this.pictureBox9);
            this.panelSizeFunction.Controls.Add(this.pictureBox10);
            this.panelSizeFunction.CornerRadius = new int[] {
        0,
        0,
        0,
        0};
            this.panelSizeFunction.Fill = true;
            this.panelSizeFunction.ForeColor = System.Drawing.Color.White;
            this.panelSizeFunction.Location = new System.Drawing.Point(405, 333);
            this.panelSizeFunction.Name = "panelSizeFunction";
            this.panelSizeFunction.Opacity = 55;
            this.panelSizeFunction.Size = new System.Drawing.Size(200, 130);
            this.panelSizeFunction.TabIndex = 5;
            this.panelSizeFunction.Visible = false;
            // 
            // picCheckBoxSizeNone
            // 
            this.picCheckBoxSizeNone.BackColor = System.Drawing.Color.White;
            this.picCheckBoxSizeNone.Location = new System.Drawing.Point(173, 5);
            this.picCheckBoxSizeNone.Name = "picCheckBoxSizeNone";
            this.picCheckBoxSizeNone.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxSizeNone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxSizeNone.TabIndex = 24;
            this.picCheckBoxSizeNone.TabStop = false;
            // 
            // picCheckBoxSizeBlackScreen
            // 
            this.picCheckBoxSizeBlackScreen.BackColor = System.Drawing.Color.White;
            this.picCheckBoxSizeBlackScreen.Location = new System.Drawing.Point(173, 31);
            this.picCheckBoxSizeBlackScreen.Name = "picCheckBoxSizeBlackScreen";
            this.picCheckBoxSizeBlackScreen.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxSizeBlackScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxSizeBlackScreen.TabIndex = 27;
            this.picCheckBoxSizeBlackScreen.TabStop = false;
            // 
            // picCheckBoxSizeSlideShowPlay
            // 
            this.picCheckBoxSizeSlideShowPlay.BackColor = System.Drawing.Color.White;
            this.picCheckBoxSizeSlideShowPlay.Location = new System.Drawing.Point(173, 58);
            this.picCheckBoxSizeSlideShowPlay.Name = "picCheckBoxSizeSlideShowPlay";
            this.picCheckBoxSizeSlideShowPlay.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxSizeSlideShowPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxSizeSlideShowPlay.TabIndex = 26;
            this.picCheckBoxSizeSlideShowPlay.TabStop = false;
            // 
            // picCheckBoxSizeStamp
            // 
            this.picCheckBoxSizeStamp.BackColor = System.Drawing.Color.White;
            this.picCheckBoxSizeStamp.Location = new System.Drawing.Point(173, 84);
            this.picCheckBoxSizeStamp.Name = "picCheckBoxSizeStamp";
            this.picCheckBoxSizeStamp.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxSizeStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxSizeStamp.TabIndex = 25;
            this.picCheckBoxSizeStamp.TabStop = false;
            // 
            // picCheckBoxSizeUndoStamp
            // 
            this.picCheckBoxSizeUndoStamp.BackColor = System.Drawing.Color.White;
            this.picCheckBoxSizeUndoStamp.Location = new System.Drawing.Point(173, 109);
            this.picCheckBoxSizeUndoStamp.Name = "picCheckBoxSizeUndoStamp";
            this.picCheckBoxSizeUndoStamp.Padding = new System.Windows.Forms.Padding(3);
            this.picCheckBoxSizeUndoStamp.Size = new System.Drawing.Size(16, 16);
            this.picCheckBoxSizeUndoStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckBoxSizeUndoStamp.TabIndex = 28;
            this.picCheckBoxSizeUndoStamp.TabStop = false;
            // 
            // picPreviewSizeStamp
            // 
            this.picPreviewSizeStamp.BackColor = System.Drawing.Color.Transparent;
            this.picPreviewSizeStamp.Image = global::AirPointer.Properties.Resources.ic_stamp_white;
            this.picPreviewSizeStamp.Location = new System.Drawing.Point(120, 83);
            this.picPreviewSizeStamp.Name = "picPreviewSizeStamp";
            this.picPreviewSizeStamp.Size = new System.Drawing.Size(18, 18);
            this.picPreviewSizeStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreviewSizeStamp.TabIndex = 29;
            this.picPreviewSizeStamp.TabStop = false;
            // 
            // picEditSizeStamp
            // 
            this.picEditSizeStamp.BackColor = System.Drawing.Color.Transparent;
            this.picEditSizeStamp.Image = global::AirPointer.Properties.Resources.ic_custom_edit_stamp;
            this.picEditSizeStamp.Location = new System.Drawing.Point(144, 83);
            this.picEditSizeStamp.Name = "picEditSizeStamp";
            this.picEditSizeStamp.Size = new System.Drawing.Size(18, 18);
            this.picEditSizeStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEditSizeStamp.TabIndex = 30;
            this.picEditSizeStamp.TabStop = false;
            // 
            // lblSizeNone
            // 
            this.lblSizeNone.AutoSize = true;
            this.lblSizeNone.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeNone.Location = new System.Drawing.Point(48, 4);
            this.lblSizeNone.Name = "lblSizeNone";
            this.lblSizeNone.Size = new System.Drawing.Size(41, 16);
            this.lblSizeNone.TabIndex = 19;
            this.lblSizeNone.Tag = "Myriad_Regular_4.4";
            this.lblSizeNone.Text = "None";
            // 
            // lblSizeBlackScreen
            // 
            this.lblSizeBlackScreen.AutoSize = true;
            this.lblSizeBlackScreen.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeBlackScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeBlackScreen.Location = new System.Drawing.Point(48, 32);
            this.lblSizeBlackScreen.Name = "lblSizeBlackScreen";
            this.lblSizeBlackScreen.Size = new System.Drawing.Size(88, 16);
            this.lblSizeBlackScreen.TabIndex = 23;
            this.lblSizeBlackScreen.Tag = "Myriad_Regular_4.4";
            this.lblSizeBlackScreen.Text = "Black Screen";
            // 
            // lblSizeSlideShowPlay
            // 
            this.lblSizeSlideShowPlay.AutoSize = true;
            this.lblSizeSlideShowPlay.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeSlideShowPlay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeSlideShowPlay.Location = new System.Drawing.Point(48, 58);
            this.lblSizeSlideShowPlay.Name = "lblSizeSlideShowPlay";
            this.lblSizeSlideShowPlay.Size = new System.Drawing.Size(105, 16);
            this.lblSizeSlideShowPlay.TabIndex = 22;
            this.lblSizeSlideShowPlay.Tag = "Myriad_Regular_4.4";
            this.lblSizeSlideShowPlay.Text = "Slide Show Play";
            // 
            // lblSizeStamp
            // 
            this.lblSizeStamp.AutoSize = true;
            this.lblSizeStamp.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeStamp.Location = new System.Drawing.Point(48, 84);
            this.lblSizeStamp.Name = "lblSizeStamp";
            this.lblSizeStamp.Size = new System.Drawing.Size(47, 16);
            this.lblSizeStamp.TabIndex = 21;
            this.lblSizeStamp.Tag = "Myriad_Regular_4.4";
            this.lblSizeStamp.Text = "Stamp";
            // 
            // lblSizeUndoStamp
            // 
            this.lblSizeUndoStamp.AutoSize = true;
            this.lblSizeUndoStamp.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeUndoStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeUndoStamp.Location = new System.Drawing.Point(48, 110);
            this.lblSizeUndoStamp.Name = "lblSizeUndoStamp";
            this.lblSizeUndoStamp.Size = new System.Drawing.Size(83, 16);
            this.lblSizeUndoStamp.TabIndex = 20;
            this.lblSizeUndoStamp.Tag = "Myriad_Regular_4.4";
            this.lblSizeUndoStamp.Text = "Undo Stamp";
            // 
            // picSizeNone
            // 
            this.picSizeNone.BackColor = System.Drawing.Color.Transparent;
            this.picSizeNone.Image = global::AirPointer.Properties.Resources.ic_custom_none;
            this.picSizeNone.Location = new System.Drawing.Point(12, 2);
            this.picSizeNone.Name = "picSizeNone";
            this.picSizeNone.Size = new System.Drawing.Size(22, 22);
            this.picSizeNone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeNone.TabIndex = 14;
            this.picSizeNone.TabStop = false;
            // 
            // picSizeBlackScreen
            // 
            this.picSizeBlackScreen.BackColor = System.Drawing.Color.Transparent;
            this.picSizeBlackScreen.Image = global::AirPointer.Properties.Resources.ic_custom_black_screen;
            this.picSizeBlackScreen.Location = new System.Drawing.Point(12, 29);
            this.picSizeBlackScreen.Name = "picSizeBlackScreen";
            this.picSizeBlackScreen.Size = new System.Drawing.Size(22, 22);
            this.picSizeBlackScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeBlackScreen.TabIndex = 18;
            this.picSizeBlackScreen.TabStop = false;
            // 
            // picSizeSlideShowPlay
            // 
            this.picSizeSlideShowPlay.BackColor = System.Drawing.Color.Transparent;
            this.picSizeSlideShowPlay.Image = global::AirPointer.Properties.Resources.ic_custom_slide_show_play;
            this.picSizeSlideShowPlay.Location = new System.Drawing.Point(12, 55);
            this.picSizeSlideShowPlay.Name = "picSizeSlideShowPlay";
            this.picSizeSlideShowPlay.Size = new System.Drawing.Size(22, 22);
            this.picSizeSlideShowPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeSlideShowPlay.TabIndex = 17;
            this.picSizeSlideShowPlay.TabStop = false;
            // 
            // picSizeStamp
            // 
            this.picSizeStamp.BackColor = System.Drawing.Color.Transparent;
            this.picSizeStamp.Image = global::AirPointer.Properties.Resources.ic_custom_stamp;
            this.picSizeStamp.Location = new System.Drawing.Point(12, 80);
            this.picSizeStamp.Name = "picSizeStamp";
            this.picSizeStamp.Size = new System.Drawing.Size(22, 22);
            this.picSizeStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeStamp.TabIndex = 16;
            this.picSizeStamp.TabStop = false;
            // 
            // picSizeUndoStamp
            // 
            this.picSizeUndoStamp.BackColor = System.Drawing.Color.Transparent;
            this.picSizeUndoStamp.Image = global::AirPointer.Properties.Resources.ic_custom_undo_stamp;
            this.picSizeUndoStamp.Location = new System.Drawing.Point(12, 106);
            this.picSizeUndoStamp.Name = "picSizeUndoStamp";
            this.picSizeUndoStamp.Size = new System.Drawing.Size(22, 22);
            this.picSizeUndoStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeUndoStamp.TabIndex = 15;
            this.picSizeUndoStamp.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.White;
            this.pictureBox7.Location = new System.Drawing.Point(5, 103);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(190, 2);
            this.pictureBox7.TabIndex = 13;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.White;
            this.pictureBox8.Location = new System.Drawing.Point(5, 51);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(190, 2);
            this.pictureBox8.TabIndex = 12;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.White;
            this.pictureBox9.Location = new System.Drawing.Point(5, 77);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(190, 2);
            this.pictureBox9.TabIndex = 11;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.White;
            this.pictureBox10.Location = new System.Drawing.Point(5, 25);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(190, 2);
            this.pictureBox10.TabIndex = 10;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.pictureBox35.Location = new System.Drawing.Point(5, 202);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(342, 2);
            this.pictureBox35.TabIndex = 15;
            this.pictureBox35.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.pictureBox34.Location = new System.Drawing.Point(5, 30);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(342, 2);
            this.pictureBox34.TabIndex = 14;
            this.pictureBox34.TabStop = false;
            // 
            // panelEditStamp
            // 
            this.panelEditStamp.BackColor = System.Drawing.Color.Transparent;
            this.panelEditStamp.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(44)))), ((int)(((byte)(64)))));
            this.panelEditStamp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(8)))), ((int)(((byte)(44)))), ((int)(((byte)(64)))));
            this.panelEditStamp.Controls.Add(this.picCancelEdit);
            this.panelEditStamp.Controls.Add(this.picConfirmEdit);
            this.panelEditStamp.Controls.Add(this.picSizeSmall);
            this.panelEditStamp.Controls.Add(this.picSizeMedium);
            this.panelEditStamp.Controls.Add(this.picSizeLarge);
            this.panelEditStamp.Controls.Add(this.picColorRed);
            this.panelEditStamp.Controls.Add(this.picColorGreen);
            this.panelEditStamp.Controls.Add(this.picColorBlue);
            this.panelEditStamp.Controls.Add(this.picColorBlack);
            this.panelEditStamp.Controls.Add(this.picColorWhite);
            this.panelEditStamp.Controls.Add(this.lblSizeTitle);
            this.panelEditStamp.Controls.Add(this.lblColorTitle);
            this.panelEditStamp.Controls.Add(this.lblMessageStamp);
            this.panelEditStamp.Controls.Add(this.pictureBox35);
            this.panelEditStamp.Controls.Add(this.pictureBox34);
            this.panelEditStamp.CornerRadius = new int[] {
        20,
        20,
        20,
        20};
            this.panelEditStamp.Fill = true;
            this.panelEditStamp.Location = new System.Drawing.Point(141, 208);
            this.panelEditStamp.Name = "panelEditStamp";
            this.panelEditStamp.Opacity = 95;
            this.panelEditStamp.Size = new System.Drawing.Size(352, 232);
            this.panelEditStamp.TabIndex = 16;
            this.panelEditStamp.Visible = false;
            // 
            // picCancelEdit
            // 
            this.picCancelEdit.BackColor = System.Drawing.Color.Transparent;
            this.picCancelEdit.Image = global::AirPointer.Properties.Resources.ic_cancel_edit_stamp;
            this.picCancelEdit.Location = new System.Drawing.Point(10, 2);
            this.picCancelEdit.Name = "picCancelEdit";
            this.picCancelEdit.Size = new System.Drawing.Size(25, 25);
            this.picCancelEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCancelEdit.TabIndex = 16;
            this.picCancelEdit.TabStop = false;
            this.picCancelEdit.Click += new System.EventHandler(this.picCancelEdit_Click);
            // 
            // picConfirmEdit
            // 
            this.picConfirmEdit.BackColor = System.Drawing.Color.Transparent;
            this.picConfirmEdit.Image = global::AirPointer.Properties.Resources.ic_ok_edit_stamp;
            this.picConfirmEdit.Location = new System.Drawing.Point(317, 2);
            this.picConfirmEdit.Name = "picConfirmEdit";
            this.picConfirmEdit.Size = new System.Drawing.Size(25, 25);
            this.picConfirmEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picConfirmEdit.TabIndex = 17;
            this.picConfirmEdit.TabStop = false;
            // 
            // picSizeSmall
            // 
            this.picSizeSmall.BackColor = System.Drawing.Color.Transparent;
            this.picSizeSmall.Image = global::AirPointer.Properties.Resources.ic_stamp_small;
            this.picSizeSmall.Location = new System.Drawing.Point(64, 48);
            this.picSizeSmall.Name = "picSizeSmall";
            this.picSizeSmall.Size = new System.Drawing.Size(60, 60);
            this.picSizeSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeSmall.TabIndex = 21;
            this.picSizeSmall.TabStop = false;
            // 
            // picSizeMedium
            // 
            this.picSizeMedium.BackColor = System.Drawing.Color.Transparent;
            this.picSizeMedium.Image = global::AirPointer.Properties.Resources.ic_stamp_medium;
            this.picSizeMedium.Location = new System.Drawing.Point(160, 48);
            this.picSizeMedium.Name = "picSizeMedium";
            this.picSizeMedium.Size = new System.Drawing.Size(60, 60);
            this.picSizeMedium.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeMedium.TabIndex = 21;
            this.picSizeMedium.TabStop = false;
            // 
            // picSizeLarge
            // 
            this.picSizeLarge.BackColor = System.Drawing.Color.Transparent;
            this.picSizeLarge.Image = global::AirPointer.Properties.Resources.ic_stamp_large;
            this.picSizeLarge.Location = new System.Drawing.Point(256, 48);
            this.picSizeLarge.Name = "picSizeLarge";
            this.picSizeLarge.Size = new System.Drawing.Size(60, 60);
            this.picSizeLarge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSizeLarge.TabIndex = 21;
            this.picSizeLarge.TabStop = false;
            // 
            // picColorRed
            // 
            this.picColorRed.BackColor = System.Drawing.Color.Transparent;
            this.picColorRed.Image = global::AirPointer.Properties.Resources.ic_stamp_color_red;
            this.picColorRed.Location = new System.Drawing.Point(64, 144);
            this.picColorRed.Name = "picColorRed";
            this.picColorRed.Size = new System.Drawing.Size(40, 40);
            this.picColorRed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorRed.TabIndex = 21;
            this.picColorRed.TabStop = false;
            // 
            // picColorGreen
            // 
            this.picColorGreen.BackColor = System.Drawing.Color.Transparent;
            this.picColorGreen.Image = global::AirPointer.Properties.Resources.ic_stamp_color_green;
            this.picColorGreen.Location = new System.Drawing.Point(120, 144);
            this.picColorGreen.Name = "picColorGreen";
            this.picColorGreen.Size = new System.Drawing.Size(40, 40);
            this.picColorGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorGreen.TabIndex = 21;
            this.picColorGreen.TabStop = false;
            // 
            // picColorBlue
            // 
            this.picColorBlue.BackColor = System.Drawing.Color.Transparent;
            this.picColorBlue.Image = global::AirPointer.Properties.Resources.ic_stamp_color_blue;
            this.picColorBlue.Location = new System.Drawing.Point(176, 144);
            this.picColorBlue.Name = "picColorBlue";
            this.picColorBlue.Size = new System.Drawing.Size(40, 40);
            this.picColorBlue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorBlue.TabIndex = 21;
            this.picColorBlue.TabStop = false;
            // 
            // picColorBlack
            // 
            this.picColorBlack.BackColor = System.Drawing.Color.Transparent;
            this.picColorBlack.Image = global::AirPointer.Properties.Resources.ic_stamp_color_black;
            this.picColorBlack.Location = new System.Drawing.Point(232, 144);
            this.picColorBlack.Name = "picColorBlack";
            this.picColorBlack.Size = new System.Drawing.Size(40, 40);
            this.picColorBlack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorBlack.TabIndex = 21;
            this.picColorBlack.TabStop = false;
            // 
            // picColorWhite
            // 
            this.picColorWhite.BackColor = System.Drawing.Color.Transparent;
            this.picColorWhite.Image = global::AirPointer.Properties.Resources.ic_stamp_color_white;
            this.picColorWhite.Location = new System.Drawing.Point(288, 144);
            this.picColorWhite.Name = "picColorWhite";
            this.picColorWhite.Size = new System.Drawing.Size(40, 40);
            this.picColorWhite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picColorWhite.TabIndex = 21;
            this.picColorWhite.TabStop = false;
            // 
            // lblSizeTitle
            // 
            this.lblSizeTitle.AutoSize = true;
            this.lblSizeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeTitle.ForeColor = System.Drawing.Color.White;
            this.lblSizeTitle.Location = new System.Drawing.Point(8, 64);
            this.lblSizeTitle.Name = "lblSizeTitle";
            this.lblSizeTitle.Size = new System.Drawing.Size(40, 20);
            this.lblSizeTitle.TabIndex = 19;
            this.lblSizeTitle.Tag = "Myriad_Regular_5.64";
            this.lblSizeTitle.Text = "Size";
            // 
            // lblColorTitle
            // 
            this.lblColorTitle.AutoSize = true;
            this.lblColorTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblColorTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorTitle.ForeColor = System.Drawing.Color.White;
            this.lblColorTitle.Location = new System.Drawing.Point(8, 152);
            this.lblColorTitle.Name = "lblColorTitle";
            this.lblColorTitle.Size = new System.Drawing.Size(46, 20);
            this.lblColorTitle.TabIndex = 20;
            this.lblColorTitle.Tag = "Myriad_Regular_5.64";
            this.lblColorTitle.Text = "Color";
            // 
            // lblMessageStamp
            // 
            this.lblMessageStamp.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStamp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblMessageStamp.Location = new System.Drawing.Point(5, 204);
            this.lblMessageStamp.Name = "lblMessageStamp";
            this.lblMessageStamp.Size = new System.Drawing.Size(342, 27);
            this.lblMessageStamp.TabIndex = 18;
            this.lblMessageStamp.Tag = "Myriad_Regular_4.4";
            this.lblMessageStamp.Text = "Stamp is only available during slideshow";
            this.lblMessageStamp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMessage
            // 
            this.panelMessage.BackColor = System.Drawing.Color.Transparent;
            this.panelMessage.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(195)))), ((int)(((byte)(232)))));
            this.panelMessage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(195)))), ((int)(((byte)(232)))));
            this.panelMessage.Controls.Add(this.picCloseMessage);
            this.panelMessage.Controls.Add(this.picCheckboxNeverShow);
            this.panelMessage.Controls.Add(this.lblMessage);
            this.panelMessage.Controls.Add(this.lblNeverShowAgain);
            this.panelMessage.CornerRadius = new int[] {
        15,
        15,
        15,
        15};
            this.panelMessage.Fill = true;
            this.panelMessage.Location = new System.Drawing.Point(217, 344);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Opacity = 90;
            this.panelMessage.Size = new System.Drawing.Size(198, 84);
            this.panelMessage.TabIndex = 22;
            this.panelMessage.Visible = false;
            // 
            // picCloseMessage
            // 
            this.picCloseMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(175)))), ((int)(((byte)(209)))));
            this.picCloseMessage.Image = global::AirPointer.Properties.Resources.ic_cancel_edit_stamp;
            this.picCloseMessage.Location = new System.Drawing.Point(172, 4);
            this.picCloseMessage.Name = "picCloseMessage";
            this.picCloseMessage.Size = new System.Drawing.Size(20, 20);
            this.picCloseMessage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCloseMessage.TabIndex = 0;
            this.picCloseMessage.TabStop = false;
            this.picCloseMessage.Click += new System.EventHandler(this.picCloseMessage_Click);
            // 
            // picCheckboxNeverShow
            // 
            this.picCheckboxNeverShow.BackColor = System.Drawing.Color.White;
            this.picCheckboxNeverShow.Location = new System.Drawing.Point(10, 60);
            this.picCheckboxNeverShow.Name = "picCheckboxNeverShow";
            this.picCheckboxNeverShow.Size = new System.Drawing.Size(16, 16);
            this.picCheckboxNeverShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckboxNeverShow.TabIndex = 2;
            this.picCheckboxNeverShow.TabStop = false;
            this.picCheckboxNeverShow.Click += new System.EventHandler(this.picCheckboxNeverShow_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.375F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(8, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(160, 56);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Tag = "Myriad_Regular_4";
            this.lblMessage.Text = "Custom functions are only available in mouse pointer mode";
            // 
            // lblNeverShowAgain
            // 
            this.lblNeverShowAgain.AutoSize = true;
            this.lblNeverShowAgain.BackColor = System.Drawing.Color.Transparent;
            this.lblNeverShowAgain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNeverShowAgain.ForeColor = System.Drawing.Color.White;
            this.lblNeverShowAgain.Location = new System.Drawing.Point(28, 60);
            this.lblNeverShowAgain.Name = "lblNeverShowAgain";
            this.lblNeverShowAgain.Size = new System.Drawing.Size(105, 15);
            this.lblNeverShowAgain.TabIndex = 3;
            this.lblNeverShowAgain.Tag = "Myriad_Regular_3.75";
            this.lblNeverShowAgain.Text = "Never show again";
            // 
            // coverDisabledButtonPanel
            // 
            this.coverDisabledButtonPanel.BackColor = System.Drawing.Color.Transparent;
            this.coverDisabledButtonPanel.BackgroundColor = System.Drawing.Color.Transparent;
            this.coverDisabledButtonPanel.BorderColor = System.Drawing.Color.Transparent;
            this.coverDisabledButtonPanel.CornerRadius = new int[] {
        0,
        0,
        0,
        0};
            this.coverDisabledButtonPanel.Fill = true;
            this.coverDisabledButtonPanel.Location = new System.Drawing.Point(0, 0);
            this.coverDisabledButtonPanel.Name = "coverDisabledButtonPanel";
            this.coverDisabledButtonPanel.Opacity = 0;
            this.coverDisabledButtonPanel.Size = new System.Drawing.Size(630, 600);
            this.coverDisabledButtonPanel.TabIndex = 39;
            this.coverDisabledButtonPanel.Visible = false;
            // 
            // FrmCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(630, 600);
            this.Controls.Add(this.panelEditStamp);
            this.Controls.Add(this.coverDisabledButtonPanel);
            this.Controls.Add(this.panelSingleClickSize);
            this.Controls.Add(this.panelSizeFunction);
            this.Controls.Add(this.panelSingleClickType);
            this.Controls.Add(this.panelColorFunction);
            this.Controls.Add(this.panelSingleClickColor);
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.picDevice);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCustom";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Form1";
            Load += new System.EventHandler(this.FrmCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picColorFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDevice)).EndInit();
            this.panelSingleClickType.ResumeLayout(false);
            this.panelSingleClickType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPointer)).EndInit();
            this.panelSingleClickColor.ResumeLayout(false);
            this.panelSingleClickColor.PerformLayout();
            this.panelSingleClickSize.ResumeLayout(false);
            this.panelSingleClickSize.PerformLayout();
            this.panelColorFunction.ResumeLayout(false);
            this.panelColorFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorBlackScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorSlideShowPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxColorUndoStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewColorStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditColorStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorBlackScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorSlideShowPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorUndoStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelSizeFunction.ResumeLayout(false);
            this.panelSizeFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeBlackScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeSlideShowPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckBoxSizeUndoStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewSizeStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditSizeStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeBlackScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeSlideShowPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeUndoStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            this.panelEditStamp.ResumeLayout(false);
            this.panelEditStamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCancelEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSizeLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorWhite)).EndInit();
            this.panelMessage.ResumeLayout(false);
            this.panelMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckboxNeverShow)).EndInit();
            this.ResumeLayout(false);
        }
        private Label lblTitleColorFunction;
        private Label lblTitleSizeFunction;
        /// <summary>
        /// The arrow icons whose Click toggles the matching dropdown panel.
        /// </summary>
        private PictureBox picColorFunction;
        private PictureBox picSizeFunction;
        private Label lblSizeFunction;
        private Label lblColorFunction;
        private PictureBox picDevice;
        /// <summary>
        /// Rounded info card with the single-click title, a description, and `picPointer`, whose
        /// position `SetupLanguages` moves per UI language.
        /// </summary>
        private StylePanel panelSingleClickType;
        private Label lblFirstContent;
        private Label lblSingleClickType;
        private PictureBox picPointer;
        private StylePanel panelSingleClickColor;
        private StylePanel panelSingleClickSize;
        /// <summary>
        /// The two dropdown lists of five functions each. Each starts hidden and sits just below
        /// its button card.
        /// </summary>
        private SemiTransparentPanel panelColorFunction;
        private SemiTransparentPanel panelSizeFunction;
        /// <summary>
        /// Thin white bars, 190 by 2 pixels, that draw separators between the rows of the two
        /// dropdown lists; no code reads them.
        /// </summary>
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private TransparentPictureBox picColorBlackScreen;
        private TransparentPictureBox picColorSlideShowPlay;
        private TransparentPictureBox picColorStamp;
        private TransparentPictureBox picColorUndoStamp;
        private TransparentPictureBox picColorNone;
        private TransparentPictureBox picSizeBlackScreen;
        private TransparentPictureBox picSizeSlideShowPlay;
        private TransparentPictureBox picSizeStamp;
        private TransparentPictureBox picSizeUndoStamp;
        private TransparentPictureBox picSizeNone;
        private TransparentLabel lblColorNone;
        private TransparentLabel lblColorBlackScreen;
        private TransparentLabel lblColorSlideShowPlay;
        private TransparentLabel lblColorStamp;
        private TransparentLabel lblColorUndoStamp;
        private TransparentLabel lblSizeBlackScreen;
        private TransparentLabel lblSizeSlideShowPlay;
        private TransparentLabel lblSizeStamp;
        private TransparentLabel lblSizeUndoStamp;
        private TransparentLabel lblSizeNone;
        /// <summary>
        /// PictureBoxes used as checkboxes: a null Image means unticked and the check icon means
        /// ticked, so the code tests and sets Image rather than any checked property.
        /// </summary>
        private PictureBox picCheckBoxColorNone;
        private PictureBox picCheckBoxColorUndoStamp;
        private PictureBox picCheckBoxColorBlackScreen;
        private PictureBox picCheckBoxColorSlideShowPlay;
        private PictureBox picCheckBoxColorStamp;
        private PictureBox picCheckBoxSizeUndoStamp;
        private PictureBox picCheckBoxSizeBlackScreen;
        private PictureBox picCheckBoxSizeSlideShowPlay;
        private PictureBox picCheckBoxSizeStamp;
        private PictureBox picCheckBoxSizeNone;
        private TransparentPictureBox picEditColorStamp;
        /// <summary>
        /// Small icons beside the Stamp row of each list, which `UpdatePreviewStamp` colors from
        /// the saved stamp color.
        /// </summary>
        private TransparentPictureBox picPreviewColorStamp;
        private TransparentPictureBox picEditSizeStamp;
        private TransparentPictureBox picPreviewSizeStamp;
        /// <summary>
        /// Grey separator lines inside the stamp editor, above and below the swatch area.
        /// </summary>
        private PictureBox pictureBox35;
        private PictureBox pictureBox34;
        /// <summary>
        /// The stamp editor panel. It is added to the form before every other control, so it is
        /// topmost, and it stays hidden until `OpenEditStampPopUp` shows it.
        /// </summary>
        private SemiTransparentPanel panelEditStamp;
        private TransparentPictureBox picConfirmEdit;
        private TransparentPictureBox picCancelEdit;
        /// <summary>
        /// Swatches shared by both buttons' stamp edits; `isStampOfColor` decides which staged pair
        /// a click changes.
        /// </summary>
        private TransparentPictureBox picSizeLarge;
        private TransparentPictureBox picColorRed;
        private TransparentPictureBox picSizeMedium;
        private TransparentPictureBox picSizeSmall;
        private TransparentLabel lblColorTitle;
        private TransparentLabel lblSizeTitle;
        private TransparentLabel lblMessageStamp;
        private TransparentPictureBox picColorWhite;
        private TransparentPictureBox picColorBlack;
        private TransparentPictureBox picColorBlue;
        private TransparentPictureBox picColorGreen;
        /// <summary>
        /// The model notice with its close icon and never-show-again box. Its visibility is set
        /// only by `DisplayMessage` and `picCloseMessage_Click`.
        /// </summary>
        private SemiTransparentPanel panelMessage;
        private TransparentLabel lblNeverShowAgain;
        private PictureBox picCheckboxNeverShow;
        private TransparentLabel lblMessage;
        private PictureBox picCloseMessage;
        /// <summary>
        /// An invisible panel at zero opacity that covers the full 630 by 600 client area. It is
        /// added second, so it sits under the editor but over everything else, and while visible it
        /// takes the clicks meant for the controls beneath it.
        /// </summary>
        private SemiTransparentPanel coverDisabledButtonPanel;
        #endregion
    }
}
