/*
 * Reads, numbers and updates tblVPGutschrift credit notes, together with related company sums,
 * external revenue lists and tax factors. Callers share one instance through Current. Most queries
 * join tblVPGutschriftTyp, and sometimes tblFirmaZugangInformationProdukt, and filter by kind,
 * configuration, product, partner and status. Writes go through stored procedures or direct UPDATE
 * statements. SetFaktoren fills the tax fields of every credit note from tblMWSTMatrix.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.Data.Models.Gutschrift;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using System.Globalization;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class VPGutschriftRepository
    {
        private static VPGutschriftRepository instance;

        private VPGutschriftRepository()
        {
        }

        public static VPGutschriftRepository Current
        {
            get
            {
                return instance ?? (instance = new VPGutschriftRepository());
            }
        }

        public VPGutschrift Get(long id)
        {
            return SqlAccessor.GetEntity<VPGutschrift>(string.Format("SELECT * FROM tblVPGutschrift WHERE ID = {0}", id));
        }

        public List<VPGutschrift> Get(int gutschriftsart, int idKonfig, int idProdukt, int idPartner)
        {
            // The array order gives {0} kind, {1} product, {2} partner and {3} configuration. The
            // configuration is tested in the join to tblVPGutschriftTyp, not on the credit note.
            return SqlAccessor.GetList<VPGutschrift>(string.Format("SELECT A.* FROM tblVPGutschrift A JOIN tblVPGutschriftTyp C ON A.tblVPGutschriftTyp_ID = C.ID AND C.tblVPGutschriftKonfig_ID = {3} JOIN tblFirmaZugangInformationProdukt B ON A.tblFirmaZugangInformationProdukt_ID = B.ID WHERE C.tblVPGutschriftArt_ID = {0} AND B.tblProdukt_ID = {1} AND B.tblFirma_ID = {2}", new object[]
            {
                gutschriftsart,
                idProdukt,
                idPartner,
                idKonfig
            }));
        }

        public List<VPGutschrift> GetPartnerGutschriften(int gutschriftsart, int idKonfig, int idProdukt, int idPartner, int idstatus)
        {
            // Product and partner are read from the credit-note columns, not from
            // tblFirmaZugangInformationProdukt. Results come newest first, by IDBundle and then by
            // ID.
            return SqlAccessor.GetList<VPGutschrift>(string.Format("SELECT A.* FROM tblVPGutschrift A JOIN tblVPGutschriftTyp C ON A.tblVPGutschriftTyp_ID = C.ID AND C.tblVPGutschriftKonfig_ID = {4} WHERE C.tblVPGutschriftArt_ID = {0} AND A.tblVPGutschriftStatus_ID = {1} AND A.tblProdukt_ID = {2} AND A.tblFirma_ID = {3} ORDER BY A.IDBundle DESC, A.ID DESC", new object[]
            {
                gutschriftsart,
                idstatus,
                idProdukt,
                idPartner,
                idKonfig
            }));
        }

        public List<VPGutschrift> GetPartnerGutschriften(int idKonfig, int idProdukt, int idPartner, int idstatus)
        {
            // Unlike the overload above, this one has no kind filter and tests the configuration
            // on the credit note's own tblVPGutschriftKonfig_ID.
            return SqlAccessor.GetList<VPGutschrift>(string.Format("SELECT A.* FROM tblVPGutschrift A JOIN tblVPGutschriftTyp C ON A.tblVPGutschriftTyp_ID = C.ID WHERE A.tblVPGutschriftKonfig_ID = {3} AND A.tblVPGutschriftStatus_ID = {0} AND A.tblProdukt_ID = {1} AND A.tblFirma_ID = {2} ORDER BY A.IDBundle DESC, A.ID DESC", new object[]
            {
                idstatus,
                idProdukt,
                idPartner,
                idKonfig
            }));
        }

        public int GetLastIdKonfig(int gutschriftsart, int idProdukt, int idPartner, int idstatus)
        {
            // Takes the configuration id of the most recently created matching credit note,
            // ordered by dtErstelldatum descending.
            return SqlAccessor.GetValue<int>(string.Format("SELECT TOP 1 A.tblVPGutschriftKonfig_ID FROM tblVPGutschrift A JOIN tblVPGutschriftTyp C ON A.tblVPGutschriftTyp_ID = C.ID WHERE A.tblVPGutschriftStatus_ID = {0} AND A.tblProdukt_ID = {1} AND A.tblFirma_ID = {2} AND C.tblVPGutschriftArt_ID = {3} ORDER BY A.dtErstelldatum DESC", new object[]
            {
                idstatus,
                idProdukt,
                idPartner,
                gutschriftsart
            }));
        }

        public List<VPGutschrift> Get(int idKonfig, int idProdukt, int idPartner)
        {
            // The arguments are ordered product, partner and configuration to fill {0}, {1} and
            // {2}.
            return SqlAccessor.GetList<VPGutschrift>(string.Format("SELECT A.* FROM tblVPGutschrift A JOIN tblVPGutschriftTyp C ON A.tblVPGutschriftTyp_ID = C.ID JOIN tblFirmaZugangInformationProdukt B ON A.tblFirmaZugangInformationProdukt_ID = B.ID WHERE B.tblProdukt_ID = {0} AND B.tblFirma_ID = {1} AND C.tblVPGutschriftKonfig_ID = {2}", idProdukt, idPartner, idKonfig));
        }

        public VPGutschrift Get(int gutschriftsart, int idKonfig, int idProdukt, string vpid, int userGruppe, int idPartner)
        {
            // Single quotes in vpid are doubled. A null vpid is formatted by string.Format as an
            // empty string, so the query compares with ''.
            return SqlAccessor.GetEntity<VPGutschrift>(string.Format("SELECT A.* FROM tblVPGutschrift A JOIN tblVPGutschriftTyp C ON A.tblVPGutschriftTyp_ID = C.ID JOIN tblFirmaZugangInformationProdukt B ON A.tblFirmaZugangInformationProdukt_ID = B.ID WHERE C.tblVPGutschriftArt_ID = {0} AND B.tblProdukt_ID = {1} AND B.tblFirma_ID = {2} AND B.vcVptnummer = '{3}' AND A.tblUserGruppe_ID = {4} AND A.tblVPGutschriftKonfig_ID = {5}", new object[]
            {
                gutschriftsart,
                idProdukt,
                idPartner,
                vpid?.Replace("'", "''"),
                userGruppe,
                idKonfig
            }));
        }

        public void SetUserID(int gutschriftsart, int idKonfig, int idPartner)
        {
            // Calls SetGtschriftUserID without a dbo. prefix, so the name resolves against the
            // connection's default schema.
            string sql = string.Format("EXEC SetGtschriftUserID @gutschriftsart = {0}, @idKonfig = {1}, @idPartner = {2}", gutschriftsart, idKonfig, idPartner);
            SqlAccessor.ExecuteSQL(sql);
        }

        public void SetGutschriftNummer(int gutschriftsart, int idKonfig, int idPartner, string prefix)
        {
            // A null prefix becomes an empty '' literal. It is sent without N, so it is not a
            // Unicode literal.
            string sql = string.Format("EXEC dbo.spSetNextVPGutschrift @prefix = '{0}', @gutschriftsart = {1}, @idKonfig = {2}, @idPartner = {3}", new object[]
            {
                prefix?.Replace("'", "''"),
                gutschriftsart,
                idKonfig,
                idPartner
            });
            SqlAccessor.ExecuteSQL(sql);
        }

        public void UpdateCleanEnergieVP(int gutschriftsart, int idKonfig)
        {
            // The call always sends 5 as @gutschriftsart and the method's gutschriftsart argument
            // as @idPartner.
            string sql = string.Format("EXEC dbo.spSetVPGutschriftCleanenergie @gutschriftsart = {0}, @idKonfig = {1}, @idPartner = {2}", 5, idKonfig, gutschriftsart);
            SqlAccessor.ExecuteSQL(sql);
        }

        public List<VPGutschriftFremdUmsatz> GetFU(long idgutschrift, string fremdabrechnungnr, int idKonfig)
        {
            // Single quotes in the external account number are doubled, and null becomes ''.
            return SqlAccessor.GetList<VPGutschriftFremdUmsatz>(string.Format("EXEC dbo.spGetVPGutschriftFUByID @idGutschrift = {0}, @fremdabrechnungnr = '{1}', @gutschriftkonfig = {2}", idgutschrift, fremdabrechnungnr?.Replace("'", "''"), idKonfig));
        }

        public List<FPListe> GetFPListe(int gutschriftsart, int idKonfig, int idProdukt, long idGutschrift)
        {
            // idGutschrift fills both @idGutschrift and @ExceptID.
            return SqlAccessor.GetList<FPListe>(string.Format("EXEC dbo.spGetFremdUmsatzlistenGutschrift @idGutschrift = {0}, @gutschriftsart = {1}, @idKonfig = {2}, @idProdukt = {3}, @ExceptID = {4}", new object[]
            {
                idGutschrift,
                gutschriftsart,
                idKonfig,
                idProdukt,
                idGutschrift
            }));
        }

        public decimal GetFirmaGutschrift(int gutschriftsart, int idKonfig, long idFirma, int idProdukt)
        {
            // Returns the company's credit-note sum as the decimal that
            // dbo.spGetFirmaGutschriftByID yields.
            return SqlAccessor.GetValue<decimal>(string.Format("EXEC dbo.spGetFirmaGutschriftByID @gutschriftsart = {0}, @idProdukt = {1}, @idKonfig = {2}, @idFirma = {3}", new object[]
            {
                gutschriftsart,
                idProdukt,
                idKonfig,
                idFirma
            }));
        }

        public decimal UpdateFirmaGutschrift(int gutschriftsart, int idKonfig, long idFirma, int idProdukt, decimal betrag, int rowCount, string gutschriftTyp)
        {
            // The branch is chosen inside SQL. For example, rowCount 3 and betrag 12.5 produce "IF
            // ( 3 > 0 )", which writes 12.5 into tblFirma.dcAktuellesGutschriftsumme. A rowCount
            // of 0 runs the procedure with @typ instead. betrag uses InvariantCulture so that it
            // is formatted with a decimal point.
            return SqlAccessor.GetValue<decimal>(string.Format("IF ( {0} > 0 ) BEGIN UPDATE tblFirma SET dcAktuellesGutschriftsumme = {1} WHERE ID = {6} END ELSE BEGIN EXEC dbo.spGetFirmaGutschriftByID @gutschriftsart = {2}, @idProdukt = {3}, @idKonfig = {4}, @idFirma = {6}, @typ= '{5}' END", new object[]
            {
                rowCount,
                betrag.ToString(CultureInfo.InvariantCulture),
                gutschriftsart,
                idProdukt,
                idKonfig,
                gutschriftTyp?.Replace("'", "''"),
                idFirma
            }));
        }

        public List<ZahlungseingangEntity> GetZahlungseingang(int idDtaus)
        {
            // Lists the credit notes that belong to DTAus record idDtaus as ZahlungseingangEntity
            // rows.
            return SqlAccessor.GetList<ZahlungseingangEntity>(string.Format("EXEC dbo.spGetDTausGutschriftliste @idDtaus = {0}", idDtaus));
        }

        public List<ZahlungseingangEntity> GetRAListe(string mwstindex)
        {
            // The parameter is turned into a SQL literal once and reused in all four comparisons.
            mwstindex = clsSQLGen.CreateSqlValue(mwstindex);
            // The two SELECTs differ only in whether the partner is joined through tblTippGeber or
            // through tblFirma. Each keeps status 2, tblblnAuszahlung_ID 2, and a matching MWST
            // mark on both the credit note and its position. UNION drops rows that are exactly
            // duplicated.
            return SqlAccessor.GetList<ZahlungseingangEntity>("SELECT A.*, B.dcBetrag FROM tblVPGutschrift A JOIN tblVPGutschriftPos B ON A.ID = B.tblVPGutschrift_ID AND A.tblVPGutschriftStatus_ID = 2 AND A.tblblnAuszahlung_ID = 2 AND A.tblMWSTKennzeichen_ID = " + mwstindex + " AND B.tblMWSTKennzeichen_ID = " + mwstindex + " JOIN tblTippGeber C ON A.tblFirma_ID = C.ID JOIN tblKontakt D ON C.tblKontakt_ID = D.ID " + "UNION " + "SELECT A.*, B.dcBetrag FROM tblVPGutschrift A JOIN tblVPGutschriftPos B ON A.ID = B.tblVPGutschrift_ID AND A.tblVPGutschriftStatus_ID = 2 AND A.tblblnAuszahlung_ID = 2 AND A.tblMWSTKennzeichen_ID = " + mwstindex + " AND B.tblMWSTKennzeichen_ID = " + mwstindex + " JOIN tblFirma C ON A.tblFirma_ID = C.ID JOIN tblKontakt D ON C.tblKontakt_ID = D.ID ");
        }

        public void SetFaktoren()
        {
            // Updates every credit note that has a matrix row with the same mark, Kleinunternehmer
            // flag and domestic flag. For example, a rate of 0.19 gives dcMehrwertsteuer 0.1900,
            // dcFaktorNetto 0.84033613 (1/1.19) and dcFaktorBrutto 1.19000000.
            SqlAccessor.ExecuteSQL("UPDATE A SET dcMehrwertsteuer = CAST(B.dcMehrwertsteuerSatz AS DECIMAL(18, 4)), dcFaktorNetto = CAST(1 / (1 + B.dcMehrwertsteuerSatz) AS DECIMAL(18, 8)), dcFaktorBrutto = CAST(1 + B.dcMehrwertsteuerSatz AS DECIMAL(18, 8)) FROM tblVPGutschrift A JOIN tblMWSTMatrix B ON A.tblMwstKennzeichen_ID = B.tblMwstKennzeichen_ID AND A.bolKleinunternehmer = B.bKleinunternehmer AND A.bolInlandGeschaeft = B.bInland");
        }
    }
}
