namespace lanneno.Data
{
    /// <summary>
    /// Table and column names of the invoice table tblInvoiceDelivery as written into SQL text.
    /// The invoice year is the year of its InvoiceDate.
    /// </summary>
    public static class TblInvoiceDelivery
    {
        public const string TableName = "tblInvoiceDelivery";
        public const string TableInvoiceNumber = "InvoiceNumber";
        public const string TableOrderNumberYear = "YEAR(InvoiceDate)";
        public const string TableOrderNumberNumber = "OrderNumber";
    }
}
