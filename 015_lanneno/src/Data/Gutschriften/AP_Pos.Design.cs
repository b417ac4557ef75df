/*
 * Static lookups for the positions of one credit note (IDGutschrift). Every method first calls
 * SqlAccessor.isInitialized(true), formats the given IDs into the SQL text and returns the result
 * of SqlAccessor.GetDataTable. Get_Dif and Get_FP are single SELECTs. Get_Eigeneumsätze and
 * Get_Nachgereichte send a batch that copies rows into #temp_tblEigeneumsätze_Vorauszahlung,
 * rewrites StornoZahltag for cancelled rows and then selects that table.
 */
using System.Data;
using System.Xml.Serialization;

namespace lanneno.Data.Gutschriften {
    using lanneno.SQL;
    
    
    public class AP_Pos {
        public static System.Data.DataTable Get_Dif(long IDGutschrift) {
            SqlAccessor.isInitialized(true);
            // Reads the stored AP_Pos rows of the credit note, including bExported and both
            // cancellation reasons.
            string strSQL = string.Format(@"
SELECT AP_Pos.AP_PosID, AP_Pos.IDGutschrift, AP_Pos.Jahr, 
AP_Pos.Monat, AP_Pos.Betrag, AP_Pos.bExported, 
AP_Pos.TS, AP_Pos.FilialId, AP_Pos.UserId, 
AP_Pos.ProduktID, AP_Pos.StoniertvomUmsatz, 
AP_Pos.Stornogrund1, AP_Pos.Stornogrund2 
FROM AP_Pos 
WHERE AP_Pos.IDGutschrift={0}", IDGutschrift);
            return SqlAccessor.GetDataTable(strSQL);
        }
        
        /// <summary>
        /// Format placeholders {0} and {1} both receive ProduktID, and {2} receives IDGutschrift.
        /// The product ID is therefore both returned as a varchar ProduktId column and used as the
        /// AngebotsID filter. For ProduktID 3 and IDGutschrift 17, the batch filters AngebotsID=3
        /// AND IDGutschrift=17 and returns ProduktId '3'.
        /// </summary>
        public static System.Data.DataTable Get_Eigeneumsätze(long IDGutschrift, int ProduktID) {
            SqlAccessor.isInitialized(true);
            // The RIGHT OUTER JOIN keeps every view row even when it has no first cancellation
            // reason, and Code1 is then NULL. The second reason is resolved through a second alias
            // of init_Stornogruende. SELECT INTO fails if #temp_tblEigeneumsätze_Vorauszahlung
            // already exists in the session. The UPDATE sets StornoZahltag of cancelled rows to
            // the latest Ats among cancelled view rows with the same credit note and KundenID.
            string strSQL = string.Format(@"
SELECT Eigeneumsätze_Vorauszahlung_View.IDGutschrift, 
Eigeneumsätze_Vorauszahlung_View.IDProvPosition, 
Eigeneumsätze_Vorauszahlung_View.FilialId, 
Eigeneumsätze_Vorauszahlung_View.Ats_User, 
Eigeneumsätze_Vorauszahlung_View.UserId, 
Eigeneumsätze_Vorauszahlung_View.Grundprovision, 
Eigeneumsätze_Vorauszahlung_View.ExtraProvision, 
Eigeneumsätze_Vorauszahlung_View.SpezialProvision, 
Eigeneumsätze_Vorauszahlung_View.TS, 
Eigeneumsätze_Vorauszahlung_View.Storniert, 
Eigeneumsätze_Vorauszahlung_View.Stornogrund1, 
init_Stornogruende.Code AS Code1, 
Eigeneumsätze_Vorauszahlung_View.Stornogrund2, 
init_Stornogruende_1.Code AS Code2, 
YEAR(Eigeneumsätze_Vorauszahlung_View.Ats) AS Jahr, 
MONTH(Eigeneumsätze_Vorauszahlung_View.Ats) AS Monat, 
Eigeneumsätze_Vorauszahlung_View.PositionsPrämie, 
Eigeneumsätze_Vorauszahlung_View.StornoZahltag, 
0 AS bexported, 
Eigeneumsätze_Vorauszahlung_View.KundenID, 
CONvERT(varchar,{0}) as ProduktId
into #temp_tblEigeneumsätze_Vorauszahlung
FROM init_Stornogruende 
RIGHT OUTER JOIN Eigeneumsätze_Vorauszahlung_View 
ON init_Stornogruende.id_Stornogruende = Eigeneumsätze_Vorauszahlung_View.Stornogrund1 
LEFT OUTER JOIN init_Stornogruende AS init_Stornogruende_1 
ON Eigeneumsätze_Vorauszahlung_View.Stornogrund2 = init_Stornogruende_1.id_Stornogruende
WHERE (((Eigeneumsätze_Vorauszahlung_View.AngebotsID)={1}) AND ((Eigeneumsätze_Vorauszahlung_View.IDGutschrift)={2}));


UPDATE #temp_tblEigeneumsätze_Vorauszahlung 
SET StornoZahltag = (
		SELECT Max(eigene1.Ats) 
		FROM Eigeneumsätze_Vorauszahlung_View as eigene1 
		WHERE eigene1.IDGutschrift={2} 
		AND eigene1.Storniert='1' 
		AND eigene1.KundenID=#temp_tblEigeneumsätze_Vorauszahlung.KundenID) 
WHERE Storniert=1


SELECT *  
FROM #temp_tblEigeneumsätze_Vorauszahlung
", ProduktID, ProduktID, IDGutschrift);
            // SELECT INTO and UPDATE return no rows, so the final SELECT is the batch's only
            // result set.
            return SqlAccessor.GetDataTable(strSQL);
        }
        
        /// <summary>
        /// Jahr comes from DatePart as a number. Monat comes from DateName, so it is the month name
        /// as text in the session's language, not a month number as in Get_Dif.
        /// </summary>
        public static System.Data.DataTable Get_FP(long IDGutschrift) {
            SqlAccessor.isInitialized(true);
            string strSQL = string.Format(@"
SELECT Fp_rueckstand_view.TS, Fp_rueckstand_view.UserId, Fp_rueckstand_view.FilialID, Fp_rueckstand_view.IDProvPosition, Fp_rueckstand_view.IDGutschrift, 
                         DatePart(Year, Fp_rueckstand_view.Ats) AS Jahr, DateName(Month, Fp_rueckstand_view.Ats) AS Monat, Fp_rueckstand_view.Ats_User
FROM            Fp_rueckstand_view
WHERE Fp_rueckstand_view.IDGutschrift= {0}", IDGutschrift);
            return SqlAccessor.GetDataTable(strSQL);
        }
        
        /// <summary>
        /// ProduktId is fixed to 4 in this query, and both format placeholders receive
        /// IDGutschrift.
        /// </summary>
        public static System.Data.DataTable Get_Nachgereichte(long IDGutschrift) {
            SqlAccessor.isInitialized(true);
            // A row is kept when, for at least one of its two reasons, intern is NULL (which
            // includes having no matching reason) or 0. It is dropped only when both reasons are
            // intern. For example, reason 1 with intern=1 and no reason 2 stays. The NOT IN test
            // is applied to the requested credit note itself: if it appears as ehem_IDGut of a
            // non-cancelled Fp_rueckstand row with the same FirstsaleID and UserID, the result is
            // empty. The latest cancellation date is matched per FirstSalesID, not per KundenID.
            string strSQL = string.Format(@"
SELECT Eigeneumsätze_Vorauszahlung_View.IDGutschrift, 
Eigeneumsätze_Vorauszahlung_View.IDProvPosition, 
Eigeneumsätze_Vorauszahlung_View.FilialId, 
Eigeneumsätze_Vorauszahlung_View.Ats_User, 
Eigeneumsätze_Vorauszahlung_View.UserId, 
Eigeneumsätze_Vorauszahlung_View.Grundprovision, 
Eigeneumsätze_Vorauszahlung_View.ExtraProvision, 
Eigeneumsätze_Vorauszahlung_View.SpezialProvision, 
Eigeneumsätze_Vorauszahlung_View.TS, 
Eigeneumsätze_Vorauszahlung_View.Storniert, 
Eigeneumsätze_Vorauszahlung_View.Stornogrund1, 
init_Stornogruende.Code AS Code1, 
Eigeneumsätze_Vorauszahlung_View.Stornogrund2, 
init_Stornogruende_1.Code AS Code2, 
YEAR(Eigeneumsätze_Vorauszahlung_View.Ats) AS Jahr, 
MONTH(Eigeneumsätze_Vorauszahlung_View.Ats) AS Monat, 
Eigeneumsätze_Vorauszahlung_View.PositionsPrämie, 
Eigeneumsätze_Vorauszahlung_View.StornoZahltag, 
0 AS bexported, 
Eigeneumsätze_Vorauszahlung_View.FirstSalesID, 
4 as ProduktId
into #temp_tblEigeneumsätze_Vorauszahlung
FROM IDGutschriften 
LEFT OUTER JOIN init_Stornogruende RIGHT OUTER JOIN Eigeneumsätze_Vorauszahlung_View 
ON init_Stornogruende.id_Stornogruende = Eigeneumsätze_Vorauszahlung_View.Stornogrund1 
LEFT OUTER JOIN init_Stornogruende AS init_Stornogruende_1 ON Eigeneumsätze_Vorauszahlung_View.Stornogrund2 = init_Stornogruende_1.id_Stornogruende ON IDGutschriften.IDGutschrift = Eigeneumsätze_Vorauszahlung_View.IDGutschrift
WHERE (((IDGutschriften.IDGutschrift)={0}) 
and (((init_Stornogruende.intern) IS NULL 
OR (init_Stornogruende.intern)=0) 
OR ((init_Stornogruende_1.intern) IS NULL OR (init_Stornogruende_1.intern)=0)))
AND (Eigeneumsätze_Vorauszahlung_View.IDGutschrift NOT IN 
(SELECT fp.ehem_IDGut FROM Fp_rueckstand fp, IDGutschriften 
WHERE fp.ehem_IDGut=IDGutschriften.IDGutschrift 
AND fp.Storniert=0 AND fp.FirstsaleID=IDGutschriften.FirstsaleID AND fp.UserID=IDGutschriften.UserID));

UPDATE #temp_tblEigeneumsätze_Vorauszahlung 
SET StornoZahltag = (
		SELECT Max(eigene1.Ats) 
		FROM Eigeneumsätze_Vorauszahlung_View as eigene1 
		WHERE eigene1.IDGutschrift={1} 
		AND eigene1.Storniert='1' 
		AND eigene1.FirstSalesID=#temp_tblEigeneumsätze_Vorauszahlung.FirstSalesID) 
WHERE Storniert=1


SELECT *
FROM #temp_tblEigeneumsätze_Vorauszahlung", IDGutschrift, IDGutschrift);
            // As in Get_Eigeneumsätze, the final SELECT is the batch's only result set.
            return SqlAccessor.GetDataTable(strSQL);
        }
    }
}
