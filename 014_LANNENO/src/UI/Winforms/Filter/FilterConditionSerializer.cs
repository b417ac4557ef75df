/*
 * Abstract contract for turning objects into FilterConditions and back, either by the object's own
 * runtime type or by a type the caller supplies.
 */
using System;

namespace LANNENO.UI.Winforms.Filter
{
    public abstract class FilterConditionSerializer
    {
        public abstract FilterCondition Serialize(object obj);
        public abstract FilterCondition Serialize(object obj, Type serializeAsType);

        public abstract object Deserialize(FilterCondition filterCondition);
        public abstract object Deserialize(FilterCondition filterCondition, Type deserializeAsType);
    }
}
