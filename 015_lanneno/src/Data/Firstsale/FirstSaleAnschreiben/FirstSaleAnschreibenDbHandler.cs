/*
 * Builds a FirstSaleAnschreibenDs from one fixed SQL query. The rows are read into a DataTable,
 * renamed to the dataset's view table and merged in through the base class's MergeTable.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;

using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.Firstsale.FirstSaleAnschreiben
{
    internal class FirstSaleAnschreibenDbHandler : DbHandlerBase<FirstSaleAnschreibenDs>
    {
        public FirstSaleAnschreibenDs LoadDataSet()
        {
            SqlAccessor.isInitialized(true);

            FirstSaleAnschreibenDs ds = new FirstSaleAnschreibenDs();

            StringBuilder sqlBuilder = new StringBuilder();

            // A VertragsartLookup row joins whenever its id appears anywhere in the
            // VertragsartJson text, so one form can yield several rows, and DISTINCT removes only
            // fully identical ones. A form with no matching request still appears, with a null
            // stateFs. The explicit collation on both sides lets the two IDs compare even when
            // their columns are collated differently.
            sqlBuilder.Append(@"
select distinct ff.FirstSaleFormularIDGuid gfs, t.VertragsartID vertragsart, KK.Kundennr kundennr, K.Firma firma, FF.Calfosname namePartner, FF.Vorname vornamePartner, 
FF.Nachname nachnamePartner, fsFlowState.flowstate stateFs, ff.AWMitarbeiterID, FF.AbschlussFrist, GlasFaserWochen, ff.Geb,
ka.AnspID, ka.Nachname nameAnsprechpartner, ka.Vorname vornameAnsprechpartner, ff.GlasFaserWochen
 from ff 
inner join k on FF.KundeID = k.ID 
inner join kundenkontakt kk on ff.KundenkontaktID = kk.ID 
left join VertragsartLookup t on ff.VertragsartJson LIKE '%' + cast(t.id as varchar(100)) + '%'
inner join KundenansprechpartnerBase ka on ff.AnspID = ka.AnspID
left join (
Select
RequestID,
FlowState As flowstate
from fs.request
where IsTest = 0) as fsFlowState
on fsFlowState.RequestID COLLATE SQL_Latin1_General_CP1_CI_AS = FF.FirstSaleFormularID COLLATE SQL_Latin1_General_CP1_CI_AS
");
            DataTable dTable = SqlAccessor.GetDataTable(sqlBuilder.ToString());
            // The name is set before MergeTable so the rows are merged under this table name.
            dTable.TableName = "FirstSaleAnschreiben_View_FormsAndContracts";

            MergeTable(ds, dTable);
            
            return ds;
        }
    }
}
