/*
 * Pairs InvoiceDeliveryDataSet with InvoiceDeliveryDbHandler through DataHandlerBase, adding no
 * behaviour of its own.
 */
using lanneno.Data.Components.DataHandler;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.Rechnungen
{
    public class InvoiceDeliveryDataHandler : DataHandlerBase<InvoiceDeliveryDataSet, InvoiceDeliveryDbHandler>
    {
        public InvoiceDeliveryDataHandler()
        {
        }
    }
}
