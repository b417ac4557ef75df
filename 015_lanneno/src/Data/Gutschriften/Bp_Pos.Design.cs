/*
 * Static lookups for the BP positions and sales of one credit note. Every method calls
 * SqlAccessor.isInitialized(true), formats the IDs into the SQL text and returns the result of
 * SqlAccessor.GetDataTable. Get_Dif and Get_Dif_Ko split the stored Bp_Pos rows into two sets by
 * AngeboteID and BSP. Get_Eigeneumsätze and Get_Eigeneumsätze_Ko send batches that depend on
 * temporary tables in the session. Get_FP reads Fp_rueckstand_view.
 */
using System.Data;
using System.Xml.Serialization;

namespace lanneno.Data.Gutschriften {
    using lanneno.SQL;
    
    
    public class Bp_Pos {
        public static System.Data.DataTable Get_Dif(long IDGutschrift) {
            SqlAccessor.isInitialized(true);
            // Returns every position of the credit note except those with AngeboteID 1 and BSP
            // above 400, which Get_Dif_Ko returns. For example, AngeboteID 1 with BSP 450 goes
            // only to Get_Dif_Ko, while BSP 400 stays here. Under SQL NULL logic, a row with
            // AngeboteID 1 and BSP NULL is in neither result, while AngeboteID 2 with BSP NULL
            // stays here.
            string strSQL = string.Format(@"
SELECT Bp_Pos.Bp_PosID, Bp_Pos.IDGutschrift, Bp_Pos.Jahr, 
Bp_Pos.Monat, Bp_Pos.Betrag, Bp_Pos.BSP, 
Bp_Pos.Laufzeit, Bp_Pos.bExported, Bp_Pos.TS, 
Bp_Pos.FilialId, Bp_Pos.UserId, Bp_Pos.Kundengeworben, 
Bp_Pos.FirstsaleID, Bp_Pos.AngeboteID, Bp_Pos.CreateDat, 
Bp_Pos.AnrufDatum, Bp_Pos.AnrufUhrzeit, 
Bp_Pos.DauerEnergiegespräch 
FROM Bp_Pos 
WHERE Bp_Pos.IDGutschrift={0} And NOT (AngeboteID=1 and BSP>400)", IDGutschrift);
            return SqlAccessor.GetDataTable(strSQL);
        }
        
        public static System.Data.DataTable Get_Dif_Ko(long IDGutschrift) {
            SqlAccessor.isInitialized(true);
            // This filter is the exact complement of the Get_Dif filter for rows where both
            // AngeboteID and BSP are set.
            string strSQL = string.Format(@"
SELECT Bp_Pos.Bp_PosID, Bp_Pos.IDGutschrift, Bp_Pos.Jahr, 
Bp_Pos.Monat, Bp_Pos.Betrag, Bp_Pos.BSP, 
Bp_Pos.Laufzeit, Bp_Pos.bExported, Bp_Pos.TS, 
Bp_Pos.FilialId, Bp_Pos.UserId, Bp_Pos.Kundengeworben, 
Bp_Pos.FirstsaleID, Bp_Pos.AngeboteID, Bp_Pos.CreateDat, 
Bp_Pos.AnrufDatum, Bp_Pos.AnrufUhrzeit, 
Bp_Pos.DauerEnergiegespräch 
FROM Bp_Pos 
WHERE Bp_Pos.IDGutschrift={0} 
and AngeboteID=1 and BSP>400", IDGutschrift);
            return SqlAccessor.GetDataTable(strSQL);
        }
        
        /// <summary>
        /// ProduktID only chooses the column prefix for ProduktId. iIDKonfig is copied into every
        /// row as a literal column.
        /// </summary>
        public static System.Data.DataTable Get_Eigeneumsätze(long IDGutschrift, int ProduktID, int iIDKonfig)
        {
            SqlAccessor.isInitialized(true);
            // The prefix is empty for every product except 2, so the column read is plain
            // ProduktId. For ProduktID 2 it becomes Strom_ProduktId.
            string strJoin = "";
            if (ProduktID == 2)
            {
                strJoin = "Strom_";
            }

            // Placeholder {0} takes strJoin, {4} takes IDGutschrift and {5} takes iIDKonfig. The
            // source, #temp_tblEigeneumsätze_Gutschrift_wo_Stornozahltag aliased as
            // Eigeneumsätze_View, is not created here, so it must already exist in the session.
            // The target #temp_tblEigeneumsätze_Gutschrift must not exist yet, or SELECT INTO
            // fails. The UPDATE then matches cancellations against the real Eigeneumsätze_View by
            // credit note and KundenID.
            string strSQL = string.Format(@"
SELECT Eigeneumsätze_View.IDProvPosition, 
YEAR(Eigeneumsätze_View.Ats) AS Jahr, 
MONTH(Eigeneumsätze_View.Ats) AS Monat, 
Eigeneumsätze_View.SalesID, 
Eigeneumsätze_View.Code, Eigeneumsätze_View.Provision, 
Eigeneumsätze_View.Grundprovision, Eigeneumsätze_View.ExtraProvision, 
Eigeneumsätze_View.Prämie, Eigeneumsätze_View.Storniert, 
Eigeneumsätze_View.Stornogrund1, 
init_Stornogruende.Code AS Code1, 
Eigeneumsätze_View.Stornogrund2, 
init_Stornogruende_1.Code AS Code2, 
Eigeneumsätze_View.SpezialProvision, 
Eigeneumsätze_View.LockExpire, 
--** ABC 03.04.2008 - StornoZahltag – Anzeige eines ‘evtl.  Gegenstorno’ (auslesen der zugehörigen Position aus eigeneumsätze_view)
Eigeneumsätze_View.StornoZahltag, 
Eigeneumsätze_View.FilialId, 
Eigeneumsätze_View.Ats_User, 
Eigeneumsätze_View.UserId, 
0 AS bExported, 
Eigeneumsätze_View.FirstsaleID, 
Eigeneumsätze_View.IDGutschrift, 
Eigeneumsätze_View.TS, 
Eigeneumsätze_View.KundenId, 
{0}ProduktId as ProduktId,
{5} AS iIDKonfig
into #temp_tblEigeneumsätze_Gutschrift
FROM #temp_tblEigeneumsätze_Gutschrift_wo_Stornozahltag Eigeneumsätze_View 
LEFT OUTER JOIN init_Stornogruende AS init_Stornogruende_1 ON Eigeneumsätze_View.Stornogrund2=init_Stornogruende_1.id_Stornogruende
LEFT OUTER JOIN init_Stornogruende ON Eigeneumsätze_View.Stornogrund1 = init_Stornogruende.id_Stornogruende Left OUTER JOIN Gutschriften ON Gutschriften.IDGutschrift = Eigeneumsätze_View.IDGutschrift
WHERE (Eigeneumsätze_View.IDGutschrift={4})
ORDER BY Kundennachname,Gutschrifteinnr DESC;

UPDATE #temp_tblEigeneumsätze_Gutschrift 
SET StornoZahltag = (
		SELECT Max(eigene1.Ats) 
		FROM Eigeneumsätze_View as eigene1 
		WHERE eigene1.IDGutschrift=#temp_tblEigeneumsätze_Gutschrift.IDGutschrift 
		AND eigene1.Storniert='1' 
		AND eigene1.KundenID=#temp_tblEigeneumsätze_Gutschrift.KundenID) 
WHERE Storniert=1

SELECT * FROM #temp_tblEigeneumsätze_Gutschrift", new object[] {
                        strJoin,
                        strJoin,
                        strJoin,
                        strJoin,
                        IDGutschrift,
                        iIDKonfig});
            // Only the final SELECT returns rows, because SELECT INTO and UPDATE return none.
            return SqlAccessor.GetDataTable(strSQL);
        }

        /// <summary>
        /// The first SELECT in this batch has no INTO, so the batch returns two result sets: the
        /// view rows and then the temp table. ProduktId is fixed to 0, and Code3 is looked up in
        /// Init_Abrechnungsarten through the credit note's Abr_ArtzuRZ_ID. The NOT IN test is
        /// applied to the requested credit note itself: if it is listed as ehem_IDGut of a
        /// non-cancelled Fp_rueckstand row with the same FirstsaleID and UserID, the first result
        /// set is empty.
        /// </summary>
        public static System.Data.DataTable Get_Eigeneumsätze_Ko(long IDGutschrift) {
            SqlAccessor.isInitialized(true);
            // The UPDATE and the final SELECT work on #temp_tblEigeneumsätze_Gutschrift, which
            // this batch does not create. The temp table must already exist in the session for
            // them to run. Stornogrund2 is cast to int before it is matched against
            // id_Stornogruende.
            string strSQL = string.Format(@"
SELECT Eigeneumsaetze_Kommunikation_View.IDProvPosition, 
YEAR(Eigeneumsaetze_Kommunikation_View.Ats) AS Jahr,  
MONTH(Eigeneumsaetze_Kommunikation_View.Ats) AS Monat, 
Eigeneumsaetze_Kommunikation_View.SalesID,  
Eigeneumsaetze_Kommunikation_View.Code, Eigeneumsaetze_Kommunikation_View.Provision, 
Eigeneumsaetze_Kommunikation_View.Grundprovision, Eigeneumsaetze_Kommunikation_View.ExtraProvision, 
Eigeneumsaetze_Kommunikation_View.Prämie, Eigeneumsaetze_Kommunikation_View.Storniert, 
Eigeneumsaetze_Kommunikation_View.Stornogrund1,  
init_Stornogruende.Code AS Code1, 
Eigeneumsaetze_Kommunikation_View.Stornogrund2,  
init_Stornogruende_1.Code AS Code2, 
Init_Abrechnungsarten.Code AS Code3, 
Eigeneumsaetze_Kommunikation_View.SpezialProvision, 
Eigeneumsaetze_Kommunikation_View.LockExpire,  
--ABC 03.04.2008 - StornoZahltag – Anzeige eines ‘evtl.  Gegenstorno’ (auslesen der zugehörigen Position aus eigeneumsätze_view) 
Eigeneumsaetze_Kommunikation_View.StornoZahltag,  
Eigeneumsaetze_Kommunikation_View.FilialId, 
Eigeneumsaetze_Kommunikation_View.Ats_User, 
Eigeneumsaetze_Kommunikation_View.UserId, 0 AS bExported,  
Eigeneumsaetze_Kommunikation_View.FirstsaleID, 
Eigeneumsaetze_Kommunikation_View.IDGutschrift, 
Eigeneumsaetze_Kommunikation_View.TS,  
Eigeneumsaetze_Kommunikation_View.KundenId,   
0 AS ProduktId, Eigeneumsaetze_Kommunikation_View.AnzahlEnergie 
FROM init_Stornogruende RIGHT JOIN (Init_Abrechnungsarten 
RIGHT OUTER JOIN 
(IDGutschriften RIGHT OUTER JOIN Eigeneumsaetze_Kommunikation_View ON 
IDGutschriften.IDGutschrift = Eigeneumsaetze_Kommunikation_View.IDGutschrift) 
ON Init_Abrechnungsarten.id_init_abr = IDGutschriften.Abr_ArtzuRZ_ID) 
ON init_Stornogruende.id_Stornogruende = Eigeneumsaetze_Kommunikation_View.Stornogrund1 
LEFT OUTER JOIN init_Stornogruende AS init_Stornogruende_1 
ON CAST(Eigeneumsaetze_Kommunikation_View.Stornogrund2 AS int) = init_Stornogruende_1.id_Stornogruende 
WHERE (Eigeneumsaetze_Kommunikation_View.IDGutschrift={0}) 
AND (Eigeneumsaetze_Kommunikation_View.IDGutschrift 
NOT IN (SELECT Fp_rueckstand.ehem_IDGut FROM Fp_rueckstand, IDGutschriften 
WHERE Fp_rueckstand.ehem_IDGut=IDGutschriften.IDGutschrift AND Fp_rueckstand.Storniert=0 
AND Fp_rueckstand.FirstsaleID=IDGutschriften.FirstsaleID 
AND Fp_rueckstand.UserID=IDGutschriften.UserID)) 

UPDATE #temp_tblEigeneumsätze_Gutschrift 
SET StornoZahltag = (
		SELECT Max(eigene1.Ats) 
		FROM Eigeneumsätze_View as eigene1 
		WHERE eigene1.IDGutschrift=#temp_tblEigeneumsätze_Gutschrift.IDGutschrift 
		AND eigene1.Storniert='1' 
		AND eigene1.KundenID=#temp_tblEigeneumsätze_Gutschrift.KundenID) 
WHERE Storniert=1

SELECT * FROM #temp_tblEigeneumsätze_Gutschrift 
ORDER BY Kundennachname, Gutschrifteinnr DESC;", IDGutschrift);
            return SqlAccessor.GetDataTable(strSQL);
        }

        public static System.Data.DataTable Get_FP(long IDGutschrift)
        {
            SqlAccessor.isInitialized(true);
            // Jahr is numeric from DatePart, while Monat is the month name as text from DateName,
            // in the session's language.
            string strSQL = string.Format(@"
SELECT Fp_rueckstand_view.TS, 
Fp_rueckstand_view.UserId, Fp_rueckstand_view.FilialID, Fp_rueckstand_view.IDProvPosition, Fp_rueckstand_view.IDGutschrift, 
                         DatePart(Year, Fp_rueckstand_view.Ats) AS Jahr, DateName(Month, Fp_rueckstand_view.Ats) AS Monat, Fp_rueckstand_view.Ats_User
FROM            Fp_rueckstand_view
WHERE Fp_rueckstand_view.IDGutschrift= {0}", IDGutschrift);
            // Rows come from Fp_rueckstand_view only for the given credit note.
            return SqlAccessor.GetDataTable(strSQL);
        }
    }
}
