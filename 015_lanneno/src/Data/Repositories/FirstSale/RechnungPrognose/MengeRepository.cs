/*
 * Reads billed, forecasted and cancelled quantities from three views as DataTables, through a
 * single lazily created instance.
 */
using System.Data;
using lanneno.SQL;

namespace lanneno.Data.Repositories.FirstSale.RechnungPrognose;

public class MengeRepository
{
    private static MengeRepository _current;
    private MengeRepository() { }

    public static MengeRepository Current => _current ??= new MengeRepository();

    /// <summary>
    /// where is appended directly after the view name, so it must start with a space and WHERE; an
    /// empty or null value returns every row.
    /// </summary>
    public DataTable GetViewMengeRechnung(string where)
    {
        string sql =
$@"SELECT * FROM lanneno.view_billed_quantities{where}";
        return SqlAccessor.GetOraDataTable(sql, false);
    }
    public DataTable GetViewMengePrognose()
    {
        string sql =
$@"SELECT * FROM lanneno.view_forecasted_quantities";
        return SqlAccessor.GetOraDataTable(sql, false);
    }
    public DataTable GetViewMengeRechnungStorno(string where)
    {
        string sql =
$@"SELECT * FROM lanneno.view_cancelled_quantities{where}";
        return SqlAccessor.GetOraDataTable(sql, false);
    }
}
