/*
 * Client contract returning a TableSchema for a named database object.
 */
using lanneno.SQL.Entities;

namespace lanneno.Data.Clients.Gescheftspartner;

public interface IGeschaeftspartnerStammdatenHelperClient
{
    TableSchema GetTableSchema(string objectName);
}
