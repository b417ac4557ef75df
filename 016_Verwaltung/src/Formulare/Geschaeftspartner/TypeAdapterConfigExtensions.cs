using Mapster;
using MapsterMapper;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    /// <summary>
    /// Mapster has no CreateMapper on a configuration; the edit form asks for one: a mapper over the given settings.
    /// </summary>
    internal static class TypeAdapterConfigExtensions
    {
        public static IMapper CreateMapper(this TypeAdapterConfig config)
        {
            return new Mapper(config);
        }
    }
}
