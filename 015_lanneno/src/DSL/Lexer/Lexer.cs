using System.Collections.Generic;
using System.Text;
using lanneno.DSL.Data;
using lanneno.DSL.Exceptions;
using lanneno.DSL.Matches;

namespace lanneno.DSL.Lexer
{
    /// <summary>
    /// Turns the input text into tokens with the matchers below, tried in order; white space is
    /// skipped and the sequence ends with EOF.
    /// </summary>
    public class Lexer
    {
        private readonly Tokenizer _tokenizer;

        private readonly List<IMatcher> _matchers = new List<IMatcher>
        {
            new WhiteSpaceMatcher(),
            new QuotedStringMatcher(),
            new NumberMatcher(),
            new WordMatcher(),
            new SymbolMatcher()
        };

        public Lexer(string source)
        {
            _tokenizer = new Tokenizer(source);
        }

        public IEnumerable<Token> Lex()
        {
            while (true)
            {
                Token token = null;
                foreach (var matcher in _matchers)
                {
                    token = matcher.IsMatch(_tokenizer);
                    if (token != null) break;
                }

                if (token == null)
                    throw new InvalidSyntax($"Unexpected character '{_tokenizer.Current}' at {_tokenizer.Index}");
                if (token.TokenType == TokenType.WhiteSpace) continue;

                yield return token;
                if (token.TokenType == TokenType.EOF) yield break;
            }
        }

        private sealed class WhiteSpaceMatcher : MatcherBase
        {
            protected override Token IsMatchImpl(Tokenizer tokenizer)
            {
                if (!char.IsWhiteSpace(tokenizer.Current)) return null;
                while (!tokenizer.End() && char.IsWhiteSpace(tokenizer.Current)) tokenizer.Consume();
                return new Token(TokenType.WhiteSpace);
            }
        }

        /// <summary>
        /// "text" gives a QuotedString token holding the text without the quotes.
        /// </summary>
        private sealed class QuotedStringMatcher : MatcherBase
        {
            protected override Token IsMatchImpl(Tokenizer tokenizer)
            {
                if (tokenizer.Current != '"') return null;
                tokenizer.Consume();
                var text = new StringBuilder();
                while (!tokenizer.End() && tokenizer.Current != '"')
                {
                    text.Append(tokenizer.Current);
                    tokenizer.Consume();
                }
                if (tokenizer.End()) return null;
                tokenizer.Consume();
                return new Token(TokenType.QuotedString, text.ToString());
            }
        }

        /// <summary>
        /// Digits give an IntValue, digits with one decimal point a FloatValue.
        /// </summary>
        private sealed class NumberMatcher : MatcherBase
        {
            protected override Token IsMatchImpl(Tokenizer tokenizer)
            {
                if (!char.IsDigit(tokenizer.Current)) return null;
                var text = new StringBuilder();
                var isFloat = false;
                while (char.IsDigit(tokenizer.Current) || (tokenizer.Current == '.' && !isFloat && char.IsDigit(tokenizer.Peek(1))))
                {
                    isFloat |= tokenizer.Current == '.';
                    text.Append(tokenizer.Current);
                    tokenizer.Consume();
                }
                return new Token(isFloat ? TokenType.FloatValue : TokenType.IntValue, text.ToString());
            }
        }

        /// <summary>
        /// A letter or underscore followed by letters, digits or underscores; the keywords and, or,
        /// int and real get their own types.
        /// </summary>
        private sealed class WordMatcher : MatcherBase
        {
            protected override Token IsMatchImpl(Tokenizer tokenizer)
            {
                if (!char.IsLetter(tokenizer.Current) && tokenizer.Current != '_') return null;
                var text = new StringBuilder();
                while (char.IsLetterOrDigit(tokenizer.Current) || tokenizer.Current == '_')
                {
                    text.Append(tokenizer.Current);
                    tokenizer.Consume();
                }
                var word = text.ToString();
                switch (word.ToLowerInvariant())
                {
                    case "and": return new Token(TokenType.And, word);
                    case "or": return new Token(TokenType.Or, word);
                    case "int": return new Token(TokenType.Int, word);
                    case "real": return new Token(TokenType.Real, word);
                    default: return new Token(TokenType.Word, word);
                }
            }
        }

        private sealed class SymbolMatcher : MatcherBase
        {
            private static readonly (string Key, TokenType Value)[] Symbols =
            {
                ("<=", TokenType.LessThanEqual),
                (">=", TokenType.GreaterThanEqual),
                ("!=", TokenType.NotEquals),
                ("<>", TokenType.NotEquals),
                ("{", TokenType.OpenBracket),
                ("}", TokenType.CloseBracket),
                ("(", TokenType.OpenParenthesis),
                (")", TokenType.CloseParenthesis),
                ("[", TokenType.OpenSquareBracket),
                ("]", TokenType.CloseSquareBracket),
                ("+", TokenType.Plus),
                ("-", TokenType.Minus),
                ("*", TokenType.Asterisk),
                ("/", TokenType.Slash),
                (",", TokenType.Comma),
                (";", TokenType.SemiColon),
                (".", TokenType.Dot),
                ("<", TokenType.LessThan),
                (">", TokenType.GreaterThan),
                ("=", TokenType.Equals),
            };

            protected override Token IsMatchImpl(Tokenizer tokenizer)
            {
                // Two-character symbols are listed first, so "<=" is not read as "<" and "=".
                foreach (var symbol in Symbols)
                {
                    if (symbol.Key[0] != tokenizer.Current) continue;
                    if (symbol.Key.Length == 2 && symbol.Key[1] != tokenizer.Peek(1)) continue;
                    for (var i = 0; i < symbol.Key.Length; i++) tokenizer.Consume();
                    return new Token(symbol.Value, symbol.Key);
                }
                return null;
            }
        }
    }
}
