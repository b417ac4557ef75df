using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.SQL;
using LANNENO.UI.Winforms.Authentication;
using Telerik.WinControls.UI;
using Verwaltung;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The jobs of the smart-meter editor (frmSmartmeterAS) with a loaded point, opened as a user does: the customer file
    /// of customer 30001 and its smart-meter button; the third point 5030012 (db/36-smartmeter.sql) carries dates,
    /// voucher numbers, country code and balancing type.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class SmartmeterASJobTests
    {
        public SmartmeterASJobTests()
        {
            TestSession.SignIn(new AuthenticationService(), "admin");
            // The admin's roles (the save asks before unlocking only users holding the unlock role).
            new UserLogin().CheckUser(1, 0, false, true);
        }

        private static T Feld<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        private static void Klick(object form, string button) => Feld<Button>(form, button).PerformClick();

        /// <summary>Answers each modal window the action opens (Yes/OK, else closes it) and gives their types, titles and texts.</summary>
        private static List<string> MitDialogen(Action action)
        {
            var gesehen = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal || form.GetType().Name == "MessageBoxForm" || form.GetType().Name == "ExceptionDialog").ToList())
                    {
                        var knoepfe = Alle(box).OfType<Button>().ToList();
                        gesehen.Add(box.GetType().Name + " '" + box.Text + "': " + string.Join(" ", Alle(box).OfType<TextBox>().Select(t => t.Text)));
                        Button ja = knoepfe.FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK" || b.Text == "Ja");
                        if (ja != null)
                        {
                            ja.PerformClick();
                        }
                        else
                        {
                            box.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return gesehen;
        }

        private static IEnumerable<Control> Alle(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Alle(c)));

        /// <summary>Opens the customer file of 30001, clicks its smart-meter button and chooses the point; closes every
        /// window the test opened afterwards.</summary>
        private static void MitPunkt(long punkt, Action<frmSmartmeterAS, frmFirma> test)
        {
            var vorher = Application.OpenForms.Cast<Form>().ToList();
            typeof(frmFirma).Assembly.GetType("Verwaltung.Program").GetMethod("InitClients", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var firma = new frmFirma();
            try
            {
                firma.InitForm("30001", 0, 0);
                firma.LoadFirma();
                // The smart-meter button's click as frmFirma joins it (PerformClick needs the customer file shown, and its
                // Load's error report leaves later tests without their message boxes).
                MitDialogen(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Feld<Button>(firma, "btnChangeHW"), new object[] { EventArgs.Empty }));
                var form = Application.OpenForms.OfType<frmSmartmeterAS>().Single();
                var liste = Feld<RadGridView>(form, "PqrLpQEZgB");
                liste.Rows.Single(r => r.Cells["ID"].Value.ToString() == punkt.ToString()).IsCurrent = true;
                test(form, firma);
            }
            finally
            {
                foreach (Form offen in Application.OpenForms.Cast<Form>().Except(vorher).Where(f => f != firma).ToList())
                {
                    if (offen is frmSmartmeterAS sm)
                    {
                        // The form detaches its handler of the global partner event only in its finalizer.
                        typeof(frmSmartmeterAS).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sm, null);
                    }
                    offen.Dispose();
                }
                firma.Dispose();
            }
        }

        private static DataRow Vertrag(long punkt) => SqlAccessor.GetTable("SELECT * FROM smvertraglieferstelle WHERE \"EAW_ID\" = " + punkt).Rows[0];

        private static readonly string[] UnveraenderteSpalten = { "EAW_Vertragsbeginn", "EAW_Vertragsende", "EAW_Beendingungsdatum", "EAW_Vertragsbeginn_NEWOK",
            "EAW_ALTLIEFERANT_LAUFZEITENDE", "EAW_MESSTBAUSTATT2025_DATUM", "EAW_Erstanmeldungssperre", "EAW_BELEGNUMMER_KUNDE", "EAW_BELEGNUMMER_MESSTECHNIK", "EAW_IAdresse_LKZ", "EAW_Bilanzierungsart" };

        [Fact]
        public void Speichern_DieGeaenderteBemerkungUndDerVerbrauchWerdenGespeichert()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                Feld<Control>(form, "txtBemerkung").Text = "Waschstraße mit Zwischenzähler";
                form.txtJahresverbrach.Text = "12500";
                MitDialogen(() => Klick(form, "btnSpeichern"));
            });
            DataRow vertrag = Vertrag(5030012);
            Assert.Equal("Waschstraße mit Zwischenzähler", vertrag["EAW_BEMERKUNG"]);
            Assert.Equal("12500", vertrag["EAW_JAHRESVERBRAUCH"]);
        }

        [Fact]
        public void Speichern_EinUnveraenderterPunktBehaeltDatenBelegnummernLandUndBilanzierungsart()
        {
            DataRow vorher = Vertrag(5030012);
            MitPunkt(5030012, (form, firma) =>
            {
                Assert.Equal(new DateTime(2025, 1, 1), Feld<RadDateTimePicker>(form, "dtpVeraequendeLieferungVom").NullableValue);
                Assert.Equal("BK-30012", Feld<Control>(form, "dtpBeleg").Text);
                Assert.Equal("DE", Feld<ComboBox>(form, "cboLand").SelectedValue);
                Assert.Equal("2", form.cboBilanzierungsart.SelectedValue);
                MitDialogen(() => Klick(form, "btnSpeichern"));
            });
            DataRow nachher = Vertrag(5030012);
            foreach (string spalte in UnveraenderteSpalten)
            {
                Assert.Equal(vorher[spalte], nachher[spalte]);
            }
        }

        /// <summary>
        /// The list reload after the write stops here at the list's sort column, a hidden string (HiddenText) that no
        /// list column is named, so the save's write block throws after the point is written.
        /// </summary>
        [Fact]
        public void Speichern_EinFehlerImSchreibblockWirdGemeldet()
        {
            List<string> dialoge = null;
            MitPunkt(5030012, (form, firma) => dialoge = MitDialogen(() => Klick(form, "btnSpeichern")));
            Assert.Contains(dialoge, d => d.StartsWith("MessageBoxForm 'Fehler'"));
        }

        [Fact]
        public void Laden_EinPunktOhneDatenLaesstDieDatumsfelderLeer()
        {
            MitPunkt(5030011, (form, firma) =>
            {
                Assert.Null(Feld<RadDateTimePicker>(form, "dtpVeraequendeLieferungVom").NullableValue);
                Assert.Equal("", Feld<Control>(form, "dtpBeendingungsdatum").Text);
                Assert.Equal("", Feld<Control>(form, "dtpBeleg").Text);
            });
        }

        [Fact]
        public void Bankdaten_OeffnetDieBankdatenDesPunkts()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                Klick(form, "btnBankdaten_laden");
                Assert.Single(Application.OpenForms.OfType<frmAbnahmestelleBank>());
            });
        }

        [Fact]
        public void EmailKnoepfe_UebernehmenDieEmailDesKunden()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                Klick(form, "btnEMAIL_smbearb");
                Klick(form, "btnEMAIL_vbmsbearb");
                Klick(form, "btnEMAIL_auftragbearb");
                Assert.Equal("info@lademann.example", Feld<Control>(form, "txtEMAIL_smbearb").Text);
                Assert.Equal("info@lademann.example", Feld<Control>(form, "txtEMAIL_vbmsbearb").Text);
                Assert.Equal("info@lademann.example", Feld<Control>(form, "txtEMAIL_auftragbearb").Text);
            });
        }

        [Fact]
        public void KontaktUndFax_WerdenAusDerKundenakteUebernommen()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                Klick(form, "KontaktUebernehmen");
                Klick(form, "FaxUebernehmen");
                Assert.Equal("Ladestraße", form.txtStrasse.Text);
                Assert.Equal("info@lademann.example", Feld<Control>(form, "lbEMail").Text);
                Assert.Equal(firma.FaxNrControl.Number, Feld<LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl>(form, "telFax").Number);
            });
        }

        [Fact]
        public void Suchen_NachKundeMarktlokationUndBegriff_ZeigenDasSuchfeld()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                Klick(form, "SucheNachKunde");
                Assert.Equal(1, Feld<int>(form, "SucheNach"));
                Klick(form, "SucheNachMalo");
                Assert.Equal(3, Feld<int>(form, "SucheNach"));
                Klick(form, "SucheNachBegriff");
                Assert.Equal(4, Feld<int>(form, "SucheNach"));
                Assert.True(Feld<Control>(form, "tlpSuche").Visible);
            });
        }

        [Fact]
        public void Zeitablesung_DerKalenderSchreibtDenGewaehltenTag()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                Klick(form, "btnLoadTimeReading");
                var kalender = Feld<MonthCalendar>(form, "calKalender");
                Assert.True(kalender.Visible);
                kalender.SetDate(new DateTime(2026, 12, 1));
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kalender, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.Equal(new DateTime(2026, 12, 1).ToShortDateString(), Feld<Control>(form, "txtLoadTimeReadingDatum").Text);
            });
        }

        [Fact]
        public void PvUndBhkw_GeplantUndVorhandenSchliessenSichAus()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                form.chkBHKWgeplant.Checked = true;
                form.chkBHKWVorhanden.Checked = true;
                Assert.False(form.chkBHKWgeplant.Checked);
                form.chkPhotovoltaikanlageVorhanden.Checked = true;
                form.chkPhotovoltaikanlagegeplant.Checked = true;
                Assert.False(form.chkPhotovoltaikanlageVorhanden.Checked);
            });
        }

        [Fact]
        public void Verbrauch_HtUndNtErgebenDenJahresverbrauch_KeineZahlWirdNull()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                form.txtJahresverbrachHT.Text = "10000";
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.txtJahresverbrachHT, new object[] { EventArgs.Empty });
                Assert.Equal(13000L, long.Parse(form.txtJahresverbrach.Text, System.Globalization.NumberStyles.Any));
                form.txtJahresverbrachNT.Text = "viel";
                MitDialogen(() => typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.txtJahresverbrachNT, new object[] { EventArgs.Empty }));
                Assert.Equal("0", form.txtJahresverbrachNT.Text);
            });
        }

        [Fact]
        public void Fenster_DerPunktKnoepfeOeffnenIhreFenster()
        {
            MitPunkt(5030012, (form, firma) =>
            {
                Klick(form, "btnGestasMeldenHausmeister");
                Klick(form, "btnVertragspartner");
                Klick(form, "btnUmbauAnsp");
                Klick(form, "btnStrassenliste");
                Klick(form, "btnStromAS");
                var offen = Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name).ToList();
                Assert.Contains("frmSmartmeter_Hausmeister", offen);
                Assert.Contains("frmVertragspartner", offen);
                Assert.Contains("frmSmartmeter_Umbau_Ansp", offen);
                Assert.Contains("StrassenlisteForm", offen);
                Assert.Contains("frmStromAS", offen);
            });
        }

        [Fact]
        public void Hausmeister_EineEinstelligeStundeUndLeereMinuteKommenAlsUhrzeitWieder()
        {
            try
            {
                using (var hausmeister = new Verwaltung.Formulare.frmSmartmeter_Hausmeister())
                {
                    hausmeister.InitForm(5030012, "", "", "", "", null, "", null, "");
                    hausmeister.Show();
                    Feld<Control>(hausmeister, "txtNachname").Text = "Kehr";
                    Feld<Control>(hausmeister, "txtTelefonVon").Text = "17.12.2026";
                    Feld<ComboBox>(hausmeister, "txtTelefonVonStunde").Text = "8";
                    Klick(hausmeister, "btnOK");
                }
                using (var hausmeister = new Verwaltung.Formulare.frmSmartmeter_Hausmeister())
                {
                    hausmeister.InitForm(5030012, "", "", "", "", null, "", null, "");
                    hausmeister.Show();
                    Assert.Equal("08", Feld<ComboBox>(hausmeister, "txtTelefonVonStunde").Text);
                    Assert.Equal("00", Feld<ComboBox>(hausmeister, "txtTelefonVonMinute").Text);
                }
            }
            finally
            {
                SqlAccessor.Execute("DELETE FROM Schnittstelle_Abnahmestelle_InstANSP WHERE ID_Abnahmestelle = 5030012");
            }
        }

        [Fact]
        public void Strassenliste_EinFilterOhneTreffer_ZeigtAuchNachDerNaechstenTasteKeineStrasse()
        {
            // The street list the point's street button opens, for the postal code 28195 (db/85-kataloge.sql).
            using (var liste = new LANNENO.UI.Winforms.UI.Forms.Controls.Adresse.StrassenlisteForm(
                new lanneno.Data.Services.Adresse.DHLOrteService(lanneno.Data.Repositories.DHL.DHLOrteRepository.Current),
                new lanneno.Data.Services.Adresse.DHLStrasseService(lanneno.Data.Repositories.DHL.DHLStrasseRepository.Current)) { PLZ = "28195", Ort = "Bremen" })
            {
                MitDialogen(liste.Show);
                var strasse = Feld<Control>(liste, "StrasseRadTextBox");
                var grid = Feld<RadGridView>(liste, "StrassenLannenoRadGridView");
                Assert.Equal(2, grid.Rows.Count);
                strasse.Text = "Wall";
                Assert.Equal(0, grid.Rows.Count);
                strasse.Text = "Walle";
                Assert.Equal(0, grid.Rows.Count);
            }
        }
    }
}
