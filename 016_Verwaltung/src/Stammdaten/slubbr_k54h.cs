/*
 * Master-data helpers that read the database through SqlFunktionen. Two static checks parse a
 * numeric string and report whether that article value exists among articles of certain ArtArt
 * codes. GetComboDaten builds an 18-row descriptor array for combo-box data, tries a shared cache
 * keyed by that array, and on a miss loads the data and stores it in the cache. clsFirmaExtra
 * loads one tblFirmaExtra row by numeric id, and struFirmaExtra copies that row's columns into
 * typed fields.
 */
using System;
using System.Data;
using System.Globalization;
using lanneno.Extensions;
namespace Verwaltung.Stammdaten
{
	internal class clsStammdaten
	{
		public static bool ArtikelWertVorhanden(string artikelWert)
		{
			decimal wert;
			// Unparsable input returns false before any query runs. The SQL gets the re-formatted
			// decimal, not the raw string, and invariant culture keeps the decimal point a dot, so
			// "2.50" becomes the literal 2.50.
			if (!decimal.TryParse(artikelWert, NumberStyles.Number, CultureInfo.InvariantCulture, out wert))
			{
				return false;
			}
			Verwaltung.SqlFunktionen sql = new Verwaltung.SqlFunktionen();
			// Only articles with ArtArt 5 or 6 are matched; a single joined row with an equal
			// ArtikelWert is enough to return true.
			string strSQL = "SELECT dbo.bvArtikel.ArtID FROM dbo.bvArtikel INNER JOIN dbo.bvArtikelWert ON dbo.bvArtikel.ArtID = dbo.bvArtikelWert.ArtID WHERE (dbo.bvArtikel.ArtArt = 5 OR dbo.bvArtikel.ArtArt = 6) AND (dbo.bvArtikelWert.ArtikelWert = " + wert.ToString(CultureInfo.InvariantCulture) + ")";
			if (sql.GetDataTable(strSQL).Rows.Count > 0)
			{
				return true;
			}
			return false;
		}
		public static bool ArtikelWertVorhandenArtArt7(string artikelWert)
		{
			decimal wert;
			if (!decimal.TryParse(artikelWert, NumberStyles.Number, CultureInfo.InvariantCulture, out wert))
			{
				return false;
			}
			Verwaltung.SqlFunktionen sql = new Verwaltung.SqlFunktionen();
			// Same check as ArtikelWertVorhanden, but restricted to articles with ArtArt 7.
			string strSQL = "SELECT dbo.bvArtikel.ArtID FROM dbo.bvArtikel INNER JOIN dbo.bvArtikelWert ON dbo.bvArtikel.ArtID = dbo.bvArtikelWert.ArtID WHERE (dbo.bvArtikel.ArtArt = 7) AND (dbo.bvArtikelWert.ArtikelWert = " + wert.ToString(CultureInfo.InvariantCulture) + ")";
			if (sql.GetDataTable(strSQL).Rows.Count > 0)
			{
				return true;
			}
			return false;
		}
		public System.Data.DataSet GetComboDaten(string wert = "0")
		{
			Verwaltung.SqlFunktionen sql = new Verwaltung.SqlFunktionen();
			// Each row holds four entries: [0] the source table, [1] an empty string, a database
			// prefix or an extra clause starting with AND, [2] the identifier of the combo the
			// data is for, and [3] the display column. The whole array is handed to the cache and
			// to GetcboDaten.
			string[][] array = new string[18][];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = new string[4];
			}
			array[0][0] = "CallCenterTemplate";
			array[0][1] = "";
			array[0][2] = "Verwaltung.skeleton.cboCallCenterTemplate";
			array[0][3] = "Beschreibung";
			array[1][0] = "Favoriten";
			array[1][1] = "";
			array[1][2] = "Verwaltung.skeleton.cboFavoriten";
			array[1][3] = "Favoriten";
			array[2][0] = "tblAnforderungsGruppe";
			array[2][1] = "";
			array[2][2] = "Verwaltung.skeleton.cboGruppe";
			array[2][3] = "Anzeigename";
			array[3][0] = "tblArtArt";
			array[3][1] = "";
			array[3][2] = "Verwaltung.skeleton.cboArtikelart";
			array[3][3] = "AwViewText";
			array[4][0] = "tblAuftragsart";
			array[4][1] = "";
			array[4][2] = "Verwaltung.skeleton.cboAuftragsart";
			array[4][3] = "Beschreibung";
			array[5][0] = "tblAusfuehrendesVersorgungsunternehmen";
			array[5][1] = "";
			array[5][2] = "Verwaltung.skeleton.cboAnzeigename";
			array[5][3] = "Name";
			array[6][0] = "tblVersorger";
			array[6][1] = "";
			array[6][2] = "Verwaltung.skeleton.cboAnzeigeNameVV";
			array[6][3] = "Name";
			array[7][0] = "tblSLP";
			array[7][1] = "";
			array[7][2] = "Verwaltung.skeleton.cboSLP";
			array[7][3] = "SLP";
			array[8][0] = "tblCTI";
			// For any Mandant other than 1 or 9, the CTI data comes from a database path built
			// from the Firma setting; for Mandant 1 and 9 it comes from
			// clsSonstiges.MandantenDatenbank.
			if (verwaltung.m_settings.Mandant != 1 && verwaltung.m_settings.Mandant != 9)
			{
				array[8][1] = "intern.EmSt." + verwaltung.m_settings.Firma + ".dbo";
			}
			else
			{
				array[8][1] = clsSonstiges.MandantenDatenbank();
			}
			array[8][2] = "Verwaltung.skeleton.cboCTI";
			array[8][3] = "CTIFeldBase";
			array[9][0] = "tblCTO";
			array[9][1] = "";
			array[9][2] = "Verwaltung.skeleton.cboCTO";
			array[9][3] = "CTOFeldBase";
			array[10][0] = "WorkflowField";
			array[10][1] = "";
			array[10][2] = "Verwaltung.Classes.clsWorkflow.WorkflowField";
			array[10][3] = "Name";
			array[11][0] = "XRechnungEmpfaenger";
			array[11][1] = "";
			array[11][2] = "Verwaltung.skeleton.cboXRechnungEmpfaenger";
			array[11][3] = "VmOrgKey";
			array[12][0] = "Ansprechpartner";
			array[12][1] = "";
			array[12][2] = "Verwaltung.skeleton.cboAnsprechpartner";
			array[12][3] = "Name";
			array[13][0] = "tblFavoritGruppen";
			array[13][1] = "";
			array[13][2] = "Verwaltung.skeleton.ctlAllgFavGruppen";
			array[13][3] = "FavoritGruppe";
			array[14][0] = "tblMaterialzuordnung";
			string materialFilter;
			// Users with this role only get material entries with AnzeigeEingabemaske = 0. Users
			// without it get no extra clause.
			if (new lanneno.Rollen.RollenManager().HatRolle(lanneno.Rollen.Rolle.EingabemaskeStromVPKölnPensiontier, false))
			{
				materialFilter = "AND dbo.tblMaterialzuordnung.AnzeigeEingabemaske = 0";
			}
			else
			{
				materialFilter = "";
			}
			array[14][1] = materialFilter;
			array[14][2] = "Lanneno.Material.cboMaterialzuordnung";
			array[14][3] = "Anzeigetext";
			array[15][0] = "tblZahlungsart";
			array[15][1] = "";
			array[15][2] = "Verwaltung.Dokumente.cboZahlungsart";
			array[15][3] = "Beschreibung";
			array[16][0] = "tblTarifstufen";
			string text = "";
			// The same role check limits tariff levels to rows with SpaActive = 1. Without the
			// role, text stays empty and no filter is added.
			if (new lanneno.Rollen.RollenManager().HatRolle(lanneno.Rollen.Rolle.EingabemaskeStromVPKölnPensiontier, false))
			{
				text = "and SpaActive = 1";
			}
			array[16][1] = text;
			array[16][2] = "Verwaltung.skeleton.lanneno_cboTarifstufen";
			array[16][3] = "Anzeigetext";
			array[17][0] = "tblKundenkategorie";
			// This fixed clause is always applied and keeps only the two listed categories.
			array[17][1] = "and (eintrag = 'Ertrag' or eintrag = 'Privat')";
			array[17][2] = "Verwaltung.skeleton.lanneno_cboKundenkategorie";
			array[17][3] = "Anzeigetext";

			DataSet dataSet;

			// A null result from the cache means a miss. The data is then queried once and
			// inserted under the same array.
			dataSet = lanneno.SQL.SQLHelpers.clsSQLCache.getDataSet(array);
			if (dataSet == null)
			{
				dataSet = sql.GetcboDaten(array);
				lanneno.SQL.SQLHelpers.clsSQLCache.insertDataSet(array, dataSet);
			}
			return dataSet;
		}
	}
}
namespace Verwaltung.Classes
{
	public class clsFirmaExtra
	{
		/// <summary>
		/// The single SqlFunktionen created in the constructor is reused by every FirmaExtra call
		/// on this instance.
		/// </summary>
		private readonly Verwaltung.SqlFunktionen _sql;
		public clsFirmaExtra()
		{
			_sql = new Verwaltung.SqlFunktionen();
		}

		public System.Data.DataRow FirmaExtra(string firmenId)
		{
			long firmaId;
			// A non-numeric id throws ArgumentException, so only a parsed long ever reaches the
			// SQL text.
			if (!long.TryParse(firmenId, out firmaId))
			{
				throw new ArgumentException("Ungültige FirmaID.", "firmenId");
			}
			string strSQL = "SELECT * FROM dbo.tblFirmaExtra WHERE FirmaID = " + firmaId.ToString(CultureInfo.InvariantCulture);
			// If no row matches, Rows[0] throws. If several rows match, only the first is
			// returned.
			return _sql.GetDataTable(strSQL).Rows[0];
		}

		/// <summary>
		/// Typed copy of the per-firm flags, customer type, customer category and optional end date
		/// read from a tblFirmaExtra row.
		/// </summary>
		public struct struFirmaExtra
		{
			public bool KeineStromAP;

			public bool KeineStromBP;

			public bool KeineGasAP;

			public bool KeineGasBP;

			public bool KeineGasBPKoop;

			public bool KeineStromBPKoop;

			public bool KeineVPRechMahn2;

			public bool KeineVPRechMahn1;

			public bool KeineVPAbschlag;

			public bool KeineVPRechnung;

			public bool KeineVPRechMahnRA;

			public bool Originalbeitritt;

			public int Kundentyp;

			public DateTime? KeinLeistungsentgeltBis;

			public int KundenkategorieID;

			/// <summary>
			/// Every listed column must exist in the row. The values are converted with the
			/// lanneno.Extensions helpers, and KeinLeistungsentgeltBis stays nullable.
			/// </summary>
			public struFirmaExtra(System.Data.DataRow row)
			{
				KeineStromAP = row["KeineStromAP"].ToBool();
				KeineStromBP = row["KeineStromBP"].ToBool();
				KeineGasAP = row["KeineGasAP"].ToBool();
				KeineGasBP = row["KeineGasBP"].ToBool();
				KeineGasBPKoop = row["KeineGasBPKoop"].ToBool();
				KeineStromBPKoop = row["KeineStromBPKoop"].ToBool();
				KeineVPRechMahn1 = row["KeineVPRechMahn1"].ToBool();
				KeineVPRechMahn2 = row["KeineVPRechMahn2"].ToBool();
				KeineVPAbschlag = row["KeineVPAbschlag"].ToBool();
				KeineVPRechnung = row["KeineVPRechnung"].ToBool();
				KeineVPRechMahnRA = row["KeineVPRechMahnRA"].ToBool();
				Originalbeitritt = row["Originalbeitritt"].ToBool();
				Kundentyp = row["Kundentyp"].ToInt();
				KeinLeistungsentgeltBis = row["KeinLeistungsentgeltBis"].ToDateTimeNullableAware();
				KundenkategorieID = row["KundenkategorieID"].ToInt();
			}
		}
	}
}
