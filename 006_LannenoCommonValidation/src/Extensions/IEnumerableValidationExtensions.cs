/*
 * Adds a NoDuplicates rule for collection properties; the given comparer decides equality, and a
 * null comparer makes the validator constructor throw ArgumentNullException.
 */
using System.Collections.Generic;
using FluentValidation;
using Lanneno.Common.Validation.NoDuplicates;

namespace Lanneno.Common.Validation.Extensions
{
    public static class IEnumerableValidationExtensions
    {
        public static IRuleBuilderOptions<T, IEnumerable<TElement>> NoDuplicates<T, TElement>(this IRuleBuilder<T, IEnumerable<TElement>> ruleBuilder, IEqualityComparer<TElement> comparer)
        {
            return ruleBuilder.SetValidator(new NoDuplicatesValidator<T, TElement>(comparer));
        }
    }
}
