using System.ComponentModel;

namespace lanneno.Text
{
    /// <summary>
    /// The Description text documents the sequence each member stands for; the member names do not
    /// match the numeric values (Code10 is 1).
    /// </summary>
    public enum LineBreak
    {
        /// <summary>
        /// Environment gives the platform newline, so output differs between Windows (\r\n) and
        /// Unix (\n).
        /// </summary>
        [Description("System.Environment.NewLine")] Environment = 0,
        [Description("Escape sequence: \\n")] Code10 = 1,
        [Description("Escape sequence: \\r")] Code13 = 2,
        [Description("Escape sequence: \\r\\n")] Code1310 = 3,
        /// <summary>
        /// Code11 is the vertical tab; it was added last and has value 4.
        /// </summary>
        [Description("character 11 (\\v)")] Code11 = 4,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("NewLine")]
        NewLine = 5,
        [Description("Windows")]
        Windows = 6,
    }
}
