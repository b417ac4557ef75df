/*
 * Flags possible duplicate companies on the form by reading the first row of a lookup table and,
 * for each of four number text boxes that holds text, setting one warning tooltip and a background
 * colour. The check runs only when the user has the EanPruefung role or the scan mode is 1. For
 * each box the conditions are tried in a fixed order and the first match wins. If nothing matches,
 * or the table is null or empty, the box keeps whatever colour and tooltip it already had, because
 * nothing here resets them.
 */
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using lanneno;
using lanneno.Rollen;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Properties;

namespace Verwaltung
{
    public partial class frmFirma : Form
    {
        /// <summary>
        /// The table must contain the columns AdresId, FIRMA_Id, KD_Nummer and Kundennummer, plus
        /// KDNR, VPNR and VP_Nummer_abfragen when the UVP box has text. The DataRow indexer throws
        /// if a named column is missing. Only Rows[0] is ever read, so any further rows have no
        /// effect.
        /// </summary>
        private void PruefeDubletten(DataTable table)
        {
            // When neither condition holds, the whole method does nothing and leaves the controls
            // untouched.
            if (rollenManager.HatRolle(Rolle.EanPruefung, false) || Globals.AUTO.ScanWFModus() == 1)
            {
                // The helper is used only for its ToInt, ToBool and ToText conversions of the
                // row's cell values.
                UVPDublicateCheck uVPDublicateCheck = new UVPDublicateCheck();
                // An empty result clears no earlier highlight, since the method returns before any
                // control is touched.
                if (table == null || table.Rows.Count == 0)
                {
                    return;
                }
                // These settings are applied to the shared tooltip on every call, with a 10 ms
                // initial delay and a 300 ms reshow delay.
                toolTip.IsBalloon = true;
                toolTip.ShowAlways = true;
                toolTip.InitialDelay = 10;
                toolTip.ReshowDelay = 300;
                // The order gives precedence to the yellow cases. For example, a row with AdresId
                // 0 and a true KD_Nummer turns the box yellow with "already exists", and the
                // magenta branch is never reached.
                if (!string.IsNullOrEmpty(txtVPNr.Text))
                {
                    if (uVPDublicateCheck.ToInt(table.Rows[0]["AdresId"]) == 0)
                    {
                        toolTip.SetToolTip(txtVPNr, "Firma existiert bereits in der Firmentabelle!");
                        txtVPNr.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["FIRMA_Id"]) == 2)
                    {
                        toolTip.SetToolTip(txtVPNr, "Ist bereits als Kundennummer bzw. VP-Nr im Auftrag enthalten.");
                        txtVPNr.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToBool(table.Rows[0]["KD_Nummer"]))
                    {
                        // KD_Nummer is read twice here: once as a flag in the enclosing test and
                        // once as text. The extra sentence about the existing address is added
                        // only when Kundennummer is 1 and that text is not empty. Either way the
                        // colour becomes magenta.
                        if (uVPDublicateCheck.ToInt(table.Rows[0]["Kundennummer"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["KD_Nummer"])))
                        {
                            toolTip.SetToolTip(txtVPNr, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden. Adresse existiert bereits in der Firmentabelle!");
                        }
                        else
                        {
                            toolTip.SetToolTip(txtVPNr, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden.");
                        }
                        txtVPNr.BackColor = System.Drawing.Color.Magenta;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["Kundennummer"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["KD_Nummer"])))
                    {
                        // Reached only when ToBool returns false for KD_Nummer. Even then, ToText
                        // of the same cell must give a non-empty value and Kundennummer must be 1
                        // for the box to turn orange.
                        toolTip.SetToolTip(txtVPNr, "KD-Nummer wurde im Company Datasystem gefunden! Adresse existiert bereits in der Firmentabelle!");
                        txtVPNr.BackColor = System.Drawing.Color.Orange;
                    }
                }
                // The UVP box follows the same yellow tests, but it takes its magenta flag from
                // KDNR. Its orange branch tests VPNR and VP_Nummer_abfragen. Inside the magenta
                // branch it still reads Kundennummer and KD_Nummer, like the other boxes.
                if (!string.IsNullOrEmpty(txtUVP.Text))
                {
                    if (uVPDublicateCheck.ToInt(table.Rows[0]["AdresId"]) == 0)
                    {
                        toolTip.SetToolTip(txtUVP, "Firma existiert bereits in der Firmentabelle!");
                        txtUVP.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["FIRMA_Id"]) == 2)
                    {
                        toolTip.SetToolTip(txtUVP, "Ist bereits als Kundennummer bzw. VP-Nr im Auftrag enthalten.");
                        txtUVP.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToBool(table.Rows[0]["KDNR"]))
                    {
                        if (uVPDublicateCheck.ToInt(table.Rows[0]["Kundennummer"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["KD_Nummer"])))
                        {
                            toolTip.SetToolTip(txtUVP, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden! Adresse existiert bereits in der Firmentabelle!");
                        }
                        else
                        {
                            toolTip.SetToolTip(txtUVP, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden!");
                        }
                        txtUVP.BackColor = System.Drawing.Color.Magenta;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["VPNR"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["VP_Nummer_abfragen"])))
                    {
                        // The orange case for UVP reuses the same "found in the Company
                        // Datasystem" message as the other boxes, although different columns led
                        // here.
                        toolTip.SetToolTip(txtUVP, "KD-Nummer wurde im Company Datasystem gefunden! Adresse existiert bereits in der Firmentabelle!");
                        txtUVP.BackColor = System.Drawing.Color.Orange;
                    }
                }
                // The RD box repeats the VP-Nr block exactly, with the same columns, messages and
                // colours. The same row therefore gives both boxes the same result.
                if (!string.IsNullOrEmpty(txtRD.Text))
                {
                    if (uVPDublicateCheck.ToInt(table.Rows[0]["AdresId"]) == 0)
                    {
                        toolTip.SetToolTip(txtRD, "Firma existiert bereits in der Firmentabelle!");
                        txtRD.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["FIRMA_Id"]) == 2)
                    {
                        toolTip.SetToolTip(txtRD, "Ist bereits als Kundennummer bzw. VP-Nr im Auftrag enthalten.");
                        txtRD.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToBool(table.Rows[0]["KD_Nummer"]))
                    {
                        if (uVPDublicateCheck.ToInt(table.Rows[0]["Kundennummer"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["KD_Nummer"])))
                        {
                            toolTip.SetToolTip(txtRD, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden. Adresse existiert bereits in der Firmentabelle!");
                        }
                        else
                        {
                            toolTip.SetToolTip(txtRD, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden.");
                        }
                        txtRD.BackColor = System.Drawing.Color.Magenta;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["Kundennummer"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["KD_Nummer"])))
                    {
                        toolTip.SetToolTip(txtRD, "KD-Nummer wurde im Company Datasystem gefunden! Adresse existiert bereits in der Firmentabelle!");
                        txtRD.BackColor = System.Drawing.Color.Orange;
                    }
                }
                // The VD box is the last copy of the VP-Nr logic. All four boxes are judged
                // against one shared row, so filling several boxes colours each of them by the
                // same lookup result.
                if (!string.IsNullOrEmpty(txtVD.Text))
                {
                    if (uVPDublicateCheck.ToInt(table.Rows[0]["AdresId"]) == 0)
                    {
                        toolTip.SetToolTip(txtVD, "Firma existiert bereits in der Firmentabelle!");
                        txtVD.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["FIRMA_Id"]) == 2)
                    {
                        toolTip.SetToolTip(txtVD, "Ist bereits als Kundennummer bzw. VP-Nr im Auftrag enthalten.");
                        txtVD.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (uVPDublicateCheck.ToBool(table.Rows[0]["KD_Nummer"]))
                    {
                        if (uVPDublicateCheck.ToInt(table.Rows[0]["Kundennummer"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["KD_Nummer"])))
                        {
                            toolTip.SetToolTip(txtVD, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden. Adresse existiert bereits in der Firmentabelle!");
                        }
                        else
                        {
                            toolTip.SetToolTip(txtVD, "KD-Nummer wurde im Newsletterabfragesystem in Abfrage Gültigkeit KD-Nummer gefunden.");
                        }
                        txtVD.BackColor = System.Drawing.Color.Magenta;
                    }
                    else if (uVPDublicateCheck.ToInt(table.Rows[0]["Kundennummer"]) == 1 && !string.IsNullOrEmpty(uVPDublicateCheck.ToText(table.Rows[0]["KD_Nummer"])))
                    {
                        toolTip.SetToolTip(txtVD, "KD-Nummer wurde im Company Datasystem gefunden! Adresse existiert bereits in der Firmentabelle!");
                        txtVD.BackColor = System.Drawing.Color.Orange;
                    }
                }
            }
        }
    }
}
