using System;
namespace lanneno.Data.MSBErsparnis
{

	/// <summary>
	/// Looks up yearly metering package prices by consumption band.
	/// </summary>
	public class clsMessKosten
	{
		public static double getPaketKosten(int iIDPaket, long iVerbrauch)
		{
			// BETWEEN includes both VON and BIS. ISNULL(..., 0) means there is always exactly one
			// row, so a consumption outside every band still yields a 0 row.
			return Convert.ToDouble(SQL.SqlAccessor.GetValue<decimal>(String.Format(@"SELECT ISNULL((SELECT TOP 1 messPaket.Jahrespreis_Euro FROM [eopmbrl].[dbo].[tblMessAbrechnungStufe] messPaket WHERE messPaket.iID = {0} AND {1} BETWEEN VON and BIS), 0) AS val;", iIDPaket, iVerbrauch, iVerbrauch)));
        }
    }
}
