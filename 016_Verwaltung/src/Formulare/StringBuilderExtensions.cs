using System.Text;
using lanneno.Text;

namespace Verwaltung.Formulare
{
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Appends the platform line break (LineBreak.Environment, the default sequence).
        /// </summary>
        public static StringBuilder AppendLineBreak(this StringBuilder builder)
        {
            return builder.AppendLineBreak(LineBreak.Environment);
        }
    }
}
