/*
 * Looks up market role entries in MarktrolleEnergietyp by energy type, role type and number.
 * Unlike the other repositories it has no Current instance: the supplier list is static, and the
 * name lookups need a new MarktrolleRepository.
 */
using lanneno.Data.Entities.Marktrollen;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Marktrolle
{
    public class MarktrolleRepository
    {
        public static List<Entities.Marktrollen.Marktrolle> GetMarktVersorger(enumProduct produkt)
        {
            // The enum value is cast to int to match EnergieTyp_ID, and the role type is fixed at
            // 1.
            return SQL.SqlAccessor.GetList<Entities.Marktrollen.Marktrolle>(
                "SELECT * FROM MarktrolleEnergietyp WHERE " + string.Format("EnergieTyp_ID = {0}", (int)produkt)
                + " AND MarktrolleTyp_ID = 1");
        }

        public string GetMarktrolleName(int EnergieTyp_ID, int MarktrolleTyp_ID, long ID)
        {
            return SQL.SqlAccessor.GetEntity<string>(string.Format("SELECT Enet_MT_NAME FROM MarktrolleEnergietyp WHERE	EnergieTyp_ID = {0} AND MarktrolleTyp_ID = {1} AND Enet_MT_Nr = {2}",
                EnergieTyp_ID, MarktrolleTyp_ID, ID));
        }

        public string GetMarktrolleName_AltNr(int EnergieTyp_ID, int MarktrolleTyp_ID, long Enet_MT_Nr_alt)
        {
            // Works like GetMarktrolleName, but matches the number against Enet_MT_Nr_alt instead
            // of Enet_MT_Nr.
            return SQL.SqlAccessor.GetEntity<string>(string.Format("SELECT Enet_MT_NAME FROM MarktrolleEnergietyp WHERE	EnergieTyp_ID = {0} AND MarktrolleTyp_ID = {1} AND Enet_MT_Nr_alt = {2}",
                EnergieTyp_ID, MarktrolleTyp_ID, Enet_MT_Nr_alt));
        }
    }
}
