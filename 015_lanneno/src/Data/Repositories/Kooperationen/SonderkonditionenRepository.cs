/*
 * Reads, deletes and checks special conditions (Sonderkonditionen), and formats the partner's
 * address and salutation from them. Delete first clears the dependent rows through the other
 * repositories and removes the Sonderkonditionen row last. GetAdresse and GetAnrede both load the
 * record with Get(int) and build text from its fields. ProduktFuerSonderkonditionVerfuegbar uses
 * GetProdukttableName to find the article table of a product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Anrede;
using lanneno.Data.Repositories.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Kooperationen.UserZuordnungen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen
{
    public class SonderkonditionenRepository
    {
        private static SonderkonditionenRepository mInstance;

        private SonderkonditionenRepository() { }

        public static SonderkonditionenRepository Current => mInstance ?? (mInstance = new SonderkonditionenRepository());


        /// <summary>
        /// Steps run in this order: Gas, Strom and Ladetechnik surcharges; then the user category
        /// assignments; then the reset of the customers' categories; then editors, commission and
        /// bank rows. The parent row comes last, after the rows that refer to it.
        /// </summary>
        public void Delete(int sonderkonditionId)
        {
            GasSonderkonditionenAufschlagRepository.Current.Delete(sonderkonditionId);
            StromSonderkonditionenAufschlagRepository.Current.Delete(sonderkonditionId);
            Repositories.Kooperationen.Ladetechnik.SonderkonditionenLadetechnikRepository.DeleteAll(sonderkonditionId);

            GasUserMitgliederkategorieRepository.Current.Delete(sonderkonditionId);
            StromUserMitgliederkategorieRepository.Current.Delete(sonderkonditionId);
            LadetechnikUserMitgliederkategorieRepository.Current.Delete(sonderkonditionId);

            // Bei den Mitgliedern auf Null setzen.
            Kunden.KundenRepository.UpdateMitgliederkategorien(sonderkonditionId);

            SonderkonditionBearbeiterRepository.Current.Delete(sonderkonditionId);
            SonderkonditionenProvisionRepository.Current.Delete(sonderkonditionId);
            SonderkonditionenBankRepository.Current.Delete(sonderkonditionId);

            SqlAccessor.Execute($" DELETE FROM Sonderkonditionen WHERE SonderkonditionId = {sonderkonditionId} ");
        }

        public List<UserEntity> GetStammdaten()
        {
            // Returns users with Geschaeftsart 11 that are not removed (Entfernt = 0).
            return SqlAccessor.GetList<UserEntity>("SELECT * FROM [User] WHERE Geschaeftsart = 11 AND Entfernt = 0");
        }

        /// <summary>
        /// With true, SonderkonditionIDs 1 and 250 are left out; with false every row of
        /// Sonderkonditionen is returned.
        /// </summary>
        public List<Sonderkondition> Get(bool standardwerteNichtAnzeigen)
        {
            string whereClause = "";
            if (standardwerteNichtAnzeigen)
            {
                whereClause = $"WHERE SonderkonditionID NOT IN({1}, {250})"; //Nicht anzeigen Standardpartner
            }

            return SqlAccessor.GetList<Sonderkondition>($" SELECT * FROM Sonderkonditionen {whereClause} ");
        }

        public Sonderkondition Get(int sonderkonditionId)
        {
            return SqlAccessor.GetEntity<Sonderkondition>($" SELECT * FROM Sonderkonditionen WHERE SonderkonditionId = {sonderkonditionId} ");
        }

        /// <summary>
        /// Produces three lines, each ending in a line break: the partner name; street and house
        /// number; postal code and city.
        /// </summary>
        public string GetAdresse(int sonderkonditionId)
        {
            var strBuilder = new StringBuilder();

            var sonderkondition = Get(sonderkonditionId);
            strBuilder.Append(sonderkondition.NameKooperationspartner).AppendLine();
            strBuilder.Append(sonderkondition.StrasseKooperationspartner).Append(' ').Append(sonderkondition.HausnummerKooperationspartner).AppendLine();
            strBuilder.Append(sonderkondition.PlzKooperationspartner).Append(' ').Append(sonderkondition.OrtKooperationspartner).AppendLine();

            return strBuilder.ToString();
        }

        public string GetAnrede(int sonderkonditionId)
        {
            var strBuilder = new StringBuilder();

            var sonderkondition = Get(sonderkonditionId);
            // AnredeID is cast to int before the lookup. The result has the form "Anrede Vorname
            // Nachname", with no trailing line break.
            strBuilder.Append(AnredeRepository.Current.GetAnrede((int)sonderkondition.AnredeID, 1)).Append(' ');
            strBuilder.Append(sonderkondition.VornameAnsprechpartner).Append(' ').Append(sonderkondition.NachnameAnsprechpartner);

            return strBuilder.ToString();
        }

        /// <summary>
        /// Returns true when at least one contract of the special condition with zustand 0 refers
        /// to an article with zustand 0 in the product's article table. The query yields 1 or 0.
        /// For Strom, the join is Eon_Vertraege.ArtikelStromID = p.ArtikelStromID.
        /// </summary>
        public bool ProduktFuerSonderkonditionVerfuegbar(int sonderkonditionId, enumProduct produkt)
        {
            // überprüfen, ob Produkt im Vertrag des Partners hinterlegt ist
            string produktTableName = GetProdukttableName(produkt);

            var query = string.Format(
                @"SELECT
                                            CASE WHEN ( SELECT COUNT(*)
				                                  FROM Eon_Vertraege INNER JOIN {0} p ON [Eon_Vertraege].[{1}ID] = [p].[{2}ID] 
				                                  WHERE SonderkonditionID  = {3}
				                                  and eon_vertraege.zustand=0 and p.zustand=0
                                                  ) > 0 THEN 1 ELSE 0 END 
                                                    AS ProduktVorhanden;",
                produktTableName, 
                produktTableName, 
                produktTableName, 
                sonderkonditionId);

            int value = SqlAccessor.GetValue<int>(query);

            return value > 0;
        }

        /// <summary>
        /// The name is compared after trimming and after replacing double spaces with single ones
        /// on both sides; single quotes in the input are doubled. The query runs twice: first as a
        /// list, to count the matches, and then as a value. Zero or several matches return 0;
        /// exactly one returns its id. For example, "Vertrag  Nord " becomes "Vertrag Nord " in C#
        /// and "Vertrag Nord" after TRIM.
        /// </summary>
        public int ReturnPrimaryKey(string vertragsname, int sonderkonditionTyp)
        {
            var query = string.Format(
                @"SELECT Sonderkonditionen.SonderkonditionID FROM Sonderkonditionen 
            WHERE Replace(TRIM(Vertragsname),'  ',' ') = Replace(TRIM('{0}'),'  ',' ') and Sonderkonditionstyp = {1};", 
                vertragsname.Replace("  ", " ").Replace("'", "''"), 
                sonderkonditionTyp);

            var sonderkonditionen = SqlAccessor.GetList<Sonderkondition>(query);
            return sonderkonditionen.Count != 1
                ? 0
                : SqlAccessor.GetValue<int>(query);
        }

        /// <summary>
        /// Maps the product to its article table, with eTankstelle mapped to ArtikelAladin; other
        /// products throw UnhandledEnumValueException.
        /// </summary>
        private string GetProdukttableName(enumProduct produkt)
        {
            switch (produkt)
            {
                case enumProduct.Strom:
                    return "ArtikelStrom";
                case enumProduct.Gas:
                    return "ArtikelGas";
                case enumProduct.eTankstelle:
                    return "ArtikelAladin";
                default:
                    throw new Exceptions.UnhandledEnumValueException(produkt);
            }
        }
    }
}
