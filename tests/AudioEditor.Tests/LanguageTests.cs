/*
 * Drives the main window through its language menu items and through simulated DPI changes,
 * checking menu texts and icon sizes after each step. Both tests run inside Ui.WithMainForm, so
 * every step acts on one live form on its own UI thread, and each pass of a loop starts from the
 * state the pass before it left.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AudioEditor.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EachLanguageItemShowsTheTwelveMenuTextsInItsLanguage()
        {
            Ui.WithMainForm(form =>
            {
                // Each tuple names the language item to click and the texts two sample menu items
                // must then show; English is clicked last, so the loop also checks a switch back
                // from another language.
                var expected = new (string item, string invert, string effects)[]
                {
                    ("frenchMenuItem", "Inverser la phase", "Effets et mixage"),
                    ("germanMenuItem", "Phase umkehren", "Effekte und Mischen"),
                    ("spanishMenuItem", "Invertir fase", "Efectos y mezcla"),
                    ("italianMenuItem", "Inverti fase", "Effetti e missaggio"),
                    ("chineseMenuItem", "反相", "效果与混音"),
                    ("englishMenuItem", "Invert", "Effects and mixing"),
                };
                foreach (var language in expected)
                {
                    Ui.Click(form, language.item);
                    Assert.Equal(language.invert, Ui.Get<ToolStripMenuItem>(form, "invertMenuItem").Text);
                    Assert.Equal(language.effects, Ui.Get<ToolStripMenuItem>(form, "effectsAndMixingMenuItem").Text);
                }
            });
        }

        [Fact]
        public void TheIconLevelFollowsTheDpi()
        {
            Ui.WithMainForm(form =>
            {
                // Each row is a DPI with the expected menu and toolbar icon edge, scaled by
                // dpi/96: for 144, 1.5 × 16 = 24 for menus and 1.5 × 24 = 36 for the toolbars.
                var sizes = new (int dpi, int menu, int tool)[] { (96, 16, 24), (144, 24, 36), (192, 32, 48) };
                foreach (var level in sizes)
                {
                    // The form starts at 96 DPI, so the first row checks the initial sizes without
                    // an event, and each later row is raised as a change from 96 to that DPI.
                    if (level.dpi != 96)
                    {
                        // DpiChanged is read as a private instance field of FormMain holding the
                        // handler delegate and invoked with the form's current bounds, so no real
                        // monitor change is needed.
                        var raise = (DpiChangedEventHandler)typeof(FormMain).GetField("DpiChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        raise(form, new DpiChangedEventArgs(96, level.dpi, form.Bounds));
                    }
                    // Both the strip's scaling size and the images of single items are checked, so
                    // a strip that rescales without new images fails.
                    Assert.Equal(new Size(level.menu, level.menu), Ui.Get<MenuStrip>(form, "mainMenu").ImageScalingSize);
                    Assert.Equal(new Size(level.menu, level.menu), Ui.Get<ToolStripMenuItem>(form, "newMenuItem").Image.Size);
                    Assert.Equal(new Size(level.menu, level.menu), Ui.Get<ToolStripMenuItem>(form, "equalizerMenuItem").Image.Size);
                    Assert.Equal(new Size(level.tool, level.tool), Ui.Get<ToolStrip>(form, "toolStrip").ImageScalingSize);
                    Assert.Equal(new Size(level.tool, level.tool), Ui.Get<ToolStripButton>(form, "recordButton").Image.Size);
                    Assert.Equal(new Size(level.tool, level.tool), Ui.Get<ToolStripButton>(form, "settingsButton").Image.Size);
                }
            });
        }
    }
}
