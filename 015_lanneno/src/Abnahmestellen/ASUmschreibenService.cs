/*
 * Moves the references of an AS from an old company ID to a new one and records the change in the
 * company history. The static queries build SQL text from the IDs and read through SqlAccessor.
 * They pick the supplier-point table from the product that LannenoReference reports for the AS.
 * ReferenzenUmschreiben drives the move under the given user: it repoints the Rechnungsadresse
 * references, copies supplier links, then writes history entries for the AS and its contracts.
 * ChangeSMLieferstelle is a separate update that callers run on their own.
 */
using System;
using System.Data;
using System.Text;
using lanneno.Mail;
using lanneno.SQL;
using lanneno.Exceptions;
using lanneno.Data.Services;
using lanneno.Data.Services.History;
using lanneno.Data.Repositories.Zusatzadressen;
using lanneno.Data.Repositories.EmailBenachrichtigung;

namespace lanneno.Abnahmestellen
{
    /// <summary>
    /// Diese Klasse überhält Logik aus der ASTools Klasse, welche im Zusammenhang mit dem AS-Umschreiben steht
    /// </summary>
    public class ASUmschreibenService
    {
        /// <summary>
        /// Used by HistorieEintragen for every history entry; the constructor rejects null, so it
        /// is set from then on.
        /// </summary>
        private readonly HistoryService _historyService;
        /// <summary>
        /// Used only by ReferenzenUmschreiben to move Rechnungsadresse references of the AS from
        /// the old to the new company.
        /// </summary>
        private readonly RechnungsadresseRepository _rechnungsadresseRepository;

        public ASUmschreibenService(HistoryService historyService, RechnungsadresseRepository rechnungsadresseRepository)
        {
            this._historyService = historyService ?? throw new ArgumentNullException(nameof(historyService));
            this._rechnungsadresseRepository = rechnungsadresseRepository ?? throw new ArgumentNullException(nameof(rechnungsadresseRepository));
        }


        /// <summary>
        /// Rückgabe der Abnahmestelle für das Umschreiben
        /// </summary>
        /// <param name="asID"></param>
        /// <returns></returns>
        public static DataTable GetAbnahmestellenListe(long asID)
        {
            // Throws UnhandledEnumValueException for any product other than Strom, Gas or
            // SmartMeter, before any query runs.
            var tableName = GetTableName(asID);
            // FirmaID comes from the product's supplier-point table, not from ABNAHMESTELLE
            // itself. Because of the inner joins, an AS with no matching address or supplier-point
            // row gives an empty table.
            var queryTxt = "SELECT an.AbnahmestellenNummer ," +
                            "                a.Strasse ," +
                            "                a.Ort ," +
                            "                a.Hausnummer ," +
                            "                a.Zusatz ," +
                            "                a.ID_ADRESSE , " +
                            $"               lief.ID_FIRMA AS FirmaID  {Environment.NewLine}" +
                            $"FROM            ABNAHMESTELLE AS an  {Environment.NewLine}" +
                            $"INNER JOIN      ADRESSE AS a ON an.ID_ADRESSE = a.ID_ADRESSE  {Environment.NewLine}" +
                            $"INNER JOIN      {tableName}  AS lief ON an.ID_LIEFERSTELLE = lief.ID_LIEFERSTELLE {Environment.NewLine}" +
                           $"WHERE           an.ID_ABNAHMESTELLEN = {asID}";
            return SqlAccessor.GetDataTable(queryTxt);
        }



        /// <summary>
        /// Rückgabe der Kontakte eines AS
        /// </summary>
        /// <param name="asID"></param>
        /// <param name="firmaID"></param>
        /// <returns></returns>
        public static DataTable GetKontaktListe(long asID, long firmaID)
        {
            // The three contract tables are merged first and then filtered on both AS and
            // customer, so a contract is listed only when both match; DISTINCT leaves one row per
            // contract ID.
            var queryTxt = $"SELECT DISTINCT v.ID_VERTRAG as Vertragsnummer {Environment.NewLine}" +
                           $"FROM {Environment.NewLine}" +
                           $"(SELECT LIEFERVERTRAG.ID_VERTRAG, LIEFERVERTRAG.ID_ABNAHMESTELLE, LIEFERVERTRAG.ID_KUNDE {Environment.NewLine}" +
                           $"    FROM LIEFERVERTRAG {Environment.NewLine}" +
                           $"    UNION SELECT STROMVERTRAG.ID_VERTRAG, STROMVERTRAG.ID_ABNAHMESTELLE, STROMVERTRAG.ID_KUNDE FROM STROMVERTRAG {Environment.NewLine}" +
                           $"    UNION SELECT STROMDIREKTVERTRAG.ID_VERTRAG, STROMDIREKTVERTRAG.ID_ABNAHMESTELLE, STROMDIREKTVERTRAG.ID_KUNDE FROM STROMDIREKTVERTRAG) v {Environment.NewLine}" +
                           $"WHERE v.ID_ABNAHMESTELLE = {asID} AND v.ID_Kunde = {firmaID}";
            return SqlAccessor.GetDataTable(queryTxt);
        }


        /// <summary>
        /// Nochmals das AS auf Vorhandensein prüfen
        /// </summary>
        /// <param name="asID"></param>
        /// <param name="neueFirmaID"></param>
        /// <returns></returns>
        public bool CheckData(long asID, long neueFirmaID)
        {
            // Rows[0] throws when GetAbnahmestellenListe returns no row, so the AS must exist with
            // an address and a supplier point. Example: current FirmaID 100 with new 100 gives
            // false, and current 100 with new 200 gives true.
            if (Convert.ToInt64(GetAbnahmestellenListe(asID).Rows[0]["FirmaID"]) == neueFirmaID)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Referenzen neu auf das AS setzen.
        /// </summary>
        /// <param name="asID"></param>
        /// <param name="alteFirmaID"></param>
        /// <param name="neueFirmaID"></param>
        /// <param name="idUser"></param>
        public void ReferenzenUmschreiben(long asID, long alteFirmaID, long neueFirmaID, long idUser)
        {
            // Steps run in this order. The contract history at the end looks up contracts by
            // alteFirmaID, so it lists the contracts recorded for the old company at that moment.
            this._rechnungsadresseRepository.ChangeRechnungsadresseRef(alteFirmaID, neueFirmaID, asID);

            // Adds the old company's supplier links to the new company; the old company's links
            // stay in place.
            NeueFirmaInLieferantenstammInsert(asID, alteFirmaID, neueFirmaID, idUser);
            HistorieKontaktAS(asID, neueFirmaID, alteFirmaID, idUser);
            HistorieKontaktVertrag(asID, neueFirmaID, alteFirmaID, idUser);
        }



        /// <summary>
        /// IIM - Lieferstelle auf Firma ändern
        /// </summary>
        /// <param name="asID"></param>
        /// <param name="neueFirmaID"></param>
        public void ChangeSMLieferstelle(long asID, long neueFirmaID)
        {
            // Sets the company on every LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM row of the AS;
            // ReferenzenUmschreiben does not call this.
            SqlAccessor.Execute($"UPDATE LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM SET ID_FIRMA = {neueFirmaID} WHERE ID_ABNAHMESTELLEN = {asID}");
        }


        /// <summary>
        /// Neue Firma in Lieferantenstamm eintragen - falls es sie dort noch nicht gibt
        /// </summary>
        /// <param name="asID"></param>
        /// <param name="alteFirmaID"></param>
        /// <param name="neueFirmaID"></param>
        private void NeueFirmaInLieferantenstammInsert(long asID, long alteFirmaID, long neueFirmaID, long idUser)
        {
            // Anti-join: each ID_LIEFERANT linked to alteFirmaID is inserted for neueFirmaID only
            // where the LEFT JOIN finds no row for neueFirmaID yet. Example: old company linked to
            // suppliers 5 and 7, new company already linked to 7, so only supplier 5 is added,
            // with the user and current timestamp.
            SqlAccessor.Execute($"INSERT INTO LIEFERANT_MITVERTRAUENSSTELLUNG(ID_LIEFERANT , ID_FIRMA, ID_USER_NEU , DATUM_NEU)" +
                                $"SELECT lief1.ID_LIEFERANT, {neueFirmaID}, {idUser} , current_timestamp " +
                                $"FROM  LIEFERANT_MITVERTRAUENSSTELLUNG lief1 " +
                                $"LEFT OUTER JOIN LIEFERANT_MITVERTRAUENSSTELLUNG lief2 " +
                                $"ON (lief1.ID_LIEFERANT = lief2.ID_LIEFERANT AND lief2.ID_FIRMA = {neueFirmaID}) " +
                                $"WHERE lief1.ID_FIRMA = {alteFirmaID}  AND lief2.ID_FIRMA IS NULL");
        }


        /// <summary>
        /// Eintrag in die Kontakthistorie einer Firma
        /// </summary>
        /// <param name="idUser"></param>
        /// <param name="idFirma"></param>
        /// <param name="logTxt"></param>
        /// <param name="bemerkung"></param>
        /// <param name="referenz"></param>
        private void HistorieEintragen(long? idUser, long? idFirma, string logTxt, string bemerkung, string referenz)
        {
            // All entries from this class go to the history service with the fixed code 35; the
            // callers in this class pass null as referenz.
            _historyService.Insert(idFirma, logTxt, 35, idUser, bemerkung, referenz);
        }


        /// <summary>
        /// Historie-Kontakt beim AS eintragen
        /// </summary>
        /// <param name="asID"></param>
        /// <param name="neueFirmaID"></param>
        /// <param name="alteFirmaID"></param>
        /// <param name="idUser"></param>
        private void HistorieKontaktAS(long asID, long neueFirmaID, long alteFirmaID, long idUser)
        {
            // Both entries share a product prefix for the AS, and each entry is filed under its
            // own company.
            var produktLog = $"{LannenoReference.GetProdukt(asID)} - ";
            var logTxtAlt = produktLog + $"Kontakt Abnahmestelle: (AS-ID: {asID}) Firma (ID:{alteFirmaID}) ersetzt durch Firma (ID:{neueFirmaID})";
            var logTxtNeu = produktLog + $"Kontakt Abnahmestelle: (AS-ID: {asID}) Firma (ID:{neueFirmaID}) übernimmt von Firma (ID:{alteFirmaID})";
            HistorieEintragen(idUser, alteFirmaID, logTxtAlt, "Kontakt Abnahmestelle gelöscht", null);
            HistorieEintragen(idUser, neueFirmaID, logTxtNeu, "Kontakt Abnahmestelle hinzugefügt", null);
        }


        /// <summary>
        /// Übergabe der Firma in der Kontaktehistorie beim Vertrag
        /// </summary>
        /// <param name="asID"></param>
        /// <param name="neueFirmaID"></param>
        /// <param name="alteFirmaID"></param>
        /// <param name="idUser"></param>
        private void HistorieKontaktVertrag(long asID, long neueFirmaID, long alteFirmaID, long idUser)
        {
            // Lists the old company's contracts at this AS. Rows 17 and 42 give the prefix
            // "Verträge: Vertrag 17; Vertrag 42; ", and with no rows it stays "Verträge: ".
            var vertraege = new StringBuilder("Verträge: ");
            string logTxtAlt, logTxtNeu;

            foreach (DataRow row in GetKontaktListe(asID, alteFirmaID).Rows)
            {
                var vertragsnummer = Convert.ToInt64(row["Vertragsnummer"]);
                vertraege.Append("Vertrag ");
                vertraege.Append(vertragsnummer);
                vertraege.Append("; ");
            }

            // The same contract prefix goes into both texts, so the old and new company get the
            // same contract list.
            logTxtAlt = vertraege.ToString() + $"Kontakt Vertrag: Firma (ID:{alteFirmaID}) ersetzt durch Firma (ID:{neueFirmaID})";
            HistorieEintragen(idUser, alteFirmaID, logTxtAlt, "Kontakt Vertrag gelöscht", null);

            logTxtNeu = vertraege.ToString() + $"Kontakt Vertrag: Firma (ID:{neueFirmaID}) übernimmt von Firma (ID:{alteFirmaID})";
            // This entry is filed under neueFirmaID.
            HistorieEintragen(idUser, neueFirmaID, logTxtNeu, "Kontakt Vertrag hinzugefügt", null);
        }



        /// <summary>
        /// Hilfsmethode für den Aufbau des Tabellennamens; wird benötigt für die Eigenverbraucher der Teilnehmer
        /// </summary>
        /// <param name="asID"></param>
        /// <returns></returns>
        private static string GetTableName(long asID)
        {
            // Maps the AS product to the table joined in GetAbnahmestellenListe; any other enum
            // value throws instead of returning a name.
            var produkt = LannenoReference.GetProdukt(asID);
            switch (produkt)
            {
                case enumProduct.Strom:
                    return "STROMDIREKTLIEFERSTELLE";
                case enumProduct.Gas:
                    return "LIEFERSTELLE";
                case enumProduct.SmartMeter:
                    return "LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM";
                default:
                    throw new UnhandledEnumValueException(produkt);
            }

        }


    }
}
