/*
 * Base result shape: a nullable FirstSaleErrorCode, null when no code is set, and an ErrorMessage
 * that starts as string.Empty.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class ErrorMessageReturnItem
    {
        public FirstSaleErrorCodes? FirstSaleErrorCode { get; set; }
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
