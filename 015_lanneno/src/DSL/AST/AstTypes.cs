/*
 * Syntax tree node kinds, numbered implicitly from zero in declaration order.
 */
namespace lanneno.DSL.AST;

public enum AstTypes
{
		Expression,
		For,
		FunctionInvoke,
		MethodDeclr,
		Return,
		VarDeclr,
		While,
		Conditional,
		ScopeDeclr,
		Class,
		Print,
		ClassRef,
		New,
		TryCatch,
		ArrayIndex
}
