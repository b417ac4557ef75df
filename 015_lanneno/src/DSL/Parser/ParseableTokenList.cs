/*
 * Holds a token list with a cursor for backtracking parsing: positions are pushed on a stack and
 * restored, and successful speculative parses are remembered by their start index. Alt runs a
 * parse attempt, records its AST and end position, then always rewinds; Get replays a recorded
 * result by jumping the cursor forward, and Capture combines the two. Each TakeSnapshot must be
 * matched by exactly one RollbackSnapshot or CommitSnapshot.
 */
namespace lanneno.DSL.Parser
{
    using System;
    using System.Collections.Generic;
    using AST;
    using Data;
    using Exceptions;
    using Microsoft.Extensions;
    using Microsoft.Extensions.Logging;

    public class ParseableTokenList : List<Token>
    {
        private readonly Stack<int> _snapshots;

        /// <summary>
        /// Maps a start index to the AST and end index of the last successful Alt begun there;
        /// entries are keyed by position only and are never removed.
        /// </summary>
        private readonly Dictionary<int, SnapshotData> _snapshotdataDictionary;

        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<ParseableTokenList>();

        private int idx = 0;

        /// <summary>
        /// Reading past the end yields a new EOF token instead of an index error, so loops that
        /// test for EOF stop cleanly.
        /// </summary>
        public Token Current
        {
            get
            {
                // early EOF catch to avoid errors
                return isEOF(0)
                    ? new Token(TokenType.EOF)
                    : this[idx];
            }
        }

        public ParseableTokenList()
        {
            _snapshots = new Stack<int>();
            _snapshotdataDictionary = new Dictionary<int, SnapshotData>();
        }

        public ParseableTokenList(List<Token> lst)
        {
            _snapshots = new Stack<int>();
            _snapshotdataDictionary = new Dictionary<int, SnapshotData>();
            AddRange(lst);
        }

        /// <summary>
        /// Returns whether the action produced a non-null AST without throwing; an InvalidSyntax
        /// thrown by Take inside the action is logged and counted as failure.
        /// </summary>
        public bool Alt(Func<Ast> action)
        {
            TakeSnapshot();
            var actionSuccessful = false;

            try
            {
                // Saves the start index before the action moves the cursor, because the memo is
                // keyed by where the attempt began.
                var current = idx;
                var result = action();

                if (result != null!)
                {
                    actionSuccessful = true;
                    _snapshotdataDictionary[current] = new SnapshotData
                    {
                        Ast = result,
                        Index = idx
                    };
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "{0} Failed, {1}", nameof(Alt), ex.Message);
            }

            // Rewinds in every case, so Alt never consumes tokens; callers advance only through
            // Get.
            RollbackSnapshot();
            return actionSuccessful;
        }

        /// <summary>
        /// Example: for tokens x + y at index 0, a successful Alt stores the Expr with end index 3
        /// and rewinds to 0, then Get moves idx to 3 and returns that Expr; on failure null is
        /// returned and idx is unchanged.
        /// </summary>
        public Ast Capture(Func<Ast> ast)
        {
            if (Alt(ast))
            {
                return Get(ast);
            }

            return null;
        }

        public void CommitSnapshot()
        {
            _snapshots.Pop();
        }

        /// <summary>
        /// On a memo hit at the current index the cursor jumps to the stored end; otherwise the
        /// getter runs directly, consuming tokens or throwing as it would on its own.
        /// </summary>
        public Ast Get(Func<Ast> getter)
        {
            if (_snapshotdataDictionary.TryGetValue(idx, out SnapshotData snap))
            {
                idx = snap.Index;
                return snap.Ast;
            }

            return getter();
        }

        public bool IsMatch(TokenType tokenType)
        {
            return Current.TokenType == tokenType;
        }

        public Token Peek(int lookahead)
        {
            return isEOF(lookahead)
                ? new Token(TokenType.EOF)
                : this[lookahead + idx];
        }

        public void RollbackSnapshot()
        {
            // Pops the most recent saved index; with no pending snapshot, Stack.Pop throws
            // InvalidOperationException.
            idx = _snapshots.Pop();
        }

        /// <summary>
        /// Consumes the current token only when its type matches; otherwise throws InvalidSyntax
        /// and leaves the cursor where it was.
        /// </summary>
        public Token Take(TokenType tokenType)
        {
            if (IsMatch(tokenType))
            {
                var token = Current;
                idx++;
                return token;
            }

            throw new InvalidSyntax($"Expected {tokenType}, got: {Current.TokenType}");
        }

        public void TakeSnapshot()
        {
            _snapshots.Push(idx);
        }

        private bool isEOF(int offset)
        {
            if (idx + offset >= Count)
            {
                return true;
            }

            return false;
        }

        private sealed class SnapshotData
        {
            public Ast Ast { get; set; }

            public int Index { get; set; }
        }
    }
}
