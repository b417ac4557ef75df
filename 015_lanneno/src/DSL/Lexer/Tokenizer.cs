using System.Collections.Generic;

namespace lanneno.DSL.Lexer
{
    /// <summary>
    /// Character cursor over the input text. Snapshots are a stack of positions; each TakeSnapshot
    /// is ended by exactly one Rollback or Commit.
    /// </summary>
    public class Tokenizer
    {
        private readonly string _source;
        private readonly Stack<int> _snapshots = new Stack<int>();

        public Tokenizer(string source)
        {
            _source = source ?? string.Empty;
        }

        public int Index { get; private set; }

        /// <summary>
        /// The character at the cursor, or '\0' at the end of the input.
        /// </summary>
        public char Current => Peek(0);

        public char Peek(int lookahead)
        {
            return Index + lookahead < _source.Length ? _source[Index + lookahead] : '\0';
        }

        public void Consume()
        {
            Index++;
        }

        public bool End()
        {
            return Index >= _source.Length;
        }

        public void TakeSnapshot()
        {
            _snapshots.Push(Index);
        }

        public void RollbackSnapshot()
        {
            Index = _snapshots.Pop();
        }

        public void CommitSnapshot()
        {
            _snapshots.Pop();
        }
    }
}
