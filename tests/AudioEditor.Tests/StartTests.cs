/*
 * Opens the real main window through Ui.WithMainForm and checks what a user first sees: nine
 * top-level menus whose items carry text, both toolbars, the editor control and the
 * selection-start label and box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AudioEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsWithLabelledMenusToolbarsAndTimeBoxes()
        {
            Ui.WithMainForm(form =>
            {
                Assert.True(form.Visible);
                var menu = Ui.Get<MenuStrip>(form, "mainMenu");
                Assert.Equal(9, menu.Items.Count);
                // The foreach cast requires every top-level item to be a menu item; drop-down
                // separators are skipped by OfType.
                foreach (ToolStripMenuItem top in menu.Items)
                {
                    Assert.False(string.IsNullOrEmpty(top.Text));
                    Assert.All(top.DropDownItems.OfType<ToolStripMenuItem>(), item => Assert.False(string.IsNullOrEmpty(item.Text)));
                }
                Assert.True(Ui.Get<ToolStrip>(form, "toolStrip").Visible);
                Assert.True(Ui.Get<ToolStrip>(form, "secondaryToolStrip").Visible);
                Assert.True(Ui.Editor(form).Visible);
                Assert.Equal("Selection start:", Ui.Get<Label>(form, "selectionStartLabel").Text);
                Assert.True(Ui.Get<Licensing.DurationNumericBox>(form, "selectionStartBox").Visible);
            });
        }
    }
}
