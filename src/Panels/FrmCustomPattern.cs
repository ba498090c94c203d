/*
 * Runs a pointer settings panel in which the user picks a pointer style from nine tiles, a color
 * from a row of swatches, a size from a slider, and one of two profiles. Each pick sets the
 * selectedStyle, selectedColor or selectedSizes field. Apply then copies those fields into the
 * shared CurrentConfig singleton, saves it and redraws the tiles and slider from the fields. Load
 * must build the two selector maps before the first redraw, because every redraw indexes them by
 * the stored numbers. Changes made to the config elsewhere arrive through its Changed event and go
 * through the same Apply path. The preview button shows a pointer or magnifier window, and a
 * one-shot timer closes it a second later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AirPointer.Controls;
using AirPointer.Popup;

namespace AirPointer.Panels
{

    public class FrmCustomPattern : CommonForm
    {
        /// <summary>
        /// Fill for the three narrow caption panels at the left of each group.
        /// </summary>
        private readonly Color headerBackground = Color.FromArgb(227, 231, 242);
        /// <summary>
        /// Fill for the three group panels and for the preview and clear buttons, which use the
        /// same value in InitializeComponent.
        /// </summary>
        private readonly Color containerBackground = Color.FromArgb(246, 248, 251);

        /// <summary>
        /// Index into styleSelectorMap; Apply writes it to the config as the style number.
        /// </summary>
        private int selectedStyle;
        /// <summary>
        /// Raw slider value, within the slider's 0 to 71 range set in InitializeComponent.
        /// </summary>
        private int selectedSizes;
        /// <summary>
        /// Index into colorSelectorMap; index 0 has no swatch, so no swatch is highlighted for it.
        /// </summary>
        private int selectedColor;

        /// <summary>
        /// Empty until Load fills them, so UpdateSettingsUI must not run before Load.
        /// </summary>
        private CursorStyleSelectorItem[] styleSelectorMap = new CursorStyleSelectorItem[]{};
        private CursorColorSelectorItem[] colorSelectorMap = new CursorColorSelectorItem[]{};

        /// <summary>
        /// The currently highlighted tiles, kept so the previous one can be unhighlighted when
        /// another is chosen.
        /// </summary>
        private CursorStyleSelectorItem activeStyleSelector;
        private CursorColorSelectorItem activeColorSelector;

        /// <summary>
        /// At most one of these preview windows is open at a time, and timer_Tick closes it.
        /// </summary>
        private FrmAirPointer frmAirPointer = null;
        private FrmMagnifier frmMagnifier = null;

        /// <summary>
        /// Tells timer_Tick which of the two preview windows it has to close.
        /// </summary>
        private bool isDisplayMagnifier = false;

        /// <summary>
        /// With a 1000 ms interval and a Stop in its own Tick handler, this timer fires once per
        /// preview.
        /// </summary>
        private Timer timer = new Timer();

        /// <summary>
        /// Labels, buttons and link labels found by GetAllControls; SetupLanguages refreshes their
        /// fonts and Dispose disposes them.
        /// </summary>
        private List<Control> ControlList = new List<Control>();

        private IContainer components = null;
        private CursorStyleSelectorItem styleSelector01;
        private CursorStyleSelectorItem styleSelector02;
        private CursorStyleSelectorItem styleSelector03;
        private CursorStyleSelectorItem styleSelector04;
        private CursorStyleSelectorItem styleSelector05;
        private CursorStyleSelectorItem styleSelector06;
        private CursorColorSelectorItem colorSelector01;
        private CursorColorSelectorItem colorSelector02;
        private CursorColorSelectorItem colorSelector03;
        private CursorColorSelectorItem colorSelector04;
        private CursorColorSelectorItem colorSelector05;
        private CursorColorSelectorItem colorSelector06;
        private CursorColorSelectorItem colorSelector07;
        private CursorColorSelectorItem colorSelector08;
        private CursorStyleSelectorItem styleSelector07;
        private CursorStyleSelectorItem styleSelector00;
        private CursorStyleSelectorItem styleSelector08;
        private Panel gbColorContainer;
        private Panel gbSizesContainer;
        private Panel gbTypeContainer;
        private Panel panel5;
        private Panel panel1;
        private Panel panel4;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label label1;
        private Label label3;
        private Label label2;
        private ProfileSelector profileSelector1;
        private ProfileSelector profileSelector2;
        private Panel panel2;
        private PictureBox pictureBox4;
        private Label label4;
        private Label label5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private HorizontalSlider sizesSlider;
        private StyleButton styleButton1;
        private StyleButton previewButton;

        public FrmCustomPattern()
        {
            // Must come first, since GetAllControls walks the control tree that
            // InitializeComponent builds.
            InitializeComponent();

            GetAllControls(this);

            foreach (Control item in ControlList)
            {
                Utils.SetCustomFont(item);
            }

            // Profile title font size, 7.8 divided by the font constant; SetupLanguages repeats
            // the same calculation.
            float size = (float)(7.8 / Constants.FONT_CONST_DIVISION);

            this.profileSelector1.SetFont(size, FontStyle.Regular);
            this.profileSelector2.SetFont(size, FontStyle.Regular);

            this.profileSelector1.SetDefaultCursor(Constants.FONT_DEFAULT, size, FontStyle.Bold | FontStyle.Italic);
            this.profileSelector2.SetDefaultCursor(Constants.FONT_DEFAULT, size, FontStyle.Bold | FontStyle.Italic);

            // InitializeComponent leaves every SelectedImage on the style tiles null, so the
            // highlighted thumbnails are assigned here.
            styleSelector07.SelectedImage = Resources.ic_cursor_07_selected_thumb;
            styleSelector06.SelectedImage = Resources.ic_cursor_06_selected_thumb;
            styleSelector05.SelectedImage = Resources.ic_cursor_05_selected_thumb;
            styleSelector08.SelectedImage = Resources.ic_cursor_08_selected_thumb;
            styleSelector04.SelectedImage = Resources.ic_cursor_04_selected_thumb;
            styleSelector00.SelectedImage = Resources.ic_cursor_00_selected_thumb;
            styleSelector03.SelectedImage = Resources.ic_cursor_03_selected_thumb;
            styleSelector02.SelectedImage = Resources.ic_cursor_02_selected_thumb;
            styleSelector01.SelectedImage = Resources.ic_cursor_01_selected_thumb;


            // Keeps a preview on screen for one second.
            timer.Interval = 1000;
            timer.Tick += timer_Tick;
        }

        /// <summary>
        /// Recurses into each child before testing it, so a label inside panel5 is added before any
        /// later sibling of panel5.
        /// </summary>
        private void GetAllControls(Control container)
        {
            foreach (Control c in container.Controls)
            {
                GetAllControls(c);
                if(c is Label || c is Button || c is LinkLabel)
                {
                    ControlList.Add(c);
                }
            }
        }

        private void FrmCustomPattern_Load(object sender, EventArgs e)
        {
            this.BackColor = Constants.MAIN_COLOR_2ND;

            // Only sets fields and the profile highlight, so it does not need the maps built just
            // below.
            ReloadConfigs();

            // Array position equals style number: styleSelector00 sits at index 0 and
            // styleSelector08 at index 8.
            styleSelectorMap = new CursorStyleSelectorItem[] {
                styleSelector00, styleSelector01, styleSelector02, styleSelector03, styleSelector04,
                styleSelector05, styleSelector06, styleSelector07, styleSelector08
            };

            // Slot 0 is null, so colorSelector01 gets number 1. Swatches 01 to 03 are hidden but
            // still mapped, so a stored color of 1 to 3 highlights a hidden swatch.
            colorSelectorMap = new CursorColorSelectorItem[] {
                null, colorSelector01, colorSelector02, colorSelector03, colorSelector04,
                colorSelector05, colorSelector06, colorSelector07, colorSelector08
            };

            // Sets the groups' enabled state from the loaded style, then highlights the tiles and
            // sets the slider.
            UpdateSettingsStateUI();
            UpdateSettingsUI();

            panel1.BackColor = headerBackground;
            panel4.BackColor = headerBackground;
            panel5.BackColor = headerBackground;

            gbTypeContainer.BackColor = containerBackground;
            gbSizesContainer.BackColor = containerBackground;
            gbColorContainer.BackColor = containerBackground;

            // Removed again in Dispose, so that the singleton keeps no reference to a disposed
            // form.
            CurrentConfig.Instance().Changed += CurrentConfig_Changed;

            UpdateProfilePanels();
            SetupLanguages();

            panel2.Refresh();
        }



        /// <summary>
        /// Runs the same refresh as Load, minus the map building and colors, which only need to
        /// happen once.
        /// </summary>
        public override void RefreshSetting()
        {
            ReloadConfigs();
            UpdateSettingsStateUI();
            UpdateSettingsUI();
            UpdateProfilePanels();
            SetupLanguages();
        }

        private void ReloadConfigs()
        {
            CurrentConfig config = CurrentConfig.Instance();

            selectedStyle = config.SelectedStyle;
            selectedSizes = config.SelectedSizes;
            selectedColor = config.SelectedColor;

            // Profile 0 highlights the first selector; any other value highlights the second.
            if (config.Profile == 0)
            {
                profileSelector1.Selected = true;
                profileSelector2.Selected = false;
            }
            else
            {
                profileSelector2.Selected = true;
                profileSelector1.Selected = false;
            }
        }

        private void SetupLanguages()
        {
            // Fonts are reapplied before the text changes, presumably because the font can depend
            // on the chosen language.
            foreach (Control item in ControlList)
            {
                Utils.SetCustomFont(item);
            }
            label1.Text = Translator.GetString("POINTER_TYPE");
            label2.Text = Translator.GetString("POINTER_SIZE");
            label3.Text = Translator.GetString("POINTER_COLOR");
            this.label4.Text = Translator.GetString("POINTER_IMPORT");
            this.label5.Text = Translator.GetString("POINTER_CUSTOM_HELP_MESSAGE");
            this.profileSelector1.ProfileTitle = Translator.GetString("POINTER_PROFILE_A");
            this.profileSelector2.ProfileTitle = Translator.GetString("POINTER_PROFILE_B");
            this.styleButton1.LabelText = Translator.GetString("POINTER_CUSTOM_CLEAR_HISTORY");
            this.previewButton.LabelText = Translator.GetString("PREVIEW_BUTTON");

            float size = (float)(7.8 / Constants.FONT_CONST_DIVISION);

            this.profileSelector1.SetFont(size, FontStyle.Regular);
            this.profileSelector2.SetFont(size, FontStyle.Regular);

            this.profileSelector1.SetDefaultCursor(Constants.FONT_DEFAULT, size, FontStyle.Bold | FontStyle.Italic);
            this.profileSelector2.SetDefaultCursor(Constants.FONT_DEFAULT, size, FontStyle.Bold | FontStyle.Italic);
        }

        private void CurrentConfig_Changed(object sender, CurrentConfig.SettingChangedArgs e)
        {
            // Reloads the profile highlight; the style, color and size it reads are then replaced
            // by the values the event carries.
            ReloadConfigs();
            UpdateProfilePanels();
            selectedStyle = e.Style;
            selectedColor = e.Color;
            selectedSizes = e.Sizes;

            // Saves the event's values back to the config and redraws from them.
            this.Apply();
        }

        private void UpdateSettingsUI()
        {
            // An index beyond the map throws; a null entry (color 0) leaves the previous swatch
            // highlighted.
            SetActiveStyleSelector(styleSelectorMap[selectedStyle]);
            SetActiveColorSelector(colorSelectorMap[selectedColor]);

            this.sizesSlider.Value = selectedSizes;
        }

        private void UpdateSettingsStateUI()
        {
            // With the disabling style chosen, size and color have no effect, so both groups are
            // greyed out.
            if (selectedStyle == Constants.STYLE_INDEX_DISABLE)
            {
                gbSizesContainer.Enabled = false;
                gbColorContainer.Enabled = false;
            }
            else
            {
                gbSizesContainer.Enabled = true;
                gbColorContainer.Enabled = true;
            }
        }

        void StyleSelector_Click(object sender, EventArgs e)
        {
            // Updates selectedStyle through the map lookup in SetActiveStyleSelector.
            SetActiveStyleSelector((CursorStyleSelectorItem)sender);
            // Compared against the value still saved; Apply below refreshes the enabled state in
            // either case.
            if (selectedStyle != CurrentConfig.Instance().SelectedStyle)
            {
                UpdateSettingsStateUI();
            }
            this.Apply();
        }

        void ColorSelector_Click(object sender, EventArgs e)
        {
            // Updates selectedColor through the map lookup; for example, clicking colorSelector05
            // gives 5.
            SetActiveColorSelector((CursorColorSelectorItem)sender);
            if (selectedColor != CurrentConfig.Instance().SelectedColor)
            {
                UpdateSettingsStateUI();
            }
            this.Apply();
        }

        private void SetActiveStyleSelector(CursorStyleSelectorItem item)
        {
            // Ignores null, which UpdateSettingsUI passes for color 0.
            if (item == null) return;

            if (activeStyleSelector != null)
            {
                activeStyleSelector.Selected = false;
            }

            activeStyleSelector = item;
            activeStyleSelector.Selected = true;

            // Linear search turns the tile into its index. For example, clicking styleSelector03
            // finds it at position 3, so selectedStyle becomes 3. A tile missing from the map
            // leaves selectedStyle unchanged.
            for (int i = 0; i < styleSelectorMap.Length; ++i)
            {
                if (activeStyleSelector == styleSelectorMap[i])
                {
                    selectedStyle = i;
                    break;
                }
            }

        }

        private void SetActiveColorSelector(CursorColorSelectorItem item)
        {
            // Same early return and lookup as SetActiveStyleSelector, run over colorSelectorMap.
            if (item == null) return;

            if (activeColorSelector != null)
            {
                activeColorSelector.Selected = false;
            }

            activeColorSelector = item;
            activeColorSelector.Selected = true;

            for (int i = 0; i < colorSelectorMap.Length; ++i)
            {
                if (activeColorSelector == colorSelectorMap[i])
                {
                    selectedColor = i;
                    break;
                }
            }

        }

        private void SizesSlider_ValueChanged(object sender, EventArgs e)
        {
            // Takes the slider value as is; no scaling between slider and config.
            selectedSizes = this.sizesSlider.Value;
            if (selectedSizes != CurrentConfig.Instance().SelectedSizes)
            {
                UpdateSettingsStateUI();
            }
            this.Apply();
        }

        /// <summary>
        /// Writes all three fields to the config and saves them, even if only one changed. It then
        /// redraws every control from the fields, so the UI shows what was saved.
        /// </summary>
        private void Apply()
        {
            CurrentConfig config = CurrentConfig.Instance();
            config.SelectedColor = selectedColor;
            config.SelectedSizes = selectedSizes;
            config.SelectedStyle = selectedStyle;
            config.Save();

            UpdateSettingsUI();
            UpdateSettingsStateUI();

            UpdateProfilePanels();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Drops unsaved field values by copying the saved ones back, then redraws.
            selectedStyle = CurrentConfig.Instance().SelectedStyle;
            selectedSizes = CurrentConfig.Instance().SelectedSizes;
            selectedColor = CurrentConfig.Instance().SelectedColor;
            UpdateSettingsUI();
            UpdateSettingsStateUI();
        }

        private void GroupContainer_Paint(object sender, PaintEventArgs e)
        {
            Utils.GroupBox_OnPaint((GroupBox)sender, e);
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ShowDialog blocks until the editor is dismissed, then Close and Dispose follow.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            FrmCustomImageEditor img = new FrmCustomImageEditor();
            img.ShowDialog();
            img.Close();
            img.Dispose();
        }

        private void profileSelector1_Item_OnClick(object sender, EventArgs e)
        {
            profileSelector1.Selected = true;
            profileSelector2.Selected = false;

            CurrentConfig config = CurrentConfig.Instance();
            // Profile 0 is the first selector. ReloadConfigs then reads the style, size and color
            // from the config after the switch, and Apply writes those back and saves.
            config.Profile = 0;
            ReloadConfigs();
            config.Save();
            this.Apply();

        }

        private void profileSelector2_Item_OnClick(object sender, EventArgs e)
        {
            profileSelector1.Selected = false;
            profileSelector2.Selected = true;

            CurrentConfig config = CurrentConfig.Instance();
            // Same steps as the first profile handler, with profile number 1.
            config.Profile = 1;
            ReloadConfigs();
            config.Save();
            this.Apply();

        }

        private void UpdateProfilePanels()
        {
            // Both selectors get number 0 in InitializeComponent; here the second becomes 1,
            // matching the Profile values the click handlers store.
            profileSelector1.ProfileNumber = 0;
            profileSelector2.ProfileNumber = 1;
        }

        private void FrmCustomPattern_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Deletes this profile's custom image folder and everything in it. A folder that does not
        /// exist is no failure; any other shows its message. The panels are refreshed anyway.
        /// </summary>
        private void styleButton1_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                int profile = CurrentConfig.Instance().Profile;

                // The folder is named by profile number, so profile 1 clears the subfolder "1" of
                // the custom cursor directory.
                Directory.Delete(Path.Combine(Constants.CUSTOMER_CURSOR_DIR, profile.ToString()), true);
            }catch(DirectoryNotFoundException){}
            catch(Exception ex){ MessageBox.Show(ex.Message); }

            UpdateProfilePanels();
        }



        private void DisplayAirPointer()
        {
            // Reads the saved style, not the field, so it shows what Apply last stored. The
            // disabling style opens no window; the magnify style opens the magnifier; any other
            // style opens the pointer window, centered.
            int style = CurrentConfig.Instance().SelectedStyle;

            if (style != Constants.STYLE_INDEX_DISABLE)
            {
                if (style == Constants.STYLE_INDEX_MAGNIFY)
                {
                    frmMagnifier = new FrmMagnifier();
                    frmMagnifier.Show();
                    isDisplayMagnifier = true;
                }
                else
                {
                    frmAirPointer = new FrmAirPointer();
                    frmAirPointer.Show();
                    frmAirPointer.SetCenterPosition();
                }
            }
        }
        private void previewButton_Click(object sender, EventArgs e)
        {
            DisplayAirPointer();
            // Disabled until timer_Tick, so a second click cannot open another window while the
            // first is still open.
            previewButton.Enabled = false;
            timer.Start();
        }
        void timer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick runs once per preview click.
            timer.Stop();
            previewButton.Enabled = true;
            // The flag chooses which window to close; both references are nulled so the next
            // preview starts fresh.
            if (this.isDisplayMagnifier)
            {
                this.isDisplayMagnifier = false;
                frmMagnifier.Close();
                frmMagnifier = null;
            }
            else
            {
                if (frmAirPointer != null)
                {
                    frmAirPointer.Close();
                    frmAirPointer = null;
                }
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // Builds a rounded outline with radius 8 spanning the panel's full width and height,
            // and draws it in the same dark blue as the button borders.
            GraphicsPath path = Utils.CreateAllRoundCorners(8, panel2.Width, panel2.Height);

            using (Graphics graphics = panel2.CreateGraphics())
            using (Pen pen = new Pen(Color.FromArgb(35, 79, 124)))
                graphics.DrawPath(pen, path);
            // Disposed by hand because the path is created outside the using blocks.
            path.Dispose();
        }

        /// <summary>
        /// Stops listening to the settings, ends a running preview, and disposes the selector
        /// items, and the labels and buttons gathered in the constructor, before the base form.
        /// Before Load the maps are empty, so those loops do nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                CurrentConfig.Instance().Changed -= CurrentConfig_Changed;
                timer.Dispose();
                frmAirPointer?.Close();
                frmMagnifier?.Close();
            }

            foreach (CursorStyleSelectorItem item in styleSelectorMap)
            {
                if (item != null)
                {
                    item.Dispose();
                }
            }

            foreach (CursorColorSelectorItem item in colorSelectorMap)
            {
                if (item != null)
                {
                    item.Dispose();
                }
            }

            foreach (Control item in ControlList)
            {
                if (item != null)
                {
                    item.Dispose();
                }
            }

            // The base form is disposed last, after the controls this form tracks itself.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the layout: the slider runs from 0 to 71 and starts at 1; colorSelector01 to 03 sit
        /// hidden on the form itself; styleSelector07 sits inside panel2 next to the import and
        /// clear-history controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCustomPattern));
            this.gbColorContainer = new Panel();
            this.panel5 = new Panel();
            this.label3 = new Label();
            this.pictureBox3 = new PictureBox();
            this.colorSelector08 = new CursorColorSelectorItem();
            this.colorSelector06 = new CursorColorSelectorItem();
            this.colorSelector05 = new CursorColorSelectorItem();
            this.colorSelector07 = new CursorColorSelectorItem();
            this.colorSelector04 = new CursorColorSelectorItem();
            this.gbSizesContainer = new Panel();
            this.previewButton = new StyleButton();
            this.sizesSlider = new HorizontalSlider();
            this.pictureBox6 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.panel4 = new Panel();
            this.label2 = new Label();
            this.pictureBox2 = new PictureBox();
            this.gbTypeContainer = new Panel();
            this.panel2 = new Panel();
            this.styleButton1 = new StyleButton();
            this.label5 = new Label();
            this.pictureBox4 = new PictureBox();
            this.label4 = new Label();
            this.styleSelector07 = new CursorStyleSelectorItem();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.styleSelector06 = new CursorStyleSelectorItem();
            this.styleSelector05 = new CursorStyleSelectorItem();
            this.styleSelector08 = new CursorStyleSelectorItem();
            this.styleSelector04 = new CursorStyleSelectorItem();
            this.styleSelector00 = new CursorStyleSelectorItem();
            this.styleSelector03 = new CursorStyleSelectorItem();
            this.styleSelector02 = new CursorStyleSelectorItem();
            this.styleSelector01 = new CursorStyleSelectorItem();
            this.profileSelector2 = new ProfileSelector();
            this.profileSelector1 = new ProfileSelector();
            this.colorSelector03 = new CursorColorSelectorItem();
            this.colorSelector02 = new CursorColorSelectorItem();
            this.colorSelector01 = new CursorColorSelectorItem();
            this.gbColorContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.gbSizesContainer.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbTypeContainer.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbColorContainer
            // 
            this.gbColorContainer.BackColor = SystemColors.ButtonFace;
            this.gbColorContainer.Controls.Add(this.panel5);
            this.gbColorContainer.Controls.Add(this.colorSelector08);
            this.gbColorContainer.Controls.Add(this.colorSelector06);
            this.gbColorContainer.Controls.Add(this.colorSelector05);
            this.gbColorContainer.Controls.Add(this.colorSelector07);
            this.gbColorContainer.Controls.Add(this.colorSelector04);
            this.gbColorContainer.Location = new Point(14, 505);
            this.gbColorContainer.Name = "gbColorContainer";
            this.gbColorContainer.Size = new Size(603, 83);
            this.gbColorContainer.TabIndex = 7;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(51, 83);
            this.panel5.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(1, 56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 25);
            this.label3.TabIndex = 1;
            this.label3.Tag = "Myriad_Regular_5.6";
            this.label3.Text = "Color";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Resources.ic_pointer_color;
            this.pictureBox3.Location = new Point(5, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(42, 42);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // colorSelector08
            // 
            this.colorSelector08.Image = Resources.ic_color_08;
            this.colorSelector08.Location = new Point(442, 18);
            this.colorSelector08.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector08.Name = "colorSelector08";
            this.colorSelector08.Selected = false;
            this.colorSelector08.SelectedImage = Resources.ic_color_08_select;
            this.colorSelector08.Size = new Size(25, 50);
            this.colorSelector08.TabIndex = 4;
            this.colorSelector08.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // colorSelector06
            // 
            this.colorSelector06.Image = Resources.ic_color_06;
            this.colorSelector06.Location = new Point(300, 18);
            this.colorSelector06.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector06.Name = "colorSelector06";
            this.colorSelector06.Selected = false;
            this.colorSelector06.SelectedImage = Resources.ic_color_06_select;
            this.colorSelector06.Size = new Size(25, 50);
            this.colorSelector06.TabIndex = 4;
            this.colorSelector06.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // colorSelector05
            // 
            this.colorSelector05.Image = Resources.ic_color_05;
            this.colorSelector05.Location = new Point(229, 18);
            this.colorSelector05.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector05.Name = "colorSelector05";
            this.colorSelector05.Selected = false;
            this.colorSelector05.SelectedImage = Resources.ic_color_05_select;
            this.colorSelector05.Size = new Size(25, 50);
            this.colorSelector05.TabIndex = 4;
            this.colorSelector05.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // colorSelector07
            // 
            this.colorSelector07.Image = Resources.ic_color_07;
            this.colorSelector07.Location = new Point(372, 18);
            this.colorSelector07.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector07.Name = "colorSelector07";
            this.colorSelector07.Selected = false;
            this.colorSelector07.SelectedImage = Resources.ic_color_07_select;
            this.colorSelector07.Size = new Size(25, 50);
            this.colorSelector07.TabIndex = 4;
            this.colorSelector07.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // colorSelector04
            // 
            this.colorSelector04.Image = Resources.ic_color_04;
            this.colorSelector04.Location = new Point(158, 18);
            this.colorSelector04.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector04.Name = "colorSelector04";
            this.colorSelector04.Selected = false;
            this.colorSelector04.SelectedImage = Resources.ic_color_04_select;
            this.colorSelector04.Size = new Size(25, 50);
            this.colorSelector04.TabIndex = 4;
            this.colorSelector04.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // gbSizesContainer
            // 
            this.gbSizesContainer.BackColor = SystemColors.ButtonFace;
            this.gbSizesContainer.Controls.Add(this.previewButton);
            this.gbSizesContainer.Controls.Add(this.sizesSlider);
            this.gbSizesContainer.Controls.Add(this.pictureBox6);
            this.gbSizesContainer.Controls.Add(this.pictureBox5);
            this.gbSizesContainer.Controls.Add(this.panel4);
            this.gbSizesContainer.Location = new Point(14, 419);
            this.gbSizesContainer.Name = "gbSizesContainer";
            this.gbSizesContainer.Size = new Size(603, 83);
            this.gbSizesContainer.TabIndex = 7;
            // 
            // previewButton
            // 
            this.previewButton.BackColor = Color.FromArgb(246, 248, 251);
            this.previewButton.BackgroundColor = Color.FromArgb(246, 248, 251);
            this.previewButton.BorderColor = Color.FromArgb(35, 79, 124);
            this.previewButton.CornerRadius = 12;
            this.previewButton.Fill = false;
            this.previewButton.LabelText = "Preview";
            this.previewButton.Location = new Point(517, 24);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new Size(69, 37);
            this.previewButton.TabIndex = 10;
            this.previewButton.Tag = "Myriad_Regular_4.2";
            this.previewButton.TextColor = Color.Blue;
            this.previewButton.ButtonClicked += new EventHandler<EventArgs>(this.previewButton_Click);
            // 
            // sizesSlider
            // 
            this.sizesSlider.Location = new Point(154, 32);
            this.sizesSlider.Max = 71;
            this.sizesSlider.Min = 0;
            this.sizesSlider.Name = "sizesSlider";
            this.sizesSlider.Size = new Size(314, 20);
            this.sizesSlider.SliderColor = Color.FromArgb(72, 83, 91);
            this.sizesSlider.TabIndex = 9;
            this.sizesSlider.Triangle = true;
            this.sizesSlider.Value = 1;
            this.sizesSlider.OnValueChanged += new EventHandler<EventArgs>(this.SizesSlider_ValueChanged);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new Point(480, 30);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(24, 24);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 8;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new Point(126, 34);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(16, 16);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 8;
            this.pictureBox5.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(51, 83);
            this.panel4.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(1, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 25);
            this.label2.TabIndex = 1;
            this.label2.Tag = "Myriad_Regular_5.6";
            this.label2.Text = "Size";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Resources.ic_pointer_size;
            this.pictureBox2.Location = new Point(5, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(42, 42);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // gbTypeContainer
            // 
            this.gbTypeContainer.BackColor = SystemColors.ButtonFace;
            this.gbTypeContainer.Controls.Add(this.panel2);
            this.gbTypeContainer.Controls.Add(this.panel1);
            this.gbTypeContainer.Controls.Add(this.styleSelector06);
            this.gbTypeContainer.Controls.Add(this.styleSelector05);
            this.gbTypeContainer.Controls.Add(this.styleSelector08);
            this.gbTypeContainer.Controls.Add(this.styleSelector04);
            this.gbTypeContainer.Controls.Add(this.styleSelector00);
            this.gbTypeContainer.Controls.Add(this.styleSelector03);
            this.gbTypeContainer.Controls.Add(this.styleSelector02);
            this.gbTypeContainer.Controls.Add(this.styleSelector01);
            this.gbTypeContainer.Location = new Point(14, 246);
            this.gbTypeContainer.Name = "gbTypeContainer";
            this.gbTypeContainer.Size = new Size(603, 170);
            this.gbTypeContainer.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.styleButton1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.styleSelector07);
            this.panel2.Location = new Point(444, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 141);
            this.panel2.TabIndex = 8;
            this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);
            // 
            // styleButton1
            // 
            this.styleButton1.BackColor = Color.FromArgb(246, 248, 251);
            this.styleButton1.BackgroundColor = Color.FromArgb(246, 248, 251);
            this.styleButton1.BorderColor = Color.FromArgb(35, 79, 124);
            this.styleButton1.CornerRadius = 4;
            this.styleButton1.Fill = false;
            this.styleButton1.LabelText = "Clear History";
            this.styleButton1.Location = new Point(71, 7);
            this.styleButton1.Name = "styleButton1";
            this.styleButton1.Size = new Size(52, 52);
            this.styleButton1.TabIndex = 8;
            this.styleButton1.Tag = "Myriad_Regular_4.2";
            this.styleButton1.TextColor = Color.FromArgb(0, 0, 255);
            this.styleButton1.ButtonClicked += new EventHandler<EventArgs>(this.styleButton1_ButtonClicked);
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(11, 63);
            this.label5.Name = "label5";
            this.label5.Size = new Size(116, 46);
            this.label5.TabIndex = 7;
            this.label5.Tag = "Myriad_Regular_3.5";
            this.label5.Text = "Pointer image can be customized within a preset cursor";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Resources.ic_picture;
            this.pictureBox4.Location = new Point(12, 111);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(28, 28);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = Cursors.Hand;
            this.label4.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(46, 117);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 16);
            this.label4.TabIndex = 5;
            this.label4.Tag = "Myriad_Regular_4";
            this.label4.Text = "Import";
            this.label4.Click += new EventHandler(this.label4_Click);
            // 
            // styleSelector07
            // 
            this.styleSelector07.BackColor = Color.FromArgb(246, 248, 251);
            this.styleSelector07.Image = Resources.ic_cursor_07_thumb;
            this.styleSelector07.Location = new Point(1, 1);
            this.styleSelector07.Margin = new Padding(0);
            this.styleSelector07.Name = "styleSelector07";
            this.styleSelector07.Selected = false;
            this.styleSelector07.SelectedImage = null;
            this.styleSelector07.Size = new Size(61, 61);
            this.styleSelector07.TabIndex = 3;
            this.styleSelector07.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(51, 170);
            this.panel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(1, 107);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 25);
            this.label1.TabIndex = 1;
            this.label1.Tag = "Myriad_Regular_5.6";
            this.label1.Text = "Type";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.ic_pointer_type;
            this.pictureBox1.Location = new Point(5, 62);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(42, 42);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // styleSelector06
            // 
            this.styleSelector06.Image = Resources.ic_cursor_06_thumb;
            this.styleSelector06.Location = new Point(264, 91);
            this.styleSelector06.Margin = new Padding(4, 5, 4, 5);
            this.styleSelector06.Name = "styleSelector06";
            this.styleSelector06.Selected = false;
            this.styleSelector06.SelectedImage = null;
            this.styleSelector06.Size = new Size(66, 66);
            this.styleSelector06.TabIndex = 2;
            this.styleSelector06.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // styleSelector05
            // 
            this.styleSelector05.Image = Resources.ic_cursor_05_thumb;
            this.styleSelector05.Location = new Point(354, 14);
            this.styleSelector05.Margin = new Padding(4, 5, 4, 5);
            this.styleSelector05.Name = "styleSelector05";
            this.styleSelector05.Selected = false;
            this.styleSelector05.SelectedImage = null;
            this.styleSelector05.Size = new Size(66, 66);
            this.styleSelector05.TabIndex = 2;
            this.styleSelector05.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // styleSelector08
            // 
            this.styleSelector08.Image = Resources.ic_cursor_08_thumb;
            this.styleSelector08.Location = new Point(354, 91);
            this.styleSelector08.Margin = new Padding(4);
            this.styleSelector08.Name = "styleSelector08";
            this.styleSelector08.Selected = false;
            this.styleSelector08.SelectedImage = null;
            this.styleSelector08.Size = new Size(66, 66);
            this.styleSelector08.TabIndex = 2;
            this.styleSelector08.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // styleSelector04
            // 
            this.styleSelector04.Image = Resources.ic_cursor_04_thumb;
            this.styleSelector04.Location = new Point(174, 91);
            this.styleSelector04.Margin = new Padding(4, 5, 4, 5);
            this.styleSelector04.Name = "styleSelector04";
            this.styleSelector04.Selected = false;
            this.styleSelector04.SelectedImage = null;
            this.styleSelector04.Size = new Size(66, 66);
            this.styleSelector04.TabIndex = 2;
            this.styleSelector04.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // styleSelector00
            // 
            this.styleSelector00.Image = Resources.ic_cursor_00_thumb;
            this.styleSelector00.Location = new Point(84, 14);
            this.styleSelector00.Margin = new Padding(4);
            this.styleSelector00.Name = "styleSelector00";
            this.styleSelector00.Selected = false;
            this.styleSelector00.SelectedImage = null;
            this.styleSelector00.Size = new Size(66, 66);
            this.styleSelector00.TabIndex = 5;
            this.styleSelector00.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // styleSelector03
            // 
            this.styleSelector03.Image = Resources.ic_cursor_03_thumb;
            this.styleSelector03.Location = new Point(84, 91);
            this.styleSelector03.Margin = new Padding(4, 5, 4, 5);
            this.styleSelector03.Name = "styleSelector03";
            this.styleSelector03.Selected = false;
            this.styleSelector03.SelectedImage = null;
            this.styleSelector03.Size = new Size(66, 66);
            this.styleSelector03.TabIndex = 2;
            this.styleSelector03.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // styleSelector02
            // 
            this.styleSelector02.Image = Resources.ic_cursor_02_thumb;
            this.styleSelector02.Location = new Point(264, 14);
            this.styleSelector02.Margin = new Padding(4, 5, 4, 5);
            this.styleSelector02.Name = "styleSelector02";
            this.styleSelector02.Selected = false;
            this.styleSelector02.SelectedImage = null;
            this.styleSelector02.Size = new Size(66, 66);
            this.styleSelector02.TabIndex = 2;
            this.styleSelector02.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // styleSelector01
            // 
            this.styleSelector01.Image = Resources.ic_cursor_01_thumb;
            this.styleSelector01.Location = new Point(174, 14);
            this.styleSelector01.Margin = new Padding(4, 5, 4, 5);
            this.styleSelector01.Name = "styleSelector01";
            this.styleSelector01.Selected = false;
            this.styleSelector01.SelectedImage = null;
            this.styleSelector01.Size = new Size(66, 66);
            this.styleSelector01.TabIndex = 2;
            this.styleSelector01.NavItem_OnClick += new EventHandler(this.StyleSelector_Click);
            // 
            // profileSelector2
            // 
            this.profileSelector2.BorderStyle = BorderStyle.FixedSingle;
            this.profileSelector2.Location = new Point(323, 30);
            this.profileSelector2.Margin = new Padding(4, 5, 4, 5);
            this.profileSelector2.Name = "profileSelector2";
            this.profileSelector2.ProfileNumber = 0;
            this.profileSelector2.ProfileTitle = "Profile B";
            this.profileSelector2.Selected = false;
            this.profileSelector2.Size = new Size(294, 210);
            this.profileSelector2.TabIndex = 8;
            this.profileSelector2.Tag = "";
            this.profileSelector2.Item_OnClick += new EventHandler<EventArgs>(this.profileSelector2_Item_OnClick);
            // 
            // profileSelector1
            // 
            this.profileSelector1.BorderStyle = BorderStyle.FixedSingle;
            this.profileSelector1.Location = new Point(14, 30);
            this.profileSelector1.Margin = new Padding(4, 5, 4, 5);
            this.profileSelector1.Name = "profileSelector1";
            this.profileSelector1.ProfileNumber = 0;
            this.profileSelector1.ProfileTitle = "Profile A";
            this.profileSelector1.Selected = false;
            this.profileSelector1.Size = new Size(294, 210);
            this.profileSelector1.TabIndex = 8;
            this.profileSelector1.Tag = "";
            this.profileSelector1.Item_OnClick += new EventHandler<EventArgs>(this.profileSelector1_Item_OnClick);
            // 
            // colorSelector03
            // 
            this.colorSelector03.Image = Resources.ic_color_03;
            this.colorSelector03.Location = new Point(396, 548);
            this.colorSelector03.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector03.Name = "colorSelector03";
            this.colorSelector03.Selected = false;
            this.colorSelector03.SelectedImage = Resources.ic_color_03_select;
            this.colorSelector03.Size = new Size(19, 41);
            this.colorSelector03.TabIndex = 4;
            this.colorSelector03.Visible = false;
            this.colorSelector03.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // colorSelector02
            // 
            this.colorSelector02.Image = Resources.ic_color_02;
            this.colorSelector02.Location = new Point(343, 548);
            this.colorSelector02.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector02.Name = "colorSelector02";
            this.colorSelector02.Selected = false;
            this.colorSelector02.SelectedImage = Resources.ic_color_02_select;
            this.colorSelector02.Size = new Size(19, 41);
            this.colorSelector02.TabIndex = 4;
            this.colorSelector02.Visible = false;
            this.colorSelector02.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // colorSelector01
            // 
            this.colorSelector01.Image = Resources.ic_color_01;
            this.colorSelector01.Location = new Point(289, 548);
            this.colorSelector01.Margin = new Padding(4, 5, 4, 5);
            this.colorSelector01.Name = "colorSelector01";
            this.colorSelector01.Selected = false;
            this.colorSelector01.SelectedImage = Resources.ic_color_01_select;
            this.colorSelector01.Size = new Size(19, 41);
            this.colorSelector01.TabIndex = 4;
            this.colorSelector01.Visible = false;
            this.colorSelector01.NavItem_OnClick += new EventHandler(this.ColorSelector_Click);
            // 
            // FrmCustomPattern
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(630, 600);
            this.Controls.Add(this.profileSelector2);
            this.Controls.Add(this.profileSelector1);
            this.Controls.Add(this.gbTypeContainer);
            this.Controls.Add(this.gbSizesContainer);
            this.Controls.Add(this.gbColorContainer);
            this.Controls.Add(this.colorSelector03);
            this.Controls.Add(this.colorSelector02);
            this.Controls.Add(this.colorSelector01);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmCustomPattern";
            this.Text = "FrmCustomPattern";
            this.Load += new EventHandler(this.FrmCustomPattern_Load);
            this.Paint += new PaintEventHandler(this.FrmCustomPattern_Paint);
            this.gbColorContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.gbSizesContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbTypeContainer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
