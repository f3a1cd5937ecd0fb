using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Licensing;

namespace AudioEditor
{
    /// <summary>
    /// A dialog that asks for a few values, each in a labelled text box, with OK and Cancel. Labels
    /// and title are string resources named by the dialog's keys. OK closes it only when every
    /// number box holds a number.
    /// </summary>
    public class FormValueDialog : Form
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button { DialogResult = DialogResult.Cancel };

        protected FormValueDialog(string titleKey)
        {
            Text = Resource(titleKey);
            buttonOK.Text = Resource(nameof(buttonOK));
            buttonCancel.Text = Resource(nameof(buttonCancel));
            var buttons = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK });
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 60);
            AutoSize = true;
            buttonOK.Click += (sender, e) => DialogResult = AllNumbersRead() ? DialogResult.OK : DialogResult.None;
        }

        private static string Resource(string key) => LicenseManager.GetInstance().GetResourceString(key);

        /// <summary>Adds a labelled box holding value; a box named as a number must hold one.</summary>
        protected TextBox AddField(string labelKey, object value, bool isNumber = true)
        {
            var box = new TextBox { Name = labelKey, Text = System.Convert.ToString(value), Width = 200, Tag = isNumber };
            table.Controls.Add(new Label { Text = Resource(labelKey), AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(box);
            return box;
        }

        protected static double Number(TextBox box) => double.Parse(box.Text, CultureInfo.CurrentCulture);

        /// <summary>The box's first letter, in upper case; fallback when the box is empty.</summary>
        protected static char Letter(TextBox box, char fallback) => box.Text.Length > 0 ? char.ToUpperInvariant(box.Text[0]) : fallback;

        private bool AllNumbersRead()
        {
            foreach (Control control in table.Controls)
            {
                if (control is TextBox box && (bool)box.Tag && !double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out _))
                {
                    box.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}
