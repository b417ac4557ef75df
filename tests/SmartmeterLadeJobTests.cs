using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Entities.AS;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Repositories.LadeAS;
using lanneno.Data.User;
using lanneno.SQL;
using LANNENO.UI.Winforms.Authentication;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.LadeAS;
using Verwaltung.Formulare.Vertragsverwaltung;
using Verwaltung.Services;
using Xunit;
using Verwaltung;

namespace Lanneno.Tests
{
    /// <summary>
    /// The smart-meter and charging jobs against the running stand-in server and its seeded rows (IDs 30000–39999):
    /// the smart-meter delivery points of a customer and the packages of a smart-meter contract (frmSmartmeterAS and
    /// frmSMPaketEdit), the charging products (frmLadeVerwaltung and
    /// frmLadeEdit) and the charging stations of a customer (the data frmLadeAs loads).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class SmartmeterLadeJobTests
    {
        public SmartmeterLadeJobTests()
        {
            TestSession.SignIn(new AuthenticationService(), "admin");
        }

        private static T Feld<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void SmartmeterAS_AusDerFirmaGeoeffnet_ListetDieAbnahmestellenDesKunden_UndLaedtDieGewaehlte()
        {
            typeof(frmFirma).Assembly.GetType("Verwaltung.Program").GetMethod("InitClients", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            using (var firma = new frmFirma())
            {
                firma.InitForm("30001", 0, 0);
                firma.LoadFirma();
                // The customer file is shown (its Load stops at SetFirmennameMaxLength, README) and its button clicked.
                System.Threading.ThreadExceptionEventHandler beimLaden = (sender, e) => { };
                Application.ThreadException += beimLaden;
                firma.Show();
                Application.ThreadException -= beimLaden;
                ((Button)firma.Controls.Find("btnChangeHW", true)[0]).PerformClick();
                using (var form = Application.OpenForms.OfType<frmSmartmeterAS>().Single())
                {
                    var liste = Feld<RadGridView>(form, "PqrLpQEZgB");
                    Assert.Equal(new[] { "5030011", "5030010" }, liste.Rows.Take(2).Select(r => r.Cells["ID"].Value.ToString()).ToArray());
                    liste.Rows[1].IsCurrent = true;
                    Assert.Equal("Zähler im Keller", Feld<Control>(form, "txtBemerkung").Text);
                    Assert.Equal("8500", form.txtJahresverbrach.Text);
                    Assert.True(form.chkDirektmessung.Checked);
                    // The form detaches its handler of the global partner event only in its finalizer.
                    typeof(frmSmartmeterAS).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                }
            }
        }

        [Fact]
        public void SmartmeterPaket_NeuesPaketDesVertragsWirdGespeichert()
        {
            using (var edit = new frmSMPaketEdit(null, 30001, 5030010, 0))
            {
                edit.Show();
                Feld<RadDropDownList>(edit, "IDSmartmeterpakettyp").SelectedIndex = 0;
                Feld<RadTextBox>(edit, "Sonderregelungen").Text = "Testpaket";
                Feld<RadButton>(edit, "btnSpeichern").PerformClick();
            }

            try
            {
                SMPaket paket = SmartmeterASRepository.GetSMPakete(5030010).Single(p => p.Sonderregelungen == "Testpaket");
                Assert.Equal(4, paket.IDAGB);
                Assert.Equal(30001, paket.IDPakettyp);
                Assert.Equal(20.00m, paket.PreisproJahrnetto);
            }
            finally
            {
                SqlAccessor.Execute("DELETE FROM tblSMPaket WHERE Sonderregelungen = 'Testpaket'");
            }
        }

        [Fact]
        public void Ladeprodukte_ListeZeigtDieProdukte_UndEinNeuesProduktWirdGespeichert()
        {
            using (var liste = new frmLadeVerwaltung())
            {
                liste.Show();
                Application.DoEvents();
                var produkte = Feld<RadGridView>(liste, "gridLade").Rows.Select(r => ((LadeProdukt)r.DataBoundItem).ProduktNr).ToList();
                Assert.Contains("WB-11", produkte);
                Assert.Contains("ABL-22-D", produkte);
            }

            var neu = new LadeProdukt();
            using (var edit = new frmLadeEdit(neu))
            {
                edit.Show();
                Feld<RadTextBox>(edit, "HerstellerRadTextBox").Text = "Testwerk";
                Feld<RadTextBox>(edit, "ProduktNrRadTextBox").Text = "TW-60";
                Feld<RadButton>(edit, "JetztRadButton").PerformClick();
                Feld<RadButton>(edit, "SpeichernRadButton").PerformClick();
            }

            try
            {
                LadeProdukt gespeichert = LadeASRepository.Current.GetLadeProdukte().Single(p => p.ProduktNr == "TW-60");
                Assert.Equal("Testwerk", gespeichert.Hersteller);
                Assert.Equal(1, gespeichert.LadeKategorieId);
            }
            finally
            {
                SqlAccessor.Execute("DELETE FROM tblLadeProdukt WHERE ProduktNr = 'TW-60'");
            }
        }

        [Fact]
        public void Ladeproduktpreis_GeaendertUndGeschlossen_FragtObGespeichertWerdenSoll()
        {
            LadeProduktPreis preis = LadeASRepository.Current.GetLadeProduktPreise(30001).First();
            using (var edit = new frmLadePreisEdit(preis, 30001))
            {
                edit.Show();
                Feld<RadTextBox>(edit, "txtPreis").Text = "777";
                // No closes without saving.
                Assert.Equal(1, FirmaJobTests.Answering("No", edit.Close));
            }
        }

        [Fact]
        public void Ladeproduktpreis_AktuellIstDerZuletztBegonnene()
        {
            Assert.Equal(949.00m, LadeASRepository.Current.GetLadeProduktPreisAktuell(30001).Preis);
            Assert.Null(LadeASRepository.Current.GetLadeProduktPreisAktuell(30003));
        }

        [Fact]
        public void Ladestationen_EinesKunden_OhneDieNurGeloeschtBestellten()
        {
            ChargingStationDs ds = new ChargingStationDataHandler().LoadByFirmaId(null, 30001);

            Assert.Equal(new long[] { 30001 }, ds.tblLadeAS.Select(r => r.ID).ToArray());
            Assert.Equal(3, ds.tblLadeOrder.Count);
            Assert.Equal("WB-11", ds.tblLadeOrderPosition.Single(p => p.IDLadeOrder == 30001).ProduktNr);
        }
    }
}
