/*
 * AST node for a block of statements that keeps the caller's list as given and prints each entry
 * on its own line.
 */
using System.Linq;

namespace lanneno.DSL.AST
{
    public class ScopeDeclr : Ast
    {
        public override AstTypes AstType => AstTypes.ScopeDeclr;

        private readonly System.Collections.Generic.List<Ast> _scopedStatements;

        public System.Collections.Generic.List<Ast> ScopedStatements => _scopedStatements;

        public ScopeDeclr(System.Collections.Generic.List<Ast> scopedStatements)
        {
            _scopedStatements = scopedStatements;
        }

        public override string ToString()
        {
            // Starting from an empty seed, each statement's text plus a newline is appended, so a
            // and b give Scope: a, newline, b, newline; null entries add only a newline.
            return $"Scope: {_scopedStatements.Aggregate("", (item, acc) => item + acc?.ToString() + System.Environment.NewLine) }";
        }
    }
}
