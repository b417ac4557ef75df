using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Aktionsverwaltung;
using lanneno.Data.Entities.Meldung;
using lanneno.Data.Repositories.Meldung;
using lanneno.SQL;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.Aktionsverwaltung;
using Verwaltung.Formulare.Meldungen;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The notice and campaign editors (MeldungEditForm, AktionsverwaltungEdit), opened from their
    /// overviews' menu entries against the running stand-in and its seed rows (db/87-meldung-aktion.sql).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class MeldungAktionJobTests
    {
        public MeldungAktionJobTests()
        {
            // The sign-in of BerechtigungenJobTests (admin, the REST client, the configuration values).
            new BerechtigungenJobTests();
        }

        /// <summary>
        /// Clicks the menu entry that opens the modal dialog T and, once it shows, lets fill work in it (message boxes
        /// it opens are closed and their titles kept). A dialog fill leaves open is hidden, which ends it without the
        /// question about unsaved changes.
        /// </summary>
        private static List<string> InDialog<T>(ToolStripMenuItem entry, Action<T> fill) where T : Form
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog != null)
                    {
                        timer.Stop();
                        texts.AddRange(ClosingMessageBoxes(() => fill(dialog)));
                        if (dialog.Visible)
                        {
                            dialog.Hide();
                        }
                    }
                };
                timer.Start();
                entry.PerformClick();
            }
            return texts;
        }

        private static void Select<T>(RadGridView grid, Func<T, bool> which)
        {
            GridViewRowInfo row = grid.Rows.First(r => which((T)r.DataBoundItem));
            row.IsSelected = true;
            row.IsCurrent = true;
        }

        [Fact]
        public void Meldungen_ANewNoticeIsSavedAndListed_AndAnEditedOneIsUpdated()
        {
            int id = SqlAccessor.GetValue<int>("SELECT MAX(MeldungID) FROM tblMeldung") + 1;
            using (var overview = new MeldungÜbersichtForm())
            {
                ClosingMessageBoxes(overview.Show);
                var grid = Field<RadGridView>(overview, "Grid");

                InDialog<MeldungEditForm>(Field<ToolStripMenuItem>(overview, "neueMeldungToolStripMenuItem"), edit =>
                {
                    Field<RadSpinEditor>(edit, "boxID").Value = id;
                    Field<Control>(edit, "boxTitel").Text = "Schulung";
                    Field<Control>(edit, "boxBeschreibung").Text = "Am Montag Schulung im Raum 2.";
                    Click(edit, "buttonSpeichern_Click");
                });
                Assert.Contains((List<Meldung>)grid.DataSource, meldung => meldung.MeldungID == id && meldung.Titel == "Schulung");

                bool idGesperrt = false;
                Select<Meldung>(grid, meldung => meldung.MeldungID == 87002);
                InDialog<MeldungEditForm>(Field<ToolStripMenuItem>(overview, "editMeldungToolStripMenuItem"), edit =>
                {
                    idGesperrt = Field<RadSpinEditor>(edit, "boxID").ReadOnly;
                    Field<Control>(edit, "boxTitel").Text = "Neue Preisblätter 2027";
                    Click(edit, "buttonSpeichern_Click");
                });
                Assert.True(idGesperrt);
            }
            Assert.Equal("Neue Preisblätter 2027", MeldungRepository.Current.Get(87002).Titel);
        }

        [Fact]
        public void MeldungEditForm_RefusesANewNoticeWithoutIdOrWithATakenId()
        {
            using (var edit = new MeldungEditForm(null))
            {
                ClosingMessageBoxes(edit.Show);
                Field<Control>(edit, "boxTitel").Text = "Doppelt";
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "buttonSpeichern_Click")));
                Field<RadSpinEditor>(edit, "boxID").Value = 87001;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "buttonSpeichern_Click")));
            }
            Assert.Equal("Wartungsfenster", MeldungRepository.Current.Get(87001).Titel);
        }

        [Fact]
        public void Aktionsverwaltung_ANewCampaignGetsTheNextIdAndIsListed_AndAnEditedOneIsUpdated()
        {
            long id = SqlAccessor.GetValue<long>("SELECT MAX(ID) FROM tblAktion") + 1;
            using (var overview = new AktionsverwaltungÜbersicht())
            {
                ClosingMessageBoxes(overview.Show);
                var grid = Field<RadGridView>(overview, "_lannenoRadGridView");

                long vorgeschlagen = 0;
                InDialog<AktionsverwaltungEdit>(Field<ToolStripMenuItem>(overview, "toolStripMenuItem_add"), edit =>
                {
                    vorgeschlagen = (long)Field<RadSpinEditor>(edit, "sedID").Value;
                    Field<Control>(edit, "txtBeschreibung").Text = "Neukundenbonus";
                    Field<RadDropDownList>(edit, "rddlTyp").SelectedValue = 1;
                    Field<RadCheckBox>(edit, "chkAktiv").Checked = true;
                    Field<RadSpinEditor>(edit, "sedQualifizerungMonate").Value = 9;
                    Click(edit, "btnSave_Click");
                });
                Assert.Equal(id, vorgeschlagen);
                Assert.Contains((List<Aktion>)grid.DataSource, aktion => aktion.ID == id && aktion.Beschreibung == "Neukundenbonus"
                    && aktion.TypBezeichnung == "Werbung" && aktion.Aktiv == true && aktion.QualifizerungMonate == 9);

                Select<Aktion>(grid, aktion => aktion.ID == 87002);
                InDialog<AktionsverwaltungEdit>(Field<ToolStripMenuItem>(overview, "toolStripMenuItem_edit"), edit =>
                {
                    Field<Control>(edit, "txtBeschreibung").Text = "Sperrliste Post 2027";
                    Field<RadSpinEditor>(edit, "sedQualifizerungMonate").Value = 24;
                    Click(edit, "btnSave_Click");
                });
                Assert.Contains((List<Aktion>)grid.DataSource, aktion => aktion.ID == 87002 && aktion.Beschreibung == "Sperrliste Post 2027"
                    && aktion.TypBezeichnung == "Sperre" && aktion.QualifizerungMonate == 24);
            }
        }

        [Fact]
        public void AktionsverwaltungEdit_RefusesACampaignWithoutDescriptionOrType()
        {
            long next = SqlAccessor.GetValue<long>("SELECT MAX(ID) FROM tblAktion") + 1;
            using (var edit = new AktionsverwaltungEdit(null))
            {
                ClosingMessageBoxes(edit.Show);
                Field<RadDropDownList>(edit, "rddlTyp").SelectedValue = 1;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "btnSave_Click")));
                Field<Control>(edit, "txtBeschreibung").Text = "Ohne Typ";
                Field<RadDropDownList>(edit, "rddlTyp").SelectedValue = null;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "btnSave_Click")));
            }
            Assert.Equal(0, SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM tblAktion WHERE ID = " + next));
        }
    }
}
