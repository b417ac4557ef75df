/*
 * Builds a multi-line postal address text from an invoice address row, and loads the invoice
 * address rows of a company. The static formatter appends up to four lines: company, name, street,
 * and postal code with city, each ended by the chosen line break, and it skips any empty part. The
 * data handler creates a dataset when none is given and passes the call to the db handler. The db
 * handler queries tblRechnungsadresse by IDFirma, names the result table and merges it into the
 * dataset, which it returns.
 */
using System;
using System.Data;
using System.Text;
using lanneno.Data.Components.DataHandler;
using lanneno.Data.Components.DbHandler;
using lanneno.Extensions;
using lanneno.Text;

namespace lanneno.Data.Rechnungsadresse
{
	public static class InvoiceAddress
	{
		public static string GetFullAdressString(InvoiceAddressDs.tblRechnungsadresseRow rowAdr, LineBreak lineBreak = LineBreak.Environment)
		{
			Environment.NewLine.LineBreakToString(LineBreak.Code13);
			StringBuilder sb = new StringBuilder();
			if (!string.IsNullOrEmpty(rowAdr.Firma))
				sb.Append(rowAdr.Firma.Trim()).AppendLineBreak(lineBreak);
			// Name parts are collected in their own builder so that the trailing space can be
			// trimmed and an empty name adds no line at all.
			StringBuilder sbName = new StringBuilder();
			if (!string.IsNullOrEmpty(rowAdr.Titel))
				sbName.Append(rowAdr.Titel.Trim()).Append(" ");
			// The first name is included only when IDAnrede is set and is not 3.
			if (!rowAdr.IsIDAnredeNull()
				&& rowAdr.IDAnrede != 3
				&& !string.IsNullOrEmpty(rowAdr.Vorname))
			{
				sbName.Append(rowAdr.Vorname.Trim()).Append(" ");
			}
			if (!string.IsNullOrEmpty(rowAdr.Nachname))
			{
				sbName.Append(rowAdr.Nachname.Trim());
			}
			string name = sbName.ToString().TrimEnd();
			if (!string.IsNullOrEmpty(name))
				sb.Append(name).AppendLineBreak(lineBreak);

			// If there is a house number but no street, the house number stands alone on its line.
			if (!string.IsNullOrEmpty(rowAdr.Straße))
				sb.Append(rowAdr.Straße).Append(" ");
			// Without a house number the street line still ends with a break.
			if (!string.IsNullOrEmpty(rowAdr.Hausnr))
				sb.Append(rowAdr.Hausnr).AppendLineBreak(lineBreak);
			else if (!string.IsNullOrEmpty(rowAdr.Straße))
				sb.AppendLineBreak(lineBreak);

			StringBuilder sbCity = new StringBuilder();
			string city;
			if (!string.IsNullOrEmpty(rowAdr.PLZ))
			{
				int intPLZ;
				// The postal code is zero-padded to five digits, so "1234" becomes "01234"; text
				// that fails to parse leaves 0 and prints "00000".
				int.TryParse(rowAdr.PLZ, out intPLZ);
				sbCity.Append(intPLZ.ToString("D5"));
				sbCity.Append(" ");
			}
			if (!string.IsNullOrEmpty(rowAdr.Ort))
			{
				sbCity.Append(rowAdr.Ort);
			}
			// Trimming removes the space left after the postal code when there is no city.
			city = sbCity.ToString().TrimEnd();
			if (!string.IsNullOrEmpty(city)) sb.Append(city).AppendLineBreak(lineBreak);

			return sb.ToString();
		}
	}

	public class InvoiceAddressDataHandler : DataHandlerBase<InvoiceAddressDs, InvoiceAddressDbHandler>
	{
		public InvoiceAddressDs LoadByFirmaId(InvoiceAddressDs dSet, long idFirma)
		{
			if (dSet == null) dSet = new InvoiceAddressDs();
			return dbHandler.LoadByFirmaId(dSet, idFirma);
		}
	}

	public class InvoiceAddressDbHandler : DbHandlerBase<InvoiceAddressDs>
	{
		public InvoiceAddressDs LoadByFirmaId(InvoiceAddressDs dSet, long id)
		{
			SQL.SqlAccessor.isInitialized(true);
			DataTable dataTable = SQL.SqlAccessor.GetDataTable("SELECT * FROM tblRechnungsadresse WHERE IDFirma=" + id);
			dataTable.TableName = "tblRechnungsadresse";
			MergeTable(dSet, dataTable);
			return dSet;
		}
	}
}
