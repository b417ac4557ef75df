/*
 * Reads and updates Rahmenvertrag data and the tblFirmaZugangInformationProduktVertrag rows linked
 * to it, mostly through stored procedures. Callers reach one shared instance through Current. Get
 * lists contracts per configuration. The Set and Update methods call procedures that number, tax
 * or link rows for a configuration id. GetSonderKonditionSepa builds a joined query whose WHERE
 * clause grows according to which of its three filters are set.
 */
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class RahmenvertragRepository
    {
        private static RahmenvertragRepository instance;

        public static RahmenvertragRepository Current
        {
            get
            {
                return instance ?? (instance = new RahmenvertragRepository());
            }
        }

        private RahmenvertragRepository()
        {
        }

        public List<Rahmenvertrag> Get(int idKonfig)
        {
            // Returns every tblRahmenvertrag row that belongs to the given
            // tblVPGutschriftKonfig_ID.
            return SqlAccessor.GetList<Rahmenvertrag>(string.Format("SELECT * FROM tblRahmenvertrag WHERE tblVPGutschriftKonfig_ID = {0}", idKonfig));
        }

        public Rahmenvertrag GetGutschrift(long id)
        {
            // Reads from tblFirmaZugangInformationProduktVertrag, not from tblRahmenvertrag, and
            // maps the row into a Rahmenvertrag.
            return SqlAccessor.GetEntity<Rahmenvertrag>(string.Format("SELECT * FROM tblFirmaZugangInformationProduktVertrag WHERE ID = {0}", id));
        }

        public void SetMwst(int idKonfig)
        {
            // Only the configuration id is sent. Which rows change is decided inside spSetMwst.
            string sql = string.Format("EXEC spSetMwst @idKonfig = {0}", idKonfig);
            SqlAccessor.ExecuteSQL(sql);
        }

        public void SetGutschriftNummer(int idKonfig, string prefix)
        {
            // Single quotes in the prefix are doubled and the prefix is sent as an N'' Unicode
            // literal. A null prefix throws NullReferenceException before any SQL runs.
            string sql = string.Format("EXEC dbo.spSetNextRahmenvertraggutschrift @prefix = N'{0}', @idKonfig = {1}", prefix.Replace("'", "''"), idKonfig);
            SqlAccessor.ExecuteSQL(sql);
        }

        public void UpdateSepa(int idKonfig, long idDtaus)
        {
            // Links the rows of a configuration to the DTAus record idDtaus through
            // dbo.spSetSepaExport.
            string sql = string.Format("EXEC dbo.spSetSepaExport @idDtaus = {0}, @idKonfig = {1}", idDtaus, idKonfig);
            SqlAccessor.ExecuteSQL(sql);
        }

        public int GetLastIdKonfig(int idstatus)
        {
            // Returns the single int that dbo.spGetLastIdKonfigRahmen yields for the status.
            return SqlAccessor.GetValue<int>(string.Format("EXEC dbo.spGetLastIdKonfigRahmen @idstatus = {0}", idstatus));
        }

        public List<Data.Models.Gutschrift.SonderkonditionSepa> GetSonderKonditionSepa(int idkonfig, int idDatei, lanneno.enums.Provision.GutschriftStatus gutschriftStatus)
        {
            // Collects optional AND clauses. They are appended after the fixed WHERE clause, which
            // ends in a space, so each clause can begin with AND.
            string filterGutsch = string.Empty;

            // Invalid means no status filter. Any other value is cast to its int and compared with
            // tblVPGutschriftStatus_ID.
            if (gutschriftStatus != enums.Provision.GutschriftStatus.Invalid)
            {
                filterGutsch += string.Format("AND tblFirmaZugangInformationProduktVertrag.tblVPGutschriftStatus_ID = {0} ", (int)gutschriftStatus);
            }

            // A zero configuration id turns this filter off. For example, idkonfig 7 with the
            // other two filters off gives "AND tblRahmenvertrag.tblVPGutschriftKonfig_ID = 7 ".
            if (idkonfig != 0)
            {
                filterGutsch += $"AND tblRahmenvertrag.tblVPGutschriftKonfig_ID = {idkonfig} ";
            }

            // A zero file id turns this filter off. tblDTausDatei is left-joined, so when this
            // filter is set, rows with no linked file drop out.
            if (idDatei != 0)
            {
                // This clause has no trailing space, so it has to stay the last one appended.
                filterGutsch += $"AND tblDTausDatei.ID = {idDatei}";
            }

            // The two inner joins keep only rows that have both a contract and a configuration.
            // The left joins keep rows with no bank account, client, payout text or file. Style
            // 104 in CONVERT is SQL Server's dd.mm.yyyy format.
            string query = "SELECT tblFirmaZugangInformationProduktVertrag.ID, "
                        + "tblFirmaZugangInformationProduktVertrag.Vptnummer, "
                        + "CONVERT(datetime, tblFirmaZugangInformationProduktVertrag.dtErstelldatum, 104) AS dtErstelldatum, "
                        + "tblLANNENOKlient.dcKlientNummer, "
                        + "tblLANNENOKlient.vcKlientName, "
                        + "tblFirmaZugangInformationProduktVertrag.cbTotalBetrag, "
                        + "tblblnAuszahlung.vcText, "
                        + "tblFirmaZugangInformationProduktVertrag.vcGutschriftNummer, "
                        + "tblFirmaZugangInformationProduktVertrag.blFinalisiert, "
                        + "tblFirmaZugangInformationProduktVertrag.tblUserGruppe_ID, "
                        + "tblFirmaZugangInformationProduktVertrag.dtFaelligkeit, "
                        + "tblFirmaZugangInformationProduktVertrag.dtFaelligkeitDatum, "
                        + "tblFirmaZugangInformationProduktVertrag.dcZahlungsbetrag, "
                        + "tblFirmaZugangInformationProduktVertrag.vcZahlungsreferenz, "
                        + "tblFirmaZugangInformationProduktVertrag.vcVgAdr01, "
                        + "tblFirmaZugangInformationProduktVertrag.vcVgAdr02, "
                        + "tblFirmaZugangInformationProduktVertrag.vcVgAdr03, "
                        + "tblFirmaZugangInformationProduktVertrag.vcVgAdr04, "
                        + "tblFirmaZugangInformationProduktVertrag.cbHaftungSchadensfällen, "
                        + "tblFirmaZugangInformationProduktVertrag.cbProvisionshöhepro100aktiveKunden, "
                        + "tblFirmaZugangInformationProduktVertrag.cbVertragslaufzeit, "
                        + "tblFirmaZugangInformationProduktVertrag.cbKostenproAngebot, "
                        + "tblFirmaZugangInformationProduktVertrag.cbMinHoeheAuszahlung, "
                        + "tblFirmaZugangInformationProduktVertrag.cbKostenBezahlart, "
                        + "tblLANNENOKlient.vcKlientName, "
                        + "tblFirmaZugangInformationProduktVertrag.vcSepaIBan, "
                        + "tblFirmaZugangInformationProduktVertrag.vcSepaBIC, "
                        + "tblFirmaZugangInformationProduktVertrag.vcSepaReferenz, "
                        + "tblFirmaZugangInformationProduktVertrag.tblBankverbindung_ID "
                        + "FROM tblFirmaZugangInformationProduktVertrag "
                        + "INNER JOIN tblRahmenvertrag ON tblFirmaZugangInformationProduktVertrag.tblRahmenvertrag_ID = tblRahmenvertrag.ID "
                        + "INNER JOIN tblVPGutschriftKonfig ON tblRahmenvertrag.tblVPGutschriftKonfig_ID = tblVPGutschriftKonfig.ID "
                        + "LEFT OUTER JOIN tblBankverbindung ON tblBankverbindung.ID = tblFirmaZugangInformationProduktVertrag.tblBankverbindung_ID "
                        + "LEFT OUTER JOIN tblLANNENOKlient ON tblLANNENOKlient.ID = tblFirmaZugangInformationProduktVertrag.tblLANNENOKlient_ID "
                        + "LEFT OUTER JOIN tblblnAuszahlung ON tblblnAuszahlung.ID = tblFirmaZugangInformationProduktVertrag.tblblnAuszahlung_ID "
                        + "LEFT OUTER JOIN tblDTausDatei ON tblFirmaZugangInformationProduktVertrag.tblDTausDatei_ID = tblDTausDatei.ID "
                        + "WHERE (tblFirmaZugangInformationProduktVertrag.tblRahmenvertrag_ID IS NOT NULL) "
                        + filterGutsch;
            // Each result row is mapped into a SonderkonditionSepa model by SqlAccessor.GetList.
            return SqlAccessor.GetList<Data.Models.Gutschrift.SonderkonditionSepa>(query);
        }
    }
}
