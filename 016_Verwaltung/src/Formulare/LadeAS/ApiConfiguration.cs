using Verwaltung.Clients;

namespace Verwaltung
{
    /// <summary>
    /// The clients' mapper under the name frmLadeAs hands to DokumenteClient.
    /// </summary>
    public static class ApiConfiguration
    {
        public static MapsterMapper.IMapper ApiServer => MapperClientFactory.Mapper;
    }
}
