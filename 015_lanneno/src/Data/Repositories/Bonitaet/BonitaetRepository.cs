/*
 * Reads and writes credit-rating data in tbl_BonitaetDaten, where each row is found by a reference
 * ID and a reference type, and runs checks on the calculations linked to a company. The
 * Creditreform, payment-terms and metadata getters all call Read and wrap the same row in a
 * different entity, so each call costs one query. Write chooses between insert and update by the
 * record ID.
 */
using lanneno.SQL;
using System;
using System.Data;

namespace lanneno.Data.Repositories.Bonitaet
{
    public class BonitaetRepository
    {
        private static BonitaetRepository instance;

        private BonitaetRepository()
        {
        }

        public static BonitaetRepository Current
        {
            get 
            {
                return instance ?? (instance = new BonitaetRepository());
            }
        }

        public Data.Entities.Bonität.BonitaetCreditreform GetDatenCreditreform(long refID, int refType)
        {
            return new Data.Entities.Bonität.BonitaetCreditreform(Read(refID, refType));
        }

        public Data.Entities.Bonität.BonitaetZahlungsmodalitaeten GetDatenZahlungsmodalitaeten(long refID, int refType)
        {
            return new Data.Entities.Bonität.BonitaetZahlungsmodalitaeten(Read(refID, refType));
        }

        public Data.Entities.Bonität.BonitaetMetaDaten GetMetaDaten(long refID, int refType)
        {
            return new Data.Entities.Bonität.BonitaetMetaDaten(Read(refID, refType));
        }

        public Data.Entities.Bonität.BonitaetDaten Read(long refID, int refType)
        {
            return SqlAccessor.GetEntity<Data.Entities.Bonität.BonitaetDaten>($"select * from tbl_BonitaetDaten where RefID = {refID} and RefType = {refType}");
        }

        public void Write(Data.Entities.Bonität.BonitaetDaten bonitaetDaten)
        {
            // An ID of 0 marks a record that was never stored, so it is inserted; any other ID
            // updates the existing row.
            if (bonitaetDaten.BonitaetDatenID == 0)
                SqlAccessor.Insert(bonitaetDaten);
            else
                SqlAccessor.Update(bonitaetDaten);
        }

 
        public bool GetSecurityAbschlag(long idFirma)
        {
            // True when dbo.GetAllCalculationsRelatedToFirma returns three or more rows for the
            // company; for example, 3 rows gives true and 2 rows gives false.
            return SqlAccessor.GetValue<bool>($"select case when NumberOfCalculations >= 3 then 1 else 0 end as 'SecurityAbschlag' from (select count(*) as 'NumberOfCalculations' from dbo.GetAllCalculationsRelatedToFirma({idFirma})) as Temp");
        }
        
        public DataTable GetSecurityAbschlagAbnahmestelle(long idFirma)
        {
            // Among rows with BEWERTUNG_TYP 1, groups by BEW_CALC1_ANZ and keeps only the group
            // with the highest value, then reports that value, the group's row count and the
            // SecurityTyp1 flag.
            var query = $@"
SELECT anz.BEW_CALC1_ANZ  AS 'AnzCalcs', anz.anz AS 'NumberOfTyp1Calcs', case when anz.BEW_CALC1_ANZ  >= 3 AND anz.anz = 0 then 1 else 0 end AS 'SecurityTyp1'
    from (SELECT TOP 1 count(*) anz, BEW_CALC1_ANZ
	from dbo.GetAllCalculationsRelatedToFirma({idFirma}) 
	WHERE  BEWERTUNG_TYP = {1}
	GROUP BY BEW_CALC1_ANZ order by BEW_CALC1_ANZ desc) as anz

SELECT anz.BEW_CALC1_ANZ  AS 'AnzCalcs', anz.anz AS 'NumberOfTyp1Calcs', case when anz.BEW_CALC1_ANZ  >= 3 AND anz.anz = 0 then 1 else 0 end AS 'SecurityTyp1'
from (SELECT TOP 1 count(*) anz, BEW_CALC1_ANZ
from dbo.GetAllCalculationsRelatedToFirma({idFirma}) 
WHERE  BEWERTUNG_TYP = {1}
GROUP BY BEW_CALC1_ANZ order by BEW_CALC1_ANZ desc) as anz
";

            return SqlAccessor.GetDataTable(query);
        }

        public DataTable Get(string tabelle, string whereBedingung)
        {
            // Both arguments are required: if either is null or empty, ArgumentNullException is
            // thrown before any SQL is built.
            if (string.IsNullOrEmpty(tabelle) || string.IsNullOrEmpty(whereBedingung))
                throw new ArgumentNullException();

            var sql = "select * from " + tabelle + " where " + whereBedingung;

            return SqlAccessor.GetDataTable(sql);
        }


        public bool BonitaetsdatenVorhanden(long idFirma)
        {
            // Matches on RefID alone, so a row of any RefType counts.
            return SqlAccessor.GetValue<int>($"select count(*) from tbl_BonitaetDaten where RefID = {idFirma}") > 0;
        }
    }
}
