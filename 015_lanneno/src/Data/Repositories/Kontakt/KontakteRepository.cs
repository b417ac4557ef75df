/*
 * Reads and updates contacts (Kontakt) and their customer data through SQL text built in C# and
 * run by SqlAccessor. Hierarchy queries use recursive CTEs to walk the VaterID and Vorgaenger
 * links, upward to the top or downward to all descendants, and another query follows the
 * predecessor and successor chains within one contact kind. Two large builders produce the
 * flattened contact view: GetKontaktViewListeSelect switches between firm and business-partner
 * shape through the private helpers at the end, and GetKontaktListe returns the firm shape as a
 * DataTable with a caller-supplied condition. The bulk updates reassign staff in groups and stamp
 * the current user from UserProviderService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.enums.Kontakt;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.SQL;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using lanneno.SQL.SQLHelpers;
using lanneno.User;

namespace lanneno.Data.Repositories.Kontakt
{
    /// <summary>
    /// Instance methods are reached through Current, and static ones are called on the type. The
    /// class holds no state besides the singleton field, so both forms work on the database in the
    /// same way.
    /// </summary>
    public class KontakteRepository
    {
        #region Singleton

        /// <summary>
        /// Private, so Current is the only way to get an instance.
        /// </summary>
        private KontakteRepository()
        {
        }

        public static KontakteRepository Current
        {
            // The first read creates the instance and stores it in s_Current; later reads return
            // that object.
            get { return s_Current ?? (s_Current = new KontakteRepository()); }
        }

        #endregion

        /// <summary>
        /// The C# side only supplies the starting ID and reads back one long through
        /// SqlAccessor.GetValue. The value itself comes from the database function
        /// dbo.FindRootKontaktID, applied to the top of the chain above kontaktID.
        /// </summary>
        public long FindRootKontaktID(long kontaktID)
        {
            // The anchor is the start contact, and each recursive step adds the rows that current
            // rows name as VaterID or Vorgaenger, so both links are followed upward. The recursive
            // member's columns map to the CTE column list by position, not by alias, so in added
            // rows the first column, KontaktID, holds k.ID. A row with -1 in both links is a top.
            // Example: 30 points to 20, 20 points to 10, and 10 has -1 in both; the walk yields
            // 30, 20 and 10, and the function receives 10. If the start contact is itself a top,
            // it receives the start ID.
            return SqlAccessor.GetValue<long>(@"
WITH  HLvl (KontaktID, ID, VaterID, Vorgaenger) AS  (
      SELECT  KontaktID = k.ID, ID = k.ID, VaterID = k.VaterID, Vorgaenger = k.Vorgaenger
      FROM    Kontakt k
      WHERE   k.ID = " + String.Format("{0}", kontaktID) + @"
      UNION   ALL
      SELECT  ID = k.ID, KontaktID = HLvl.KontaktID, VaterID = k.VaterID, Vorgaenger = k.Vorgaenger
      FROM    Kontakt k
      JOIN    HLvl
      ON      k.ID = HLvl.VaterID OR k.ID = HLvl.Vorgaenger)
      SELECT  lanneno.dbo.FindRootKontaktID(KontaktID) FROM   HLvl
      WHERE   VaterID = -1 AND Vorgaenger = -1");
        }

        /// <summary>
        /// Loads every contact whose KontaktartStatusIDInsolvenzMarkierung holds any value, across
        /// all firms and contact kinds, in no set order.
        /// </summary>
        public List<Entities.Kontakt.Kontakt> GetInsolvenzKontakte()
        {
            return SqlAccessor.GetList<Entities.Kontakt.Kontakt>(@"SELECT * FROM Kontakt kk WHERE kk.KontaktartStatusIDInsolvenzMarkierung IS NOT NULL");
        }

        /// <summary>
        /// Returns rootKontaktID together with every contact below it, reached through either
        /// VaterID or Vorgaenger, as a flat list of IDs.
        /// </summary>
        public List<long> GetKontaktIDs(long rootKontaktID)
        {
            // The anchor is the given contact, and each step adds rows whose VaterID or Vorgaenger
            // equals an ID already found, so the walk goes downward. DISTINCT removes IDs reached
            // along more than one path. Example: 20 has VaterID 10, 25 has Vorgaenger 10, and 30
            // has VaterID 20 and Vorgaenger 25; starting at 10, the walk reaches 30 twice and the
            // result is 10, 20, 25 and 30. A cycle among the links keeps the recursion going until
            // SQL Server's recursion limit ends the statement with an error.
            return SqlAccessor.GetList<long>(@"
WITH  HLvl (KontaktID, ID, VaterID, Vorgaenger) AS  (
      SELECT  KontaktID = k.ID, ID = k.ID, VaterID = k.VaterID, Vorgaenger = k.Vorgaenger
      FROM    Kontakt k
      WHERE   k.ID = " + string.Format("{0}", rootKontaktID) + @"
      UNION   ALL
      SELECT  KontaktID = HLvl.KontaktID, ID = kkk.ID, VaterID = kkk.VaterID, Vorgaenger = kkk.Vorgaenger
      FROM Kontakt kkk INNER JOIN HLvl ON (kkk.VaterID = HLvl.ID OR kkk.Vorgaenger = HLvl.ID))
      SELECT DISTINCT ID FROM HLvl");
        }

        /// <summary>
        /// Reads the one Kontakt row with the given ID. Mapping the row, and handling no match, is
        /// left to SqlAccessor.GetEntity.
        /// </summary>
        public Entities.Kontakt.Kontakt GetKontakt(long kontaktID)
        {
            return SqlAccessor.GetEntity<Entities.Kontakt.Kontakt>(
                string.Format(@" SELECT * FROM Kontakt WHERE ID = {0}", kontaktID));
        }

        /// <summary>
        /// The IDs are comma-joined into one IN list, so [4, 9, 12] gives 'Kontakt.ID in (4,9,12)'.
        /// An empty list yields 'in ()', which SQL Server rejects, so callers pass at least one ID.
        /// All IDs go into a single statement, unlike the update methods below, which send them in
        /// groups.
        /// </summary>
        public List<Entities.Kontakt.Kontakt> GetKontakte(List<long> kontaktIDs)
        {
            return SqlAccessor.GetList<Entities.Kontakt.Kontakt>(
                @" SELECT * FROM Kontakt WHERE Kontakt.ID in (" + string.Join(",", kontaktIDs) + ")");
        }

        /// <summary>
        /// Passes an empty exclusion list, so the built query has no KontaktartStatusID NOT IN
        /// clause. Rows of every status that pass the filter come back as KontaktView entities.
        /// </summary>
        public List<KontaktView> GetKontaktViewListe(IKontaktViewFilter filter)
        {
            return SqlAccessor.GetList<KontaktView>(
                GetKontaktViewListeSelect(filter, new List<KontaktartStatusOhneAV>()));
        }

        /// <summary>
        /// Builds the SQL for the flattened contact view of one firm or business partner, without
        /// running it. TypFilter picks the shape. PrimaryKeyFilter goes both into the
        /// Hauptabnehmerfirma subquery and into the outer Firma test. UserGroupIDFilter admits a
        /// row only when its Kundendaten group and its Kontaktart group each equal that value or 1;
        /// with group 5, a Kundendaten group of 5 and a Kontaktart group of 1 pass, but a
        /// Kundendaten group of 3 fails. Only the two segments passed to string.Format read braces
        /// as placeholders, so a literal brace added there must be doubled.
        /// </summary>
        public static string GetKontaktViewListeSelect(IKontaktViewFilter filter, List<KontaktartStatusOhneAV> statusIdsOhneAv)
        {
            // For Firma this gives 'K.FirmaID', and for Geschaeftspartner 'K.ID'. The text becomes
            // the view's Firma column, so it decides what the outer 'KontaktView.Firma =
            // PrimaryKeyFilter' test compares. Any other TypFilter throws before any SQL is built.
            string firmaIDOderKontaktID = GetFirmaIDOderKontaktID(filter.TypFilter);
            (string kontaktTabelle, string kundendaten) =
                GetKontaktKontaktTabelle(filter.TypFilter);
            // Stays empty when no status is excluded, so the inner WHERE ends with the user-group
            // conditions.
            var statusOhneAvFilter = "";
            // statusIdsOhneAv must not be null, because Any is called on it directly. Callers with
            // nothing to exclude pass an empty list, as GetKontaktViewListe does.
            if (statusIdsOhneAv.Any())
            {
                // Example: StatusIDs 4 and 9 add 'AND KKK.KontaktartStatusID NOT IN (4,9)' after
                // the user-group conditions inside the inner query, so those rows drop out before
                // the outer filter runs.
                statusOhneAvFilter +=
                    @"
                    AND KKK.KontaktartStatusID NOT IN (" +
                    string.Join(",", statusIdsOhneAv.Select(row => row.StatusID).ToList()) + @")";
            }


            // The inner query joins Kontakt (K), Kontaktart (A), Kundendaten (KKK) and
            // KontaktartStatus (S) as required tables, and the lookup tables by LEFT JOIN, so a
            // missing lookup gives NULL columns instead of dropping the contact. DISTINCT merges
            // identical rows made by one-to-many joins such as the event join Ver, whose columns
            // are not selected. Rows that differ in a selected column, such as two RsMerkmale
            // entries, stay separate. The outer query keeps rows of the requested firm whose ID
            // also appears in the table chosen by GetKontaktKontaktTabelle, sorted by ID.
            return @" SELECT * FROM
                     (SELECT     DISTINCT KKK.*,"
                   + string.Format(@"
	                            {0} AS Firma,
	                            K.Kontaktart,
	                            Mana.Fullname AS MitarbeiterName,
	                            (SELECT COUNT(*) FROM VeranstaltungFirma AS VF INNER JOIN Veranstaltung AS V ON VF.VeranstaltungID = V.ID WHERE VF.Teilgenommen = 1 AND VF.FirmaID = K.FirmaID) AS VeranstaltungAnzahl,
	                            S.Bezeichnung AS Status,
	                            K.ID AS StammDaten,
	                            S.FarbeRGB,
	                            S.Fontstyle,
	                            A.Praefix AS Kontaktart,
	                            A.Bezeichnung AS Kontaktartbezeichnung,
	                            R.ID AS RSMerkmaleID,
	                            R.Bezeichnung AS RSMerkmale,
	                            KSart.Bezeichnung AS KundenartStatus,
                                KAart.Bezeichnung AS KundenartAuftraggeber,
                                KAnf.Bezeichnung AS KundenartAnforderer,
                                KArb.Bezeichnung AS KundenartArbeitsort,
                                KAbn.Bezeichnung AS KundenartAbnehmer,
                                KEit.Bezeichnung AS KundenartEigentruemer,
                                KFlp.Bezeichnung AS KundenartFlpFirma,
                                KFlpA.Bezeichnung AS KundenartFlpAbnehmer,
                                KSon.Bezeichnung AS KundenartSonstige,
                                (
                                    SELECT    COUNT(Z.ID)
                                    FROM      ZaehlzeitraumProduktDaten ZP
                                    JOIN      Zaehlzeitraumdaten Z
                                    ON        ZP.ZaehlzeitraumdatenID = Z.ID
                                    JOIN      Firmenstatus FS
                                    ON        Z.ID = FS.ZaehlzeitraumdatenID
                                    WHERE     FS.Aktuell = 1
                                              AND Z.ZaehlzeitraumDefinitionID IN(1, 2, 3, 4, 5, 6, 7, 8, 9, 24, 33, 34, 35)
                                              AND (ZP.ProduktID IS NULL OR ZP.ProduktID = -1)
                                              AND FS.FirmaID = K.FirmaID
                                ) AS AnzahlEigener,

	                            (SELECT   TOP 1 (
		                                    SELECT   Datum FROM   Korrespondenz WHERE   FirmaID = K.FirmaID AND   KorrespondenzTypID IN (2,10,11)
		                                    UNION ALL
		                                    SELECT   DatumAn AS Datum FROM   ECNachricht WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   DatumAn AS Datum FROM   FaxNachrichten WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   DatumErzeugung AS Datum FROM   BriefSendungen WHERE   FirmaID = K.FirmaID
                                            UNION ALL
		                                    SELECT
                                                      CASE WHEN
                                                      Datum IS NULL THEN '01.01.1900' ELSE Datum END AS Datum
                                                      FROM Voip_Telefonnachrichten WHERE FirmaID = K.FirmaID
	                                    ) AS MaxDatum) AS Datum,
	                            (SELECT   TOP 1 (
		                                    SELECT   Betreff FROM   Korrespondenz WHERE   FirmaID = K.FirmaID AND   KorrespondenzTypID IN (2,10,11)
		                                    UNION ALL
		                                    SELECT   CAST(Betreff AS varchar(56)) FROM ECNachricht WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   '' FROM   FaxNachrichten WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   '' FROM   BriefSendungen WHERE   FirmaID = K.FirmaID
                                            UNION ALL
                                            SELECT CAST(
                                                                CASE WHEN Betreff IS NULL THEN '' ELSE (CASE WHEN Betreff = '' THEN '' ELSE Betreff END) END
                                                             AS varchar(56))FROM Voip_Telefonnachrichten WHERE FirmaID = K.FirmaID
		                                    ORDER BY Datum DESC) FROM Korrespondenz WHERE FirmaID = K.FirmaID AND KorrespondenzTypID IN (2,10,11) ORDER BY Datum DESC ) AS Betreff,
                                                                FAusn.ID AS FaelligkeitsausnahmeID,
                                                                FAusn.Text AS Ausnahmegrund,
	                            SSA.SicherungsstellungSpezialAnlagenID,
	                            SSAA.Bezeichnung AS SicherungsstellungSpezialAnlagenText,
	                            HauptAbnehmerfirma.FirmaID AS HAbnFirmaID,
	                            HauptAbnehmerfirma.KundenID AS HAbnKundenID,
	                            HauptAbnehmerfirma.Firmenname AS HAbnFirmenname,
	                            HauptAbnehmerfirma.Nachname AS HAbnNachname,
	                            HauptAbnehmerfirma.Vorname AS HAbnVorname,
	                            HauptAbnehmerfirma.Plz AS HAbnPlz,
	                            HauptAbnehmerfirma.Ort AS HAbnOrt,
	                            HauptAbnehmerfirma.Land AS HAbnLand,
	                            HauptAbnehmerfirma.Strasse AS HAbnStrasse,
	                            HauptAbnehmerfirma.Hausnummer AS HAbnHausnummer,
	                            Newsletter.NewsletterID AS NewsletterID,
	                            Newsletter.Newsletter AS Newsletter,
	                            Newsletter.Farbe AS NewsletterFarbe,
	                            Newsletter.Fontstyle AS NewsletterFontstyle,
	                            ZKlasse.ID AS ZahlungskonditionID,
	                            ZKlasse.Bezeichnung AS Zahlungskondition,
	                            PBarZ.PostBarZahlerID AS PBZID,
	                            PBarZ.Bezeichnung AS PBZBezeichnung,
	                            Kundendaten.AbgabengruppeID,
	                            Kundendaten.VertragsartID,
	                            Kundendaten.VertragsverlaengerungID,
	                            Kundendaten.AbbuchungID,
	                            Kundendaten.GeschaeftspartnerID,
	                            Kundendaten.Gruppe1ID,
	                            Kundendaten.Gruppe2ID,
	                            Kundendaten.Gruppe3ID,
	                            Kundendaten.EndkundenID,
	                            Kundendaten.BundeslandID,
	                            Kundendaten.Funktionspostfach,
	                            Kundendaten.Rechnungsart,
	                            Kundendaten.PVGZeitraumID,
	                            Kundendaten.Mahngebuehr,
	                            Kundendaten.Mahnkosten,
	                            Kundendaten.Mehrwertsteuer,
	                            Kundendaten.WvLaufzeit,
	                            Kundendaten.AzLaufzeit,
	                            Kundendaten.KuendigungTag,
	                            Kundendaten.KuendigungZeitpunktID,
	                            Kundendaten.Kundennummer,
	                            Kundendaten.Rechnungstag,
	                            Kundendaten.Kundennummer2,
	                            Kundendaten.GruppeID,
	                            Kundendaten.IsSachbearbeiterAufLeer,
	                            Kundendaten.Insolvenzmarkierung,
	                            Abbuchung.Bezeichnung AS Abbuchungsart,
	                            PVG.ID AS PVG_ID,
	                            PVG.Bezeichnung AS PVG_Bezeichnung,
	                            PVG.Anzahl AS PVG_Anzahl,
	                            Kundendaten.FaelligkeitsklasseID,
	                            Geschaeftspartner.KTab AS GeschaeftspartnerKTab,
	                            Insolvenzmarkierung.KTab AS InsolvenzmarkierungKTab,
								Endkunde.KTab AS EndkundenKTab,
								AnlagenNummer.StartAnlagenNummern AS StartAnlagenNummern,
								AnlagenNummer.EndAnlagenNummern AS EndAnlagenNummern,
	                            Geschaeftspartner.Bezeichnung AS Geschaeftspartnerart,
	                            KNB.KontaktartStatusID AS GeschaeftspartnerStatus,
	                            KNB.Text AS Insolvenzmarkierun,
	                            Endkunde.Bezeichnung AS Endkunde,
	                            Sachbearbeiter.Bezeichnung AS Sachbearbeiter,
	                            Bemerkung.Beschreibung AS Bemerkungsart,
	                            Auftrag.Bezeichnung AS AuftragStatus,
	                            Auftrag.AuftragVorhandenInMELNORIO,
	                            Kundendaten.DateinamensmusterRechnungAdresseID,
	                            MB.Beschreibung AS MerkmalBezeichnung,
	                            FP.Beschreibung AS FachlicherPrufortBezeichnung,
	                            FirPrio.Bezeichnung AS FridayPrio,
	                            FAdr.FirmaID AS FaelligkeitsadresseID,
	                            FAdr.KundenID AS FaelligkeitsadresseKundenID,
	                            FAdr.Adresse + ' ' + CAST(FAdr.Hausnummer AS varchar(10)) + ', '
	                            + CAST(FAdr.Plz AS varchar(10)) + ' ' + FAdr.Ort AS FaelligkeitsadresseText,
	                            Kundendaten.KreditLimit,
	                            Kundendaten.KreditLimitSeit,
	                            KLV.ID AS KLVGegenstandeID,
	                            KLV.Bezeichnung AS KLVGegenstandeBezeichnung,
	                            Kundendaten.VertretungsvollmachtAgenturID,
	                            Kundendaten.WelcheAnsprechpartner,
	                            O.Bezeichnung AS OekostromBezeichnung,
	                            Kreditversicherer.Bezeichnung AS KreditversichererBezeichnung,
	                            Kundendaten.KreditversichererID,
	                            Kundendaten.WIS,
	                            WISStat.Bezeichnung AS WISBezeichnung,
	                            Kundendaten.Produktstatus,
	                            Kundendaten.BonusProvIstProduktStatus,
	                            BB.Bezeichnung AS BuendelBonusBesonderheitBezeichnung,
	                            Kundendaten.BuendelBonusBesonderheitID,
	                            Kundendaten.RelevanzDKV,
	                            Kundendaten.BrancheID,
	                            WK.Bezeichnung AS WKBezeichnung,
	                            Kundendaten.WkVergabedatum,
	                            Kundendaten.WkVergabegrund,
	                            Kundendaten.GLMeldeverfahrenZugelassen,
	                            Kundendaten.VeranstaltungsteilnehmerTyp,
	                            GL.Bezeichnung AS GLBezeichnung,
	                            KBC.ID AS KBCID,
	                            KBC.Bezeichnung AS KBCBezeichnung,
	                            Kundendaten.Mehrintervall,
	                            EK.ID AS EKID,
	                            EK.Bezeichnung AS EKBezeichnung,
	                            Externkette.Fullname AS ExternketteName,
	                            Kundendaten.DatumLetzterBesuch,
	                            PS.Bezeichnung AS PSBezeichnung,
	                            Kundendaten.AnzahlSalesTrainingTage,
	                            DLslXLs.Bezeichnung AS DLslXLsBezeichnung,
	                            Letterstat.ID AS IDLetterstat,
	                            Letterstat.Bezeichnung AS LetterstatBezeichnung,
	                            SLLA.Bezeichnung AS SLLABezeichnung,
	                            BM.Bezeichnung AS BonitaetsmerkmalBezeichnung,
	                            KReB.Bezeichnung AS KreditBewertungsBezeichnung,
	                            Kundendaten.SalescontrollerID,
	                            Kundendaten.GoogleAnalyticsID,
	                            Kundendaten.OptOut,
	                            Kundendaten.WeitereInformationFuerSales,
	                            Kundendaten.BisherigesUmsatzvolumenStrom,
	                            Kundendaten.BisherigesUmsatzvolumenGas,
	                            ks.abrLPOptInAbgabeOrt AS AbrLPOptInAbgabeOrt,
	                            M.PIN AS PIN,
	                            Kundendaten.DKVFibuID,
	                            ORTG.datum AS OptOutRueckDatum
                     FROM         dbo.Kontakt AS K
                     INNER JOIN   dbo.Kontaktart AS A ON K.Kontaktart = A.ID
                     OUTER APPLY (SELECT TOP 1 * FROM ZusatzDatenKontakt WHERE ZusatzDatenKontakt.DatenName = 'PIN' AND ZusatzDatenKontakt.KontaktID = K.Id) AS M
                     LEFT OUTER JOIN dbo.Mitarbeiter AS Mana ON K.MitarbeiterID = Mana.ID
                     LEFT JOIN    (SELECT   V.ID, VF.FirmaID
		                            FROM     VeranstaltungFirma AS VF INNER JOIN
		                                     Veranstaltung AS V ON VF.VeranstaltungID = V.ID
		                            WHERE    VF.Teilgenommen = 1) AS Ver ON Ver.FirmaID = K.FirmaID
                     LEFT OUTER JOIN (SELECT * FROM dbo.Aktuell_Hauptabnehmerfirma AS HF WHERE HF.FirmaID = {1}) AS HauptAbnehmerfirma ON K.ID = HauptAbnehmerfirma.KontaktID",
                       firmaIDOderKontaktID, filter.PrimaryKeyFilter)
                   + @"
                     INNER JOIN   dbo.Kundendaten AS KKK ON K.ID = KKK.ID"
                   + kontaktTabelle
                   + @"
                     INNER JOIN   dbo.KontaktartStatus AS S ON KKK.KontaktartStatusID = S.StatusID
                     LEFT OUTER JOIN (SELECT * FROM dbo.FirmaAdressen) AS FAdr ON KKK.FaelligkeitsadresseID = FAdr.FirmaID AND FAdr.Kundennummer = KKK.FaelligkeitsadresseKundenID
                     LEFT OUTER JOIN dbo.Faelligkeitsklassen AS FKl ON KKK.FaelligkeitsklasseID = FKl.ID
                     LEFT OUTER JOIN dbo.Faelligkeitsausnahmen AS FAusn ON K.ID = FAusn.KontaktID
                     LEFT OUTER JOIN dbo.SicherungsstellungSpezialanlage AS SSA ON KKK.SicherungsstellungSpezialanlagenID = SSA.ID
                     LEFT OUTER JOIN dbo.SicherungsstellungSpezialanlagenAnlage AS SSAA ON SSA.ID = SSAA.SicherungsstellungSpezialanlagenID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KSart ON KKK.KundenartStatusID = KSart.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KAart ON KKK.KundenartAuftraggeberID = KAart.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KAnf ON KKK.KundenartAnfordererID = KAnf.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KArb ON KKK.KundenartArbeitsortID = KArb.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KAbn ON KKK.KundenartAbnehmerID = KAbn.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KEit ON KKK.KundenartEigentruemerID = KEit.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KFlp ON KKK.KundenartFlpFirmaID = KFlp.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KFlpA ON KKK.KundenartFlpAbnehmerID = KFlpA.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KSon ON KKK.KundenartSonstigeID = KSon.StatusID
                     LEFT OUTER JOIN dbo.Aktuell_Newsletter AS Newsletter ON K.ID = Newsletter.KontaktID
                     LEFT OUTER JOIN dbo.Zahlungskondition AS ZKlasse ON KKK.ZahlungskonditionID = ZKlasse.ID
                     LEFT OUTER JOIN dbo.PostBarZahler AS PBarZ ON KKK.PBZID = PBarZ.PostBarZahlerID
                     LEFT OUTER JOIN (SELECT * FROM dbo.GeschaeftspartnerTyp) AS Geschaeftspartner ON KKK.GeschaeftspartnerID = Geschaeftspartner.Z_ID
                     LEFT OUTER JOIN dbo.KundendatenInsolvenzmarkierung AS Insolvenzmarkierung ON KKK.Insolvenzmarkierung = Insolvenzmarkierung.Z_ID
		             LEFT OUTER JOIN dbo.Endkunde ON Endkunde.ID = KKK.EndkundenID
		             LEFT JOIN (
                                 SELECT
		             Kontakt.ID AS FirmaID,
		             SUBSTRING((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernVonBis + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'),1,LEN((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernVonBis + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'))-1) StartAnlagenNummern,
		             SUBSTRING((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernBisVon + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'),1,LEN((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernBisVon + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'))-1) EndAnlagenNummern
		             FROM dbo.Kontakt
                 ) AnlagenNummer ON AnlagenNummer.FirmaID = K.ID
	             LEFT OUTER JOIN dbo.SortimentsgruppeID AS ks ON KKK.SortimentsgruppeID = ks.ID
	             LEFT OUTER JOIN dbo.Sachbearbeiter AS Sachbearbeiter ON KKK.SachbearbeiterID = Sachbearbeiter.ID
	             LEFT OUTER JOIN dbo.BemerkungsartMELNORIO AS Bemerkung ON KKK.BemerkungsartID = Bemerkung.ID
	             LEFT OUTER JOIN dbo.Auftragsstatus AS Auftrag ON KKK.AuftragsstatusID = Auftrag.ID
	             LEFT OUTER JOIN dbo.MerkmalBezeichnung AS MB ON KKK.MerkmalBezeichnungID = MB.ID
	             LEFT OUTER JOIN dbo.Kontakt_MerkmalBezeichnung AS KMB ON KKK.ID = KMB.KontaktID
	             LEFT OUTER JOIN dbo.RsMerkmale AS R ON KMB.RsMerkmalID = R.ID
	             LEFT OUTER JOIN dbo.FachlichePrueforteBezeichnung AS FP ON KKK.FachlichePrueforteBezeichnungID = FP.ID
	             LEFT OUTER JOIN dbo.FridayPrio AS FirPrio ON KKK.FridayPrioID = FirPrio.ID
	             LEFT OUTER JOIN dbo.Kundendaten_KLVGegenstaendeBezeichnung AS KKLV ON KKK.ID = KKLV.KontaktID
	             LEFT OUTER JOIN dbo.KLVGegenstaendeBezeichnung AS KLV ON KKLV.KLVGegenstaendeBezeichnungID = KLV.ID
	             LEFT OUTER JOIN dbo.OekostromBezeichnung AS O ON KKK.OekostromID = O.ID
	             LEFT OUTER JOIN dbo.Kreditversicherer AS Kreditversicherer ON KKK.KreditversichererID = Kreditversicherer.ID
	             LEFT OUTER JOIN dbo.WISStat AS WISStat ON KKK.WIS = WISStat.ID
	             LEFT OUTER JOIN dbo.BuendelBonusBesonderheit AS BB ON KKK.BuendelBonusBesonderheitID = BB.ID
	             LEFT OUTER JOIN dbo.Branche AS Branche ON KKK.BrancheID = Branche.ID
	             LEFT OUTER JOIN dbo.WechselkriteriumBezeichnung AS WK ON KKK.WkWechselkriteriumBezeichnungID = WK.ID
	             LEFT OUTER JOIN dbo.GLMeldeverfahrenBezeichnung AS GL ON KKK.GlBezeichnungID = GL.ID
	             LEFT OUTER JOIN dbo.KundenBaukastenCheck AS KBC ON KKK.KundenBaukastenCheckID = KBC.ID
	             LEFT OUTER JOIN dbo.ExternkettenBezeichnung AS EK ON KKK.ExternkettenBezeichnungID = EK.ID
	             LEFT OUTER JOIN dbo.Mitarbeiter AS Externkette ON KKK.ExternketteMitarbeiterID = Externkette.ID
	             LEFT OUTER JOIN dbo.PolicengeschaftStatus AS PS ON KKK.PolicengeschaftStatusID = PS.ID
	             LEFT OUTER JOIN dbo.DrOderLeasingOderSonstigesBezeichnung AS DLslXLs ON KKK.DrOderLeasingOderSonstigesBezeichnungID = DLslXLs.ID
	             LEFT OUTER JOIN dbo.Letterstat AS Letterstat ON KKK.LetterstatID = Letterstat.ID
	             LEFT OUTER JOIN dbo.StartLinkLetterAuswertungBezeichnung AS SLLA ON KKK.StartLinkLetterAuswertungBezeichnungID = SLLA.ID
	             LEFT OUTER JOIN dbo.Bonitaetsmerkmale AS BM ON KKK.BonitaetsmerkmaleID = BM.ID
	             LEFT OUTER JOIN dbo.KreditBewertungsstatus AS KReB ON KKK.KreditBewertungsstatusID = KReB.ID
                 LEFT OUTER JOIN (SELECT OptOutR.datum AS datum, OptOutR.kontaktID AS kontaktID FROM dbo.ZusatzDatenKontakt AS OptOutR where OptOutR.DatenName = 'OptOutRueckDatum') AS ORTG ON K.Id = ORTG.KontaktID
                 WHERE (KKK.UserGruppeId = "
                   + string.Format(@"{0}", filter.UserGroupIDFilter)
                   + @" OR KKK.UserGruppeId = 1)
                   AND (A.UserGruppeId = "
                   + string.Format(@"{0}", filter.UserGroupIDFilter)
                   + @" OR A.UserGruppeId = 1)"
                   + statusOhneAvFilter
                   + @") as KontaktView"
                   + string.Format(@"
                     WHERE KontaktView.Firma = {1} AND KontaktView.ID IN (SELECT ID FROM {0})", kundendaten,
                       filter.PrimaryKeyFilter)
                   + @"
                     ORDER BY KontaktView.ID";
        }

        /// <summary>
        /// Returns contacts of one kind for a firm, optionally limited to given status IDs, and
        /// keeps only rows for which the database function dbo.FindFirmaUltimate returns 0.
        /// </summary>
        public List<Entities.Kontakt.Kontakt> Get(long idFirma, int kontaktart, List<int> status = null)
        {
            var statusFilter = "";
            // A null or empty status list adds no condition, so contacts of every status are
            // returned.
            if (status != null && status.Any())
            {
                // Example: [3, 7] gives ' AND KontaktartStatusID IN(3,7)'. The leading space and
                // AND let it follow 'Kontaktart = {0}' directly through the {1} placeholder.
                statusFilter = @" AND KontaktartStatusID IN(" + string.Join(",", status) + ")";
            }

            // The placeholders are {0} for kontaktart, {1} for the optional status clause and {2}
            // for idFirma.
            return SqlAccessor.GetList<Entities.Kontakt.Kontakt>(string.Format(
                @"SELECT * FROM Kontakt WHERE Kontaktart = {0}{1}
                    AND FirmaID = {2}
                    AND dbo.FindFirmaUltimate(Vorgaenger, VaterID, FirmaID, Kontaktart) = 0",
                kontaktart, statusFilter, idFirma));
        }

        /// <summary>
        /// Returns the contact previousId with its chain of predecessors and its two chains of
        /// successors within the same contact kind, as full Kontakt rows. The final UNION ALL keeps
        /// duplicates, and every CTE contains its anchor. So when the start row exists, it appears
        /// four times: once directly and once through each CTE. previousId must have a value,
        /// because a null is formatted as empty text and leaves 'WHERE [ID] = ' without an operand.
        /// </summary>
        public static List<Entities.Kontakt.Kontakt> GetPreviousKontaktIDListe(long? previousId)
        {
            // Vorgaenger walks backward, taking the row named in the current row's Vorgaenger only
            // while it has the current row's Kontaktart. The two successor CTEs walk forward over
            // rows whose Vorgaenger points at the current row, again within one Kontaktart. One
            // follows only rows with performupdate 1 and the other only rows with 0, and each
            // stops at the first successor that does not match. Example: 10 → 11 (performupdate 1)
            // → 12 (0); the first chain yields 10 and 11, the second only 10, so 12 is not
            // returned.
            return SqlAccessor.GetList<Entities.Kontakt.Kontakt>(string.Format(@"
					                WITH Vorgaenger
					                AS
					                (
						                SELECT
							                [ID], [Vorgaenger], [VaterID]
						                FROM [Kontakt]
						                WHERE [ID] = {0}
						                UNION ALL
						                SELECT
							                o.[ID], o.[Vorgaenger], o.[VaterID]
						                FROM [Kontakt] o
						                INNER JOIN [Vorgaenger] p
							                ON o.ID = p.Vorgaenger
                                        INNER JOIN [kontakt] k
								            on k.id = p.id
								            and o.kontaktart = k.kontaktart
					                ),
					                NachfolgerMitUpdate
					                AS
					                (
						                SELECT
							                [ID], [Vorgaenger], [VaterID]
						                FROM [Kontakt]
						                WHERE [ID] = {0}
						                UNION ALL
						                SELECT
							                o.[ID], o.[Vorgaenger], o.[VaterID]
						                FROM [Kontakt] o
						                INNER JOIN [NachfolgerMitUpdate] p
							                ON o.Vorgaenger = p.ID
                                        INNER JOIN [kontakt] k
								            on k.id = p.id
								            and o.kontaktart = k.kontaktart
                                        WHERE o.performupdate = 1
					                ),
					                NachfolgerOhneUpdate
					                AS
					                (
						                SELECT
							                [ID], [Vorgaenger], [VaterID]
						                FROM [Kontakt]
						                WHERE [ID] = {0}
						                UNION ALL
						                SELECT
							                o.[ID], o.[Vorgaenger], o.[VaterID]
						                FROM [Kontakt] o
						                INNER JOIN [NachfolgerOhneUpdate] p
							                ON o.Vorgaenger = p.ID
                                        INNER JOIN [kontakt] k
								            on k.id = p.id
								            and o.kontaktart = k.kontaktart
                                        WHERE o.performupdate = 0
					                )
                                SELECT * FROM Kontakt WHERE ID = {0}
				                UNION ALL
				                SELECT * FROM Kontakt WHERE ID IN
                 (
					                SELECT
						                [ID] --, [Vorgaenger], [VaterID]
					                FROM [Vorgaenger]
				                )
                                 union all
                                  SELECT * FROM Kontakt WHERE ID IN
                 (
					                SELECT
						                [ID] --, [Vorgaenger], [VaterID]
					                FROM [NachfolgerMitUpdate]
				                )
                                 union all
                                  SELECT * FROM Kontakt WHERE ID IN
                 (
					                SELECT
						                [ID] --, [Vorgaenger], [VaterID]
					                FROM [NachfolgerOhneUpdate]
				                )", previousId));
        }

        /// <summary>
        /// Returns the firm-shaped contact view for firmaId as a DataTable. It uses the same column
        /// list and lookup joins as the firm shape of GetKontaktViewListeSelect, but takes a
        /// caller-supplied condition and has no outer ID membership test. The group test here
        /// checks only the Kundendaten group, carried into the view by KKK.*, against userGruppe or
        /// 1; the Kontaktart group is not checked.
        /// </summary>
        public static DataTable GetKontaktListe(int userGruppe, long firmaId, string where,
            List<KontaktartStatusOhneAV> statusIdsOhneAv)
        {
            // Notes on the computed columns in the text. VeranstaltungAnzahl counts the attendance
            // rows of the firm. AnzahlEigener counts current Firmenstatus entries of the firm
            // whose Zaehlzeitraumdaten have one of the listed definition IDs and no product
            // (ProduktID NULL or -1). Betreff draws on correspondence of the listed types, e-mail
            // subjects cut to varchar(56), empty text for fax and letters, and phone subjects with
            // NULL turned into empty text.
            string query = null;
            // Stays empty when no status is excluded, so {4} inserts nothing.
            string statusOhneAvFilter = "";
            // Unlike GetKontaktViewListeSelect, this accepts a null statusIdsOhneAv and treats it
            // like an empty list.
            if (statusIdsOhneAv != null && statusIdsOhneAv.Any())
            {
                // Example: StatusIDs 4 and 9 give 'AND KKK.KontaktartStatusID NOT IN (4,9)', which
                // {4} places inside the inner derived table, just before its closing parenthesis.
                statusOhneAvFilter +=
                    @"
                      AND KKK.KontaktartStatusID NOT IN (" +
                    string.Join(",", statusIdsOhneAv.Select(row => row.StatusID).ToList()) + @")";
            }

            // {0} receives userGruppe for the outer group test. {2} is firmaId, used in the
            // Hauptabnehmerfirma subquery and the outer Firma test. {3} is the raw where fragment
            // added after the outer conditions, so it must be empty or begin with AND or OR, such
            // as ' AND KontaktView.Kundennummer = 123'; a null where formats as empty text. {4}
            // carries the status exclusion. The whole SQL is one format string, so a literal brace
            // added to it must be doubled, or string.Format throws a FormatException.
            query = string.Format(@"
                SELECT * FROM
                (SELECT     DISTINCT KKK.*,
	                            K.FirmaID AS Firma,
	                            K.Kontaktart,
	                            Mana.Fullname AS MitarbeiterName,
	                            (SELECT COUNT(*) FROM VeranstaltungFirma AS VF INNER JOIN Veranstaltung AS V ON VF.VeranstaltungID = V.ID WHERE VF.Teilgenommen = 1 AND VF.FirmaID = K.FirmaID) AS VeranstaltungAnzahl,
	                            S.Bezeichnung AS Status,
	                            K.ID AS StammDaten,
	                            S.FarbeRGB,
	                            S.Fontstyle,
	                            A.Praefix AS Kontaktart,
	                            A.Bezeichnung AS Kontaktartbezeichnung,
	                            R.ID AS RSMerkmaleID,
	                            R.Bezeichnung AS RSMerkmale,
	                            KSart.Bezeichnung AS KundenartStatus,
                                KAart.Bezeichnung AS KundenartAuftraggeber,
                                KAnf.Bezeichnung AS KundenartAnforderer,
                                KArb.Bezeichnung AS KundenartArbeitsort,
                                KAbn.Bezeichnung AS KundenartAbnehmer,
                                KEit.Bezeichnung AS KundenartEigentruemer,
                                KFlp.Bezeichnung AS KundenartFlpFirma,
                                KFlpA.Bezeichnung AS KundenartFlpAbnehmer,
                                KSon.Bezeichnung AS KundenartSonstige,
                                (
                                    SELECT    COUNT(Z.ID)
                                    FROM      ZaehlzeitraumProduktDaten ZP
                                    JOIN      Zaehlzeitraumdaten Z
                                    ON        ZP.ZaehlzeitraumdatenID = Z.ID
                                    JOIN      Firmenstatus FS
                                    ON        Z.ID = FS.ZaehlzeitraumdatenID
                                    WHERE     FS.Aktuell = 1
                                              AND Z.ZaehlzeitraumDefinitionID IN(1, 2, 3, 4, 5, 6, 7, 8, 9, 24, 33, 34, 35)
                                              AND (ZP.ProduktID IS NULL OR ZP.ProduktID = -1)
                                              AND FS.FirmaID = K.FirmaID
                                ) AS AnzahlEigener,

	                            (SELECT   TOP 1 (
		                                    SELECT   Datum FROM   Korrespondenz WHERE   FirmaID = K.FirmaID AND   KorrespondenzTypID IN (2,10,11)
		                                    UNION ALL
		                                    SELECT   DatumAn AS Datum FROM   ECNachricht WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   DatumAn AS Datum FROM   FaxNachrichten WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   DatumErzeugung AS Datum FROM   BriefSendungen WHERE   FirmaID = K.FirmaID
                                            UNION ALL
		                                    SELECT
                                                      CASE WHEN
                                                      Datum IS NULL THEN '01.01.1900' ELSE Datum END AS Datum
                                                      FROM Voip_Telefonnachrichten WHERE FirmaID = K.FirmaID
	                                    ) AS MaxDatum) AS Datum,
	                            (SELECT   TOP 1 (
		                                    SELECT   Betreff FROM   Korrespondenz WHERE   FirmaID = K.FirmaID AND   KorrespondenzTypID IN (2,10,11)
		                                    UNION ALL
		                                    SELECT   CAST(Betreff AS varchar(56)) FROM ECNachricht WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   '' FROM   FaxNachrichten WHERE   FirmaID = K.FirmaID
		                                    UNION ALL
		                                    SELECT   '' FROM   BriefSendungen WHERE   FirmaID = K.FirmaID
                                            UNION ALL
                                            SELECT CAST(
                                                                CASE WHEN Betreff IS NULL THEN '' ELSE (CASE WHEN Betreff = '' THEN '' ELSE Betreff END) END
                                                             AS varchar(56))FROM Voip_Telefonnachrichten WHERE FirmaID = K.FirmaID
		                                    ORDER BY Datum DESC) FROM Korrespondenz WHERE FirmaID = K.FirmaID AND KorrespondenzTypID IN (2,10,11) ORDER BY Datum DESC ) AS Betreff,
                                                                FAusn.ID AS FaelligkeitsausnahmeID,
                                                                FAusn.Text AS Ausnahmegrund,
	                            SSA.SicherungsstellungSpezialAnlagenID,
	                            SSAA.Bezeichnung AS SicherungsstellungSpezialAnlagenText,
	                            HauptAbnehmerfirma.FirmaID AS HAbnFirmaID,
	                            HauptAbnehmerfirma.KundenID AS HAbnKundenID,
	                            HauptAbnehmerfirma.Firmenname AS HAbnFirmenname,
	                            HauptAbnehmerfirma.Nachname AS HAbnNachname,
	                            HauptAbnehmerfirma.Vorname AS HAbnVorname,
	                            HauptAbnehmerfirma.Plz AS HAbnPlz,
	                            HauptAbnehmerfirma.Ort AS HAbnOrt,
	                            HauptAbnehmerfirma.Land AS HAbnLand,
	                            HauptAbnehmerfirma.Strasse AS HAbnStrasse,
	                            HauptAbnehmerfirma.Hausnummer AS HAbnHausnummer,
	                            Newsletter.NewsletterID AS NewsletterID,
	                            Newsletter.Newsletter AS Newsletter,
	                            Newsletter.Farbe AS NewsletterFarbe,
	                            Newsletter.Fontstyle AS NewsletterFontstyle,
	                            ZKlasse.ID AS ZahlungskonditionID,
	                            ZKlasse.Bezeichnung AS Zahlungskondition,
	                            PBarZ.PostBarZahlerID AS PBZID,
	                            PBarZ.Bezeichnung AS PBZBezeichnung,
	                            Kundendaten.AbgabengruppeID,
	                            Kundendaten.VertragsartID,
	                            Kundendaten.VertragsverlaengerungID,
	                            Kundendaten.AbbuchungID,
	                            Kundendaten.GeschaeftspartnerID,
	                            Kundendaten.Gruppe1ID,
	                            Kundendaten.Gruppe2ID,
	                            Kundendaten.Gruppe3ID,
	                            Kundendaten.EndkundenID,
	                            Kundendaten.BundeslandID,
	                            Kundendaten.Funktionspostfach,
	                            Kundendaten.Rechnungsart,
	                            Kundendaten.PVGZeitraumID,
	                            Kundendaten.Mahngebuehr,
	                            Kundendaten.Mahnkosten,
	                            Kundendaten.Mehrwertsteuer,
	                            Kundendaten.WvLaufzeit,
	                            Kundendaten.AzLaufzeit,
	                            Kundendaten.KuendigungTag,
	                            Kundendaten.KuendigungZeitpunktID,
	                            Kundendaten.Kundennummer,
	                            Kundendaten.Rechnungstag,
	                            Kundendaten.Kundennummer2,
	                            Kundendaten.GruppeID,
	                            Kundendaten.IsSachbearbeiterAufLeer,
	                            Kundendaten.Insolvenzmarkierung,
	                            Abbuchung.Bezeichnung AS Abbuchungsart,
	                            PVG.ID AS PVG_ID,
	                            PVG.Bezeichnung AS PVG_Bezeichnung,
	                            PVG.Anzahl AS PVG_Anzahl,
	                            Kundendaten.FaelligkeitsklasseID,
	                            Geschaeftspartner.KTab AS GeschaeftspartnerKTab,
	                            Insolvenzmarkierung.KTab AS InsolvenzmarkierungKTab,
								            Endkunde.KTab AS EndkundenKTab,
								            AnlagenNummer.StartAnlagenNummern AS StartAnlagenNummern,
								            AnlagenNummer.EndAnlagenNummern AS EndAnlagenNummern,
	                            Geschaeftspartner.Bezeichnung AS Geschaeftspartnerart,
	                            KNB.KontaktartStatusID AS GeschaeftspartnerStatus,
	                            KNB.Text AS Insolvenzmarkierun,
	                            Endkunde.Bezeichnung AS Endkunde,
	                            Sachbearbeiter.Bezeichnung AS Sachbearbeiter,
	                            Bemerkung.Beschreibung AS Bemerkungsart,
	                            Auftrag.Bezeichnung AS AuftragStatus,
	                            Auftrag.AuftragVorhandenInMELNORIO,
	                            Kundendaten.DateinamensmusterRechnungAdresseID,
	                            MB.Beschreibung AS MerkmalBezeichnung,
	                            FP.Beschreibung AS FachlicherPrufortBezeichnung,
	                            FirPrio.Bezeichnung AS FridayPrio,
	                            FAdr.FirmaID AS FaelligkeitsadresseID,
	                            FAdr.KundenID AS FaelligkeitsadresseKundenID,
	                            FAdr.Adresse + ' ' + CAST(FAdr.Hausnummer AS varchar(10)) + ', '
	                            + CAST(FAdr.Plz AS varchar(10)) + ' ' + FAdr.Ort AS FaelligkeitsadresseText,
	                            Kundendaten.KreditLimit,
	                            Kundendaten.KreditLimitSeit,
	                            KLV.ID AS KLVGegenstandeID,
	                            KLV.Bezeichnung AS KLVGegenstandeBezeichnung,
	                            Kundendaten.VertretungsvollmachtAgenturID,
	                            Kundendaten.WelcheAnsprechpartner,
	                            O.Bezeichnung AS OekostromBezeichnung,
	                            Kreditversicherer.Bezeichnung AS KreditversichererBezeichnung,
	                            Kundendaten.KreditversichererID,
	                            Kundendaten.WIS,
	                            WISStat.Bezeichnung AS WISBezeichnung,
	                            Kundendaten.Produktstatus,
	                            Kundendaten.BonusProvIstProduktStatus,
	                            BB.Bezeichnung AS BuendelBonusBesonderheitBezeichnung,
	                            Kundendaten.BuendelBonusBesonderheitID,
	                            Kundendaten.RelevanzDKV,
	                            Kundendaten.BrancheID,
	                            WK.Bezeichnung AS WKBezeichnung,
	                            Kundendaten.WkVergabedatum,
	                            Kundendaten.WkVergabegrund,
	                            Kundendaten.GLMeldeverfahrenZugelassen,
	                            Kundendaten.VeranstaltungsteilnehmerTyp,
	                            GL.Bezeichnung AS GLBezeichnung,
	                            KBC.ID AS KBCID,
	                            KBC.Bezeichnung AS KBCBezeichnung,
	                            Kundendaten.Mehrintervall,
	                            EK.ID AS EKID,
	                            EK.Bezeichnung AS EKBezeichnung,
	                            Externkette.Fullname AS ExternketteName,
	                            Kundendaten.DatumLetzterBesuch,
	                            PS.Bezeichnung AS PSBezeichnung,
	                            Kundendaten.AnzahlSalesTrainingTage,
	                            DLslXLs.Bezeichnung AS DLslXLsBezeichnung,
	                            Letterstat.ID AS IDLetterstat,
	                            Letterstat.Bezeichnung AS LetterstatBezeichnung,
	                            SLLA.Bezeichnung AS SLLABezeichnung,
	                            BM.Bezeichnung AS BonitaetsmerkmalBezeichnung,
	                            KReB.Bezeichnung AS KreditBewertungsBezeichnung,
	                            Kundendaten.SalescontrollerID,
	                            Kundendaten.GoogleAnalyticsID,
	                            Kundendaten.OptOut,
	                            Kundendaten.WeitereInformationFuerSales,
	                            Kundendaten.BisherigesUmsatzvolumenStrom,
	                            Kundendaten.BisherigesUmsatzvolumenGas,
	                            ks.abrLPOptInAbgabeOrt AS AbrLPOptInAbgabeOrt,
	                            M.PIN AS PIN,
	                            Kundendaten.DKVFibuID,
	                            ORTG.datum AS OptOutRueckDatum
                     FROM         dbo.Kontakt AS K
                     INNER JOIN   dbo.Kontaktart AS A ON K.Kontaktart = A.ID
                     OUTER APPLY (SELECT TOP 1 * FROM ZusatzDatenKontakt WHERE ZusatzDatenKontakt.DatenName = 'PIN' AND ZusatzDatenKontakt.KontaktID = K.Id) AS M
                     LEFT OUTER JOIN dbo.Mitarbeiter AS Mana ON K.MitarbeiterID = Mana.ID
                     LEFT JOIN    (SELECT   V.ID, VF.FirmaID
		                            FROM     VeranstaltungFirma AS VF INNER JOIN
		                                     Veranstaltung AS V ON VF.VeranstaltungID = V.ID
		                            WHERE    VF.Teilgenommen = 1) AS Ver ON Ver.FirmaID = K.FirmaID
                     INNER JOIN   dbo.Kundendaten AS KKK ON K.ID = KKK.ID
                     INNER JOIN   dbo.KontaktartStatus AS S ON KKK.KontaktartStatusID = S.StatusID
                     LEFT OUTER JOIN (SELECT * FROM dbo.FirmaAdressen) AS FAdr ON KKK.FaelligkeitsadresseID = FAdr.FirmaID AND FAdr.Kundennummer = KKK.FaelligkeitsadresseKundenID
                     LEFT OUTER JOIN dbo.Faelligkeitsklassen AS FKl ON KKK.FaelligkeitsklasseID = FKl.ID
                     LEFT OUTER JOIN dbo.Faelligkeitsausnahmen AS FAusn ON K.ID = FAusn.KontaktID
                     LEFT OUTER JOIN dbo.SicherungsstellungSpezialanlage AS SSA ON KKK.SicherungsstellungSpezialanlagenID = SSA.ID
                     LEFT OUTER JOIN dbo.SicherungsstellungSpezialanlagenAnlage AS SSAA ON SSA.ID = SSAA.SicherungsstellungSpezialanlagenID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KSart ON KKK.KundenartStatusID = KSart.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KAart ON KKK.KundenartAuftraggeberID = KAart.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KAnf ON KKK.KundenartAnfordererID = KAnf.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KArb ON KKK.KundenartArbeitsortID = KArb.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KAbn ON KKK.KundenartAbnehmerID = KAbn.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KEit ON KKK.KundenartEigentruemerID = KEit.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KFlp ON KKK.KundenartFlpFirmaID = KFlp.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KFlpA ON KKK.KundenartFlpAbnehmerID = KFlpA.StatusID
                     LEFT OUTER JOIN dbo.KontaktartStatus AS KSon ON KKK.KundenartSonstigeID = KSon.StatusID
                     LEFT OUTER JOIN (SELECT * FROM dbo.Aktuell_Hauptabnehmerfirma AS HF WHERE HF.FirmaID = {2}) AS HauptAbnehmerfirma ON K.ID = HauptAbnehmerfirma.KontaktID
                     LEFT OUTER JOIN dbo.Aktuell_Newsletter AS Newsletter ON K.ID = Newsletter.KontaktID
                     LEFT OUTER JOIN dbo.Zahlungskondition AS ZKlasse ON KKK.ZahlungskonditionID = ZKlasse.ID
                     LEFT OUTER JOIN dbo.PostBarZahler AS PBarZ ON KKK.PBZID = PBarZ.PostBarZahlerID
                     LEFT OUTER JOIN (SELECT * FROM dbo.GeschaeftspartnerTyp) AS Geschaeftspartner ON KKK.GeschaeftspartnerID = Geschaeftspartner.Z_ID
                     LEFT OUTER JOIN dbo.KundendatenInsolvenzmarkierung AS Insolvenzmarkierung ON KKK.Insolvenzmarkierung = Insolvenzmarkierung.Z_ID
		             LEFT OUTER JOIN dbo.Endkunde ON Endkunde.ID = KKK.EndkundenID
		             LEFT JOIN (
                                 SELECT
		             Kontakt.ID AS FirmaID,
		             SUBSTRING((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernVonBis + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'),1,LEN((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernVonBis + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'))-1) StartAnlagenNummern,
		             SUBSTRING((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernBisVon + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'),1,LEN((SELECT '' + AktuellerAnlagenNummernBereich.AnlagenNummernBisVon + '|' [text()] FROM dbo.AktuellerAnlagenNummernBereich where AktuellerAnlagenNummernBereich.KontaktID = Kontakt.ID FOR XML PATH(''), TYPE) .value('.','NVARCHAR(MAX)'))-1) EndAnlagenNummern
		             FROM dbo.Kontakt
                 ) AnlagenNummer ON AnlagenNummer.FirmaID = K.ID
	             LEFT OUTER JOIN dbo.SortimentsgruppeID AS ks ON KKK.SortimentsgruppeID = ks.ID
	             LEFT OUTER JOIN dbo.Sachbearbeiter AS Sachbearbeiter ON KKK.SachbearbeiterID = Sachbearbeiter.ID
	             LEFT OUTER JOIN dbo.BemerkungsartMELNORIO AS Bemerkung ON KKK.BemerkungsartID = Bemerkung.ID
	             LEFT OUTER JOIN dbo.Auftragsstatus AS Auftrag ON KKK.AuftragsstatusID = Auftrag.ID
	             LEFT OUTER JOIN dbo.MerkmalBezeichnung AS MB ON KKK.MerkmalBezeichnungID = MB.ID
	             LEFT OUTER JOIN dbo.Kontakt_MerkmalBezeichnung AS KMB ON KKK.ID = KMB.KontaktID
	             LEFT OUTER JOIN dbo.RsMerkmale AS R ON KMB.RsMerkmalID = R.ID
	             LEFT OUTER JOIN dbo.FachlichePrueforteBezeichnung AS FP ON KKK.FachlichePrueforteBezeichnungID = FP.ID
	             LEFT OUTER JOIN dbo.FridayPrio AS FirPrio ON KKK.FridayPrioID = FirPrio.ID
	             LEFT OUTER JOIN dbo.Kundendaten_KLVGegenstaendeBezeichnung AS KKLV ON KKK.ID = KKLV.KontaktID
	             LEFT OUTER JOIN dbo.KLVGegenstaendeBezeichnung AS KLV ON KKLV.KLVGegenstaendeBezeichnungID = KLV.ID
	             LEFT OUTER JOIN dbo.OekostromBezeichnung AS O ON KKK.OekostromID = O.ID
	             LEFT OUTER JOIN dbo.Kreditversicherer AS Kreditversicherer ON KKK.KreditversichererID = Kreditversicherer.ID
	             LEFT OUTER JOIN dbo.WISStat AS WISStat ON KKK.WIS = WISStat.ID
	             LEFT OUTER JOIN dbo.BuendelBonusBesonderheit AS BB ON KKK.BuendelBonusBesonderheitID = BB.ID
	             LEFT OUTER JOIN dbo.Branche AS Branche ON KKK.BrancheID = Branche.ID
	             LEFT OUTER JOIN dbo.WechselkriteriumBezeichnung AS WK ON KKK.WkWechselkriteriumBezeichnungID = WK.ID
	             LEFT OUTER JOIN dbo.GLMeldeverfahrenBezeichnung AS GL ON KKK.GlBezeichnungID = GL.ID
	             LEFT OUTER JOIN dbo.KundenBaukastenCheck AS KBC ON KKK.KundenBaukastenCheckID = KBC.ID
	             LEFT OUTER JOIN dbo.ExternkettenBezeichnung AS EK ON KKK.ExternkettenBezeichnungID = EK.ID
	             LEFT OUTER JOIN dbo.Mitarbeiter AS Externkette ON KKK.ExternketteMitarbeiterID = Externkette.ID
	             LEFT OUTER JOIN dbo.PolicengeschaftStatus AS PS ON KKK.PolicengeschaftStatusID = PS.ID
	             LEFT OUTER JOIN dbo.DrOderLeasingOderSonstigesBezeichnung AS DLslXLs ON KKK.DrOderLeasingOderSonstigesBezeichnungID = DLslXLs.ID
	             LEFT OUTER JOIN dbo.Letterstat AS Letterstat ON KKK.LetterstatID = Letterstat.ID
	             LEFT OUTER JOIN dbo.StartLinkLetterAuswertungBezeichnung AS SLLA ON KKK.StartLinkLetterAuswertungBezeichnungID = SLLA.ID
	             LEFT OUTER JOIN dbo.Bonitaetsmerkmale AS BM ON KKK.BonitaetsmerkmaleID = BM.ID
	             LEFT OUTER JOIN dbo.KreditBewertungsstatus AS KReB ON KKK.KreditBewertungsstatusID = KReB.ID
                 LEFT OUTER JOIN (SELECT OptOutR.datum AS datum, OptOutR.kontaktID AS kontaktID FROM dbo.ZusatzDatenKontakt AS OptOutR where OptOutR.DatenName = 'OptOutRueckDatum') AS ORTG ON K.Id = ORTG.KontaktID
                 {4})
                     as KontaktView                     
                     WHERE (KontaktView.UserGruppeId = {0} OR KontaktView.UserGruppeId = 1) AND KontaktView.Firma = {2} {3}", userGruppe,
                userGruppe, firmaId, where, statusOhneAvFilter);

            // StartAnlagenNummern and EndAnlagenNummern join the contact's AnlagenNummernVonBis
            // and AnlagenNummernBisVon values through FOR XML PATH, each followed by '|'.
            // SUBSTRING up to LEN - 1 then drops the last pipe, so the ranges '100-199' and
            // '300-399' give '100-199|300-399'; with no ranges both columns are NULL. PIN comes
            // from at most one ZusatzDatenKontakt row per contact through OUTER APPLY TOP 1, so
            // several PIN rows do not multiply the result.
            return SqlAccessor.GetDataTable(query);
        }

        /// <summary>
        /// Returns one contact of the given kind for the firm, optionally limited to the given
        /// status IDs, and only where dbo.FindFirmaUltimate returns 0. The query sets no order, so
        /// the choice among several matches is left to SqlAccessor.GetEntity.
        /// </summary>
        public Entities.Kontakt.Kontakt GetAktuellenKontaktMitKontaktartUndStatusUndEmail(long idFirma,
            int kontaktart, IEnumerable<int> status)
        {
            var statusFilter = "";
            // status must not be null, because Any is called on it directly; an empty sequence
            // adds no status condition.
            if (status.Any())
            {
                // Example: {2, 5} gives ' AND KontaktartStatusID IN(2,5)', which fills {2} right
                // after the kind test.
                statusFilter = @" AND KontaktartStatusID IN(" + string.Join(",", status) + ")";
            }

            return SqlAccessor.GetEntity<Entities.Kontakt.Kontakt>(string.Format(
                @"SELECT * FROM Kontakt WHERE FirmaID = {0} AND Kontaktart = {1}{2}
                    AND dbo.FindFirmaUltimate(Vorgaenger, VaterID, FirmaID, Kontaktart) = 0", idFirma, kontaktart,
                statusFilter));
        }

        /// <summary>
        /// Sets userID as MitarbeiterID on all given contacts and records the current user from
        /// UserProviderService as LastAendernUserID.
        /// </summary>
        public void UpdateMitarbeiterInKontakte(long userID, IEnumerable<long> kontaktIDs)
        {
            // The IDs go to EnumerableExtensions.SplitList with 5000, and one UPDATE is sent per
            // group it returns. The groups are written in order by separate Execute calls, so an
            // exception stops the loop with the earlier groups already written.
            foreach (var kontaktIDGruppe in EnumerableExtensions.SplitList(kontaktIDs, 5000))
            {
                // The text that SQLHelpers.clsSQLGen.CreateSplittedInList returns for the group,
                // called with 'Kontakt.ID', 1000 and two false flags, goes verbatim inside 'WHERE
                // Kontakt.ID in (...)'. GetUserId is read once per statement.
                SqlAccessor.Execute(string.Format(@"UPDATE Kontakt SET MitarbeiterID = {0}, LastAendernUserID = {1} WHERE Kontakt.ID in ({2})", userID, UserProviderService.Instance.GetUserId(), SQLHelpers.clsSQLGen.CreateSplittedInList(kontaktIDGruppe, "Kontakt.ID", 1000, false, false)));
            }
        }

        /// <summary>
        /// Moves the external staff assignment from userIDAlt to userIDNeu for the given
        /// Kundendaten rows, recording who changed it and when.
        /// </summary>
        public void UpdateExternerTeilnehmerInKontakte(long userIDAlt, long userIDNeu, IEnumerable<long> kontaktIDs)
        {
            // Grouped as in UpdateMitarbeiterInKontakte: SplitList with 5000, and one UPDATE per
            // group.
            foreach (var kontaktIDGruppe in EnumerableExtensions.SplitList(kontaktIDs, 5000))
            {
                // The extMitarbeiterID = userIDAlt condition leaves rows assigned to anyone else
                // untouched, even when their ID is in the list. Example: IDs 1, 2 and 3 with
                // extMitarbeiterID 7, 7 and 8, userIDAlt 7 and userIDNeu 9 change rows 1 and 2 to
                // 9, while row 3 keeps 8. GETDATE() stamps the database server's time.
                SqlAccessor.Execute(string.Format(
                    @"UPDATE Kundendaten SET extMitarbeiterID = {0}, extmitarbeiterzuordnungaendernuserid = {1}, extmitarbeiterzuordnunggeaendertam = GETDATE() WHERE extMitarbeiterID = {2} AND Kundendaten.ID in ({3})",
                    userIDNeu, UserProviderService.Instance.GetUserId(), userIDAlt,
                    SQLHelpers.clsSQLGen.CreateSplittedInList(kontaktIDGruppe, "Kundendaten.ID", 1000, false, false)));
            }
        }

        #region Singleton

        /// <summary>
        /// Backing field for Current, null until the first read.
        /// </summary>
        private static KontakteRepository s_Current;

        #endregion

        #region Kontaktart

        #region Hilfsmethoden

        /// <summary>
        /// Picks the column that serves as the view's Firma value for the contact type.
        /// </summary>
        private static string GetFirmaIDOderKontaktID(KontaktTyp kontaktTyp)
        {
            switch (kontaktTyp)
            {
                case KontaktTyp.Firma:
                    return "K.FirmaID";
                case KontaktTyp.Geschaeftspartner:
                    return "K.ID";
                default:
                    // Any KontaktTyp other than Firma and Geschaeftspartner throws. A new type
                    // needs a case here and in GetKontaktKontaktTabelle before
                    // GetKontaktViewListeSelect can build its query.
                    throw new UnhandledEnumValueException(kontaktTyp);
            }
        }


        /// <summary>
        /// Returns the extra join text and the table name used for the outer ID membership test of
        /// GetKontaktViewListeSelect.
        /// </summary>
        private static (string KontaktTabelle, string Kundendaten) GetKontaktKontaktTabelle(
            KontaktTyp kontaktTyp)
        {
            // Empty by default, so the Firma shape adds no join.
            var kontaktTabelle = "";
            // Every case that does not throw must assign this, or the compiler rejects the return
            // below.
            string kundendaten;

            switch (kontaktTyp)
            {
                case KontaktTyp.Firma:
                    // For Firma, the outer query checks KontaktView.ID against Kundendaten.
                    kundendaten = "Kundendaten";
                    break;
                case KontaktTyp.Geschaeftspartner:
                    // Joins dbo.Kontakt without an alias on K.ID. The leading line break keeps the
                    // text apart from 'K.ID = KKK.ID', which it directly follows in the
                    // concatenation.
                    kontaktTabelle = @"
                     INNER JOIN   dbo.Kontakt ON Kontakt.ID = K.ID";
                    // For business partners, the outer query checks KontaktView.ID against Kontakt
                    // instead of Kundendaten.
                    kundendaten = "Kontakt";
                    break;
                default:
                    throw new UnhandledEnumValueException(kontaktTyp);
            }

            // The tuple order matches the deconstruction in GetKontaktViewListeSelect: join text
            // first, table name second. Swapping them would put a table name into the join list.
            return (kontaktTabelle, kundendaten);
        }

        #endregion

        #endregion
    }
}
