/*
 * Loads one VPGutschriftVorlage for a product and a tblVPGutschriftTyp_ID by running
 * dbo.spGetGutschriftVorlage through SqlAccessor.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class AnlageRepository
    {
        public VPGutschriftVorlage GetGutschriftVorlage(int ProduktID, int tblVPGutschriftTyp_ID)
        {
            // Both ids are integers and are formatted straight into the EXEC text.
            return SqlAccessor.GetEntity<VPGutschriftVorlage>(string.Format("EXEC dbo.spGetGutschriftVorlage @ProduktID = {0}, @tblVPGutschriftTyp_ID = {1}", ProduktID, tblVPGutschriftTyp_ID));
        }
    }
}
