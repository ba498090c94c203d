/*
 * Checks the main window's menu: the first button shows the pointer page and the second the button
 * page, showing one hides the other, and a page shown again reloads settings changed while it was
 * hidden. Also checks which text the translator gives for each UI language.
 */
using System.Linq;
using System.Windows.Forms;
using AirPointer.Controls;
using AirPointer.Panels;
using Xunit;

namespace AirPointer.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsThePointerPageAndTheMenuSwitchesPages()
        {
            Ui.Run(() =>
            {
                StyleButton[] menu = Ui.Field<StyleButton[]>(Ui.Main, "menu");
                Assert.Equal("Pointer", menu[0].LabelText);
                Ui.Click(menu[0]);
                Assert.True(Ui.Page(0).Visible);
                Assert.IsType<FrmCustomPattern>(Ui.Page(0));
                Assert.Equal("Type", Ui.Field<Label>(Ui.Page(0), "label1").Text);

                Ui.Click(menu[1]);
                Assert.IsType<FrmCustom>(Ui.Page(1));
                Assert.True(Ui.Page(1).Visible);
                Assert.False(Ui.Page(0).Visible);

                // Shown again, the page reloads the settings changed meanwhile.
                Ui.Config.SelectedSizes = 12;
                Ui.Click(menu[0]);
                Assert.True(Ui.Page(0).Visible);
                Assert.Equal(12, Ui.Field<HorizontalSlider>(Ui.Page(0), "sizesSlider").Value);
            });
        }

        [Fact]
        public void TranslatorFollowsTheUiLanguage()
        {
            Ui.Run(() =>
            {
                try
                {
                    // Language 1 gives Japanese and 2 English; language 3, and an unknown key,
                    // give an empty string.
                    Ui.Config.UILanguage = 1;
                    Assert.Equal("タイプ", Translator.GetString("POINTER_TYPE"));
                    Ui.Config.UILanguage = 2;
                    Assert.Equal("Type", Translator.GetString("POINTER_TYPE"));
                    Ui.Config.UILanguage = 3;
                    Assert.Equal("", Translator.GetString("POINTER_TYPE"));
                    Ui.Config.UILanguage = 0;
                    Assert.Equal("", Translator.GetString("NO_SUCH_KEY"));
                }
                finally
                {
                    // All tests share the configuration, so the language is put back even when an
                    // assertion fails.
                    Ui.Config.UILanguage = 0;
                }
            });
        }
    }
}
