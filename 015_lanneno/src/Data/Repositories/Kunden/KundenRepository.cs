/*
 * Reads and changes customer rows in the Firmen table through SqlAccessor, mostly by building SQL
 * text from the arguments, and builds WHERE fragments that limit which customers a user group may
 * see. One instance is created lazily and reached through Current, while many lookups are static
 * and need no instance. WhereEigeneKunden and WhereUntergeordneteKunden return fragments that
 * IstEigenerKunde and IstUntergeordneterKunde wrap in a CASE WHEN over one Firmen row. Both
 * builders first turn a VD_Assistance user into its VDID through GetVDID. The ID-list lookup runs
 * one query per chunk of at most 1000 IDs.
 */
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Entities.Kunden.Views;
using lanneno.Data.Entities.Partner;
using lanneno.Data.Models;
using lanneno.Data.Models.Kunde;
using lanneno.Data.Repositories.AS;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.Text;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Text;
using lanneno.Data.Entities.Kunden;

namespace lanneno.Data.Repositories.Kunden
{
    public class KundenRepository : IKundenRepository
    {
        /// <summary>
        /// Cached instance handed out by Current; it stays null until Current is first read.
        /// </summary>
        private static KundenRepository _current;

        /// <summary>
        /// Private, so instances come only from Current.
        /// </summary>
        private KundenRepository()
        {

        }

        public static KundenRepository Current
        {
            get
            {
                // Builds the instance on the first read and returns that same object on every
                // later read.
                return _current ?? (_current = new KundenRepository());
            }
        }

        #region CheckAktionId

        /// <summary>
        /// True when at least one Aktionen row carries this ID; the count is read as a long and
        /// compared with zero.
        /// </summary>
        public static bool CheckAktionId(long id)
        {
            return SqlAccessor.GetValue<long>($"Select count(*) from Aktionen where ID = {id}") > 0;
        }

        #endregion CheckAktionId

        #region Get

        public KundeEntity Get(long idFirma)
        {
            return SqlAccessor.GetEntity<KundeEntity>($"Select * from Firmen where ID = {idFirma}");
        }

        /// <summary>
        /// Finds a company by phone number in any of the Telefon, Telefax or MobilTelefon columns,
        /// restricted to one country code ID. Each branch takes its first match, and UNION merges
        /// equal IDs, so a company found in two columns yields one row. The &lt;&gt; '' checks keep
        /// blank columns from matching an empty number.
        /// </summary>
        public long? GetFirmaID(long laenderkennzeichenIDVorwahl, string telNr)
        {
            // The number is passed through clsConvertor.SqlStr and then placed unchanged into all
            // three branches.
            var faxnr = clsConvertor.SqlStr(telNr);
            return SqlAccessor.GetValue<long?>($@"(select Top 1 ID as idFirma from Firmen where 
                                        Telefon = {faxnr} AND Telefon <> '' AND LaenderkennzeichenID = {laenderkennzeichenIDVorwahl}) UNION 
                                        (select Top 1 ID as idFirma from Firmen where 
                                        Telefax = {faxnr} AND Telefax <> '' AND LaenderkennzeichenID = {laenderkennzeichenIDVorwahl}) UNION 
                                        (select Top 1 ID as idFirma from Firmen where 
                                        MobilTelefon = {faxnr} AND MobilTelefon <> '' AND LaenderkennzeichenID = {laenderkennzeichenIDVorwahl})"
                                        );
        }

        /// <summary>
        /// Static overload keyed by member number rather than by the company ID that the long
        /// overload uses.
        /// </summary>
        public static KundeEntity Get(int mitgliedsNr)
        {
            return SqlAccessor.GetEntity<KundeEntity>("Select * from Firmen where Mitgliedsnummer = " + mitgliedsNr);
        }

        /// <summary>
        /// Fetches whole rows for many IDs by splitting them into chunks of 1000, so no single IN
        /// list grows past that size. For example, 2500 IDs run three queries, and their results
        /// are appended in chunk order.
        /// </summary>
        public List<KundeEntity> Get(IEnumerable<long> firmaIDs)
        {
            List<KundeEntity> entityList = new List<KundeEntity>();

            foreach (var IDList in firmaIDs.SplitList(1_000))
            {
                var sql = "Select * from Firmen where ID in (" + String.Join(",", IDList) + ")";

                entityList.AddRange(SqlAccessor.GetList<KundeEntity>(sql));
            }
            return entityList;
        }

        /// <summary>
        /// Returns every Firmen row with this ID as a list of complete rows rather than as a single
        /// entity.
        /// </summary>
        public static List<KundeEntity> GetBemerkungBearbeiterById(int id)
        {
            var sql = $"Select * from Firmen where ID = {id}";

            return SqlAccessor.GetList<KundeEntity>(sql);
        }

        #endregion Get

        #region Update
        /// <summary>
        /// Writes the entity through SqlAccessor.Update and returns the same instance that was
        /// passed in.
        /// </summary>
        public KundeEntity Update(KundeEntity kunde)
        {
            SqlAccessor.Update(kunde);
            return kunde;
        }


        #endregion Update

        /// <summary>
        /// Ruft den Änderungsstempel der Firma ab.
        /// </summary>
        /// <param name="idFirma">Die ID der Firma, deren Änderungsstempel abgerufen werden soll.</param>
        /// <returns>GeaendertAm der Firma.</returns>
        public static byte[] GetGeandertAm(long idFirma)
        {
            return SqlAccessor.GetValue<byte[]>("SELECT GeaendertAm FROM Firmen WHERE ID = " + idFirma);
        }

        /// <summary>
        /// Ruft den Kunden anhand der ID der Firma ab.
        /// </summary>
        /// <param name="idFirma">Die ID der Firma zu der der Kunden angegeben werden soll.</param>
        /// <returns>DataTable mit dem Kunden.</returns>
        public static DataTable GetKunde(int idFirma)
        {
            // Returns the row as an untyped DataTable holding every column, for callers that do
            // not use KundeEntity.
            var SQL = "SELECT * FROM Firmen WHERE ID = " + idFirma.ToString();
            return SqlAccessor.GetDataTable(SQL);
        }

        public static string GetVDID(string vpid)
        {
            // Maps a VPID to its VDID through VDAssistance. Single quotes are doubled before the
            // value is inlined. A null vpid concatenates as an empty string, so the query compares
            // against ''.
            return SqlAccessor.GetValue<string>("SELECT VDID FROM VDAssistance WHERE VPID = '" + vpid?.Replace("'", "''") + "'");
        }

        public static string GetVDIDByFirmaID(long idFirma)
        {
            // Reads the company's BenutzerId column, which SearchKunde also exposes under the
            // aliases VpID and VDID.
            return SqlAccessor.GetValue<string>("SELECT BenutzerId FROM Firmen WHERE ID = " + idFirma.ToString());
        }
        /// <summary>
        /// Updatedie Adressenquelle der angegebenenFirmen.
        /// </summary>
        /// <param name="firmenIDs">Die IDs der Firmen, die updated werden sollen.</param>
        /// <param name="neueAdressenquelleID">Die neue Adressenquelle.</param>
        public void UpdateAdressenquelle(IEnumerable<long> firmenIDs, int neueAdressenquelleID)
        {
            // Sets one AdressenquelleID on all given companies in a single statement.
            // clsSQLGen.CreateSplittedInList builds the IN list from the IDs with chunk size 1000.
            var SQL = string.Format($@"UPDATE Firmen SET AdressenquelleID = {neueAdressenquelleID}
                                             WHERE ID IN({clsSQLGen.CreateSplittedInList(firmenIDs, "long", 1000, false, false)})");
            SqlAccessor.Execute(SQL);
        }

        /// <summary>
        /// Same lookup as GetVDIDByFirmaID, but keyed by member number.
        /// </summary>
        public static string GetVDIDByMNR(int mnr)
        {
            return SqlAccessor.GetValue<string>("SELECT benutzerid FROM firmen WHERE mitgliedsnummer = " + mnr.ToString());
        }

        /// <summary>
        /// Returns those input IDs that have no Firmen row. Each ID becomes a one-row select, the
        /// selects are joined with union into a derived table, and then rows are filtered by NOT
        /// IN. For example, input 4 and 9 with only 4 present gives [9]. Because union merges
        /// duplicates, an ID given twice is reported once.
        /// </summary>
        public List<long> GetNotExistingFirmaIDs(IEnumerable<long> firmaIDs)
        {
            // The literals are cast back to bigint so the column reads as long.
            var sql = new StringBuilder("select cast(t.value as bigint) as FirmaID from (");

            sql.AppendLineBreak(LineBreak.Environment);

            // Starts empty so the first select has no leading union; every later select is
            // prefixed with it.
            var union = "";
            foreach (var id in firmaIDs)
            {
                sql.Append(union);
                sql.Append("select ");
                sql.Append(id);
                sql.Append(" as value");
                sql.AppendLineBreak(LineBreak.Environment);
                union = "union ";
            }

            sql.AppendLine(") as t where t.value not in (select ID from Firmen)");

            return SqlAccessor.GetList<long>(sql.ToString());
        }

        /// <summary>
        /// Selects only the category flags and Verbrauch, so the other properties of the returned
        /// entity are not loaded by this query.
        /// </summary>
        public static KundeEntity GetVerbrauchUndKategorien(int id)
        {
            string sql = $@"SELECT Firmen.IstKatalogKunde, Firmen.IstMitWerbem, Firmen.IstNippelbestellung, Firmen.IstNoService, Firmen.IstPannenhilfe, 
                            Firmen.IstRichterprovision, Firmen.IstRichtunggebend, Firmen.IstSchadenauswahl, Firmen.IstSchmierplaner, Firmen.Verbrauch 
                            FROM Firmen WHERE ID = {id}";

            return SqlAccessor.GetEntity<KundeEntity>(sql);
        }

        /// <summary>
        /// Returns an entity whose istNachfolger is 1 when the company satisfies the user's
        /// own-customer condition and 0 otherwise. No row comes back when firmenId does not exist.
        /// </summary>
        public static KundeEntity IstEigenerKunde(string vpid, long firmenId, enumUserGroups gruppe)
        {
            // Inside CASE WHEN the fragment takes no leading AND; a group without restriction (empty fragment) sees
            // every customer.
            var sqlbedingung = WhereEigeneKunden(vpid, gruppe, false);

            string sql = $@"SELECT case when ({(sqlbedingung == "" ? "1 = 1" : sqlbedingung)}) then 1 else 0 end as istNachfolger
                FROM Firmen WHERE ID = {firmenId}";

            return SqlAccessor.GetEntity<KundeEntity>(sql);
        }

        /// <summary>
        /// Like IstEigenerKunde, but tests the subordinate-customer condition from
        /// WhereUntergeordneteKunden.
        /// </summary>
        public static KundeEntity IstUntergeordneterKunde(string vpid, long firmenId, enumUserGroups gruppe)
        {
            var sqlbedingung = WhereUntergeordneteKunden(vpid, gruppe, false);

            string sql = $@"SELECT case when ({(sqlbedingung == "" ? "1 = 1" : sqlbedingung)}) then 1 else 0 end as IstNachfolger
                FROM Firmen WHERE ID = {firmenId}";

            return SqlAccessor.GetEntity<KundeEntity>(sql);
        }

        /// <summary>
        /// Runs four UPDATE statements as one batch, one per flag. Each matched row already holds
        /// the flag and Sonderkondition values being assigned, so of the assigned columns only
        /// GeaendertVon can take a new value.
        /// </summary>
        public static void UpdateMitgliederkategorien(int sonderkonditionId)
        {
            var SQL = $@"UPDATE Firmen SET IstKatalogKunde = {1}, Sonderkondition = {sonderkonditionId}, GeaendertVon = 0 WHERE IstKatalogKunde = {1} AND Sonderkondition = {sonderkonditionId};
                                 UPDATE Firmen SET IstMitWerbem = {1}, Sonderkondition = {sonderkonditionId}, GeaendertVon = 0 WHERE IstMitWerbem = {1} AND Sonderkondition = {sonderkonditionId};
                                 UPDATE Firmen SET IstSchmierplaner = {1}, Sonderkondition = {sonderkonditionId}, GeaendertVon = 0 WHERE IstSchmierplaner = {1} AND Sonderkondition = {sonderkonditionId};
                                 UPDATE Firmen SET IstNippelbestellung = {1}, Sonderkondition = {sonderkonditionId}, GeaendertVon = 0 WHERE IstNippelbestellung = {1} AND Sonderkondition = {sonderkonditionId}";
            SqlAccessor.Execute(SQL);
        }

        /// <summary>
        /// Builds the own-customer condition for a user group over Firmen columns; addAnd prefixes
        /// it with AND for appending to an existing WHERE. For example, Regionalleiter with vpId A1
        /// gives " AND ( VDGU In (... VpID = 'A1') OR VpID = 'A1' OR Vdgu in (... Stufe = 3) )".
        /// Groups without a case get an empty string, meaning no restriction.
        /// </summary>
        public static string WhereEigeneKunden(string vpId, enumUserGroups gruppe, bool addAnd = true)
        {
            string sqlWhereKunde = addAnd ? " AND " : "";

            if (gruppe == enumUserGroups.VD_Assistance)
            {
                // An assistant is mapped to its VDID first, so the conditions below use the VDID's
                // ID instead of the assistant's own.
                vpId = GetVDID(vpId);
            }

            // Quotes are doubled after the lookup, so the resolved ID is escaped too; a null stays
            // null and concatenates as an empty string.
            vpId = vpId?.Replace("'", "''");

            string BedingungVDGuInTab_1 = $" VDGU In (Select VPGruppierung FROM VertriebspartnerGruppierung Where Stufe = {16} AND VpID = '{vpId}') ";
            string BedingungVDGUInTab_2 = $" VDGU In (Select VPGruppierung FROM VertriebspartnerGruppierung Where Stufe = {16} AND VpID = '{vpId}') ";
            string BedingungVDGUInTab_3 = $" VDGU In (Select VPGruppierung FROM VertriebspartnerGruppierung Where Stufe = {16} AND VpID = '{vpId}') ";
            string Bedingung_vpId = " VpID = '" + vpId + "' ";
            // This condition takes groupings at Stufe 3 without a VpID filter. Its trailing ')'
            // closes the " (" that the first four cases open before their condition list.
            string BedingungRAIn_3 = " Vdgu in (Select VPGruppierung from VertriebspartnerGruppierung where Stufe = 3) )";

            string where = "";

            // Wenn der User Vertriebsdirektion ist, kann er nur die Firmen seiner VDGU Liste sehen.
            switch (gruppe)
            {
                case enumUserGroups.Vertriebsdirektion:
                case enumUserGroups.VD_Assistance:
                    where += sqlWhereKunde + " (" + BedingungVDGuInTab_1 + " OR " + BedingungVDGUInTab_3 + " OR " + BedingungVDGUInTab_2 + " OR " + Bedingung_vpId + " OR " + BedingungRAIn_3;
                    break;
                case enumUserGroups.Regionaldirektion:
                    where += sqlWhereKunde + " (" + BedingungVDGUInTab_3 + " OR " + BedingungVDGUInTab_2 + " OR " + Bedingung_vpId + " OR " + BedingungRAIn_3;
                    break;
                case enumUserGroups.Regionalleiter:
                    where += sqlWhereKunde + " (" + BedingungVDGUInTab_2 + " OR " + Bedingung_vpId + " OR " + BedingungRAIn_3;
                    break;
                case enumUserGroups.Gebietsleiter:
                    where += sqlWhereKunde + Bedingung_vpId + " OR (" + BedingungRAIn_3;
                    break;
                case enumUserGroups.RA:
                    where += sqlWhereKunde + " Vdgu in (Select VPGruppierung from VertriebspartnerGruppierung where Stufe = 3 and VpId = '" + vpId + "')";
                    break;
                case enumUserGroups.URA:
                    where += sqlWhereKunde + " (Eqvpid = '" + vpId + "' )";
                    break;
                case enumUserGroups.Tippgeber:
                    where += sqlWhereKunde + " (VpID = '" + vpId + "' )";
                    break;
                case enumUserGroups.MELNORIO_TG_2_GL:
                    where += sqlWhereKunde + " (RAID = '" + vpId + "' )";
                    break;
                case enumUserGroups.MELNORIO_TG_1_RL:
                    where += sqlWhereKunde + " (VpID IN (Select ID from Benutzer where GebiId IN(Select GebiId from Benutzer where ID = '" + vpId + "')))";
                    break;
                default:
                    // Returns "" even when addAnd is true, so no dangling AND is left behind.
                    return "";
            }

            return where;
        }

        /// <summary>
        /// Builds the condition for customers below the user in the hierarchy. Higher groups OR
        /// together the condition sets of the levels beneath them: Vertriebsdirektion uses the
        /// stufe 3, 2 and 1 sets, Regionaldirektion uses 2 and 1, and Regionalleiter uses 1 only.
        /// An empty string means no restriction.
        /// </summary>
        public static string WhereUntergeordneteKunden(string vpId, enumUserGroups gruppe, bool addAnd = true)
        {
            string sqlWhereKunde = addAnd ? " AND " : "";

            if (gruppe == enumUserGroups.VD_Assistance)
            {
                vpId = GetVDID(vpId);
            }

            vpId = vpId?.Replace("'", "''");

            // Matches groupings with vptyp 13 at stufe 3 for this user, and partners assigned to
            // the RA or Eqvpid of members listed in Mitargeordnet of the user's own companies. It
            // also matches direct RaId links, any VDGU grouping of the user, RAID and the user's
            // own VpID.
            string BedingungVertriebsdirektion = " VDGU IN (Select VPGruppierung From vertriebspartnergruppierung where vptyp = 13 AND vpID = '" + vpId + "' AND stufe = 3)"
                + " OR vpid IN (Select vpid From vertriebspartnergruppierung where vptyp = 13 AND vpID = '" + vpId + "' AND stufe = 3)"
                + " OR vpId In (Select ID from Benutzer where RaId in (Select ID from Benutzer where Mitgliedsnummer in (Select Mitargeordnet from Firmen where BenutzerId = '" + vpId + "')))"
                + " OR VpID In (Select ID from Benutzer where Eqvpid In (Select ID from Benutzer where Mitgliedsnummer in (Select Mitargeordnet from Firmen where BenutzerId = '" + vpId + "')))"
                + " OR Vpid In (Select ID from Benutzer where RaId = '" + vpId + "')"
                + " OR Vpid In (Select ID from Benutzer where EqVpid in (Select ID from Benutzer where Mitgliedsnummer In (Select Mitargeordnet from Firmen where BenutzerId = '" + vpId + "')))"
                + " OR VDGU In (Select VPGruppierung FROM VertriebspartnerGruppierung WHERE VpID = '" + vpId + "')"
                + " OR RAID = '" + vpId + "'"
                + " OR VpID = '" + vpId + "' ";
            string BedingungRegionaldirektion = " VDGU IN (Select VPGruppierung From vertriebspartnergruppierung where vptyp = 13 AND vpID = '" + vpId + "' AND stufe = 2)"
                + " OR vpid IN (Select vpid From vertriebspartnergruppierung where vptyp = 13 AND vpID = '" + vpId + "' AND stufe = 2)"
                + " OR vpId In (Select ID from Benutzer where RaId in (Select ID from Benutzer where Mitgliedsnummer in (Select Mitargeordnet from Firmen where BenutzerId = '" + vpId + "')))"
                + " OR VpID In (Select ID from Benutzer where Eqvpid In (Select ID from Benutzer where Mitgliedsnummer in (Select Mitargeordnet from Firmen where BenutzerId = '" + vpId + "')))"
                + " OR Vpid In (Select ID from Benutzer where RaId = '" + vpId + "')"
                + " OR Vpid In (Select ID from Benutzer where EqVpid in (Select ID from Benutzer where Mitgliedsnummer In (Select Mitargeordnet from Firmen where BenutzerId = '" + vpId + "')))"
                + " OR RAID = '" + vpId + "'"
                + " OR VpID = '" + vpId + "' ";
            // The lowest level: stufe 1 groupings with vptyp 13, or the user's own VpID.
            string BedingungRegionalleiter = " VDGU IN (Select VPGruppierung From vertriebspartnergruppierung where vptyp = 13 AND vpID = '" + vpId + "' AND stufe = 1)"
                + " OR vpid IN (Select vpid From vertriebspartnergruppierung where vptyp = 13 AND vpID = '" + vpId + "' AND stufe = 1)"
                + " OR VpID = '" + vpId + "' ";

            string where = "";

            // Wenn der User Vertriebsdirektion ist, kann er nur die Firmen seiner VDGU Liste sehen.
            switch (gruppe)
            {
                case enumUserGroups.Vertriebsdirektion:
                case enumUserGroups.VD_Assistance:
                    where += sqlWhereKunde + " (" + BedingungVertriebsdirektion + " OR " + BedingungRegionaldirektion + " OR " + BedingungRegionalleiter + ")";
                    break;
                case enumUserGroups.Regionaldirektion:
                    where += sqlWhereKunde + " (" + BedingungRegionaldirektion + " OR " + BedingungRegionalleiter + ")";
                    break;
                case enumUserGroups.Regionalleiter:
                    where += sqlWhereKunde + " (" + BedingungRegionalleiter + ")";
                    break;
                case enumUserGroups.Gebietsleiter:
                    where += sqlWhereKunde + " (VpID = '" + vpId + "')";
                    break;
                case enumUserGroups.RA:
                    where += sqlWhereKunde + " (RAID = '" + vpId + "' OR Vpid In (Select ID from Benutzer where RaId = '" + vpId + "'))";
                    break;
                case enumUserGroups.MELNORIO_TG_1_RL:
                    where += sqlWhereKunde + " (VpID IN (Select ID from Benutzer where GebiId IN(Select GebiId from Benutzer where ID = '" + vpId + "')))";
                    break;
                default:
                    return "";
            }

            return where;
        }

        public static DateTime GetStatusDatum(long id)
        {
            var sql = "SELECT Statusdatum FROM Firmen WHERE ID = " + id;
            return SqlAccessor.GetValue<DateTime>(sql);
        }

        public bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser)
        {
            // Placeholders {0}, {1} and {2} all take idUser and {3} takes idFirma. Every branch
            // selects the same FirmaId, so after UNION the count is 0 or 1. It is 1 when the
            // company is linked to the user in any of the three assignment tables.
            var sql = string.Format(@"SELECT COUNT(FirmaId) FROM (
                        SELECT FirmaId FROM FirmenBenutzerZuweisung WHERE FirmaId = {3} AND BenutzerId = {0}
                        UNION
                        SELECT FirmaId FROM FirmenSchulung WHERE FirmaId = {3} AND VpId = {1}
                        UNION
                        SELECT FirmaID FROM FirmenSGWindsteuerungBetreuer WHERE IDFirma = {3} AND IDBenutzer = {2})t1", idUser, idUser, idUser, idFirma);

            return SqlAccessor.GetValue<int>(sql) > 0;
        }

        public void UnqualifizierteInteressentenLoeschen(int tage, int idUser)
        {
            // Placeholders: {0} is the event type 3, {1} the user, {2} tage, {3} the Loeschbar
            // value 0, {4} the Nicht_loeschen value 1, and {5} the qualification-status subqueries
            // joined with UNION. The user's earlier rows in TMPAbnahmestellenLoeschbarkeit are
            // cleared first, so they do not mix with this run. Companies with no type-3 event
            // since dateadd(day, tage, getdate()) are then inserted. A negative tage looks back:
            // -30 covers the last 30 days. Finally Nicht_loeschen is set on the inserted rows,
            // which all carry Loeschbar 0.
            var sql = string.Format(@"DELETE FROM TMPAbnahmestellenLoeschbarkeit WHERE BenutzerID = {1};
                                      INSERT INTO TMPAbnahmestellenLoeschbarkeit(FirmaID, Loeschbar, BenutzerID)
                                      SELECT f.ID, {3}, {1} FROM Firmen f WHERE f.ID IN (SELECT * FROM ({5}) t) 
                                                                      AND NOT(EXISTS(SELECT EreignisId FROM Ereignisse WHERE EntityIdFirma = f.ID AND EreignisTypID = {0} AND Datum >= dateadd(day, {2}, getdate())));
                               UPDATE Firmen SET Nicht_loeschen = {4} WHERE ID IN(SELECT FirmaID FROM TMPAbnahmestellenLoeschbarkeit WHERE Loeschbar = {3} AND BenutzerID = {1}) ",
                                      3, idUser, tage, 0, 1, string.Join("UNION", ASRepository.GetUnterabfragenFirmenIDsAbnahmestellenQualifizierungStatus(EntityManager.GetTableName(typeof(KundeEntity)))));

            //Am Ende wird die Kundentabelle aktualisiert.
            SqlAccessor.Execute(sql);
        }



        /// <summary>
        /// Searches up to 1000 member companies. The KundenName text is matched by LIKE against ID,
        /// Name1 and Ort, with the first condition built with an empty connector and the rest with
        /// OR. Member-number equality is ORed in only when MitgliedsnummerOrID is positive, and
        /// KundenTypID is ANDed in when set. ISFollower and IsFBlack are always returned as false.
        /// Rows must satisfy fnGetFirmenid(ID) = ID and have equal internal and external member
        /// numbers.
        /// </summary>
        public List<KundensucheView> SearchKunde(SearchKundeFilter filter)
        {
            var firmenIdLike = clsSQLGen.GetLikeCondition(new[] { "Firmen.ID" }, filter.KundenName, "");
            var kundenNameLike = clsSQLGen.GetLikeCondition(new[] { "Firmen.Name1" }, filter.KundenName, "OR");
            var ortLike = clsSQLGen.GetLikeCondition(new[] { "Firmen.Ort" }, filter.KundenName, "OR");
            string mitgliedsnumerOrIDEqual = "";
            string mitgliedsnumerOrIDMatch = "";

            if (filter.MitgliedsnummerOrID > 0)
            {
                mitgliedsnumerOrIDEqual = clsSQLGen.GetIsEqualToCondition(new[] { "Firmen.MitgliedsnummerExt" }, filter.MitgliedsnummerOrID, "OR");
                mitgliedsnumerOrIDMatch = clsSQLGen.GetIsEqualToCondition(new[] { "Firmen.Mitgliedsnummer" }, filter.MitgliedsnummerOrID, "OR");
            }

            string kundenStatusEqual = "";
            if (filter.KundenTypID.HasValue)
            {
                kundenStatusEqual = clsSQLGen.GetIsEqualToCondition(new[] { "Firmen.IDKundenTyp" }, filter.KundenTypID.Value, "AND");
            }

            // Ausgabe der Firmen bei Eingabe der Mitgliedsnummer bzw. ID
            return SqlAccessor.GetList<KundensucheView>(
                    @"SELECT * FROM 
                    (SELECT TOP 1000
                                                      CONVERT(bit, 0) as ISFollower,
                                                      CONVERT(bit, 0) as IsFBlack,
                                                      Firmen.ID as ID,
                                                      Firmen.MitgliedsnummerExt,
                                                      IsNull(NULLIF(Firmen.Mitgliedsnummer, 0), Firmen.MitgliedsnummerExt) AS Mitgliedsnummer,
                                                      Firmen.Name1 AS Firma,
                                                      Firmen.Name2,
                                                      dbo.fnGetKundenStatus(Firmen.ID) AS Statustext,
                                                      Firmen.IDPLZ as PLZID,
                                                      Firmen.Strasse,
                                                      Firmen.HausNr,
                                                      Firmen.Ort,
                                                      Firmen.Telefon,
                                                      Firmen.Telefax,
                                                      Firmen.Aufnahmedatum,
                                                      Firmen.BenutzerID AS VpID,
                                                      Firmen.BenutzerID as VDID,
                                                            Firmen.IstTestprodukt as IsStammPartnerKonto
                                                      FROM Firmen
                                                       WHERE 1 = 1 " + kundenStatusEqual + @"
                                                     AND (" + firmenIdLike + " " + kundenNameLike + " " + ortLike + " " + mitgliedsnumerOrIDMatch + " " + mitgliedsnumerOrIDEqual + @")
                                                     AND fnGetFirmenid(Firmen.ID) = Firmen.ID 
                                                     AND Firmen.MitgliedsnummerExt = Firmen.Mitgliedsnummer -- Nur Kontakte mit echten Mitgliedschaften.
                                                     ORDER BY Statustext DESC, Firmen.IDPLZ, Firmen.Ort, Firmen.NAme1, Firmen.Name2
                                                     ) AS Contacts");
        }

        public List<FirmaVertriebsstempelHistorie> GetAktuelleVertriebsstempel()
        {
            // Returns history rows whose Aktiv column equals 5.
            return SqlAccessor.GetList<FirmaVertriebsstempelHistorie>($"Select * from FirmaVertriebsstempelHistorie where Aktiv = {5}");
        }

        public PartnerAsEntity GetKundenstempel(long? idFirma)
        {
            // Self-join: A is the customer and N is the company whose VDID equals A's BenutzerID.
            // Column names come from the Firmen__N and Firmen__A constants, and top 1 keeps one
            // row when several N rows match.
            return SqlAccessor.GetEntity<PartnerAsEntity>($@"Select top 1 
                        N.{Firmen__N.NR_1} as PartnerNr1,
                        N.{Firmen__N.NR_2} as PartnerNr2,
                        N.{Firmen__N.NR_3} as PartnerNr3,
                        N.{Firmen__N.NR_4} as PartnerNr4,
                        A.{Firmen__A.ID} as IdFirma, -- die Firmen ID verlangt PrimaryKeyHelper
                        N.{Firmen__N.Suchbegriff} as PartnerSuchbegriff,
                        N.{Firmen__N.Name1} as PartnerName1,
                        N.{Firmen__N.Name2} as PartnerName2,
                        N.{Firmen__N.Name3} as PartnerName3
                        from Firmen A 
                        inner join Firmen N on N.VDID = A.BenutzerID 
                        where A.ID = {idFirma}");
        }

        public KundensucheView GetKundensucheView(long firmaId)
        {
            // Selects raw Firmen columns, so the aliases that SearchKunde computes, such as
            // Statustext, Firma, VpID and VDID, are not produced by this query.
            return SqlAccessor.GetEntity<KundensucheView>($"Select * from Firmen where ID = {firmaId}");
        }

        public int GetIDKundenTyp(long firmaID)
        {
            // Reads the same IDKundenTyp column that SearchKunde filters on through KundenTypID.
            return SqlAccessor.GetValue<int>($"SELECT IDKundenTyp FROM Firmen WHERE ID = {firmaID}");
        }
    }
}
