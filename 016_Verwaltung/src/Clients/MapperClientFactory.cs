using System;
using Mapster;

namespace Verwaltung.Clients
{
    /// <summary>
    /// The one Mapster mapper of the clients, with the mappings of all loaded assemblies scanned
    /// into a copy of the global settings (as Program.GetMapper builds it).
    /// </summary>
    public static class MapperClientFactory
    {
        private static readonly Lazy<MapsterMapper.IMapper> _mapper = new Lazy<MapsterMapper.IMapper>(() =>
        {
            var typeAdapterConfig = TypeAdapterConfig.GlobalSettings.Clone();
            typeAdapterConfig.Scan(AppDomain.CurrentDomain.GetAssemblies());
            return new MapsterMapper.Mapper(typeAdapterConfig);
        });

        public static MapsterMapper.IMapper Mapper => _mapper.Value;
    }

    /// <summary>
    /// The clients' mapper under the name the risk-category client uses.
    /// </summary>
    public static class MapsterConfiguration
    {
        public static MapsterMapper.IMapper WebApiMapper => MapperClientFactory.Mapper;
    }
}

namespace Verwaltung
{
    /// <summary>
    /// The clients' mapper under the name the service-provider address manager uses.
    /// </summary>
    public static class DataMapper
    {
        public static MapsterMapper.IMapper Mapper => Verwaltung.Clients.MapperClientFactory.Mapper;
    }
}

namespace lanneno
{
    /// <summary>
    /// The clients' mapper under the name the document client hands to KontaktApiService.
    /// </summary>
    public static class HelperClass
    {
        public static MapsterMapper.IMapper ClientFactory => Verwaltung.Clients.MapperClientFactory.Mapper;
    }
}
