namespace lanneno.DSL.Data
{
    /// <summary>
    /// One lexed token: its type and, for words, numbers, strings and symbols, the text it was read
    /// from.
    /// </summary>
    public class Token
    {
        public Token(TokenType tokenType, string tokenValue = null)
        {
            TokenType = tokenType;
            TokenValue = tokenValue;
        }

        public TokenType TokenType { get; }

        public string TokenValue { get; }

        /// <summary>
        /// The text of the token, or its type when it has no text (e.g. EOF).
        /// </summary>
        public override string ToString()
        {
            return TokenValue ?? TokenType.ToString();
        }
    }
}
