/*
 * Property validator that fails when a collection holds elements the supplied comparer treats as
 * equal.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using FluentValidation;
using FluentValidation.Validators;


namespace Lanneno.Common.Validation.NoDuplicates
{
    public class NoDuplicatesValidator<T, TElement> : PropertyValidator<T, IEnumerable<TElement>>
    {
        private readonly IEqualityComparer<TElement> comparer;

        public NoDuplicatesValidator(IEqualityComparer<TElement> comparer)
        {
            this.comparer = comparer ?? throw new ArgumentNullException("comparer");
        }

        /// <summary> 
        ///     Get the name of the validator. 
        /// </summary> 
        public override string Name => "NoDuplicatesValidator";

        /// <summary> 
        ///     Return true if the validation is successful or false if the validation fails. 
        /// </summary> 
        public override bool IsValid(ValidationContext<T> context, IEnumerable<TElement> value)
        {
            // A null collection passes here, so another rule must reject it if it is required.
            if (value == null) return true;
            // Materializing once enumerates a lazy sequence a single time for both counts; for
            // example {1, 2, 2} gives count 3 and distinct count 2, so validation fails.
            var items = value.ToArray();
            int count = items.Length;
            int distinctCount = items.Distinct(comparer).Count();
            return count == distinctCount;
        }

        protected override string GetDefaultMessageTemplate(string errorCode)
        {
            return "{PropertyName} darf keine Duplikate enthalten.";
        }
    }
}
