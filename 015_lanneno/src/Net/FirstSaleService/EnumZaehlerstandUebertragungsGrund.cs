/*
 * Serializable reason codes; Invalid is zero, so unset fields default to it.
 */
namespace lanneno.Net.FirstSaleService
{
    using System;

    [System.SerializableAttribute()]
    public enum EnumZaehlerstandUebertragungsGrund
    {
        Invalid = 0,
        HVZst = 1,
        AnfangZst = 2,
        EndZst = 3,
        Zwischenablesung = 4
    }
}
