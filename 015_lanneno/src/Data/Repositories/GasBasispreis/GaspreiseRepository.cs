/*
 * Fetches one GasBasispreisEntity from gas_basispreis by its id, which is formatted straight into
 * the SQL.
 */
using lanneno.Data.Entities.GasBasispreis;
using lanneno.SQL;

namespace lanneno.Data.Repositories.GasBasispreis;

public class GaspreiseRepository
{
    public GasBasispreisEntity GetGasBasispreis(int ID)
    {
        return
            SqlAccessor.GetEntity<GasBasispreisEntity>(
                $"SELECT * FROM gas_basispreis WHERE id = {ID}");
    }
}
