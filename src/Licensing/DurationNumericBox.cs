using System;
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

    private bool changing;

    /// <summary>What is written into the box while its own change is handled is not taken: it can't undo what is typed.</summary>
    public override string Text
    {
        get => base.Text;
        set
        {
            if (!changing)
            {
                base.Text = value;
            }
        }
    }

    protected override void OnTextChanged(EventArgs e)
    {
        changing = true;
        try
        {
            base.OnTextChanged(e);
        }
        finally
        {
            changing = false;
        }
    }
}
