/*
 * Declares reading a TableSchema with no table argument.
 */
namespace lanneno.Data.Services.Allgemein
{
    using global::lanneno.SQL.Entities;

    public interface ITableService
    {
        TableSchema GetSchema();
    }
}
