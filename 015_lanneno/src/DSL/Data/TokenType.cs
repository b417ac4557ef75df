/*
 * Token kinds for the DSL lexer, grouped into numeric ranges by category, with several alias names
 * sharing one value.
 */
namespace lanneno.DSL.Data;

/// <summary>
/// Because aliases such as Asterisk and Asterix share a value, a switch cannot list both as case
/// labels, and ToString may print either name.
/// </summary>
public enum TokenType
{
    /// <summary>
    /// NotDefined is zero, which is what an unassigned TokenType field or default(TokenType) holds;
    /// True and False sit near int.MinValue, apart from the other logic tokens.
    /// </summary>
    NotDefined = 0
    ,

    // Logic
    And = 1
    , Or = 2
    , Xor = 3
    , Not = 4
    , True = int.MinValue + 3
    , False = int.MinValue + 4

    // Groupers
    , OpenBracket = 100
    , CloseBracket = 101
    , OpenParenthesis = 102
    , CloseParenthesis = 103
    , OpenSquareBracket = 104
    , CloseSquareBracket = 105

    // Symbols
    , Plus = 200
    , Minus = 201
    , Asterix = 202
    , Slash = 203
    , LineBreak = 204
    , Comma = 205
    , SemiColon = 206
    , Dot = 207
    , WhiteSpace = 208
    , Asterisk = Asterix


    // Comparisons
    , LessThan = 1000
    , GreaterThan = 1001
    , LessOrEqual = 1002
    , GreaterOrEqual = 1003
    , Equals = 1004
    , NotCompare = 1005
    , Compare = 1006
    , GreaterThanEqual = GreaterOrEqual
    , LessThanEqual = LessOrEqual
    , NotEquals = NotCompare

    // Types
    , StringValue = 2001
    , IntValue = 2002
    , LongValue = 2003
    , DecimalValue = 2004
    , FloatValue = 2005
    , Int = 2006
    , Real = 2007

    // Products
    , ProductElectricity = 3001
    , ProductGas = 3002
    , ProductMsb = 3003
    , ProductChargingStation = 3004
    , ProductLED = 3005

    // Not so common
    , SequenceTerminator = int.MaxValue - 1
    , EOF = int.MaxValue - 2
    , QuotedString = int.MaxValue - 1
    , Word = int.MaxValue

    , ScopeStart = 1000000
}
