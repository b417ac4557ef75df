using Mapster;

namespace lanneno.Extensions
{
    /// <summary>
    /// Copies an object into a new object of another type, member by member with the same names
    /// (handed on to Mapster).
    /// </summary>
    public static class MappingExtensions
    {
        public static T MapToType<T>(this object source)
        {
            return source.Adapt<T>();
        }
    }
}
