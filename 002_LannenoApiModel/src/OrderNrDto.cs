/*
 * Wraps an OrderNr as its Json.NET string, so one implicit conversion serializes it into the
 * private field and the other deserializes it back.
 */
using lanneno.Data.NumberRange;
using Newtonsoft.Json;

namespace Lanneno.Api.Model
{
    public class OrderNrDto
    {
        private string serializedDataSet = "";

        public static implicit operator OrderNrDto(OrderNr dataSet)
        {
            var serializedDataSet = JsonConvert.SerializeObject(dataSet);
            return new OrderNrDto() { serializedDataSet = serializedDataSet };
        }

        public static implicit operator OrderNr(OrderNrDto dataSetDto)
        {
            var deserializedDataSet = JsonConvert.DeserializeObject<OrderNr>(dataSetDto.serializedDataSet);

            // When deserialization yields null, a new default OrderNr is returned, so this
            // conversion never hands back null.
            return deserializedDataSet != null ? deserializedDataSet : new OrderNr();
        }
    }
}
