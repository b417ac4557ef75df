/*
 * Runs the lexer over two fixed inputs, a call whose arguments include a bracketed list and a
 * double-quoted string, and returns each token sequence as a list for inspection.
 */
namespace lanneno.DSL.Test
{
    using System.Collections.Generic;
    using System.Linq;
    using Data;

    public static class Test
    {
        public static List<Token> TestTokenizer()
        {
            var tokenized_by_lexer = new Lexer.Lexer("func(one, two, three[don, lou], four)").Lex().ToList();
            foreach (var Item in tokenized_by_lexer)
            {
            }

            return tokenized_by_lexer;
        }

        public static List<Token> TestTokenizer2()
        {
            var tokenized_by_lexer = new Lexer.Lexer("\"USt-frei\"").Lex().ToList();
            foreach (var Item in tokenized_by_lexer)
            {
            }

            return tokenized_by_lexer;
        }
    }
}
