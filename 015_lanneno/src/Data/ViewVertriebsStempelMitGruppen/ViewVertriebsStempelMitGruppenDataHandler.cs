using System;
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;
using lanneno.SQL;

namespace lanneno.Data.ViewVertriebsStempelMitGruppen
{
  /// <summary>
  /// View of business data access for ViewVertriebsStempelMitGruppenDataHandler object.
  /// </summary>
  public class ViewVertriebsStempelMitGruppenDataHandler : lanneno.Data.Components.IDataSetHandler<ViewVertriebsStempelMitGruppenDs>
  {
    #region Methods

    private readonly ViewVertriebsStempelMitGruppenSelect selectAccessor;

    public ViewVertriebsStempelMitGruppenDataHandler()
    {
      selectAccessor = new ViewVertriebsStempelMitGruppenSelect();
    }
    
    /// <summary>
    /// Lädt die Gruppen Infos eines Stempels.
    /// </summary>
    /// <param name="IdStempel">Der Stempel, dessen Infos geladen werden sollen.</param>
    /// <returns></returns>
    public ViewVertriebsStempelMitGruppenDs getByIdStempel(long IdStempel)
    {
      return selectAccessor.getByIdStempel(IdStempel);
    }

    /// <summary>
    /// Liefert die IdUserGruppe zu einem Stempel- bzw Stempel-Vorgänger.
    /// </summary>
    /// <param name="IdStempel"></param>
    /// <param name="stempelLevel"></param>
    /// <returns>Liefert IdUserGruppe.</returns>
    public int getIdUserGruppe(long IdStempel, lanneno.Data.Stempel.enumStempelLevel stempelLevel)
    {
      // Zero is the result when no row exists for the stamp or the level matches none of the four
      // cases.
      int idUserGruppe = 0;

      // Each call runs a fresh query, so looking up several levels for one stamp queries the
      // database once per level.
      ViewVertriebsStempelMitGruppenDs ds = getByIdStempel(IdStempel);

      // Only the first row is read; any further rows for the same stamp are ignored.
      if (ds.ViewVertriebsStempelMitGruppen.Rows.Count > 0)
      {
        ViewVertriebsStempelMitGruppenDs.ViewVertriebsStempelMitGruppenRow r = (ViewVertriebsStempelMitGruppenDs.ViewVertriebsStempelMitGruppenRow)ds.ViewVertriebsStempelMitGruppen.Rows[0];

        // A level outside GL, RD, RL and VD falls through without a case and leaves the result at
        // zero.
        switch (stempelLevel)
        {
          case lanneno.Data.Stempel.enumStempelLevel.GL:
            idUserGruppe = r.GlGrpID;
            break;

          case lanneno.Data.Stempel.enumStempelLevel.RD:
            idUserGruppe = r.RdGrpID;
            break;

          case lanneno.Data.Stempel.enumStempelLevel.RL:
            idUserGruppe = r.RlGrpID;
            break;

          case lanneno.Data.Stempel.enumStempelLevel.VD:
            idUserGruppe = r.VdGrpID;
            break;
        }
      }

      return idUserGruppe;
    }

    #endregion

    #region IDataHandler Members


    /// <summary>
    /// Is not available in this handler.
    /// </summary>
    /// <returns>Throws exception.</returns>
    public ValidationBase GetValidator()
    {
      // Callers that request a validator from any handler through the interface get an exception
      // from this one.
      throw new NotImplementedException();
    }

    /// <summary>
    /// Loads all data and fills given dataset.
    /// </summary>
    /// <param name="dSet">Dataset to fill.</param>
    public void FillDataSet(ViewVertriebsStempelMitGruppenDs dSet)
    {
      selectAccessor.FillDataSet(dSet);
    }


    /// <summary>
    /// Loads all data and fills given table of dataset.
    /// </summary>
    /// <param name="dSet">Dataset to fill.</param>
    /// <param name="dTable">DataTable to load.</param>
    public void FillTable(ViewVertriebsStempelMitGruppenDs dSet, System.Data.DataTable dTable)
    {
      selectAccessor.FillTable(dSet, dTable);
    }

    /// <summary>
    /// Creates and loads all data of dataset.
    /// </summary>
    /// <returns></returns>
    public ViewVertriebsStempelMitGruppenDs LoadDataSet()
    {
      return selectAccessor.LoadDataSet();
    }

    /// <summary>
    /// Merges DataTable with Dataset.
    /// </summary>
    /// <param name="dSet">DataSet to merge data.</param>
    /// <param name="dTable">Filled DataTable.</param>
    public void MergeTable(ViewVertriebsStempelMitGruppenDs dSet, System.Data.DataTable dTable)
    {
      selectAccessor.MergeTable(dSet, dTable);
    }

    /// <summary>
    /// Is not available to implement in this handler.
    /// </summary>
    /// <param name="dSet"></param>
    /// <returns></returns>
    public SaveResult SaveDataSet(ViewVertriebsStempelMitGruppenDs dSet)
    {
      // The handler only reads, so saving through the interface always throws.
      throw new NotImplementedException();
    }
    #endregion
  }
}
