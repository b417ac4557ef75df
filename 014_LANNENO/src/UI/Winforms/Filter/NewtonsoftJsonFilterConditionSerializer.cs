/*
 * Implements FilterConditionSerializer with Json.NET. Serialize stores the JSON text together with
 * an assembly-qualified type name. Deserialize parses the text back into that recorded type, or
 * into a type the caller gives.
 */
using Newtonsoft.Json;
using System;

namespace LANNENO.UI.Winforms.Filter
{
    public class NewtonsoftJsonFilterConditionSerializer : FilterConditionSerializer
    {
        public override object Deserialize(FilterCondition filterCondition)
        {
            // Passing true makes an unresolvable type name throw instead of returning null.
            Type type = Type.GetType(filterCondition.Type, true);

            return JsonConvert.DeserializeObject((string)filterCondition.Value, type);
        }

        public override object Deserialize(FilterCondition filterCondition, Type deserializeAsType)
        {
            // The type name recorded in the condition is ignored here.
            return JsonConvert.DeserializeObject((string)filterCondition.Value, deserializeAsType);
        }

        public override FilterCondition Serialize(object obj)
        {
            return new FilterCondition
            {
                Type = (obj?.GetType() ?? typeof(object)).AssemblyQualifiedName,
                Value = JsonConvert.SerializeObject(obj)
            };
        }

        public override FilterCondition Serialize(object obj, Type serializeAsType)
        {
            return new FilterCondition
            {
                Type = serializeAsType.AssemblyQualifiedName,
                Value = JsonConvert.SerializeObject(obj)
            };
        }
    }
}
