/*
 * Reconciles the stored GridColumnsOhneAV entries for this form and grid with the GridColumnID
 * cells of the given grid rows. Row IDs not yet stored are inserted, and stored IDs no longer
 * present among the rows are passed to the repository's Delete.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Rights;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.DSGVO.Klassen
{
public class EingeblendeteColumnsWorkflow
{
public EingeblendeteColumnsWorkflow(string formularName, string gridName)
{
this.formularName = formularName;
this.gridName = gridName;
}
public void WriteData(GridViewRowCollection gridViewRows)
{
List<GridColumnsOhneAV> okResult = [];
foreach (GridViewRowInfo rowInfo in gridViewRows)
{
GridColumnsOhneAV item = new() { GridColumnID = Convert.ToInt32(rowInfo.Cells["GridColumnID"].Value) };
okResult.Add(item);
}
// Loaded once before any insert, so IDs inserted below are never in the deletion check.
List<GridColumnsOhneAV> OAV = lanneno.Data.Repositories.Rights.RightsRepository.Current.GetGridColumnsOhneAV(formularName, gridName);
List<GridColumnsOhneAV> zuInsert = [];
foreach (var ar in okResult)
{
// A row ID missing from storage is inserted once per row carrying it, so duplicate rows give
// duplicate inserts.
if (OAV.FindIndex(f => f.GridColumnID == ar.GridColumnID) == -1) //neuer Wert
{
GridColumnsOhneAV item = new() { GridColumnID = ar.GridColumnID };
zuInsert.Add(item);
}
}
lanneno.SQL.SqlAccessor.Insert(zuInsert, "lanneno.GridColumnsOhneAV");
List<int> zuDelete = [];
foreach (var ar in OAV)
{
if (okResult.FindIndex(f => f.GridColumnID == ar.GridColumnID) == -1) //wurde gelöscht
{
zuDelete.Add(ar.GridColumnID);
}
}
lanneno.Data.Repositories.Rights.RightsRepository.Current.Delete(zuDelete);
}
private readonly string formularName;
private readonly string gridName;
}
}
