using System;

namespace lanneno.DSL.Exceptions
{
    /// <summary>
    /// Raised by the lexer and parser when the input does not fit the grammar.
    /// </summary>
    public class InvalidSyntax : Exception
    {
        public InvalidSyntax(string message) : base(message)
        {
        }
    }
}
