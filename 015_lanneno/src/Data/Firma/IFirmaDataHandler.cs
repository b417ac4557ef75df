/*
 * Contract for loading, filling, merging and saving the typed FirmaDs data set, and for setting a
 * company's password; both writes return a DbHandler.SaveResult.
 */
using System.Data;
using System.Data.SqlClient;
using lanneno.Data.Components;
using DbHandler = lanneno.Data.Components.DbHandler;
using lanneno.Data.Kontakt;
using lanneno.enums.Kontakt;

namespace lanneno.Data.Firma;

public interface IFirmaDataHandler
{
    void FillDataSet(FirmaDs dSet);
    void FillTable(FirmaDs dSet, DataTable dTable);
    FirmaDs LoadDataSet();
    /// <summary>
    /// Narrows the load to one company key, whereas LoadDataSet takes no argument.
    /// </summary>
    FirmaDs LoadDataSetById(long idFirma);
    void MergeTable(FirmaDs dSet, DataTable dTable);
    DbHandler.SaveResult SaveDataSet(FirmaDs dSet);
    DbHandler.SaveResult SetPassword(long idFirma, string Password);
}
