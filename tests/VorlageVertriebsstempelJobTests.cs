using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Repositories.LadeAS;
using lanneno.SQL;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Provision;
using LANNENO.UI.Winforms.Authentication;
using Telerik.WinControls.UI;
using Verwaltung;
using Verwaltung.Formulare.LadeAS;
using Verwaltung.Formulare.Vertriebsstempel;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// Against the running stand-in (db/88-dokumente-vertriebsstempel.sql): the documents of a charging product
    /// (frmVorlage from frmLadeEdit's document button) and the change of the customers' sales stamp
    /// (frmChangeDistributionStamp from frmMain's menu, the stamp picked in LannenoDistributionStamp's set dialog).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class VorlageVertriebsstempelJobTests
    {
        public VorlageVertriebsstempelJobTests()
        {
            TestSession.SignIn(new AuthenticationService(), "admin");
        }

        private static T Feld<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static object Aufruf(object form, string name, params object[] args)
            => form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        /// <summary>
        /// Runs start, which opens modal windows, and acts in them in turn: each step waits for an open window whose type
        /// name (and, for a message box, title) it names, then acts in it; the titles of the message boxes met are
        /// answered.
        /// </summary>
        private static List<string> InModalenFenstern(Action start, params (string Fenster, Action<Form> Handlung)[] schritte)
        {
            var titel = new List<string>();
            int naechster = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    if (naechster >= schritte.Length)
                    {
                        return;
                    }
                    var (fenster, handlung) = schritte[naechster];
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == fenster.Split(':')[0]
                        && (!fenster.Contains(":") || f.Text == fenster.Split(':')[1]));
                    if (form == null)
                    {
                        return;
                    }
                    naechster++;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        titel.Add(form.Text);
                    }
                    // Acted on after the tick, so that a window the action opens runs its loop outside the tick.
                    form.BeginInvoke(new Action(() => handlung(form)));
                };
                timer.Start();
                start();
            }
            Assert.Equal(schritte.Length, naechster);
            return titel;
        }

        private static readonly Action<Form> Ja = box => box.DialogResult = DialogResult.Yes;

        private static readonly Action<Form> Ok = box => box.Close();

        [Fact]
        public void Vorlage_AusDemLadeprodukt_ListetDessenDokumente_NimmtEinNeuesAuf_UndLoeschtEs()
        {
            string datei = Path.Combine(Path.GetTempPath(), "Testanleitung_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pdf");
            File.WriteAllText(datei, "Anleitung");
            var produkt = LadeASRepository.Current.GetLadeProdukte().Single(p => p.ID == 30001);
            var dokumente = new List<string>();
            List<string> nachDemHinzufuegen = null;
            List<string> nachDemLoeschen = null;
            bool geaendert = false;
            try
            {
                using (var edit = new frmLadeEdit(produkt))
                {
                    edit.Show();
                    InModalenFenstern(() => Feld<RadButton>(edit, "DokumentAuswaehlenRadButton").PerformClick(),
                        ("frmVorlage", (Action<Form>)(vorlage =>
                        {
                            var grid = Feld<RadGridView>(vorlage, "grdDokumente");
                            dokumente = grid.Rows.Select(r => ((DokumentView)r.DataBoundItem).Dateiname).ToList();
                            Aufruf(vorlage, "DateiHinzufuegen", datei);
                            nachDemHinzufuegen = grid.Rows.Select(r => ((DokumentView)r.DataBoundItem).Dateiname).ToList();
                            grid.Rows.Single(r => ((DokumentView)r.DataBoundItem).Dateiname == Path.GetFileName(datei)).IsCurrent = true;
                            Feld<RadButton>(vorlage, "btnLoeschen").PerformClick();
                            nachDemLoeschen = grid.Rows.Select(r => ((DokumentView)r.DataBoundItem).Dateiname).ToList();
                            geaendert = ((frmVorlage)vorlage).Changed;
                            vorlage.Close();
                        })),
                        ("MessageBoxForm:Frage", Ja));
                }

                Assert.Contains("Datenblatt_WB-11.txt", dokumente);
                Assert.Contains("Montageanleitung_WB-11.txt", dokumente);
                Assert.Contains(Path.GetFileName(datei), nachDemHinzufuegen);
                Assert.DoesNotContain(Path.GetFileName(datei), nachDemLoeschen);
                Assert.Contains("Datenblatt_WB-11.txt", nachDemLoeschen);
                Assert.True(geaendert);
                Assert.Equal(0, SqlAccessor.GetValue<int>("SELECT count(*) FROM tblLadeASDocs WHERE Dateiname = '" + Path.GetFileName(datei) + "'"));
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void Vorlage_EineDateiOhneBekannteArt_UndLoeschenOhneAuswahl_WerdenAbgewiesen()
        {
            string datei = Path.Combine(Path.GetTempPath(), "Notiz_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
            File.WriteAllText(datei, "Notiz");
            try
            {
                using (var vorlage = new frmVorlage(lanneno.DokumentenZuordnung.DokumentenZuordnung.LadeProdukt))
                {
                    vorlage.InitForm(30002);
                    vorlage.Show();
                    Assert.Empty(Feld<RadGridView>(vorlage, "grdDokumente").Rows);

                    Assert.Equal(new[] { "Hinweis" }, InModalenFenstern(() => Aufruf(vorlage, "DateiHinzufuegen", datei), ("MessageBoxForm", Ok)));
                    Assert.Equal(new[] { "Hinweis" }, InModalenFenstern(() => Feld<RadButton>(vorlage, "btnLoeschen").PerformClick(), ("MessageBoxForm", Ok)));
                    Assert.False(vorlage.Changed);
                }
                Assert.Equal(0, SqlAccessor.GetValue<int>("SELECT count(*) FROM tblLadeASDocs WHERE LadeProduktID = 30002"));
            }
            finally
            {
                File.Delete(datei);
            }
        }

        /// <summary>
        /// Opens the form from frmMain's menu (answering its question) and picks the stamp 88004 in the stamp control's
        /// set dialog (searched below the VPID 88002).
        /// </summary>
        private static frmChangeDistributionStamp OeffnenUndStempelWaehlen(frmMain main, string firmenIds)
        {
            InModalenFenstern(() => Feld<ToolStripMenuItem>(main, "tsmVertriebsstempel").PerformClick(), ("MessageBoxForm:Frage", Ja));
            var form = main.MdiChildren.OfType<frmChangeDistributionStamp>().Single();
            Feld<RadTextBoxControl>(form, "txtFirmenIds").Text = firmenIds;
            var stempel = Feld<LannenoDistributionStamp>(form, "distributionStamp");
            InModalenFenstern(() => Aufruf(stempel, "btnSet_Click", null, EventArgs.Empty),
                ("frmDistributionStampSet", (Action<Form>)(set =>
                {
                    Feld<LannenoTextBoxLabelCombo>(set, "txtSearchVPID").Value = "88002";
                    Feld<LannenoCheckBox>(set, "cbChildSearch").Checked = true;
                    Feld<LannenoButton>(set, "btnSearchVP").PerformClick();
                    var grid = Feld<RadGridView>(set, "dgvAvailableContracts");
                    var zeile = grid.Rows.Single(r => Convert.ToInt64(r.Cells["IDLvlAgreement1"].Value) == 88004);
                    Aufruf(set, "DgvAvailableContracts_CellClick", grid, new GridViewCellEventArgs(zeile, grid.Columns[0]));
                    // Under Mono the ID field does not follow its bound property; it shows what .NET's binding shows.
                    Feld<LannenoTextBoxLabelCombo>(set, "txtNewLevelAgreementId").Value = "88004";
                    Feld<LannenoButton>(set, "btnSave").PerformClick();
                })),
                ("MessageBoxForm:Frage", Ja));
            Assert.Equal(88004, stempel.IDLvlAgreement);
            return form;
        }

        [Fact]
        public void Vertriebsstempel_AusDemMenue_AendertDenStempelDerKunden_UndUeberschreibtNurEineEinzigeReferenz()
        {
            // The main window is not shown, so its child's buttons take no click: their handlers are called.
            using (var main = new frmMain(new Lanneno.Api.Model.Requests.Launch.OpenEntityRequest()))
            {
                var form = OeffnenUndStempelWaehlen(main, "88001\r\n88002\r\n88004");
                try
                {
                    Assert.Equal(new[] { "Info" }, InModalenFenstern(() => Aufruf(form, "btnAendern_Click", null, EventArgs.Empty), ("MessageBoxForm", Ok)));
                    Assert.Empty((List<long>)Feld<RadListControl>(form, "lstFehler").DataSource);
                    foreach (long kunde in new[] { 88001L, 88002L })
                    {
                        Assert.Equal("88001|88002|88003|88004", SqlAccessor.GetValue<string>($"SELECT VDID || '|' || RDID || '|' || VPID || '|' || UVPID FROM Firmen WHERE ID = {kunde}"));
                        Assert.Equal(88004, SqlAccessor.GetValue<long>($"SELECT IDLvlAgreement FROM tblUserAgreementReference WHERE RefType = 1 AND RefID = {kunde} ORDER BY ID DESC LIMIT 1"));
                    }
                    // A deleted customer is skipped.
                    Assert.Null(SqlAccessor.GetValue<string>("SELECT VPID FROM Firmen WHERE ID = 88004"));

                    // Overwriting: 88001's one reference takes the stamp, 88003 has two and is left and reported.
                    Feld<RadTextBoxControl>(form, "txtFirmenIds").Text = "88001\r\n88003";
                    Assert.Equal(new[] { "Hinweis" }, InModalenFenstern(() => Aufruf(form, "btnUeberschreiben_Click", null, EventArgs.Empty), ("MessageBoxForm", Ok)));
                    Assert.Equal(new List<long> { 88003 }, (List<long>)Feld<RadListControl>(form, "lstFehler").DataSource);
                    Assert.Null(SqlAccessor.GetValue<string>("SELECT VPID FROM Firmen WHERE ID = 88003"));
                    Assert.Equal(1, SqlAccessor.GetValue<int>("SELECT count(*) FROM tblUserAgreementReference WHERE RefType = 1 AND RefID = 88001"));
                }
                finally
                {
                    form.Close();
                    SqlAccessor.Execute("DELETE FROM tblUserAgreementReference WHERE RefID IN (88001, 88002)");
                    SqlAccessor.Execute("UPDATE Firmen SET VDID = NULL, RDID = NULL, VPID = NULL, UVPID = NULL, RAID = NULL, URAID = NULL, TGID = NULL, RL_S = NULL, TG_S = NULL WHERE ID IN (88001, 88002)");
                }
            }
        }

        [Fact]
        public void Vertriebsstempel_EineZeileOhneZahl_UndOhneGewaehltenStempel_WerdenAbgewiesen()
        {
            using (var form = new frmChangeDistributionStamp())
            {
                form.Show();
                Feld<RadTextBoxControl>(form, "txtFirmenIds").Text = "88001\r\nabc";
                Assert.Equal(new[] { "Hinweis" }, InModalenFenstern(() => Feld<RadButton>(form, "btnAendern").PerformClick(), ("MessageBoxForm", Ok)));
                Feld<RadTextBoxControl>(form, "txtFirmenIds").Text = "88001";
                Assert.Equal(new[] { "Hinweis" }, InModalenFenstern(() => Feld<RadButton>(form, "btnAendern").PerformClick(), ("MessageBoxForm", Ok)));
                Assert.Null(Feld<RadListControl>(form, "lstFehler").DataSource);
            }
            Assert.Equal(0, SqlAccessor.GetValue<int>("SELECT count(*) FROM tblUserAgreementReference WHERE RefID = 88001"));
        }
    }
}
