using Mapster;
using MapsterMapper;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    /// <summary>
    /// The one mapper the partner controls share, over Mapster's global settings.
    /// </summary>
    internal static class MapperHelper
    {
        private static IMapper _mapper;

        public static IMapper Mapper => _mapper ??= new Mapper(TypeAdapterConfig.GlobalSettings);
    }
}
