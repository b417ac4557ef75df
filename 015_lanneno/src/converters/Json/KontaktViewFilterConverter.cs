/*
 * Lets Json.NET deserialize the IKontaktViewFilter interface by reading the numeric "Type" field
 * and building the matching concrete filter class.
 */
using System;
using lanneno.Data.Entities.Kontakt.Filter;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using lanneno.enums.Kontakt;

namespace lanneno.converters.Json
{
    public class KontaktViewFilterConverter : Newtonsoft.Json.JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only the exact interface matches, so the ToObject calls below for concrete classes
            // do not re-enter this converter.
            return objectType == typeof(IKontaktViewFilter);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            var jsonObject = JObject.Load(reader);
            // Type values other than Firma and Geschaeftspartner give null.
            if (jsonObject["Type"].Value<int>() == (int)KontaktTyp.Firma)
                return jsonObject.ToObject<FirmaKontaktViewFilter>(serializer);

            if (jsonObject["Type"].Value<int>() == (int)KontaktTyp.Geschaeftspartner)
                return jsonObject.ToObject<GeschaeftspartnerKontaktViewFilter>(serializer);

            return null;
        }

        /// <summary>
        /// With CanWrite false the serializer skips WriteJson and uses its default writing.
        /// </summary>
        public override bool CanWrite => false;


        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
