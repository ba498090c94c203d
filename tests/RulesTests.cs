/*
 * Checks rules below the pages. These cover how the selected values map onto the current profile's
 * fields and what Apply reports, and that a fresh configuration reads back the saved settings.
 * They also cover how a control's Tag sets its font, how culture and clock format follow the
 * settings, and that controls raise events only on real changes.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AirPointer.Controls;
using Xunit;

namespace AirPointer.Tests
{
    public class RulesTests
    {
        [Fact]
        public void SelectedValuesBelongToTheCurrentProfileAndApplyTellsThem()
        {
            Ui.Run(() =>
            {
                CurrentConfig config = Ui.Config;
                CurrentConfig.SettingChangedArgs told = null;
                EventHandler<CurrentConfig.SettingChangedArgs> listener = (sender, e) => told = e;
                // With profile 1 current, the Selected values write the 02 fields; after switching
                // to profile 0, SelectedStyle reads Style01.
                config.Profile = 1;
                config.SelectedStyle = 5;
                config.SelectedColor = 7;
                config.SelectedSizes = 9;
                // The listener is attached only around Apply, so told holds the values Apply
                // reports.
                config.Changed += listener;
                config.Apply();
                config.Changed -= listener;
                config.Profile = 0;
                config.Style01 = 2;

                Assert.Equal(new[] { 5, 7, 9 }, new[] { config.Style02, config.Color02, config.Sizes02 });
                Assert.Equal(2, config.SelectedStyle);
                Assert.Equal(new[] { 5, 7, 9 }, new[] { told.Style, told.Color, told.Sizes });
                // Saved so the file matches these settings for later tests.
                config.Save();
            });
        }

        [Fact]
        public void SettingsAreReadBackAtStart()
        {
            // Clearing the private static instance makes the next Instance call build a new
            // configuration from the file; the finally puts the running one back so the UI keeps
            // using it.
            FieldInfo instance = typeof(CurrentConfig).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
            object running = instance.GetValue(null);
            try
            {
                Ui.Config.StampColor01 = Constants.COLOR_GREEN;
                Ui.Config.IsDisplayMsgPR1 = 0;
                Ui.Config.Save();
                instance.SetValue(null, null);
                Assert.Equal(Constants.COLOR_GREEN, CurrentConfig.Instance().StampColor01);
                Assert.Equal(0, CurrentConfig.Instance().IsDisplayMsgPR1);
            }
            finally
            {
                instance.SetValue(null, running);
                // Puts PR1's flag back to 1 and saves, as the button-page hint test expects it
                // saved as 1.
                Ui.Config.IsDisplayMsgPR1 = 1;
                Ui.Config.Save();
            }
        }

        [Fact]
        public void TagGivesTheFontStyleAndSize()
        {
            // The tag is read as family, style and size, and the size is divided by
            // FONT_CONST_DIVISION, compared to three decimals.
            Label tagged = new Label { Tag = "Myriad_Bold_5.64" };
            Utils.SetCustomFont(tagged);
            Assert.True(tagged.Font.Bold);
            Assert.Equal(5.64f / Constants.FONT_CONST_DIVISION, tagged.Font.Size, 3);

            Font before = new Font(FontFamily.GenericSerif, 20f);
            // An empty tag leaves the very same Font object.
            Label untagged = new Label { Tag = "", Font = before };
            Utils.SetCustomFont(untagged);
            Assert.Same(before, untagged.Font);
        }

        [Fact]
        public void CultureAndClockFormatFollowTheSettings()
        {
            CurrentConfig config = Ui.Config;
            try
            {
                string[] cultures = new string[4];
                for (int language = 0; language < 4; language++)
                {
                    config.UILanguage = language;
                    cultures[language] = Constants.GetCultureInfo().Name;
                }
                // Languages 0 and 2 give en-US, 1 and 3 ja-JP.
                Assert.Equal(new[] { "en-US", "ja-JP", "en-US", "ja-JP" }, cultures);

                // TimerFormat 0 gives a 12-hour clock, with the AM/PM mark after the time in
                // English and before it in Japanese; TimerFormat 1 gives 24 hours.
                config.TimerFormat = 0;
                config.UILanguage = 2;
                Assert.Equal("h:mm tt", Constants.TIMER_CLOCK_FORMAT);
                config.UILanguage = 1;
                Assert.Equal("tt h:mm", Constants.TIMER_CLOCK_FORMAT);
                config.TimerFormat = 1;
                Assert.Equal("HH:mm", Constants.TIMER_CLOCK_FORMAT);
            }
            finally
            {
                config.UILanguage = 0;
                config.TimerFormat = 0;
            }
        }

        [Fact]
        public void ControlsRaiseOnlyRealChanges()
        {
            Ui.Run(() =>
            {
                int changes = 0, clicks = 0;
                VerticalSlider slider = new VerticalSlider { Min = -18, Max = 18, Size = new Size(20, 100) };
                slider.OnValueChanged += (sender, e) => changes++;
                slider.Value = 0;
                // A press at the top of a 100-high slider gives its maximum, 18.
                Ui.MouseDown(slider, 10, 0);
                Assert.Equal(18, slider.Value);
                slider.Value = 18;
                // Neither setting 0 at the start nor setting 18 again raises the event, so only
                // the press counts.
                Assert.Equal(1, changes);

                StyleButton button = new StyleButton { Enabled = false };
                button.ButtonClicked += (sender, e) => clicks++;
                // A click on a disabled button raises no ButtonClicked; the one count comes from
                // the click after enabling it.
                Ui.Click(button);
                button.Enabled = true;
                Ui.Click(button);
                Assert.Equal(1, clicks);
            });
        }
    }
}
