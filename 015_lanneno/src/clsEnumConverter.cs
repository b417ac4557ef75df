/*
 * Converts between enumProduct and enumStempelTyp and lists any enum's members as name/value
 * pairs. The two converters are inverses over Gas, Strom and SmartMeter. Any other input, Invalid
 * included, falls through to Invalid.
 */
using System.Collections.Generic;
using lanneno.Collections.Generics;
using lanneno.Data.Stempel;

public static class clsEnumConverter
{
    public static enumStempelTyp ConvertProductTypToStempelTyp(enumProduct eProduct)
    {
        var StempelTyp = enumStempelTyp.Invalid;

        switch (eProduct)
        {
            case enumProduct.Gas:
                StempelTyp = enumStempelTyp.GasAS;
                break;
            case enumProduct.Strom:
                StempelTyp = enumStempelTyp.StromAS;
                break;
            case enumProduct.SmartMeter:
                StempelTyp = enumStempelTyp.Smartmeter;
                break;
        }

        return StempelTyp;
    }

    public static enumProduct ConvertStempelTypToProductTyp(enumStempelTyp StempelTyp)
    {
        var eProduct = enumProduct.Invalid;

        switch (StempelTyp)
        {
            case enumStempelTyp.GasAS:
                eProduct = enumProduct.Gas;
                break;
            case enumStempelTyp.StromAS:
                eProduct = enumProduct.Strom;
                break;
            case enumStempelTyp.Smartmeter:
                eProduct = enumProduct.SmartMeter;
                break;
        }

        return eProduct;
    }

    /// <summary>
    ///     Sample: clsEnumConverter.GetEnumList<enumProduct>();
    /// </summary>
    public static SortableBindingList<KeyValuePair<string, int>> GetEnumList<T>()
    {
        // GetEnumValues throws when T is not an enum, and the (int) unboxing throws
        // InvalidCastException unless the enum's underlying type is int. Each pair's key is the
        // member name from ToString.
        var l = new SortableBindingList<KeyValuePair<string, int>>();

        foreach (var v in typeof(T).GetEnumValues())
            l.Add(new KeyValuePair<string, int>(v.ToString(), (int)v));

        return l;
    }
}
