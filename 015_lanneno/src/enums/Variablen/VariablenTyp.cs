/*
 * Variable data types 1–5, named after the matching .NET type names.
 */
using System;

namespace lanneno.enums.Variablen
{
    public enum VariablenTyp
    {
        Boolean = 1,
        DateTime = 2,
        Decimal = 3,
        Integer = 4,
        String = 5
    }
}
