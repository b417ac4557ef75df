using MapsterMapper;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    /// <summary>
    /// The mapper under the name the partner controls use: the clients' one mapper (MapperClientFactory).
    /// </summary>
    internal static class MapperHelper
    {
        public static IMapper Mapper => Verwaltung.Clients.MapperClientFactory.Mapper;
    }
}
