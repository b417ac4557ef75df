/*
 * Parses CSV bytes into PartnerAbnahmestelle models, each paired with an int RowNumber in a named
 * tuple.
 */
using lanneno.Data.Models.Partner;
using System.Collections.Generic;

namespace lanneno.Data.Services.Partner
{
    public interface IPartnerAbnahmestellenCsvImportService
    {
        IEnumerable<(int RowNumber, PartnerAbnahmestelle Model)> ReadCsv(byte[] csvBytes);
    }
}
