/*
 * Resets the list form's search controls to their start values and builds filter text fragments
 * for three views of the list: gas, network and site. Each builder asks
 * GemischteAnsichtWorkflow.GetSichtbareColumns for the visible columns of its own named view,
 * passing its bool straight through. It then appends " and ..." conditions for controls that hold
 * a value, most of them only when the matching column is among the visible ones. The fragment
 * starts with "*" when Sj4BbeH9XV holds one of that builder's values, followed by the result of
 * QtZp8jrxFc. The builders only read control state, which FilterZuruecksetzen writes.
 */
using System.Collections.Generic;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Classes.LannenoControls;
using lanneno.SQL.SQLHelpers;
using lanneno.Data.Entities.Rights;

namespace Verwaltung
{
    public partial class frmASListe : LannenoForm
    {
        /// <summary>
        /// Text boxes and checked lists are emptied, and most combo boxes are set to SelectedIndex
        /// -1. The builders treat -1 as no filter, since they test SelectedIndex &gt;= 0 or != -1.
        /// </summary>
        public void FilterZuruecksetzen()
        {
            uoPpqj0wY5.Text = "";
            txtLandkreis.Text = "";
            txtKontaktName.Text = "";
            txtKontaktPLZ.Text = "";
            txtListenVersion.Text = "";
            txtLayoutVersion.Text = "";
            txtKontaktOrt.Text = "";
            // A disabled status box keeps whatever value it currently shows.
            if (cboStatus.Enabled)
                cboStatus.SelectedValue = 200;
            lyfBcYV98C.CheckedItems.Clear();
            txtKundenVersion.Text = "";
            AZpp5AgOfp.Text = "";
            welpje7SbN.Text = "";
            KontaktTelefonNrControl.Reset();
            cboASStatus.CheckedItems.Clear();
            cboGasvertragsuebergabe.CheckedItems.Clear();
            cboBranche.SelectedValue = 0;
            VA4B1TIuKd.Text = "";
            txtKontaktEmail.Text = "";
            lwNBNv9Lag.Text = "";
            n0HBZdev8S.Text = "";
            emyBEDmd6h.Text = "";
            txtRechnungsempfaenger.Text = "";
            txtStrasseSuche.Text = "";
            D5IBoN08uw.Checked = false;
            S0lB22HtPw.Checked = false;
            itTB8np9l6.SelectedValue = -1;
            cboSucheAnzahl.SelectedValue = 3;
            // With 0, none of the builders adds the "*" prefix, because their value sets are
            // {1,3,4}, {1,2,4,10} and {2,3,4}.
            Sj4BbeH9XV.SelectedValue = 0;
            // Index 0 rather than -1, so the builders skip the Verteilzentrum condition here only
            // if that entry's text is "(Alle)".
            cboVerteilzentrum.SelectedIndex = 0;
            cboVertragsart.SelectedIndex = -1;
            JdwBwSNYoV.SelectedIndex = -1;
            txtZeitraum.Text = "";
            tuKBqHgt0I.SelectedIndex = 0;
            mdUBsjd5Dw.SelectedIndex = -1;
            cboGasNetzbetreiber.SelectedIndex = -1;
            cboGasVorversorger.SelectedIndex = -1;
            cboPostleitzahl.SelectedIndex = -1;
            cboNetzbetreiber.SelectedIndex = -1;
            RDtBTXPymo.SelectedIndex = -1;
            GasNachversorgerComboBox.SelectedIndex = -1;
            P7MBrBgxFg.CheckedItems.Clear();
            chkOhneMobileLayout.Checked = false;
            hp6B3xaKdy.Checked = false;
            txtProjektKundennummer.Text = "";
            txtSuchtext.Text = "";
            // The grid's own column filters are cleared too, not just the search controls.
            gsNB0YYuZs.FilterDescriptors.Clear();
            xLV2p3gZj7.CheckedItems.Clear();
            q6x2Z3gmOk.Text = "";
        }

        /// <summary>
        /// Builds the gas view fragment from the columns of "LannenoMitBezirkNetz".
        /// </summary>
        private string GetGasFilter(bool a)
        {
            // Every later condition begins with " and ", so the prefix and the QtZp8jrxFc part
            // must come first.
            string b = "";
            SqlFunktionen c = new SqlFunktionen();
            List<GridColumn> aSichtbareColumns = GemischteAnsichtWorkflow.GetSichtbareColumns(a, "LannenoMitBezirkNetz", "");
            // For example, a value of 3 puts "*" in front here and in the site builder, but not in
            // the network builder, whose set lacks 3.
            if (clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 1 || clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 3 || clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 4)
                b += "*";
            b += QtZp8jrxFc("CONCAT_WS(' ', asliste.COF_KDNR_ASN, lieferant.EPT_FIRMA)", aSichtbareColumns);
            // Column names are compared exactly, including the "WORKFLOWGRIDSETTINGSSERVICE------"
            // prefix. The gas view checks "RechnungsempfaengerName" and "StraßenNr", while the
            // other builders check "Rechnungsempfaenger" and "Strasse".
            if (txtRechnungsempfaenger.Text.Trim() != "" && aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------RechnungsempfaengerName"))
                b = b + " and " + c.EscapeSqlText(txtRechnungsempfaenger.Text.Trim() + "");
            if (txtStrasseSuche.Text.Trim() != "" && aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------StraßenNr"))
                b = b + " and " + c.EscapeSqlText(txtStrasseSuche.Text.Trim() + "");
            // This checkbox condition is added whether or not any column is visible.
            if (hp6B3xaKdy.Checked)
                b += " and asliste.PVT_ID=1 ";
            // A selection and a non-empty text are both needed. The value goes through c.ToLong,
            // so the appended part is a number.
            if (cboGasNetzbetreiber.SelectedIndex >= 0 && cboGasNetzbetreiber.Text != "")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Netzbetreiber"))
                    b = b + " and asliste.EPT_LFN_ID_MNB_netz=" + c.ToLong(cboGasNetzbetreiber.SelectedValue).ToString();
            if (cboGasVorversorger.SelectedIndex >= 0 && cboGasVorversorger.Text != "")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Vorversorger"))
                    b = b + " and asliste.EPT_LFN_ID_VNB_altlief=" + c.ToLong(cboGasVorversorger.SelectedValue).ToString();
            // The "(Alle)" entry means no restriction by Verteilzentrum.
            if (cboVerteilzentrum.SelectedIndex >= 0 && cboVerteilzentrum.Text != "(Alle)")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Verteilzentrum"))
                    b = b + " and asliste.EVZ_FIRMA=" + c.EscapeSqlText(cboVerteilzentrum.Text);
            // Choosing anything in either box adds a fixed EAA_ID_asart = 1, whatever value was
            // chosen, and no column is checked.
            if (cboVertragsart.SelectedIndex != -1 || !string.IsNullOrEmpty(JdwBwSNYoV.Text))
                b += " and asliste.EAA_ID_asart = 1";
            // The period text is passed through clsConvertor.DbString. ASL_ZEITRAUM carries no
            // table prefix here.
            if (!string.IsNullOrWhiteSpace(txtZeitraum.Text.Trim()))
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Zeitraum"))
                    b = b + " and ASL_ZEITRAUM=" + clsConvertor.DbString(txtZeitraum.Text.Trim());
            // GetBestellartenSpalte(2) returns the column expression to test; an empty result leaves the
            // filter out even though items are checked.
            if (P7MBrBgxFg.CheckedItems.Count > 0 && aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------GasBestellarten"))
            {
                string s = GetBestellartenSpalte(2);
                if (!string.IsNullOrWhiteSpace(s))
                    b = b + " and " + s + " is not null";
            }
            return b;
        }

        /// <summary>
        /// Builds the network view fragment from "LannenoMitNetzStandOrt". It has no
        /// Verteilzentrum, Bestellarten or gas supplier conditions, but adds postcode and network
        /// operator conditions.
        /// </summary>
        private string GetNetzFilter(bool a)
        {
            string b = "";
            SqlFunktionen c = new SqlFunktionen();
            List<GridColumn> aSichtbareColumns = GemischteAnsichtWorkflow.GetSichtbareColumns(a, "LannenoMitNetzStandOrt", "");
            // The prefix values are 1, 2, 4 and 10. Value 10 appears only in this builder.
            if (clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 1 || clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 2 || clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 4 || clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 10)
                b += "*";
            b += QtZp8jrxFc("CONCAT_WS(' ', asliste.COF_KDNR_ASN, lieferant.EPT_FIRMA)", aSichtbareColumns);
            if (txtRechnungsempfaenger.Text.Trim() != "" && aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Rechnungsempfaenger"))
                b = b + " and " + c.EscapeSqlText(txtRechnungsempfaenger.Text.Trim() + "");
            if (txtStrasseSuche.Text.Trim() != "" && aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Strasse"))
                b = b + " and " + c.EscapeSqlText(txtStrasseSuche.Text.Trim() + "");
            if (cboVertragsart.SelectedIndex != -1 || !string.IsNullOrEmpty(JdwBwSNYoV.Text))
                b += " and asliste.EAA_ID_asart = 1";
            if (!string.IsNullOrWhiteSpace(txtZeitraum.Text.Trim()))
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Zeitraum"))
                    b = b + " and ASL_ZEITRAUM=" + clsConvertor.DbString(txtZeitraum.Text.Trim());
            // The selected postcode is matched by its numeric id in EPO_ID, not by the displayed
            // text.
            if (cboPostleitzahl.SelectedIndex >= 0 && cboPostleitzahl.Text != "")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Postleitzahl"))
                    b = b + " and asliste.EPO_ID=" + c.ToLong(cboPostleitzahl.SelectedValue).ToString();
            // The gas builder checks the same "Netzbetreiber" column name but compares
            // cboGasNetzbetreiber against EPT_LFN_ID_MNB_netz instead.
            if (cboNetzbetreiber.SelectedIndex >= 0 && cboNetzbetreiber.Text != "")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Netzbetreiber"))
                    b = b + " and asliste.EPT_netz=" + c.ToLong(cboNetzbetreiber.SelectedValue).ToString();
            return b;
        }

        /// <summary>
        /// Builds the filter fragment for the site view. Here the contract type comes from the
        /// selected values, not a fixed 1.
        /// </summary>
        private string GetStandortFilter(bool a)
        {
            // Builds the site view fragment from "LannenoMitBezirkGrundversorgerStandOrt".
            string b = "";
            SqlFunktionen c = new SqlFunktionen();
            List<GridColumn> aSichtbareColumns = GemischteAnsichtWorkflow.GetSichtbareColumns(a, "LannenoMitBezirkGrundversorgerStandOrt", "");
            if (clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 3 || clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 2 || clsConvertor.ADOInt(Sj4BbeH9XV.SelectedValue) == 4)
                b += "*";
            b += QtZp8jrxFc("CONCAT_WS(' ', asliste.COF_KDNR_ASN, lieferant.EPT_FIRMA)", aSichtbareColumns);
            // Unlike the other two builders, the street condition here does not depend on a
            // visible column.
            if (txtStrasseSuche.Text.Trim() != "")
            {
                b = b + " and " + c.EscapeSqlText(txtStrasseSuche.Text.Trim() + "");
            }
            if (txtRechnungsempfaenger.Text.Trim() != "" && aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Rechnungsempfaenger"))
                b = b + " and " + c.EscapeSqlText(txtRechnungsempfaenger.Text.Trim() + "");
            // The first non-null value of STO_IS_ANS and asliste.STO_ID must equal 1.
            if (S0lB22HtPw.Checked)
                b += " and COALESCE(STO_IS_ANS, asliste.STO_ID)=1";
            if (hp6B3xaKdy.Checked)
                b += " and asliste.PVT_ID=1 ";
            if (P7MBrBgxFg.CheckedItems.Count > 0 && aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------GasBestellarten"))
            {
                // Argument 1 here, where the gas builder passes 2, but both test the same
                // "GasBestellarten" column name.
                string s = GetBestellartenSpalte(1);
                if (!string.IsNullOrWhiteSpace(s))
                    b = b + " and " + s + " is not null";
            }
            if (cboVerteilzentrum.SelectedIndex >= 0 && cboVerteilzentrum.Text != "(Alle)")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Verteilzentrum"))
                    b = b + " and asliste.EVZ_FIRMA=" + c.EscapeSqlText(cboVerteilzentrum.Text);
            // The combo's own value is used, with no column check. For example, a value of 2
            // appends " and asliste.EAA_ID_asart=2".
            if (cboVertragsart.SelectedIndex != -1)
                b = b + " and asliste.EAA_ID_asart=" + clsConvertor.ADOInt(cboVertragsart.SelectedValue).ToString();
            // This box is tested by its text rather than its index, and only counts when the
            // "Vertragsart" column is visible. If both boxes are set, two EAA_ID_asart conditions
            // are appended, each with its own box's value.
            if (!string.IsNullOrEmpty(JdwBwSNYoV.Text))
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Vertragsart"))
                    b = b + " and asliste.EAA_ID_asart=" + clsConvertor.ADOInt(JdwBwSNYoV.SelectedValue).ToString();
            if (!string.IsNullOrWhiteSpace(txtZeitraum.Text.Trim()))
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Zeitraum"))
                    b = b + " and ASL_ZEITRAUM=" + clsConvertor.DbString(txtZeitraum.Text.Trim());
            if (cboPostleitzahl.SelectedIndex >= 0 && cboPostleitzahl.Text != "")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Postleitzahl"))
                    b = b + " and asliste.EPO_ID=" + c.ToLong(cboPostleitzahl.SelectedValue).ToString();
            // The same numeric id test as in the network builder, against asliste.EPT_netz.
            if (cboNetzbetreiber.SelectedIndex >= 0 && cboNetzbetreiber.Text != "")
                if (aSichtbareColumns.Exists(x_ => x_.ColumnName == "WORKFLOWGRIDSETTINGSSERVICE------Netzbetreiber"))
                    b = b + " and asliste.EPT_netz=" + c.ToLong(cboNetzbetreiber.SelectedValue).ToString();
            // The fragment always holds at least the QtZp8jrxFc result, even when no control is
            // set.
            return b;
        }
    }
}
