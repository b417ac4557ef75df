namespace Bf5Knfhrpd0oeC2VTgTL
{
    /// <summary>
    /// Legacy product numbers of eAFb1Ghr7uJ56WPGm6hU, which casts them to enumProduct: the same values.
    /// </summary>
    internal enum enumProdukt
    {
        enpProStrom = (int)enumProduct.Strom
    }
}
