using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Verwaltung.Formulare;
using Verwaltung.Formulare.FirmaBemerkung;
using Verwaltung.Formulare.Insolvenzen;
using Verwaltung.Formulare.Meldungen;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using Verwaltung.Formulare.NewsletterEMonitor;
using Telerik.WinControls;

namespace Verwaltung
{
    partial class frmFirma
    {
        #region Fenster schließen

        private void CloseForms()
        {
            string cls = "";
            lanneno.SQLEx dbnet = new lanneno.SQLEx();
            long firmenId;
            if (!long.TryParse(mstrFirma, out firmenId))
            {
                return;
            }
            cls = "update were set offen = 0 where firmenid = " + firmenId.ToString() + "";
            dbnet.ExecuteSQL(cls);
        }

        private void Abkürzung()
        {            
            var formTypes = new[]
            {
                typeof(frmKontakte),
                typeof(frmVerBranch),
                typeof(frmKontaktListe),
                //Strom
                typeof(frmStromAS),
                //Gas
                typeof(frmGasAS),
                //Bemerkungen
                typeof(frmFirmaBemerkung),
                typeof(frmAbnahmestelleBank),
                typeof(frmRechnungsadresse),
                typeof(frmVorlage),
                //Meldungen
                typeof(MeldungAnzeigenForm),
                typeof(frmInsolvenzÜbersicht),
                typeof(frmBeitrittserklaerung),
                typeof(frmEMailAdresseAendern),
                typeof(frmKontakt),
                typeof(frmFirmaExtra),
                //Tarife
                typeof(frmProdukt),
                typeof(frmKaution),
                typeof(frmSmartmeterAS),
                typeof(frmLadeAs),
                //EMonitor
                typeof(frmNewsletterEMonitor),
                //History
                typeof(frmHistorie),
                //Email
                typeof(frmEmailClient),
                //Strassenliste
                typeof(StrassenlisteForm)
            };

            FormHelper.CloseForms(formTypes);            
        }

        #endregion;
    }
}
