namespace lanneno.DSL.AST
{
    /// <summary>
    /// Node of the syntax tree; a node made from a token keeps it.
    /// </summary>
    public abstract class Ast
    {
        protected Ast()
        {
        }

        protected Ast(Data.Token token)
        {
            Token = token;
        }

        public Data.Token Token { get; }

        public abstract AstTypes AstType { get; }
    }
}
