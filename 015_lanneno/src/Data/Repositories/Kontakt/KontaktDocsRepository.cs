/*
 * Queries, inserts and deletes rows of the kontaktdocs table through SqlAccessor, building each
 * SQL statement as a string from the given IDs and file names. String values pass through
 * clsConvertor.SqlStr, or, for the MSB photo lookups, have single quotes doubled inside a LIKE
 * pattern. The path lookups join kontakt to return its Kontaktpfad. One lazily created instance is
 * shared through Current.
 */
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
namespace lanneno.Data.Repositories.Kontakt
{
    /// <summary>
    /// Verantwortlich für den DB-Zugriff der Dokumente
    /// </summary>
    public class KontaktDocsRepository
    {
        private static KontaktDocsRepository current;

        private KontaktDocsRepository()
        {
        }

        /// <summary>
        /// True when the contact has at least one document with Status 0; other statuses are not
        /// counted.
        /// </summary>
        public bool DokumenteVorhanden(long kontaktID)
        {
            return SqlAccessor.GetValue<int>("select count(*) from kontaktdocs where Status=0 and KontaktID=" + kontaktID) > 0;
        }

        /// <summary>
        /// Unlike DokumenteVorhanden, counts documents of any status.
        /// </summary>
        public bool KontaktDocsVorhanden(long kontaktID)
        {
            return SqlAccessor.GetValue<int>($"select count(*) from kontaktdocs where KontaktID={kontaktID}") > 0;
        }

        /// <summary>
        /// Returns only rows whose Art is set, mapped to DokumentView from a fixed column list.
        /// </summary>
        public List<DokumentView> Get(long kontaktID)
        {
            return SqlAccessor.GetList<DokumentView>($"select KontaktDocsID, KontaktID, Art, Status, DokumentName, Malo, Zaehlernummer, ZaehlernummerMsb, AsID, PdfName from kontaktdocs where Art is not null and KontaktID={kontaktID}");
        }

        public KontaktDoc Get(string dateiname, long kontaktID)
        {
            return SqlAccessor.GetEntity<KontaktDoc>($"select * from kontaktdocs where KontaktID={kontaktID} and AsID={clsConvertor.SqlStr(dateiname)}");
        }

        public List<KontaktDoc> Get(string dateiname)
        {
            return SqlAccessor.GetList<KontaktDoc>("select * from kontaktdocs where AsID=" + clsConvertor.SqlStr(dateiname));
        }

        public KontaktDoc GetByID(long kontaktDocsID)
        {
            return SqlAccessor.GetEntity<KontaktDoc>($"select * from kontaktdocs where KontaktDocsID={kontaktDocsID}");
        }

        public string GetKontaktPfad(string dateiname)
        {
            // Several documents may share this AsID; the ordering puts the highest Art, then the
            // highest status first.
            return SqlAccessor.GetValue<string>("select Kontaktpfad from kontaktdocs inner join kontakt on kontaktdocs.kontaktid=kontakt.kontaktid where asid=" + clsConvertor.SqlStr(dateiname) + " order by Art desc, status desc").ADOString();
        }
        
        public string GetKontaktPfad(string dateiname, long kontaktID)
        {
            // Matches the name either as the document's AsID or as the Zaehlernummer of a zaehler
            // row with the same AsID; the left join keeps documents that have no zaehler row.
            return SqlAccessor.GetValue<string>($@"select kontakt.Kontaktpfad from kontaktdocs 
inner join kontakt on kontaktdocs.kontaktid=kontakt.kontaktid
left join zaehler on kontaktdocs.AsID=zaehler.AsID
where kontaktdocs.kontaktid={kontaktID} and (kontaktdocs.asid={clsConvertor.SqlStr(dateiname)} or zaehler.Zaehlernummer={clsConvertor.SqlStr(dateiname)}) order by Art desc, kontaktdocs.status desc").ADOString();
        }

        public void Delete(long kontaktDocID)
        {
            SqlAccessor.Execute($"DELETE FROM kontaktdocs WHERE KontaktDocsID={kontaktDocID}");
        }

        public List<KontaktDoc> GetZaehlerfotosMsb(string asId)
        {
            // Matches AsIDs that start with asId followed by one character and PQ, since
            // underscore is a single-character wildcard in LIKE; a null asId leaves the pattern as
            // _PQ%.
            return SqlAccessor.GetList<KontaktDoc>("select * from kontaktdocs where Art='MSB-Fotos' and status=0 and zaehlernummermsb is null and AsID like '" + asId?.Replace("'", "''") + "_PQ%'");
        }

        public List<KontaktDoc> GetZaehlerfotosMsbAlsPdf(string asId)
        {
            // Same filter as GetZaehlerfotosMsb, but for Art 'MSB-PDFMerge'.
            return SqlAccessor.GetList<KontaktDoc>("select * from kontaktdocs where Art='MSB-PDFMerge' and status=0 and zaehlernummermsb is null and AsID like '" + asId?.Replace("'", "''") + "_PQ%'");
        }

        public void Insert(KontaktDoc kontaktDoc)
        {
            SqlAccessor.Insert(kontaktDoc);
        }

        #region statische
        public static KontaktDocsRepository Current => current ?? (current = new KontaktDocsRepository());

        #endregion
    }
}
