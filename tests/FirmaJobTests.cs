using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Authentication;
using lanneno.Data.User;
using lanneno.SQL;
using Telerik.WinControls.UI;
using Verwaltung;
using Verwaltung.Formulare.Geschaeftspartner.GepaFirmaAbnahmestellen;
using Verwaltung.Formulare.Insolvenzen;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The customer file's own buttons: frmFirma opened from the customer search (frmMitglieder) as the
    /// program does it, each job started by clicking its control, against the running stand-in and its seed rows
    /// (db/22-firma.sql: customers 32001 and 32002, their insolvencies), signed in as admin.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class FirmaJobTests
    {
        public FirmaJobTests()
        {
            TestSession.SignIn(new AuthenticationService(), "admin");
            new UserLogin().CheckUser(1, 0, false, true);
        }

        private static T Field<T>(object form, string name)
            => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);

        /// <summary>Raises a control's event (OnLeave, OnEnter…) as the focus change of a user does.</summary>
        private static void Raise(Control control, string onEvent)
            => typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// In the program's main window (an MDI container, as frmMain), lists the customers in the search, chooses the row of the given one and opens it (what the grid's
        /// double-click does); the customer file's Load stops at SetFirmennameMaxLength (README), after the customer is
        /// read, and the program's error report takes that exception.
        /// </summary>
        private static frmFirma OpenFromSearch(long firmaID)
        {
            var hauptfenster = new Form { IsMdiContainer = true };
            hauptfenster.Show();
            var suche = new frmMitglieder { MdiParent = hauptfenster };
            suche.Suchen();
            var grid = Field<RadGridView>(suche, "grdResults");
            grid.CurrentRow = grid.Rows.Single(row => Convert.ToInt64(row.Cells["firma"].Value) == firmaID);
            var fehler = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler melden = (sender, e) => fehler.Add(e.Exception);
            Application.ThreadException += melden;
            try
            {
                typeof(frmMitglieder).GetMethod("AdressDetails", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(suche, null);
            }
            finally
            {
                Application.ThreadException -= melden;
            }
            Assert.Contains(fehler, e => e is NullReferenceException && e.StackTrace.Contains("SetFirmennameMaxLength"));
            frmFirma firma = Application.OpenForms.OfType<frmFirma>().Single();
            Assert.Equal(firmaID.ToString(), firma.mstrFirma);
            return firma;
        }

        private static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                form.Close();
            }
        }

        /// <summary>Answers each message box the action opens (they are modal) with the given button; returns how many.</summary>
        internal static int Answering(string button, Action action)
        {
            int boxes = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                    {
                        boxes++;
                        box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return boxes;
        }

        private static void Click(frmFirma firma, string button) => Field<IButtonControl>(firma, button).PerformClick();

        [Fact]
        public void Historie_ListsTheProcessesOfTheCustomer()
        {
            // dvw_Historie's table comes with 75-werkzeuge.sql, after this group's seed file; the test writes its rows.
            SqlAccessor.Execute("INSERT INTO tblVorgangshistorie (ID_Position, L_JAHR, VMA_FIRMA, ER_NACHNAME, VP_ART, VP_STATUS, TAB_NAME, HI_TEXT, AF_ANZ, GM, WD_DATUM) VALUES "
                + "('32001', '2026', '32001', 'Admin', '75002', 'erledigt', 'Firmen', 'Test32 Anschrift geändert', 1, 'N', '2026-03-02 09:30'), "
                + "('32001', '2026', '32001', 'Muster', '75001', 'offen', 'tblVertrag', 'Test32 Vertrag angefragt', 1, 'N', '2026-05-11 14:00'), "
                + "('32002', '2026', '32002', 'Muster', '75001', 'offen', 'tblVertrag', 'Test32 anderer Kunde', 1, 'N', '2026-05-12 14:00')");
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                Click(firma, "btnHistorie");
                var historie = Application.OpenForms.OfType<frmHistorie>().Single();
                Assert.Equal("32001", Field<Control>(historie, "txtFirma").Text);
                var texte = Field<RadGridView>(historie, "rgvHistorie").Rows.Select(row => (string)row.Cells["HI_TEXT"].Value).ToList();
                Assert.Equal(new[] { "Test32 Vertrag angefragt", "Test32 Anschrift geändert" }, texte.Where(t => t.StartsWith("Test32")).ToArray());
            }
            finally
            {
                CloseAll();
                SqlAccessor.Execute("DELETE FROM tblVorgangshistorie WHERE HI_TEXT LIKE 'Test32%'");
            }
        }

        [Fact]
        public void NeuLaden_ReadsTheStoredCustomerIntoTheFieldsAgain()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                Field<Control>(firma, "FirmennameRadDropDownList").Text = "Tippfehler";
                Click(firma, "btnNeuLaden");
                Assert.Equal("Schreinerei Holzwurm GmbH", Field<Control>(firma, "FirmennameRadDropDownList").Text);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void Insolvenzen_ListsTheCustomersCases_AndDeletesTheChosenOneAfterTheQuestion()
        {
            long neu = SqlAccessor.GetValue<long>("INSERT INTO tblRA_Insolvenz (IDFirma, Aktenzeichen, IstInsolvent) VALUES (32001, 'Test32', true) RETURNING InsolvenzID");
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                Click(firma, "btnInsolvenzen");
                var uebersicht = Application.OpenForms.OfType<frmInsolvenzÜbersicht>().Single();
                var liste = Field<RadGridView>(uebersicht, "telRAInsolvenz");
                Assert.Equal(new long[] { 32001, 32002, neu }, liste.Rows.Select(row => Convert.ToInt64(row.Cells["InsolvenzID"].Value)).OrderBy(id => id).ToArray());
                Assert.Equal("40 IN 123/26", liste.Rows.Single(row => Convert.ToInt64(row.Cells["InsolvenzID"].Value) == 32001).Cells["Aktenzeichen"].Value);

                liste.CurrentRow = liste.Rows.Single(row => Convert.ToInt64(row.Cells["InsolvenzID"].Value) == neu);
                Assert.Equal(1, Answering("Yes", () => Field<ToolStripItem>(uebersicht, "buttonDelete").PerformClick()));
                Assert.Equal(0, SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM RA_Insolvenz WHERE ID = " + neu));
                Assert.DoesNotContain(liste.Rows, row => Convert.ToInt64(row.Cells["InsolvenzID"].Value) == neu);
            }
            finally
            {
                CloseAll();
                SqlAccessor.Execute("DELETE FROM tblRA_Insolvenz WHERE Aktenzeichen = 'Test32'");
            }
        }

        [Fact]
        public void Insolvenzen_AnsweringNo_KeepsTheCase_AndAnOpenEditWindowLocksTheButtons()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                Click(firma, "btnInsolvenzen");
                var uebersicht = Application.OpenForms.OfType<frmInsolvenzÜbersicht>().Single();
                var liste = Field<RadGridView>(uebersicht, "telRAInsolvenz");
                liste.CurrentRow = liste.Rows.Single(row => Convert.ToInt64(row.Cells["InsolvenzID"].Value) == 32002);
                Assert.Equal(1, Answering("No", () => Field<ToolStripItem>(uebersicht, "buttonDelete").PerformClick()));
                Assert.Equal(1, SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM RA_Insolvenz WHERE ID = 32002"));

                Field<ToolStripItem>(uebersicht, "buttonNew").PerformClick();
                Assert.Single(Application.OpenForms.OfType<frmRA_Insolvenz>());
                Assert.False(Field<ToolStripItem>(uebersicht, "buttonNew").Enabled);
                Assert.False(Field<ToolStripItem>(uebersicht, "buttonDelete").Enabled);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void Duplikatssuche_FindsThePartnerAtTheCustomersAddress()
        {
            frmFirma firma = OpenFromSearch(32002);
            try
            {
                Click(firma, "btnDuplikatssuche");
                var suche = Application.OpenForms.OfType<DuplikatssucheGeschaeftspartnerForm>().Single();
                var treffer = Field<RadGridView>(suche, "gridDuplikate").Rows.Select(row => (string)row.Cells["GeschaeftspartnerName"].Value).ToArray();
                Assert.Equal(new[] { "Clever Metallbau GmbH" }, treffer);
                Assert.True(Field<Control>(suche, "btnZuordnen").Enabled);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void Duplikatssuche_ACustomerLikeNoPartner_FindsNone_AndOffersNoAssignment()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                Click(firma, "btnDuplikatssuche");
                var suche = Application.OpenForms.OfType<DuplikatssucheGeschaeftspartnerForm>().Single();
                Assert.Empty(Field<RadGridView>(suche, "gridDuplikate").Rows);
                Assert.False(Field<Control>(suche, "btnZuordnen").Enabled);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void Bankleitzahl_LeavingTheField_FillsBankNameAndBic()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                var blz = Field<Control>(firma, "txtBlz");
                blz.Text = "29050101";
                Raise(blz, "OnLeave");
                Assert.Equal("Sparkasse Bremen", Field<Control>(firma, "txtBankname").Text);
                Assert.Equal("SBREDE22XXX", Field<Control>(firma, "txtBic").Text);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void Bankleitzahl_AnUnknownCodeIsWarnedAbout_AndTextIsNotLookedUp_TheFieldsStay()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                var blz = Field<Control>(firma, "txtBlz");
                Field<Control>(firma, "txtBankname").Text = "Alte Bank";
                blz.Text = "12345678";
                Assert.Equal(1, Answering("OK", () => Raise(blz, "OnLeave")));
                blz.Text = "keine";
                Assert.Equal(0, Answering("OK", () => Raise(blz, "OnLeave")));
                Assert.Equal("Alte Bank", Field<Control>(firma, "txtBankname").Text);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void Iban_LeavingTheField_FillsBankCodeAndAccount_AnUnparsableOneIsRefused()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                Control iban = Field<Control>(firma, "txtIBAN");
                var eingabe = Field<Control>(iban, "valueTextbox");
                Raise(eingabe, "OnEnter");
                eingabe.Text = "DE89370400440532013000";
                Raise(eingabe, "OnLeave");
                Assert.Equal("37040044", Field<Control>(firma, "txtBLZ").Text);
                Assert.Equal("0532013000", Field<Control>(firma, "txtKonto").Text);

                Raise(eingabe, "OnEnter");
                eingabe.Text = "XX12";
                Assert.Equal(1, Answering("OK", () => Raise(eingabe, "OnLeave")));
                Assert.Equal("DE89370400440532013000", iban.Text);
                Assert.Equal("37040044", Field<Control>(firma, "txtBLZ").Text);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void BankdatenLoeschen_ClearsTheBankFieldsOnlyAfterYes()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                var felder = new[] { "txtBLZ", "txtKonto", "txtBIC", "txtBank", "txtIBAN", "txtKontoname" }.Select(name => Field<Control>(firma, name)).ToList();
                felder.ForEach(feld => feld.Text = "X" + feld.Name);
                Assert.Equal(1, Answering("No", () => Click(firma, "btKonto")));
                Assert.All(felder, feld => Assert.Equal("X" + feld.Name, feld.Text));
                Assert.Equal(1, Answering("Yes", () => Click(firma, "btKonto")));
                Assert.All(felder, feld => Assert.Equal("", feld.Text));
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void Kontoinhaber_AnEmptyHolderTakesTheCompanyName_AGivenOneStays()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                var inhaber = Field<Control>(firma, "txtKontoinhaber");
                inhaber.Text = " ";
                Raise(inhaber, "OnEnter");
                Assert.Equal("Schreinerei Holzwurm GmbH", inhaber.Text);
                inhaber.Text = "Erika Holzwurm";
                Raise(inhaber, "OnEnter");
                Assert.Equal("Erika Holzwurm", inhaber.Text);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void BicAndIban_TurnGreenAtTheirFullLength()
        {
            frmFirma firma = OpenFromSearch(32001);
            try
            {
                var bic = Field<Control>(firma, "txtBic");
                bic.Text = "SBREDE22XXX";
                Assert.Equal(Color.GreenYellow, bic.BackColor);
                bic.Text = "SBREDE22";
                Assert.NotEqual(Color.GreenYellow, bic.BackColor);

                var iban = Field<Control>(firma, "txtIBAN");
                iban.Text = "DE89370400440532013000";
                Assert.Equal(Color.GreenYellow, iban.BackColor);
                iban.Text = "DE8937040044";
                Assert.NotEqual(Color.GreenYellow, iban.BackColor);
            }
            finally
            {
                CloseAll();
            }
        }
    }
}
