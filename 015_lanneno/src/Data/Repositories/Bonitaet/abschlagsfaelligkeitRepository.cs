/*
 * Reads Abschlagsfaelligkeit rows through one instance that Current creates on first use. It can
 * return a single row per reference, a payment description built in SQL, the rows of a firm's
 * Anlagen filtered by status, or every row whose reference id matches an Anlage.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Bonitaet;
using lanneno.Data.Enums;
using lanneno.Data.UserAgreement;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Bonitaet
{
    public class AbschlagsfaelligkeitRepository
    {
        private AbschlagsfaelligkeitRepository()
        {

        }

        private static AbschlagsfaelligkeitRepository _Current; 

        public static AbschlagsfaelligkeitRepository Current
        {
            get { return _Current ?? (_Current = new AbschlagsfaelligkeitRepository()); }
        }

       public Abschlagsfaelligkeit Get(UserAgreementReferenceType referenceType, long referenceId)
        {
            // The enum is cast to int so the query compares against the stored number rather than
            // the enum's name.
            return SqlAccessor.GetEntity<Abschlagsfaelligkeit>($"select * from Abschlagsfaelligkeit where ReferenceID = {referenceId} and ReferenceType = {(int)referenceType}");
        }
        
       public string GetAbschlagsfaelligkeitFirstSaleBezeichnung(UserAgreementReferenceType referenceType, long referenceId)
       {
            // Joins VarOption (or FestOption when VarOption is null), OptionenBezahlung and
            // Bezeichnung_FirstSale into one string; the case yields null when no Anlage row gives
            // OptionenBezahlung, and the Anlage join only applies to ReferenceType 1; a null
            // result or no row becomes an empty string through the final ??.
            return SqlAccessor.GetValue<string>(
                  $@"SELECT case when anla.OptionenBezahlung is null then null else COALESCE(VarOption, FestOption) + OptionenBezahlung + abf.Bezeichnung_FirstSale end AS Bezeichnung_FirstSale
                     FROM          Abschlagsfaelligkeit abf 
                        left join FsAbschlagsfaelligkeit fsabf on  fsabf.ID = abf.FirstSaleID
                        left join Anlage anla on anla.Anlage_Id = abf.ReferenceId and abf.ReferenceType = 1 

                     WHERE 1=1
                      and  abf.ReferenceID = {referenceId} and abf.ReferenceType = {(int)referenceType}") ?? "";
       }

        /// <summary>
        /// Liefert die verschiedenen Abschlagsfälligkeiten der Abnahmestellen mit genau diesen Status.
        /// </summary>
        public List<Abschlagsfaelligkeit> GetAbnahmestellenFaelligkeiten(long firmaID, List<AbnahmestellenStatus> asStatus)
        {
            // Statuses are cast to their int values and joined by commas, e.g. values 1 and 4 give
            // "1,4"; callers must pass at least one status, since this list fills all four IN
            // clauses below.
            string IN1 = string.Join(",", asStatus.Cast<int>().ToArray());


            // Matches two cases: ReferenceType 2, where the firm is the Anlage's UserID and
            // AngebotInAt is set, or ReferenceType 3, where the firm is its Betreuer and
            // AngebotInAQuit is set; the same status list filters both the Anlage and its
            // Abnahmestelle, and an Anlage with several Abnahmestellen yields one row per
            // Abnahmestelle.
            return SqlAccessor.GetList<Abschlagsfaelligkeit>($@"SELECT abf.*, anla.*, abst.GeschaeftspartnerID
            FROM Anlage anla
                INNER JOIN Abnahmestelle abst ON anla.Anlage_Id = abst.Anlage_ID
                INNER JOIN Abschlagsfaelligkeit abf ON abf.ReferenceId = anla.Anlage_Id
            WHERE ((abf.ReferenceType = {2} 
                AND anla.UserID = {firmaID} 
                AND anla.Status IN ({IN1}) 
                AND anla.AngebotInAt = 1
                AND abst.Abnahmestellenstatus IN ({IN1}))
                OR (abf.ReferenceType = {3}
                    AND anla.Betreuer_Id = {firmaID}
                    AND anla.Status IN ({IN1})
                    AND anla.AngebotInAQuit = 1
                    AND abst.Abnahmestellenstatus IN ({IN1}))
                )
                ORDER BY anla.Ansprechpartner");
        }

        public List<Abschlagsfaelligkeit> GetAbschlagsfaelligkeiten()
        {
            // Keeps only rows whose ReferenceID appears among Anlage ids, whatever their
            // ReferenceType.
            return SqlAccessor.GetList<Abschlagsfaelligkeit>("select * from Abschlagsfaelligkeit where ReferenceID in (select Anlage_ID from Anlage) ");
        }
    }
}
