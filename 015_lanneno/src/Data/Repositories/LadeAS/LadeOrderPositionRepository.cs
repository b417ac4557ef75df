/*
 * Copies all positions of one charging order into another with a single INSERT ... SELECT
 * statement.
 */
using lanneno.SQL;

namespace lanneno.Data.Repositories.LadeAS
{
    public class LadeOrderPositionRepository
    {
        #region SINGLETON
        private static LadeOrderPositionRepository instance;
        private LadeOrderPositionRepository()
        {
        }

        public void InsertFromLadeOrder(long ladeOrderIdNeu, long ladeOrderIdAlt)
        {
            // The INSERT names no target columns, so the select list must match the column order
            // of LadeAsOrderPosition exactly. Each source row keeps its p.ID in the first column
            // and takes ladeOrderIdNeu in the second, and the remaining columns are copied as they
            // stand.
            SqlAccessor.Execute($"INSERT INTO [dbo].LadeAsOrderPosition SELECT p.ID, {ladeOrderIdNeu},[ProduktIDArah],[ProduktIDSmartmeterServiceLeistung],[ProduktIDSmartmeterService],[Bruttoverbrauch],[Nachbarwohnenheiten],[BereitstellungsAnteil],[ProduktFinalStart],[ProduktFinalEnde],[GridNebenCalc],[GridNebenFinal],[PhoneID],[BuildingID],[KundennummerMSB],[ProduktIDAufmassZaehlerdaten],[ProduktIDEinbauZaehlerdaten],[ProduktIDZaehlerdatenanpassung],[GesamtpreisProdukt],[GesamtpreisProduktBrutto],[GroupID],[nOrdersadFinal] FROM[dbo].[LadeAsOrderPosition] p where p.IDLadeAsOrderKopf = {ladeOrderIdAlt} ");
        }

        public static LadeOrderPositionRepository Current
        {
            get
            {
                if (instance == null)
                    instance = new LadeOrderPositionRepository();
                return instance;
            }
        }
        #endregion
    }
}
