namespace lanneno.Properties
{
    /// <summary>
    /// Resource values of this part (the .resx was not shipped).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Name of the delivery table in InvoiceDeliveryDataSet.
        /// </summary>
        internal static string TableNameInvoiceDelivery => "tblInvoiceDelivery";
    }
}
