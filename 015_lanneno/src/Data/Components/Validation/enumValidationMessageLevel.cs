/*
 * Severities ordered by value from trace (1) to fatal (6), with none at 7.
 */
namespace lanneno.Data.Components.Validation;

public enum enumValidationMessageLevel
{
    inavlid = 0,
    trace = 1,
    debug = 2,
    info = 3,
    warning = 4,
    error = 5,
    fatal = 6,
    none = 7,
}
