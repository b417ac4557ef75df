using System;
using System.Collections.Generic;
using System.Data;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Data.Repositories.SpaAnalyse;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Clients.Kunde;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Data for the electricity savings-analysis overview (frmStromSPA_Uebersicht): the modes and
    /// settings (analysis types) to compare, the overview table and the customer's own mode.
    /// </summary>
    public class StromSPA_Uebersicht
    {
        /// <summary>
        /// One overview row: mode and setting with their IDs, savings, advantage in percent, note
        /// and the analysed delivery points.
        /// </summary>
        public struct UebersichtEintrag
        {
            public string SpaModus;
            public string Einstellung;
            public int SpaModusId;
            public int EinstellungId;
            public string Ersparnis;
            public string Vorteil;
            public string Hinweis;
            public List<StromSparanalyseView> Sparanalyse;
        }

        /// <summary>
        /// Result of one mode's calculation: a non-empty Fehler replaces the values; otherwise
        /// Sparanalyse holds the analysed delivery points.
        /// </summary>
        public struct BerechnungsErgebnis
        {
            public string Fehler;
            public List<StromSparanalyseView> Sparanalyse;
        }

        /// <summary>
        /// All analysis modes. The form reads the columns by hidden names, so the table uses the
        /// same hidden keys (ID and name).
        /// </summary>
        public static DataTable LadeSpaModi()
        {
            DataTable dt = NeueAuswahlTabelle();
            foreach (var modus in SpaModusRepository.Current.Get())
            {
                dt.Rows.Add(modus.ID, modus.Beschreibung);
            }
            return dt;
        }

        /// <summary>
        /// All analysis types (settings) ordered by ID; the form picks its row as type - 1.
        /// </summary>
        public static DataTable LadeEinstellungen()
        {
            DataTable dt = NeueAuswahlTabelle();
            foreach (DataRow row in SqlAccessor.GetTable("SELECT ID, Bezeichnung FROM tblSpaTyp ORDER BY ID").Rows)
            {
                dt.Rows.Add(clsConvertor.ADOInt(row["ID"]), clsConvertor.ADOString(row["Bezeichnung"]));
            }
            return dt;
        }

        private static DataTable NeueAuswahlTabelle()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(HiddenStrings.HiddenText.Get(35190), typeof(int));
            dt.Columns.Add(HiddenStrings.HiddenText.Get(35092), typeof(string));
            return dt;
        }

        /// <summary>
        /// Rebuilds the overview table in the column order EintragHinzufuegen writes: mode and
        /// setting (the hidden names the grid cells are read by), savings, advantage, note.
        /// </summary>
        public void InitialisiereTabelle(ref DataTable tabelle)
        {
            tabelle = new DataTable();
            tabelle.Columns.Add(HiddenStrings.HiddenText.Get(604354), typeof(string));
            tabelle.Columns.Add(HiddenStrings.HiddenText.Get(604376), typeof(string));
            tabelle.Columns.Add("Ersparnis", typeof(double));
            tabelle.Columns.Add("Vorteil", typeof(double));
            tabelle.Columns.Add("Hinweis", typeof(string));
        }

        /// <summary>
        /// Calculates the firm's delivery points under the mode of row index and the given type
        /// through StromAVRKalkulation.SetStromAVRData, as clsFrm_MVPreiseEinlesen.FillOfferRow does
        /// for gas; a nonzero result gives the project's failure text.
        /// </summary>
        public BerechnungsErgebnis BerechneSpaModus(string firma, List<StromSparanalyseView> sparanalyse, DataTable spaModi, int index, int spaTyp)
        {
            BerechnungsErgebnis ergebnis = default(BerechnungsErgebnis);
            int spaModus = clsConvertor.ADOInt(spaModi.Rows[index][HiddenStrings.HiddenText.Get(35190)]);
            if (new StromAVRKalkulation().SetStromAVRData(firma.ToLong(), sparanalyse, spaModus, spaTyp, false) != 0)
            {
                ergebnis.Fehler = "AVR-Daten konnten nicht ermittelt werden.";
                ergebnis.Sparanalyse = null;
            }
            else
            {
                ergebnis.Fehler = "";
                ergebnis.Sparanalyse = sparanalyse;
            }
            return ergebnis;
        }

        /// <summary>
        /// Savings are the sum of ErsparnisEuro; the advantage is the savings in percent of the old
        /// cost (consumption × base price / 100), rounded to 2 places, as frmStromAVR2014 sums them.
        /// </summary>
        public void BerechneErsparnisUndVorteil(List<StromSparanalyseView> sparanalyse, ref string ersparnis, ref string vorteil)
        {
            double dErsparnis = 0d;
            double dKosten = 0d;
            foreach (StromSparanalyseView dr in sparanalyse)
            {
                dKosten += clsConvertor.ADODbl(dr.Verbrauch) * clsConvertor.ADODbl(dr.BasePreis) / 100d;
                dErsparnis += clsConvertor.ADODbl(dr.ErsparnisEuro);
            }
            ersparnis = clsConvertor.ADOString(dErsparnis);
            vorteil = Math.Round(100d * dErsparnis / dKosten, 2).ToString();
        }

        /// <summary>
        /// The note of a calculated row. No rule for it is in the project, so a calculated row has
        /// no note.
        /// </summary>
        public void ErmittleHinweis(List<StromSparanalyseView> sparanalyse, ref string hinweis)
        {
            hinweis = "";
        }

        /// <summary>
        /// The firm's own electricity mode (name and ID) and analysis type; empty when the firm
        /// cannot be loaded.
        /// </summary>
        public static UebersichtEintrag LadeKundenSpaModus(string firma)
        {
            UebersichtEintrag eintrag = default(UebersichtEintrag);
            var response = new KundeClient().GetFirma(firma.ToLong());
            if (response.IsError)
            {
                return eintrag;
            }

            eintrag.SpaModusId = response.Value.IDSpaModus ?? 0;
            eintrag.EinstellungId = response.Value.IDSpaTyp ?? 0;
            eintrag.SpaModus = SpaModusRepository.Current.GetSpaModusBeschreibung(eintrag.SpaModusId);
            return eintrag;
        }
    }
}
