using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Repositories.Qualifizierung;
using lanneno.Data.Repositories.Variablen;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Qualifizierung;
using Verwaltung.Formulare.Variablen;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The administration catalogues (variables, holiday calendar, qualification blacklist) through their
    /// windows and classes, against the running stand-in and its seed rows (85-kataloge.sql).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class KatalogeJobTests
    {
        public KatalogeJobTests()
        {
            // The sign-in of BerechtigungenJobTests (admin, the REST client, the configuration values).
            new BerechtigungenJobTests();
        }

        [Fact]
        public void Variablen_ListsTheVariables_AndAVariableWithoutValueIsRefused()
        {
            using (var overview = new VariablenUebersichtForm())
            {
                ClosingMessageBoxes(overview.Show);
                var grid = Field<Control>(overview, "radGridGrid");
                var rows = (List<Variable>)grid.GetType().GetProperty("DataSource").GetValue(grid);
                Assert.Contains(rows, variable => variable.Name == "Zahlungsziel");
            }

            using (var edit = new VariablenEditForm(null))
            {
                ClosingMessageBoxes(edit.Show);
                Field<Control>(edit, "VariableTb").Text = "Testvariable";
                Field<Control>(edit, "DescriptionTb").Text = "ohne Wert";
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "ButtonOk_Click")));
            }
            Assert.False(VariableRepository.Current.Exists("Testvariable"));
            Assert.Equal("7.50", VariablenWertRepository.Current.Get(85001).Single(wert => wert.GueltigBis.Year == 2099).Wert);
        }

        [Fact]
        public void VariablenWert_AnsweringYesToCloseAnyway_KeepsTheValue()
        {
            var werte = new System.Collections.ObjectModel.ObservableCollection<VariablenWert>(VariablenWertRepository.Current.Get(85002));
            using (var edit = new VariablenWertEditForm(werte[0], werte))
            {
                ClosingMessageBoxes(edit.Show);
                Field<Telerik.WinControls.UI.RadSpinEditor>(edit, "nud_Wert").Value = 30;
                Assert.Equal(1, FirmaJobTests.Answering("Yes", edit.Close));
            }
            Assert.Contains("\"14\"", werte[0].WertJson);
        }

        [Fact]
        public void VariablenWert_TheCurrentValueIsTheOneValidToday()
        {
            Assert.Equal("{\"Typ\":3,\"Wert\":\"7.50\"}", VariablenWertRepository.Current.GetWertAktuell("Mahngebuehr"));
        }

        [Fact]
        public void Variablen_RenamingAVariableToTheNameOfAnother_IsRefused()
        {
            try
            {
                using (var edit = new VariablenEditForm(VariableRepository.Current.Get(85003)))
                {
                    ClosingMessageBoxes(edit.Show);
                    Field<Control>(edit, "VariableTb").Text = "Zahlungsziel";
                    Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "ButtonOk_Click")));
                }
                Assert.Equal("AlterBonus", VariableRepository.Current.Get(85003).Name);
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE tblVariable SET Name = 'AlterBonus' WHERE VariableID = 85003");
            }
        }

        [Fact]
        public void Strassen_APostalCodeWithoutTownAfterOneWithSeveral_IsRefusedForTheMissingTown()
        {
            // 28195 gets a second town, so the edit form offers its towns in the drop-down.
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO DHLOrte (ID, PLZ, Ort, IDALORT) VALUES (85090, '28195', 'Bremen-Mitte', '85090')");
            try
            {
                using (var edit = new Verwaltung.Formulare.Strasse.StraßeEditForm(null))
                {
                    ClosingMessageBoxes(edit.Show);
                    Field<Control>(edit, "tbStraße").Text = "Testweg";
                    Field<Control>(edit, "wePLZ").Text = "28195";
                    Click(edit, "PLZ_Leave");
                    Field<Control>(edit, "wePLZ").Text = "28999";
                    Click(edit, "PLZ_Leave");
                    Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "OK_Click")));
                }
                Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<long>("SELECT COUNT(*) FROM DHLStrasse WHERE Strasse = 'Testweg'"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM DHLStrasse WHERE Strasse = 'Testweg'");
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM DHLOrte WHERE ID = 85090");
            }
        }

        [Fact]
        public void Feiertagskalender_ShowsTheHolidaysAndEmployeesOfTheChosenYearAndState()
        {
            using (var form = new frmFeiertagskalender())
            {
                ClosingMessageBoxes(form.Show);
                Field<NumericUpDown>(form, "nudYear").Value = 2027;
                var days = (DataTable)Field<Control>(form, "gridDays").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridDays"));
                var users = (DataTable)Field<Control>(form, "gridUsers").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridUsers"));
                Assert.Equal(new[] { "Neujahr" }, days.Rows.Cast<DataRow>().Select(row => (string)row["feiertag"]).ToArray());
                Assert.Equal(new[] { "Kaiser", "Neumann" }, users.Rows.Cast<DataRow>().Select(row => (string)row["Nachname"]).OrderBy(name => name).ToArray());

                Field<NumericUpDown>(form, "nudYear").Value = 2026;
                var state = Field<Control>(form, "lannenoCbState");
                state.GetType().GetProperty("SelectedValue").SetValue(state, 5);
                Click(form, "Btn_Update_Click");
                days = (DataTable)Field<Control>(form, "gridDays").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridDays"));
                Assert.Equal(new[] { "Reformationstag" }, days.Rows.Cast<DataRow>().Select(row => (string)row["feiertag"]).ToArray());
            }
        }

        [Fact]
        public void Qualifizierungsblacklist_RefusesACustomerAlreadyListed_AndAddsAnother()
        {
            using (var edit = new QualifizierungsblacklistEditForm())
            {
                ClosingMessageBoxes(edit.Show);
                var firma = Field<Telerik.WinControls.UI.RadSpinEditor>(edit, "nupdFirma");
                firma.Value = 10001;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "Ok_Click")));
                firma.Value = 10005;
                ClosingMessageBoxes(() => Click(edit, "Ok_Click"));
            }
            Assert.False(NichtQualifizierteRepository.Current.IstFirmaNichtAufQualifizierteBlacklist(10005));
            Assert.True(NichtQualifizierteRepository.Current.IstFirmaNichtAufQualifizierteBlacklist(10004));
        }

        [Fact]
        public void Prozesse_AreListedWithTheirStates_AndATakenNameIsReported()
        {
            var client = new Verwaltung.Clients.Prozess.ProzessClient();
            var lieferantenwechsel = client.GetProzesse().Single(prozess => prozess.Bezeichnung == "Lieferantenwechsel");

            Assert.Equal(new[] { "Anmeldung gesendet", "Belieferung begonnen" }, client.GetProzessStatus(lieferantenwechsel.ProzessID).Select(status => status.Bezeichnung).ToArray());
            Assert.True(client.ProzessNameVorhanden("kündigung", 0));
            Assert.False(client.ProzessNameVorhanden("Lieferantenwechsel", lieferantenwechsel.ProzessID));
        }

        [Fact]
        public void ProzessStatus_AnsweringYesToCancel_ClosesWithoutSaving()
        {
            var client = new Verwaltung.Clients.Prozess.ProzessClient();
            using (var edit = new Verwaltung.Formulare.Prozess.ProzessStatusEditForm(client.GetProzessStatus(85001).Single(status => status.Bezeichnung == "Anmeldung gesendet"), 85001))
            {
                edit.Show();
                Field<Control>(edit, "txtBeschreibung").Text = "Test abgebrochen";
                Assert.Equal(1, FirmaJobTests.Answering("Yes", edit.Close));
                Assert.False(edit.Visible);
            }
            Assert.DoesNotContain(client.GetProzessStatus(85001), status => status.Beschreibung == "Test abgebrochen");
        }
    

        /// <summary>
        /// Opens the form administration at form 85001, element group "Mitarbeiter", and hands act its element "Werbung erlaubt".
        /// </summary>
        private static void WithWerbungOfTheEmployees(Action<Verwaltung.Formulare.DSGVO.FormularVerwaltung.frmDSGVOVerwaltung, Telerik.WinControls.UI.RadTreeNode> act)
        {
            using (var form = new Verwaltung.Formulare.DSGVO.FormularVerwaltung.frmDSGVOVerwaltung())
            {
                ClosingMessageBoxes(form.Show);
                Field<Telerik.WinControls.UI.RadGridView>(form, "gridFormulare").Rows
                    .First(row => ((lanneno.Data.Entities.DSGVO.Formular)row.DataBoundItem).ID == 85001).IsCurrent = true;
                Field<Telerik.WinControls.UI.RadGridView>(form, "gridElementezuordnung").Rows
                    .First(row => (string)row.Cells["Name"].Value == "Mitarbeiter").IsCurrent = true;
                act(form, Field<Telerik.WinControls.UI.RadTreeView>(form, "treeElemente").FindNodes(node => node.Text == "Werbung erlaubt").Single());
            }
        }

        [Fact]
        public void DSGVOVerwaltung_SavesWhetherAnElementIsShownForTheEmployees()
        {
            // Saving needs the edit role of the form administration (249), given to mmuster, whose session the test loads.
            TestSession.AsMmusterWithRoles(new LANNENO.UI.Winforms.Authentication.AuthenticationService(), () => WithWerbungOfTheEmployees((form, werbung) =>
            {
                bool gezeigt = !werbung.Checked;

                werbung.Checked = gezeigt;
                Click(form, "CmdSpeichern_Click");

                Assert.Equal(gezeigt, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM DSGVOMitarbeiterEmails WHERE ID = 85004") == 1);
            }), 249);
        }

        [Fact]
        public void DSGVOVerwaltung_AUserWithoutTheEditRole_ApplyingSavesNothing()
        {
            // mmuster holds no role of the form administration, so its save button is disabled.
            TestSession.SignIn(new LANNENO.UI.Winforms.Authentication.AuthenticationService(), "mmuster", 7);
            lanneno.Data.Repositories.Berechtigungen.Rollen.RollenRepository.Current.Reset();
            WithWerbungOfTheEmployees((form, werbung) =>
            {
                int vorher = lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM DSGVOMitarbeiterEmails WHERE ID = 85004");

                werbung.Checked = !werbung.Checked;
                ClosingMessageBoxes(() => Click(form, "CmdOK_Click"));

                Assert.Equal(vorher, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM DSGVOMitarbeiterEmails WHERE ID = 85004"));
            });
        }

        [Fact]
        public void FormularEdit_RefusesAnEmptyOrAlreadyRegisteredFormName()
        {
            using (var edit = new Verwaltung.Formulare.DSGVO.FormularVerwaltung.frmFormularEdit(null))
            {
                ClosingMessageBoxes(edit.Show);
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "UxSave_Click")));
                Field<Control>(edit, "UxFormName").Text = "DatenschutzCenterForm";
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "UxSave_Click")));
                Assert.Null(edit.FormularName);
            }
            Assert.Equal(1, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM DSGVO_Formular WHERE Name = 'DatenschutzCenterForm'"));
        }

        [Fact]
        public void FormularEdit_RefusesRenamingAStoredFormToAnotherFormsName()
        {
            var kontaktFormular = lanneno.Data.Repositories.DSGVO.FormulareRepository.Current.Get().Single(formular => formular.ID == 85002);
            try
            {
                using (var edit = new Verwaltung.Formulare.DSGVO.FormularVerwaltung.frmFormularEdit(kontaktFormular))
                {
                    ClosingMessageBoxes(edit.Show);
                    Field<Control>(edit, "UxFormName").Text = "DatenschutzCenterForm";
                    Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "UxSave_Click")));
                }
                Assert.Equal("frmKontakt", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT Name FROM DSGVO_Formular WHERE ID = 85002"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE DSGVO_Formular SET Name = 'frmKontakt' WHERE ID = 85002");
            }
        }

        [Fact]
        public void VertriebspartnerKundenZugriff_ListsTheAccesses_AndSavesAChangedRemark()
        {
            List<lanneno.Data.Entities.VPKundenZugriff.VertriebspartnerKundenZugriff> zugriffe;
            using (var overview = new Verwaltung.VertriebspartnerKundenZugriffUebersichtForm())
            {
                ClosingMessageBoxes(overview.Show);
                zugriffe = (List<lanneno.Data.Entities.VPKundenZugriff.VertriebspartnerKundenZugriff>)Field<Telerik.WinControls.UI.RadGridView>(overview, "grdZugriffe").DataSource;
            }
            var vertretung = zugriffe.Single(zugriff => zugriff.VertriebspartnerKundenZugriffID == 85002);
            Assert.Equal("VP200", vertretung.VertriebspartnerVPID);

            string bemerkung = "Vertretung " + DateTime.Now.Ticks;
            using (var edit = new Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff.VertriebspartnerKundenZugriffEditForm(vertretung, vertretung.FirmaID))
            {
                ClosingMessageBoxes(edit.Show);
                Field<Control>(edit, "_bemerkung").Text = bemerkung;
                Click(edit, "OK_Click");
            }
            Assert.Equal(bemerkung, new Verwaltung.Clients.DSGVO.VertriebspartnerKundenZugriffClient().GetVertriebspartnerKundenZugriff(10003).Single().Bemerkung);

            using (var neu = new Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff.VertriebspartnerKundenZugriffEditForm(null, null))
            {
                ClosingMessageBoxes(neu.Show);
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(neu, "OK_Click")));
            }
        }

        [Fact]
        public void VertriebspartnerKundenZugriff_ANewAccessTakesTheCustomerFromTheSearch_AndATakenPartnerIsRefused()
        {
            using (var neu = new Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff.VertriebspartnerKundenZugriffEditForm(null, null))
            {
                ClosingMessageBoxes(neu.Show);
                var firma = Field<lanneno.UI.Forms.Controls.DescriptionRadDropDownList.FirmensucheDescriptionRadDropDownList>(neu, "FirmaITmsDescriptionRadDropDownListFirma");
                firma.Text = "Korn";
                firma.ApplySearch();
                firma.SelectedIndex = 0;
                Assert.Equal("Bäckerei Korn KG", firma.GetText());
                var mitarbeiter = Field<Telerik.WinControls.UI.RadDropDownList>(neu, "m_odvbMitarbeiter");
                mitarbeiter.SelectedValue = 85001L;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(neu, "OK_Click")));
                mitarbeiter.SelectedValue = 85002L;
                Assert.Empty(ClosingMessageBoxes(() => Click(neu, "OK_Click")));
            }
            try
            {
                Assert.Contains(new Verwaltung.Clients.DSGVO.VertriebspartnerKundenZugriffClient().GetVertriebspartnerKundenZugriff(10001), zugriff => zugriff.UserID == 85002);
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblVertriebspartnerKundenZugriff WHERE FirmaID = 10001 AND UserID = 85002");
            }
        }

        [Fact]
        public void MehrfachLoeschen_MehrAlsHundertDatensaetze_LassenSichMitIhrerAnzahlBestaetigen()
        {
            // The confirmation the overviews (variables, blacklist, release notes) ask before deleting several rows.
            using (var abfrage = new LANNENO.UI.Winforms.UI.Forms.frmMehrfachLöschenAbfrage(150))
            {
                ClosingMessageBoxes(abfrage.Show);
                // The count is typed, and the editor takes it as it does when the focus leaves it.
                var anzahl = Field<Telerik.WinControls.UI.RadSpinEditor>(abfrage, "AnzahlDatensätzeSpinEditor");
                anzahl.Text = "150";
                typeof(UpDownBase).GetMethod("ValidateEditText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(anzahl, null);
                Assert.Empty(ClosingMessageBoxes(() => Click(abfrage, "BestätigenButton_Click")));
                Assert.Equal(DialogResult.OK, abfrage.DialogResult);
            }
        }

        [Fact]
        public void ReleaseNotes_ASavedNoteIsListedUntilDeleted_AndAPublishedVersionIsNotOfferedAgain()
        {
            var verwaltung = lanneno.Data.ReleaseHandler.ReleaseSoftware.Verwaltung;
            var note = new lanneno.Data.Entities.ReleaseNotes.ReleaseNoteView
            {
                Titel = "Testnotiz", Beschreibung = "Wird wieder gelöscht.", ReleaseNoteStatusID = 1, ErstelltAm = DateTime.Now, ErstelltIdUser = 1
            };
            LANNENO.UI.Winforms.UI.Forms.ReleaseNotes.ReleaseNotesWorkflow.SaveReleaseNotes(note, new List<lanneno.Data.ReleaseHandler.ReleaseSoftware> { verwaltung });
            var gespeichert = lanneno.Data.Repositories.ReleaseNotes.ReleaseNotesRepository.Get(verwaltung).Single(row => row.Titel == "Testnotiz");
            Assert.Equal("Erstellt", gespeichert.Status);

            lanneno.Data.Repositories.ReleaseNotes.ReleaseNotesRepository.Delete(gespeichert.IDReleaseNote);

            Assert.DoesNotContain(lanneno.Data.Repositories.ReleaseNotes.ReleaseNotesRepository.Get(verwaltung), row => row.Titel == "Testnotiz");
            Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM tblReleaseNotes WHERE IDReleaseNote = " + gespeichert.IDReleaseNote));
            Assert.Equal(lanneno.enums.ReleaseNotes.SoftwareVersionStatus.VersionBereitsVorhanden,
                LANNENO.UI.Winforms.UI.Forms.ReleaseNotes.ReleaseNotesWorkflow.CheckSoftwareVersion("2.11.0", verwaltung));
        }
    }
}
