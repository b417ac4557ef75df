namespace Verwaltung
{
    /// <summary>
    /// Legacy product numbers of StromASFunktionen, which casts them to enumProduct: the same values.
    /// </summary>
    internal enum enumProdukt
    {
        enpProStrom = (int)enumProduct.Strom
    }
}
