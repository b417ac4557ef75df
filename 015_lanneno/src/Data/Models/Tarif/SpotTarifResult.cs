/*
 * A validity flag paired with a message, returned from a spot tariff check.
 */
namespace lanneno.Data.Models.Tarif
{
    public class SpotTarifResult
    {
        public bool IsValid { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Leaves IsValid false and Message null.
        /// </summary>
        public SpotTarifResult()
        {

        }

        public SpotTarifResult(bool isValid, string message)
        {
            this.IsValid = isValid;
            this.Message = message;
        }
    }
}
