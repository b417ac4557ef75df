/*
 * Wraps each matcher attempt in a tokenizer snapshot: at end of input it returns an EOF token,
 * otherwise it runs IsMatchImpl and rolls the position back when that returns null, committing it
 * otherwise.
 */
namespace lanneno.DSL.Matches
{
    using lanneno.DSL.Data;
    using lanneno.DSL.Lexer;

    public abstract class MatcherBase : IMatcher
    {
        public Token IsMatch(Tokenizer tokenizer)
        {
            if (tokenizer.End())
            {
                return new Token(TokenType.EOF);
            }

            tokenizer.TakeSnapshot();
            var match = IsMatchImpl(tokenizer);
            if (match == null)
            {
                tokenizer.RollbackSnapshot();
                return match;
            }

            tokenizer.CommitSnapshot();

            return match;
        }

        protected abstract Token IsMatchImpl(Tokenizer tokenizer);
    }
}
