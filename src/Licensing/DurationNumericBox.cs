using System.Drawing;
using System.Windows.Forms;

namespace Licensing;

/// <summary>A text box for a time in seconds; Value is its text as a number, 0 when it isn't one.</summary>
public class DurationNumericBox : TextBox
{
    public bool IsFractional { get; set; } = true;
    public int IsMinusVisible { get; set; }

    public Color TextColor
    {
        get => ForeColor;
        set => ForeColor = value;
    }

    public decimal Value => decimal.TryParse(Text, out decimal value) ? value : 0;
}
