/*
 * Expression node in the AST that pairs an operator token with optional left and right subtrees
 * and prints the tree in bracketed form.
 */
namespace lanneno.DSL.AST
{
    public class Expr : Ast
    {
        public override AstTypes AstType => AstTypes.Expression;

        private readonly Ast _left;

        public Ast Left => _left;

        private readonly Ast _right;

        public Ast Right => _right;

        public Expr(Data.Token token) : base(token)
        {
        }

        public Expr(Ast left, Data.Token token, Ast right) : base(token)
        {
            _left = left;
            _right = right;
        }

        public override string ToString()
        {
            if (Left == null && Right == null)
            {
                return Token.ToString();
            }

            // Children print recursively, so left 1, token + and right 2 give (1:+:2); a single
            // missing side prints as empty text.
            return $"({Left}:{Token}:{Right})";
        }
    }
}
