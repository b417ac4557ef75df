using System;
using System.Text;

namespace lanneno.Text
{
    public static class LineBreakExtensions
    {
        public static StringBuilder AppendLineBreak(this StringBuilder builder, LineBreak lineBreak)
        {
            return builder.Append(lineBreak.GetSequence());
        }

        /// <summary>
        /// Replaces every line break in the text (\r\n, \r or \n) with the chosen one.
        /// </summary>
        public static string LineBreakToString(this string text, LineBreak lineBreak)
        {
            if (text == null) return null;
            return text.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", lineBreak.GetSequence());
        }

        private static string GetSequence(this LineBreak lineBreak)
        {
            switch (lineBreak)
            {
                case LineBreak.Code10: return "\n";
                case LineBreak.Code13: return "\r";
                case LineBreak.Code1310: return "\r\n";
                case LineBreak.Code11: return "\v";
                default: return Environment.NewLine;
            }
        }
    }
}
