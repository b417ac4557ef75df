/*
 * Loads every row of the SignaturPlatzhalter table through SqlAccessor, with no filter and no
 * ordering, via the lazily created Current instance.
 */
using lanneno.Data.Entities.Signaturen;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Signaturen;

public class SignaturPlatzhalterRepository
{
    private static SignaturPlatzhalterRepository _current;
    public static SignaturPlatzhalterRepository Current => _current ?? (_current = new SignaturPlatzhalterRepository());

    public List<SignaturPlatzhalter> Get()
    {
        var sql = $"SELECT * FROM SignaturPlatzhalter";
        return SqlAccessor.GetList<SignaturPlatzhalter>(sql);
    }
}
