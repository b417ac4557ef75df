/*
 * Maps a product to its AP provision type, the reverse of getProductTyp for AP values; any other
 * product returns enumProvisionTyp.Invalid.
 */
using lanneno.Data.ProvisionTyp;

public static class clsEnumProvisionTypHelper
{
    public static enumProvisionTyp getApProvisionValue(enumProduct ProductTyp)
    {
        switch (ProductTyp)
        {
            case enumProduct.Gas:
                return enumProvisionTyp.GasAP;
            case enumProduct.Strom:
                return enumProvisionTyp.StromAP;
            case enumProduct.SmartMeter:
                return enumProvisionTyp.SmartmeterAP;
        }

        return enumProvisionTyp.Invalid;
    }
}
