/*
 * Builds and runs the member search for this form. Suchen turns the session role, the rights in
 * rollenManager and the state of cboBetreuer, cboStatus and several check boxes into SQL WHERE
 * fragments, then joins them into the mitgliederAbfrage field. A GemischteAnsichtWorkflow then
 * picks the path. When its agreement flag is explicitly false, two variants of the query go to
 * StartWorkflow. Otherwise the role and status fragments are added and the query runs directly
 * into dtMitglieder. On both paths the result is bound to dgMitglieder and VUdv3GRCbT is called
 * afterwards.
 */
namespace Verwaltung;

#region Imports

using System;
using System.Data;
using System.Windows.Forms;
using lanneno.SQL;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using lanneno.Manager;
using Verwaltung.Classes.DSGVO;

#endregion

public partial class frmMitglieder : Form
{
    #region Methoden

    /// <summary>
    /// Builds the member query into mitgliederAbfrage and fills the grid, either through the consent
    /// workflow or by a direct query. Every filter below is a string fragment that starts with AND
    /// or OR, so the pieces can be joined without their own connectors.
    /// </summary>
    public void Suchen()
    {
        // When this check fails the method returns before mitgliederAbfrage is reset, so the field
        // and the grid keep their previous contents.
        if (!H0CvaMrYAE()) { return; }
        string ohneBetreuerString = string.Empty;
        string mandantString = string.Empty;
        string rollenString = string.Empty;
        string abteilungString = string.Empty;
        string statusString    = string.Empty;
        string klammerString = string.Empty;
        string verwaltungString = string.Empty;

        // One helper instance serves the whole method for quote escaping (EscapeSqlText), number
        // conversion of cboStatus.SelectedValue (ToLong) and the GetVPPLZ lookup.
        SqlFunktionen stringHelper = new SqlFunktionen();

        // Reset before any branch can return. If the role check further down fails,
        // mitgliederAbfrage is left empty rather than holding the previous query.
        mitgliederAbfrage = "";

        string betreuerString;

        if (cboBetreuer.Text == cboBetreuer.NullValuePublic)
        {
            betreuerString = "";
        }
        else
        {
            // An empty selection is turned into the literal '0', and single quotes are doubled.
            // For example, O'Neil becomes 'O''Neil'.
            betreuerString = " AND KUNDENKARTE.MNR_K1 = '" + (cboBetreuer.Text != "" ? cboBetreuer.Text : "0").Replace("'", "''") + "'";
        }

        // This and the verwaltungsrecht check further down are complementary. Without the right,
        // only rows with no ABTEID are shown. With it, rows of every department are allowed but
        // VERWSTATUS 0 is excluded.
        if (!rollenManager.HatRolle(Rolle.verwaltungsrecht, false))
        {
            abteilungString += " AND (KUNDENKARTE.ABTEID IS NULL) ";
        }

        // RO_IT skips the role restriction entirely. Otherwise the GetRolle value picks the
        // fragment, and any value not listed here shows the message and returns without querying.
        // So the values 1, 9 and 24 checked further down only get that far through the RO_IT
        // branch.
        if (rollenManager.HatRolle(Rolle.RO_IT, false))
        {
            rollenString = "";
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 7)
        {
            // An GetVPID value of "0" falls back to a single fixed MNR_K1 literal in most
            // branches below. Branch 7 filters on FREUNDM1 instead.
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                // The same VPID value is matched against MITGKREIS and all four FREUNDM columns.
                // The other roles differ mainly in how many of these columns they include.
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM2 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM3 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM4 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                // Here FREUNDM1 is compared with the GetVPPLZ result for the current user id, and
                // that result is inserted as returned.
                rollenString = " AND (KUNDENKARTE.FREUNDM1 = '" + stringHelper.GetVPPLZ(Verwaltung.SitzungsWerte.GetIDUser().ToString()) + "')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 20)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                // The guard tests GetVPID, but MNR_K1 and FREUNDM1 to FREUNDM3 are compared
                // against GetVDID, and only MITGKREIS against GetVPID.
                rollenString = " AND (KUNDENKARTE.MNR_K1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVDID()) + "' OR KUNDENKARTE.FREUNDM1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVDID()) + "' OR KUNDENKARTE.FREUNDM2 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVDID()) + "' OR KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM3 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVDID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 2)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM2 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 22)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 17)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 8)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 21)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 18)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 12 || Verwaltung.SitzungsWerte.GetRolle() == 23)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                // This branch inserts the GetVPID value without passing it through
                // EscapeSqlText, unlike its neighbours.
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + Verwaltung.SitzungsWerte.GetVPID() + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 16)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 19)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                // With a non-zero VPID this role does not use the VPID value itself. It admits
                // every row whose MITGKREIS is not '0'.
                rollenString = " AND (KUNDENKARTE.MITGKREIS <> '0')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 14)
        {
            if (Verwaltung.SitzungsWerte.GetVPID() != "0")
            {
                rollenString = " AND (KUNDENKARTE.MITGKREIS = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM1 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM2 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "' OR KUNDENKARTE.FREUNDM3 = '" + stringHelper.EscapeSqlText(Verwaltung.SitzungsWerte.GetVPID()) + "')";
            }
            else
            {
                rollenString = " AND (KUNDENKARTE.MNR_K1 = 'blau')";
            }
        }
        else if (Verwaltung.SitzungsWerte.GetRolle() == 25)
        {
            // mandantString starts with OR, so it widens whichever fragment it is appended to. For
            // MandantID 5 it reads " OR (KUNDENKARTE.MANDANT = '5' AND KUNDENKARTE.BEZIRK = '5')".
            // For 0 it stays empty.
            if (Verwaltung.SitzungsWerte.GetMandantID() != 0)
            {
                mandantString = " OR (KUNDENKARTE.MANDANT = '" + Verwaltung.SitzungsWerte.GetMandantID().ToString() + "' AND KUNDENKARTE.BEZIRK = '" + Verwaltung.SitzungsWerte.GetMandantID().ToString() + "')";
            }

            // The status filter applies only when an entry is selected and its text is not "2.
            // nicht aktiv". In every other case the role fragment instead excludes statuses 2 and
            // 4. The value 100 selects everything except 2, 4 and 100.
            if (cboStatus.SelectedIndex >= 0 && cboStatus.Text != "2. nicht aktiv")
            {
                if (stringHelper.ToLong(cboStatus.SelectedValue) == 100)
                {
                    statusString = statusString + " AND KUNDENKARTE.VERWSTATUS NOT IN (2, 4, 100)" + mandantString;
                }
                else if (stringHelper.ToLong(cboStatus.SelectedValue) == 1)
                {
                    statusString = statusString + " AND KUNDENKARTE.VERWSTATUS IN (2, 4) OR KUNDENKARTE.VERWSTATUS = " + stringHelper.ToLong(cboStatus.SelectedValue);
                }
                else
                {
                    statusString = statusString + " AND KUNDENKARTE.VERWSTATUS = " + stringHelper.ToLong(cboStatus.SelectedValue) + mandantString;
                }
            }
            else
            {
                // For role 25, this default exclusion lives in rollenString, while the chosen
                // status goes to statusString. Both are appended only on the direct query path.
                rollenString = " AND KUNDENKARTE.VERWSTATUS NOT IN (2, 4)" + mandantString;
            }
        }
        else
        {
            MessageBoxLanneno.ShowExclamationMessage("Keine Rolle korrekt. Bitte Adminrolle prüfen.");
            return;
        }

        if (Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 9 || Verwaltung.SitzungsWerte.GetRolle() == 24 || Verwaltung.SitzungsWerte.GetRolle() == 25)
        {
            // This fragment opens two parentheses and closes one. klammerString supplies the
            // missing one, so the two must always be set together. With a Betreuer of 42 the head
            // becomes "((1 = 1 AND KUNDENKARTE.MNR_K1 = '42') OR ((... '0') AND
            // KUNDENKARTE.VERWSTATUS = 1 ))".
            ohneBetreuerString += " OR ((KUNDENKARTE.MNR_K1 IS NULL OR KUNDENKARTE.MNR_K1 = '' OR  KUNDENKARTE.MNR_K1 = '0') AND KUNDENKARTE.VERWSTATUS = 1";
            klammerString = ")";
        }

        if (rollenManager.HatRolle(Rolle.verwaltungsrecht, false))
        {
            verwaltungString += " AND (KUNDENKARTE.VERWSTATUS not in(0)) ";
        }

        string nurEigeneString = "";
        // The check box only takes effect for holders of right 120. For other users it is ignored
        // without notice.
        if (chkNurEigene.Checked && rollenManager.HatRolle((lanneno.Rollen.Rolle)120, false))
        {
            nurEigeneString = " AND KUNDENKARTE.MNR_K1 <> '0' ";
        }

        string gesperrtString = "";
        string gesperrtZusatzString = "";
        if (((System.Windows.Forms.CheckBox)chkGesperrt).Checked)
        {
            // As with chkNurEigene, a checked box is ignored unless the user holds one of the two
            // rights. Both locked fragments are then added together.
            if (rollenManager.HatRolle((lanneno.Rollen.Rolle)235, false) || rollenManager.HatRolle((lanneno.Rollen.Rolle)237, false))
            {
                gesperrtString = " AND KUNDENKARTE.GESPERRT > 0 ";
                gesperrtZusatzString = " AND KUNDENKARTE.GESPERRT IS NOT NULL ";
            }
        }

        string entfallString = "";
        if (((System.Windows.Forms.CheckBox)chkEntfall).Checked)
        {
            entfallString = " AND KUNDENKARTE.ENTFALLGRUND = '1' ";
        }


        string wiedervorlageString = "";
        string wiedervorlageDatumString = "";
        // Holders of PlugIn get follow-up filters. Both date bounds are taken from DateTime.Now at
        // search time, and the last-call date must be after the ODBC date literal for 1950-01-01.
        if (rollenManager.HatRolle(Rolle.PlugIn, false))
        {
            wiedervorlageString = " AND KUNDENKARTE.WIEDERVORDATUM IS NOT NULL ";
            wiedervorlageDatumString = (" AND ((KUNDENKARTE.WIEDERVORDATUM <= " +
                            clsConvertor.SqlDateFromParts(DateTime.Now) + " AND KUNDENKARTE.WIEDERVORDATUM <= " +
                            clsConvertor.SqlDateFromParts(DateTime.Now) + ")) And (KUNDENKARTE.LETZTERANRUF > {d '1950-01-01'})");
        }
        // Fragments are joined with single spaces. Because every fragment begins with its own AND
        // or OR, an empty fragment only leaves extra blanks. The role and status fragments are not
        // part of this base query.
        mitgliederAbfrage = "SELECT * FROM KUNDENKARTE WHERE ((1 = 1" + betreuerString + ")" + ohneBetreuerString + " " + klammerString + ")" + verwaltungString + " " + gesperrtString + " " + nurEigeneString + " " + wiedervorlageString + " " + gesperrtZusatzString + " " + wiedervorlageDatumString + " ";

        var workflow = new GemischteAnsichtWorkflow(this.Name, dgMitglieder.Name);

        // The blocked-customer condition and the chkEntfall filter are appended on both paths,
        // after the fixed part of the query.
        string where = BasisWorkflow.WhereGesperrteKunden();
        mitgliederAbfrage = mitgliederAbfrage + " " + where + " " + entfallString;
        // The flag is nullable. Only an explicit false leads to the workflow. Both null and true
        // lead to the direct query. On the workflow path, rollenString and statusString are never
        // applied.
        if (workflow.VereinbarungAbgeschlossen != null && workflow.VereinbarungAbgeschlossen == false)
        {
            mitgliederAbfrage += abteilungString;
            string betreuerWert;
            if (cboBetreuer.Text == cboBetreuer.NullValuePublic)
            {
                betreuerWert = "";
            }
            else
            {
                // Unlike betreuerString, this value is passed without quote doubling.
                // StartWorkflow receives it together with the column name MNR_K1.
                betreuerWert = cboBetreuer.Text != "" ? cboBetreuer.Text : "0";
            }
            // The workflow gets two variants of the query, built with GemischteSichtFilter(true) and
            // GemischteSichtFilter(false).
            string abfrageZusatz = GemischteSichtFilter(true);
            string abfrageZusatzOhne = GemischteSichtFilter(false);
            // The returned table is bound directly. dtMitglieder is not updated here.
            DataTable daten = workflow.StartWorkflow(mitgliederAbfrage + abfrageZusatz, mitgliederAbfrage + abfrageZusatzOhne, betreuerWert, "MNR_K1");
            this.dgMitglieder.DataSource = daten;
        }
        else
        {
            // Each fragment is wrapped in "(1 = 1 ...)" so that an empty fragment still yields
            // valid SQL, as in "AND (1 = 1)". A leading OR from mandantString stays inside its
            // parentheses and cannot widen the rest of the WHERE clause.
            mitgliederAbfrage = mitgliederAbfrage + abteilungString + " " + GemischteSichtFilter(true) + " AND (1 = 1" + rollenString + ") AND (1 = 1" + statusString + ")";
            // dtMitglieder is refreshed only on this path. After a workflow search it still holds
            // the previous direct result.
            this.dtMitglieder = SqlAccessor.GetDataTable.Invoke(mitgliederAbfrage);
            this.dgMitglieder.DataSource = this.dtMitglieder;
        }

        // Called after both query paths, but not after the early returns.
        VUdv3GRCbT();
    }

    #endregion
}
