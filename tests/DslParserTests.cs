using System.Linq;
using lanneno.DSL.AST;
using lanneno.DSL.Data;
using lanneno.DSL.Exceptions;
using lanneno.DSL.Lexer;
using lanneno.DSL.Parser;
using lanneno;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Lanneno.Tests
{
    public class DslParserTests
    {
        public DslParserTests()
        {
            ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        private static ScopeDeclr Parse(string text) =>
            (ScopeDeclr)new Parser(new ParseableTokenList(new Lexer(text).Lex().ToList())).Parse();

        [Fact]
        public void LexerReadsWordsNumbersSymbolsAndQuotedText()
        {
            var tokens = new Lexer("f(1, 2.5) <= \"USt-frei\"").Lex().ToList();

            Assert.Equal(new[] { TokenType.Word, TokenType.OpenParenthesis, TokenType.IntValue, TokenType.Comma, TokenType.FloatValue,
                TokenType.CloseParenthesis, TokenType.LessThanEqual, TokenType.QuotedString, TokenType.EOF }, tokens.Select(t => t.TokenType).ToArray());
            Assert.Equal("USt-frei", tokens[7].TokenValue);
        }

        [Fact]
        public void FunctionCallBecomesInvocationWithItsArguments()
        {
            var statement = Assert.Single(Parse("max(a, 2);").ScopedStatements);

            var call = Assert.IsType<FuncInvoke>(statement);
            Assert.Equal("max", call.Token.TokenValue);
            Assert.Equal(new[] { "a", "2" }, call.Arguments.Select(a => a.ToString()));
        }

        [Fact]
        public void BinaryOperatorNestsToTheRight()
        {
            var statement = Assert.Single(Parse("a + b * 3").ScopedStatements);

            Assert.Equal("(a:+:(b:*:3))", statement.ToString());
        }

        [Fact]
        public void UnknownInputIsInvalidSyntax()
        {
            Assert.Throws<InvalidSyntax>(() => Parse(")"));
        }
    }
}
