/*
 * Builds an AST from a token list by recursive descent, trying alternatives in order: the Or
 * extension keeps the first non-null result, and lstToken.Capture runs an attempt speculatively,
 * turning InvalidSyntax into null and rewinding. Parse reads top-level statements until EOF; each
 * is a bracketed scope or an expression with an optional trailing semicolon. Expressions are
 * values, function calls or parenthesized expressions, and binary operators nest to the right with
 * no precedence, so a - b - c groups as a - (b - c).
 */
namespace lanneno.DSL.Parser
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AST;
    using Data;
    using lanneno.DSL.Exceptions;
    using lanneno.DSL.Util;

    public class Parser
    {
        /// <summary>
        /// Top-level statements gathered by Parse; the list is never cleared, so a second Parse
        /// call appends to it. The 1024 is only an initial capacity.
        /// </summary>
        public List<Ast> _statements;
        private readonly ParseableTokenList lstToken;

        public Parser(ParseableTokenList lstToken)
        {
            _statements = new List<Ast>(1024);
            this.lstToken = lstToken;
        }

        /// <summary>
        /// Token types that TakeOperator accepts between two operands.
        /// </summary>
        public static bool IsOperator(Token item) => item.TokenType switch
        {
            TokenType.Or => true,
            TokenType.Plus => true,
            TokenType.Minus => true,
            TokenType.Asterisk => true,
            TokenType.Slash => true,
            TokenType.Equals => true,
            TokenType.GreaterThan => true,
            TokenType.LessThan => true,
            TokenType.GreaterThanEqual => true,
            TokenType.LessThanEqual => true,
            TokenType.NotEquals => true,
            _ => false,
        };

        /// <summary>
        /// Each pass either consumes tokens or throws InvalidSyntax from ParseStatement, so the
        /// loop cannot spin on an unparseable token.
        /// </summary>
        public Ast Parse()
        {
            while (lstToken.Current.TokenType != TokenType.EOF)
            {
                _statements.Add(
                    ParseScope().Or(
                    () => ParseTerminatedStatement()
                ));
            }

            return new ScopeDeclr(_statements);
        }

        /// <summary>
        /// Returns null when the current token is neither a value nor an open parenthesis, leaving
        /// ParseStatement to report the error.
        /// </summary>
        private Ast ParseFunction()
        {
            if (tokenIsValue())
            {
                return ParseValueExpr();
            }

            if (lstToken.Current.TokenType == TokenType.OpenParenthesis)
            {
                Func<Ast> leftFunc = () =>
                {
                    lstToken.Take(TokenType.OpenParenthesis);
                    var funcCall = ParseFunction();
                    lstToken.Take(TokenType.CloseParenthesis);
                    return funcCall;
                };


                // Tries the longer form first: with (a) + b the parenthesized part is parsed, +
                // taken and b parsed as the right side; with (a); TakeOperator throws, Capture
                // yields null, and the plain parenthesized form is tried from the same position.
                return lstToken.Capture(() =>
                {
                    var left = leftFunc();
                    var op = TakeOperator();
                    var right = ParseFunction();
                    return new Expr(left, op, right);
                }).Or(
                    () => lstToken.Capture(leftFunc)
                );
            }

            return null;
        }

        /// <summary>
        /// A word followed by an argument list is tried as a call first; otherwise a single value
        /// token is taken.
        /// </summary>
        private Ast ParseNestedFunc()
        {
            return CaptureFuncInvoke().Or(() => ParseValue());
        }

        /// <summary>
        /// Throws InvalidSyntax when the current token is not a Word or no open parenthesis follows
        /// it; CaptureFuncInvoke turns that into null.
        /// </summary>
        private Ast ParseFuncInvoke()
        {
            var func_token = lstToken.Take(TokenType.Word);
            var arguments_list = LoadFuncArgs();
            return new FuncInvoke(func_token, arguments_list);
        }

        private Ast CaptureFuncInvoke()
        {
            return lstToken.Capture(ParseFuncInvoke);
        }

        /// <summary>
        /// Parses arguments up to the closing parenthesis, each as a full statement, so arguments
        /// may be scopes or nested expressions; reaching EOF first makes ParseStatement throw.
        /// </summary>
        private List<Ast> LoadFuncArgs(bool flag = false)
        {
            lstToken.Take(TokenType.OpenParenthesis);

            var _args = new List<Ast>(64);


            while (lstToken.Current.TokenType != TokenType.CloseParenthesis)
            {
                var arg = ParseStatement();
                _args.Add(arg);

                // Separators are optional and comma or semicolon both work, so f(a, b), f(a; b)
                // and f(a b) all give two arguments, and a trailing comma before the close is
                // accepted.
                if (lstToken.Current.TokenType == TokenType.Comma ||
                    lstToken.Current.TokenType == TokenType.SemiColon
                )
                {
                    lstToken.Take(lstToken.Current.TokenType);
                }
            }


            lstToken.Take(TokenType.CloseParenthesis);

            return _args;
        }

        private ScopeDeclr ParseBlockOpType(
            TokenType open,
            TokenType close,
            bool semiColonRequired = true
        )
        {
            return Parsesome(open, close, () => ParseStatement(), semiColonRequired);
        }

        /// <summary>
        /// Takes the open token, collects getter results until the close token, then takes it. The
        /// local _statements shadows the field, so nested blocks never add to the top-level list.
        /// </summary>
        private ScopeDeclr Parsesome(TokenType open, TokenType close, Func<Ast> getter, bool semiColonRequired = true)
        {
            lstToken.Take(open);

            var _statements = new List<Ast>();

            // Ends only at the close token, so the getter must consume tokens or throw; with
            // ParseStatement as getter, reaching EOF throws.
            while (lstToken.Current.TokenType != close)
            {
                Ast ast = getter();
                _statements.Add(ast);
            }

            lstToken.Take(close);

            return new ScopeDeclr(_statements);
        }

        /// <summary>
        /// Tries a bracketed scope, then an expression; when both give null it throws with the
        /// current token's type and value.
        /// </summary>
        private Ast ParseStatement()
        {
            var statement = ParseScope().Or(
                () => ParseFunction()
            );
            if (statement == null)
            {
                throw new InvalidSyntax($"{lstToken.Current.TokenType}: {lstToken.Current.TokenValue} Not implemented");
            }

            return statement;
        }

        private bool IsDynamicLibraryReturnType()
        {
            switch (lstToken.Current.TokenType)
            {
                case TokenType.IntValue:
                case TokenType.FloatValue:
                case TokenType.Int:
                case TokenType.Real:
                case TokenType.Word:
                    return true;
            }

            return false;
        }

        private bool tokenIsName()
        {
            if (lstToken.Current.TokenType == TokenType.Word)
            {
                return true;
            }

            return false;
        }

        private bool tokenIsValue()
        {
            switch (lstToken.Current.TokenType)
            {
                case TokenType.Int:
                case TokenType.Real:
                case TokenType.Word:
                case TokenType.IntValue:
                case TokenType.FloatValue:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Consumes the current token when IsOperator accepts it; otherwise throws, which inside a
        /// Capture marks the binary attempt as failed.
        /// </summary>
        private Token TakeOperator()
        {
            if (IsOperator(lstToken.Current))
            {
                return lstToken.Take(lstToken.Current.TokenType);
            }

            throw new InvalidSyntax(
                $"No valid operator type, got {lstToken.Current.TokenType}:{lstToken.Current.TokenValue}"
            );
        }

        private Ast ParseTryCatch()
        {
            if (lstToken.Current.TokenType == TokenType.OpenParenthesis)
            {
                return ParseBlockOpType(TokenType.OpenParenthesis, TokenType.CloseParenthesis);
            }

            return null;
        }

        /// <summary>
        /// Tries left operator right, where the right side may itself be a full expression, then
        /// falls back to the lone call or value. Example: for x; the binary attempt parses x,
        /// TakeOperator meets the semicolon and throws, Capture returns null, and the fallback
        /// returns Expr(x), leaving the semicolon to the caller.
        /// </summary>
        private Ast ParseValueExpr()
        {
            // A missing side yields null rather than an exception; Alt treats both the same way,
            // as failure.
            Func<Func<Ast>, Func<Ast>, Ast> binaryExpr = (leftFunc, rightFunc) =>
            {
                var left = leftFunc();
                if (left == null)
                {
                    return null;
                }

                var op = TakeOperator();
                var right = rightFunc();
                if (right == null)
                {
                    return null;
                }

                return new Expr(left, op, right);
            };

            return lstToken.Capture(() => binaryExpr(ParseNestedFunc, ParseFunction)).Or(
                () => lstToken.Capture(ParseNestedFunc)
            );
        }

        /// <summary>
        /// Returns null without consuming anything when the current token is not OpenBracket.
        /// </summary>
        private Ast ParseScope()
        {
            if (lstToken.Current.TokenType == TokenType.OpenBracket)
            {
                return ParseBlockOpType(
                    TokenType.OpenBracket,
                    TokenType.CloseBracket
                );
            }

            return null;
        }

        /// <summary>
        /// Wraps one consumed value token in an Expr; for any other token it returns null without
        /// consuming.
        /// </summary>
        private Ast ParseValue()
        {
            if (tokenIsValue())
            {
                return new Expr(lstToken.Take(lstToken.Current.TokenType));
            }

            return null;
        }

        /// <summary>
        /// The semicolon is optional, so a; b and a b parse as the same two statements.
        /// </summary>
        private Ast ParseTerminatedStatement()
        {
            var statement = ParseStatement();
            if (lstToken.Current.TokenType == TokenType.SemiColon)
            {
                lstToken.Take(TokenType.SemiColon);
            }

            return statement;
        }
    }
}
