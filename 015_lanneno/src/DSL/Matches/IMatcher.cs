/*
 * Contract for matchers that inspect a Tokenizer and return a Token.
 */
using lanneno.DSL.Data;
using lanneno.DSL.Lexer;
			
namespace lanneno.DSL.Matches
{
    public interface IMatcher
    {
        Token IsMatch(Tokenizer tokenizer);
    }
}
