using System.Text;
using Telerik.WinControls.UI;

namespace lanneno.Extensions;

public static class RadTextBoxExtensions
{
    /// <summary>
    /// Masks the box's text character by character, as modFunctions.xOutString of Verwaltung does:
    /// "abcdefghijk" with (4, "X", 0) becomes "XXXXXXXhijk". The box's text itself is not changed.
    /// </summary>
    /// <param name="charsVisible">number of trailing chars in clear</param>
    /// <param name="xOutChar">string written for each masked char</param>
    /// <param name="charsStartVisible">number of leading chars in clear</param>
    public static string MaskString(this RadTextBox textBox, int charsVisible, string xOutChar, int charsStartVisible)
    {
        string sourceString = textBox.Text ?? string.Empty;
        // Positions from charsStartVisible up to Length - charsVisible are masked.
        int visible = sourceString.Length - charsVisible;

        StringBuilder builder = new StringBuilder(sourceString.Length);
        int counter = 0;
        foreach (var c in sourceString)
        {
            if (counter < visible && counter >= charsStartVisible)
                builder.Append(xOutChar);
            else
                builder.Append(c);
            counter++;
        }
        return builder.ToString();
    }
}
