/*
 * Builds a SQL condition fragment from the member form's filter controls for the mixed view and
 * returns it as one string. It first asks GemischteAnsichtWorkflow for the columns visible in that
 * view, and many filters are added only when their column is among them. Each filled text box,
 * checked box or chosen combo entry appends its own clause, mostly starting with a line break and
 * OR, so the fragment grows in a fixed order and stays empty if nothing is set. Values go through
 * gemischt or clsConvertor before being pasted into the SQL text. A local FilterELG adds a
 * workflow subquery bounded by two date pickers, but only inside the birthday-month branch. The
 * method only reads control state and the user's roles.
 */
using lanneno;
using lanneno.Data.Entities;
using lanneno.Data.Entities.Rights;
using lanneno.Extensions;
using lanneno.SQL.SQLHelpers;
using LANNENO.UI.Winforms.Extensions;
using ErrorOr;
using Mapster;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Properties;
using Image = System.Drawing.Image;

namespace Verwaltung
{
    public partial class frmMitglieder
    {
        /// <summary>
        /// Returns the OR-joined fragment; Gemischt is passed on unchanged to the column lookup and
        /// is not used anywhere else.
        /// </summary>
        private string IstGemischteSicht(bool Gemischt)
        {
            // Starts empty and is only ever appended to, so a form with no filters set returns an
            // empty string.
            string result = "";

            // A single helper instance serves every Doppelte, ToInt32 and ToInt64 call below.
            SqlFilterHelper gemischt = new SqlFilterHelper();

            // The visible columns of the mixed grid; each Exists check below compares only
            // ColumnName, case-sensitively, against a fixed name.
            var GemischteAnsichtColumns = GemischteAnsichtWorkflow.GetSichtbareColumns(Gemischt, nameof(Strings.GridColumn),
                nameof(GridColumn.GridName));

            if (txtBasicmember.Text.Trim() != "")
            {
                // All spaces are removed from the input, not just the ends, and no wildcard is
                // added here, so for example "12 34" is compared as "1234" against the trimmed
                // MemberNr.
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "MemberNr") == true)
                {
                    result += $"{Environment.NewLine} OR trim(MemberNr) "
                    + "LIKE " + gemischt.Doppelte(txtBasicmember.Text.Trim().Replace(" ", string.Empty));
                }
            }

            // Surname input can match up to three name columns; the visible ones are joined with
            // OR inside one group after the leading OR.
            if (txtNachname.Text.Trim() != "")
            {
                result += $"{Environment.NewLine} OR ";
                string resultWorkflowTelefonBasic = string.Empty;
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "Nachname") == true)
                {
                    resultWorkflowTelefonBasic = $" AND    (trim(Nachname) "
                    + "LIKE " + gemischt.Doppelte(txtNachname.Text.Trim());
                }

                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "NachnameWorkflow") == true)
                {
                    // The separating OR is added only when an earlier column already wrote a
                    // condition, so one visible column gives a single LIKE and three give A OR B
                    // OR C.
                    if (resultWorkflowTelefonBasic != "")
                    {
                        resultWorkflowTelefonBasic += $"{Environment.NewLine} OR ";
                    }

                    resultWorkflowTelefonBasic = resultWorkflowTelefonBasic + $"trim(NachnameWorkflow) "
                    + "LIKE " + gemischt.Doppelte(txtNachname.Text.Trim());
                }

                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "NachnameBasis") == true)
                {
                    if (resultWorkflowTelefonBasic != "")
                    {
                        resultWorkflowTelefonBasic += $"{Environment.NewLine} OR ";
                    }

                    resultWorkflowTelefonBasic = resultWorkflowTelefonBasic + $"trim(NachnameBasis) "
                    + "LIKE " + gemischt.Doppelte(txtNachname.Text.Trim());
                }

                // With none of the three surname columns visible, the group contains NULL, so the
                // appended clause still has an operand.
                if (resultWorkflowTelefonBasic == "")
                {
                    resultWorkflowTelefonBasic = "NULL";
                }

                result += resultWorkflowTelefonBasic + ") ";
            }

            // First names follow the same pattern as surnames across Vorname, VornameWorkflow and
            // VornameBasis.
            if (txtVorname.Text.Trim() != "")
            {
                result += $"{Environment.NewLine} OR ";
                string resultWorkflowTelefonBasic = string.Empty;
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "Vorname") == true)
                {
                    resultWorkflowTelefonBasic = "trim(Vorname) "
                    + "LIKE " + gemischt.Doppelte(txtVorname.Text.Trim());
                }

                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "VornameWorkflow") == true)
                {
                    if (resultWorkflowTelefonBasic != "")
                    {
                        resultWorkflowTelefonBasic += $"{Environment.NewLine} OR ";
                    }

                    resultWorkflowTelefonBasic = resultWorkflowTelefonBasic + "trim(VornameWorkflow) "
                    + "LIKE " + gemischt.Doppelte(txtVorname.Text.Trim());
                }

                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "VornameBasis") == true)
                {
                    if (resultWorkflowTelefonBasic != "")
                    {
                        resultWorkflowTelefonBasic += $"{Environment.NewLine} OR ";
                    }

                    resultWorkflowTelefonBasic = resultWorkflowTelefonBasic + "trim(VornameBasis) "
                    + "LIKE " + gemischt.Doppelte(txtVorname.Text.Trim());
                }

                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "") == true)
                {
                    if (resultWorkflowTelefonBasic != "")
                    {
                        resultWorkflowTelefonBasic += $"{Environment.NewLine} OR ";
                    }

                    resultWorkflowTelefonBasic = resultWorkflowTelefonBasic + "" + gemischt.Doppelte(txtVorname.Text.Trim());
                }

                if (resultWorkflowTelefonBasic == "")
                {
                    resultWorkflowTelefonBasic = "";
                }

                result += resultWorkflowTelefonBasic + ") ";
            }

            if (txtEMailZusatz.Text.Trim() != "")
            {
                // IFNULL turns a NULL column into the text 'leer', so the LIKE always compares a
                // string.
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "EMailZusatzWorkflow") == true)
                {
                    result += $"{Environment.NewLine} OR IFNULL(TRIM(EMailZusatzWorkflow) , 'leer') "
                    + "LIKE " + gemischt.Doppelte(txtEMailZusatz.Text.Trim());
                }
            }

            if (cboBranche.Text.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "BrancheKurztext") == true)
                {
                    result += $"{Environment.NewLine} OR IFNULL(TRIM(BrancheKurztext) , 'leer') "
                        + "LIKE " + gemischt.Doppelte(cboBranche.Text.Trim());
                }
            }

            if (txtStraße.Text.Trim() != "")
            {
                // The street input is wrapped in % on both sides, so "haupt" matches any street
                // containing it, not only one that starts with it.
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "Strasse") == true)
                {
                    result += $"{Environment.NewLine} OR IFNULL( TRIM(Strasse) , 'leer') "
                        + "LIKE " + gemischt.Doppelte("%" + txtStraße.Text.Trim() + "%");
                }
            }

            if (txtPhone.Text.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "PhonePrivat") == true)
                {
                    // Spaces are removed from the input, and the six private phone columns are
                    // concatenated with || and matched as one string; in SQLite, a NULL in any of
                    // them makes the whole concatenation NULL, which IFNULL then turns into
                    // 'leer'.
                    result += $" OR IFNULL(TRIM(TRIM(PhonePrivat) || TRIM(MobilePrivat) || TRIM(FaxPrivat) || TRIM(PhonePrivatWork) || TRIM(FaxPrivatWork) || TRIM(MobilePrivatWork)) , 'leer') "
                        + "LIKE " + gemischt.Doppelte(txtPhone.Text.Trim().Replace(" ", ""));
                }
            }

            if (txtStadt.Text.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "Ort") == true)
                {
                    // A trailing % gives a prefix match on both Ort and OrtWorkflow, for example
                    // "Ber" becomes "Ber%", which matches "Berlin".
                    result += $"{Environment.NewLine} OR trim(Ort) LIKE "
                        + gemischt.Doppelte(txtStadt.Text.Trim() + "%")
                        + $"{Environment.NewLine} OR trim(OrtWorkflow) LIKE "
                        + gemischt.Doppelte(txtStadt.Text.Trim() + "%")
                        + " ";
                }
            }

            if (txtStrasseWorkflow.Text.Trim() != "")
            {
                // Gated on the column name exactly as spelled here; the same prefix pattern is
                // tested against StrasseWorklfow and StrasseBasis.
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "StrasseWorklfow") == true)
                {
                    result += $"{Environment.NewLine} OR IFNULL( TRIM(StrasseWorklfow) , 'leer') LIKE "
                        + gemischt.Doppelte(txtStrasseWorkflow.Text.Trim() + "%")
                        + $"{Environment.NewLine} OR IFNULL( TRIM(StrasseBasis) , 'leer') LIKE "
                        + gemischt.Doppelte(txtStrasseWorkflow.Text.Trim() + "%")
                        + " ";
                }
            }

            if (txtMemberNr.Text.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "MemberNr") == true)
                {
                    // Unlike the txtBasicmember filter above, this one keeps inner spaces and
                    // appends %, so it is a prefix match on the member number.
                    result += $"{Environment.NewLine} OR IFNULL(TRIM(MemberNr) , 'leer') "
                        + "LIKE " + gemischt.Doppelte(txtMemberNr.Text.Trim() + "%");
                }
            }

            if (txtKissyNummer.Text.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "BmasSubsidyNo") == true)
                {
                    // A NULL subsidy number is treated as '0' before lowercasing and the prefix
                    // match.
                    result += $"{Environment.NewLine} OR LOWER(COALESCE(BmasSubsidyNo, '0')) LIKE "
                        + gemischt.Doppelte(txtKissyNummer.Text.Trim() + "%");
                }
            }

            if (txtKissyRetries.Text.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "KissyRetries") == true)
                {
                    // The input goes through ToInt and is inserted as a number; NULL retries
                    // become the text 'NULL', which SQLite sorts above every integer, so such rows
                    // also satisfy the >= test.
                    result += $"{Environment.NewLine} OR COALESCE(KissyRetries,'NULL') >= " + txtKissyRetries.Text.Trim().ToInt() + " ";
                }
            }

            if (mtbMaDatum.Text.Trim() != "")
            {
                // The birth date is formatted as dd.mm.yyyy, for example 05.03.1990, and the
                // masked input is matched against that text.
                result += $"{Environment.NewLine} OR strftime('%d.%m.%Y', Mitglieder.Geburtsdatum) "
                    + "LIKE " + gemischt.Doppelte(mtbMaDatum.Text.Trim()) + " ";
            }

            if (chbNoNewsletter.Checked)
            {
                result += $"{Environment.NewLine} OR NoNewsletter = 1 ";
            }

            if (chbNoMail.Checked)
            {
                // This filter is added only when both InvoicePerMail and MainRelation are visible
                // columns.
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "InvoicePerMail") == true)
                {
                    if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "MainRelation") == true)
                    {
                        result += $"{Environment.NewLine} OR InvoicePerMail = 0 ";
                    }
                }
            }

            if (chbDSGVO.Checked)
            {
                result += $"{Environment.NewLine} OR DSGVO = 1 ";
            }

            if (chkHotMember.Checked)
            {
                result += $"{Environment.NewLine} OR HotMember = 1 ";
            }

            if (chbForeignMen.Checked)
            {
                result += $"{Environment.NewLine} OR Forgein = 1 ";
            }

            if (chbSteuernummerInvalide.Checked)
            {
                result += $"{Environment.NewLine} OR (SteuernummerInvalide = 1 AND SteuernummerRetry <= 1) ";
            }

            if (chkNoDataAnalysisAllowed.Checked)
            {
                result += $"{Environment.NewLine} OR NoDataAnalysisAllowed = 1 ";
            }

            // Runs only when PhoneWorkflow is visible; the number gets a trailing % and the
            // country-code ID is read as a nullable long.
            if (phoneTelefon.Number.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "PhoneWorkflow") == true)
                {
                    string telefon = gemischt.Doppelte(phoneTelefon.Number + "%");
                    long? telefonVorwahl = phoneTelefon.LandesvorwahlID;
                    result += string.Format("", telefon, telefonVorwahl);
                }
            }

            // Unlike the block above, this number is not trimmed before the emptiness test, and it
            // is gated on PhoneBasis.
            if (phoneMobil.Number != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "PhoneBasis") == true)
                {
                    string mobil = gemischt.Doppelte(phoneMobil.Number + "%");
                    long? mobilVorwahl = phoneMobil.LandesvorwahlID;
                    result += string.Format("", new object[] { mobil, mobilVorwahl, mobil, mobilVorwahl, mobil, mobilVorwahl });
                }
            }

            if (ckbIdExtern.Text.Trim() != "")
            {
                // An exact comparison on IDEXTERN, with no wildcard added.
                result += $"{Environment.NewLine} OR IDEXTERN = " + gemischt.Doppelte(ckbIdExtern.Text.Trim());
            }

            if (txtPostCode.Text.Trim() != "")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "PLZBasis") == true)
                {
                    result += " OR IFNULL(TRIM(PLZBasis) , 'leer') "
                        + "LIKE " + gemischt.Doppelte(txtPostCode.Text.Trim() + "%");
                }
            }

            if (txtNummer.Text.Trim() != "")
            {
                // The entered number decides the column: for example 123 (below 500000) filters
                // Mitglieder.ID, and 600000 (from 500000 up to 4999999) filters OrganisationID
                // compared as text.
                if (gemischt.ToInt64(txtNummer.Text.Trim()) < 500000L)
                {
                    result += $"{Environment.NewLine} OR Mitglieder.ID = " + gemischt.Doppelte(txtNummer.Text.Trim().Replace(" ", "")) + " ";
                }
                else if (gemischt.ToInt64(txtNummer.Text.Trim()) >= 500000L && gemischt.ToInt64(txtNummer.Text.Trim()) < 5000000L)
                {
                    result += $"{Environment.NewLine} OR cast(OrganisationID AS text) = " + gemischt.Doppelte(txtNummer.Text.Trim().Replace(" ", "")) + " ";
                }
                else
                {
                    result += "" + gemischt.Doppelte(txtNummer.Text.Trim().Replace(" ", "")) + "";
                }
            }

            // The "--Alle--" entry and an empty selection add nothing.
            if (cboStatus.SelectedIndex >= 0 && cboStatus.Text != "--Alle--")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "State") == true)
                {
                    // Status value 100 adds OR 1=1, which matches every row; any other value v
                    // adds State BETWEEN 0 AND v, for example 3 gives states 0 to 3.
                    if (gemischt.ToInt32(cboStatus.SelectedValue) != 100)
                    {
                        result += $"{Environment.NewLine} OR State BETWEEN 0 AND {gemischt.ToInt32(cboStatus.SelectedValue).ToString()}";
                    }
                    else
                    {
                        result += " OR 1=1 ";
                    }
                }
            }

            int? spracheId = cboSpracheID.SelectedValue.ToIntNullableAware();
            // A null spracheId makes this lifted int? comparison false, so no language clause is
            // added; a value of 2 tests SpracheID, TitelSpracheID and AnredeSpracheID against 2.
            if (spracheId >= 0)
            {
                int cboSpracheIDvalue = gemischt.ToInt32(cboSpracheID.SelectedValue);
                result += string.Format(" OR Mitglieder.SpracheID = {0} OR Mitglieder.TitelSpracheID = {1} OR Mitglieder.AnredeSpracheID = {2} ",
                    cboSpracheIDvalue, cboSpracheIDvalue, cboSpracheIDvalue);
            }

            // Besides "--Alle--", a selected value of -1 also means no importance filter.
            if (cboImportance.SelectedIndex >= 0 && cboImportance.Text != "--Alle--" && gemischt.ToInt32(cboImportance.SelectedValue) != -1)
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "Importance") == true)
                {
                    result += $"{Environment.NewLine} OR Importance = {gemischt.ToInt32(cboImportance.SelectedValue).ToString()}";
                }
            }

            if (cbCAWExtraChecks.Checked)
            {
                result += $"{Environment.NewLine} OR Mitglieder.State > 0 ";
            }

            // The checked items are joined with " OR " and pasted into the SQL as text, and that
            // joined list appears twice; either InvoicePerMail or MainRelation must be visible.
            if (cbCheckedDropdown.GetCheckedItems().Count > 0)
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "InvoicePerMail") == true
                    || GemischteAnsichtColumns.Exists(x => x.ColumnName == "MainRelation") == true)
                {
                    result += $"{Environment.NewLine} OR {string.Join(" OR ", cbCheckedDropdown.GetCheckedItems())} "
                        + $"OR {string.Join(" OR ", cbCheckedDropdown.GetCheckedItems())} ";
                }

            }

            // Here SelectedIndex must be above 0, so the first list entry never adds a guardian
            // filter.
            if (cbIsGuardian.SelectedIndex > 0 && cbIsGuardian.Text != "--Alle--")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "IsGuardian") == true)
                {
                    result += $"{Environment.NewLine} OR IsGuardian = {gemischt.ToInt32(cbIsGuardian.SelectedValue).ToString()}";
                }
            }

            if (cbCrm.SelectedIndex >= 0 && cbCrm.Text != "--Alle--")
            {
                if (GemischteAnsichtColumns.Exists(x => x.ColumnName == "CrmFilter") == true)
                {
                    result += $"{Environment.NewLine} OR CrmFilter = {gemischt.ToInt32(cbCrm.SelectedValue).ToString()}";
                }
            }

            // Requires the combo to be visible as well as having a selection other than
            // "--Alle--".
            if (cboMtw.SelectedIndex >= 0 && cboMtw.Text != "--Alle--" && cboMtw.Visible)
            {
                result += $"{Environment.NewLine} OR Treuhand = ";
                if (cboMtw.Text == "")
                {
                    result += "";
                }
                else
                {
                    result += "";
                }
            }

            if (ckbQualifizierungsnummer.Text.Trim() != "")
            {
                // An exact match on the qualification number; the untrimmed text goes to
                // clsConvertor.SqlStr.
                result += " OR Mitglieder.Qualifizierungsnummer = " + clsConvertor.SqlStr(ckbQualifizierungsnummer.Text) + " ";
            }

            // No wildcard is added, so the e-mail text is used as the LIKE pattern for all three
            // e-mail columns exactly as typed.
            if (!string.IsNullOrWhiteSpace(txtEMail.Text))
            {
                result += $"{Environment.NewLine} OR IFNULL(TRIM(EMailWorkflow) , 'leer') LIKE "
                    + clsConvertor.SqlStr(txtEMail.Text)
                    + $"{Environment.NewLine} OR IFNULL(TRIM(EMailDienstlichBasis) , 'leer') LIKE "
                    + clsConvertor.SqlStr(txtEMail.Text)
                    + $"{Environment.NewLine} OR IFNULL(TRIM(EMailPrivatBasis) , 'leer') LIKE "
                    + clsConvertor.SqlStr(txtEMail.Text)
                    + " ";
            }

            if (!string.IsNullOrEmpty(txtFreitext.Text))
            {
                result += "" + clsConvertor.SqlStr("%" + txtFreitext.Text + "%");
            }

            if (ckbInBG.Checked)
            {
                // The group subquery is added only for users holding Gruppenverwaltung or
                // GruppenverwaltungAdmin; both checks pass false as the second argument.
                if (benutzerRechte.HatRolle(lanneno.Rollen.Rolle.Gruppenverwaltung, false) || benutzerRechte.HatRolle(lanneno.Rollen.Rolle.GruppenverwaltungAdmin, false))
                {
                    // Selects members that have an active group row with State 1, correlated on
                    // MemberID.
                    result += $"{Environment.NewLine} OR Mitglieder.MitgliedID IN (SELECT MemberID FROM Groups WHERE Groups.IsActive = 1 AND Groups.State = 1 AND Groups.MemberID = Mitglieder.MitgliedID AND InsertDate <= Groups.InsertDate GROUP BY Groups.MemberID) ";
                }
            }

            if (!string.IsNullOrWhiteSpace(ckbElGKK.Text))
            {
                result += "" + clsConvertor.SqlStr(ckbElGKK.Text.Trim());
            }

            if (!string.IsNullOrWhiteSpace(txtBirthdayMonth.Text))
            {
                result += string.Format("", txtBirthdayMonth.Text.ToInt());
                // The ELG cost filter can only be added inside the birthday-month branch, so
                // ticking ckbELGCosts with an empty month field adds nothing.
                if (ckbELGCosts.Checked)
                {
                    result += FilterELG();
                }
                result += "";
            }

            return result;

            // A local function declared after the return statement, which C# allows; it reads the
            // two ELG date pickers directly.
            string FilterELG()
            {
                // Missing picker values fall back to the current calendar year, from January 1 in
                // the first line to December 31 in the second.
                DateTime von = ((DateTime?)DtpELGCostsFrom.Value).GetValueOrDefault(new DateTime(DateTime.Now.Year, 1, 1));
                DateTime bis = ((DateTime?)DtpELGCostsTo.Value).GetValueOrDefault(new DateTime(DateTime.Now.Year, 12, 31));

                string elgFilter = "";
                // Picks members whose open workflow entries belong to a workflow with a state from
                // 60 to 99 and have no active 'Gebuehr' module entry. The workflow insert date
                // must fall in the chosen range, and the yyyy-MM-dd dates are written straight
                // into the SQL as literals.
                elgFilter += $"{Environment.NewLine} OR Mitglieder.MitgliedID IN (SELECT MitgliedID FROM (SELECT Workflow.InsertDate AS WFIDate, WorkflowOpen.* FROM WorkflowOpen " +
                    $"    LEFT JOIN Workflow ON WorkflowOpen.WorkflowID = Workflow.ID AND WorkflowOpen.State < 8 " +
                    $"    WHERE Workflow.State >= 60 AND Workflow.State < 100 " +
                    $"    AND (SELECT CostValuesModulesID FROM ModulesEntry WHERE WorkflowOpenID = WorkflowOpen.ID AND Identif = 'Gebuehr' AND State = 1 LIMIT 1) IS NULL " +
                    $"    GROUP BY Workflow.State, WorkflowOpen.WorkflowID, WorkflowOpen.MitgliedID, WorkflowOpen.WorkflowNr) AS E WHERE WFIDate BETWEEN '{von.ToString("yyyy-MM-dd")}' AND" +
                    $"    '{bis.ToString("yyyy-MM-dd")}') ";

                return elgFilter;
            }
        }

    }
}
