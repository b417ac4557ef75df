using System.Collections.Generic;

namespace lanneno.DSL.AST
{
    /// <summary>
    /// Call of a named function with its arguments, e.g. "f(1, 2)".
    /// </summary>
    public class FuncInvoke : Ast
    {
        public override AstTypes AstType => AstTypes.FunctionInvoke;

        public List<Ast> Arguments { get; }

        public FuncInvoke(Data.Token functionName, List<Ast> arguments) : base(functionName)
        {
            Arguments = arguments;
        }

        /// <summary>
        /// Prints as "name(arg1,arg2)".
        /// </summary>
        public override string ToString()
        {
            return $"{Token}({string.Join(",", Arguments)})";
        }
    }
}
