/*
 * Chains null fallbacks for reference types: Or returns the input unless it is null, and only then
 * calls the evaluator.
 */
namespace lanneno.DSL.Util
{
    using System;

    public static class Extensions
    {
        public static TInput Or<TInput>(this TInput input, Func<TInput> evaluator)
            where TInput : class
        {
            if (input != null)
            {
                return input;
            }

            return evaluator();
        }
    }
}
