/*
 * Derives the product from a provision type or from a stempel type. The AP and BP variants of each
 * product map to the same product. The stempel overload uses the same mapping as
 * clsEnumConverter.ConvertStempelTypToProductTyp, and unmatched input in either overload returns
 * enumProduct.Invalid.
 */
using lanneno.Data.ProvisionTyp;
using lanneno.Data.Stempel;

public static class clsEnumProductTypHelper
{
    public static enumProduct getProductTyp(enumProvisionTyp ProvisionTyp)
    {
        switch (ProvisionTyp)
        {
            case enumProvisionTyp.GasAP:
                return enumProduct.Gas;
            case enumProvisionTyp.GasBP:
                return enumProduct.Gas;
            case enumProvisionTyp.SmartmeterAP:
                return enumProduct.SmartMeter;
            case enumProvisionTyp.SmartmeterBP:
                return enumProduct.SmartMeter;
            case enumProvisionTyp.StromAP:
                return enumProduct.Strom;
            case enumProvisionTyp.StromBP:
                return enumProduct.Strom;
        }

        return enumProduct.Invalid;
    }

    public static enumProduct getProductTyp(enumStempelTyp StempelTyp)
    {
        switch (StempelTyp)
        {
            case enumStempelTyp.GasAS:
                return enumProduct.Gas;
            case enumStempelTyp.StromAS:
                return enumProduct.Strom;
            case enumStempelTyp.Smartmeter:
                return enumProduct.SmartMeter;
        }

        return enumProduct.Invalid;
    }
}
