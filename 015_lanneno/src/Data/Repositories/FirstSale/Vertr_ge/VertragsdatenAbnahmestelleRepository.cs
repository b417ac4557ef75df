/*
 * Reads all VERTRAGSDATEN_ABNAHMESTELLE rows and passes batches of VertragsdatenAbnahmestelle to
 * SqlAccessor's Insert, Update and Delete, through a lazily created instance exposed as Current.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Verträge;
using lanneno.SQL;

namespace lanneno.Data.Repositories.FirstSale.Verträge;

public class VertragsdatenAbnahmestelleRepository
{
    private static VertragsdatenAbnahmestelleRepository _current;

    private VertragsdatenAbnahmestelleRepository() { }

    public static VertragsdatenAbnahmestelleRepository Current => _current ??= new VertragsdatenAbnahmestelleRepository();

    public List<VertragsdatenAbnahmestelle> Get()
    {
        string sql = $@"SELECT * FROM VERTRAGSDATEN_ABNAHMESTELLE";
        return SqlAccessor.GetList<VertragsdatenAbnahmestelle>(sql);
    }

    /// <summary>
    /// Each write hands the whole collection to SqlAccessor in one call, together with a fixed
    /// string: a name for Insert, AS_ID_FIRSTSALE for Update and UPDATE_TIMESTAMP for Delete.
    /// </summary>
    public void Insert(IEnumerable<VertragsdatenAbnahmestelle> vertragsdatenAbnahmestellen)
    {
        SqlAccessor.Insert(vertragsdatenAbnahmestellen, "abnahmestellen_vertragconfig_import");
    }

    public void Update(IEnumerable<VertragsdatenAbnahmestelle> vertragsdatenAbnahmestellen)
    {
        SqlAccessor.Update(vertragsdatenAbnahmestellen, "AS_ID_FIRSTSALE");
    }

    public void Delete(List<VertragsdatenAbnahmestelle> vertragsdatenAbnahmestellen)
    {
        SqlAccessor.Delete(vertragsdatenAbnahmestellen, "UPDATE_TIMESTAMP");
    }
}
