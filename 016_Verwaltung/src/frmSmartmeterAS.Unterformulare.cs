using System.Windows.Forms;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// The window for the contact person of a meter conversion that the smart-meter delivery point
    /// form opens as an MDI child. The form passes the delivery point's id and the contact's
    /// number, name, salutation, phone and mobile numbers (each with its country-code id) and
    /// e-mail address; what the window does with them is in no file of the project, so it keeps
    /// them.
    /// </summary>
    public class frmSmartmeter_Umbau_Ansp : Form
    {
        private long mlngIDAbnahmestelle;
        private string mstrNr;
        private string mstrName;
        private string mstrAnrede;
        private string mstrTelefon;
        private long? mlngTelefonLandesvorwahlID;
        private string mstrMobil;
        private long? mlngMobilLandesvorwahlID;
        private string mstrEmail;

        public void InitForm(long lIDAbnahmestelle, string strNr, string strName, string strAnrede,
            string telefonNr, long? telefonNrLandesvorwahlID, string mobilNr, long? mobilNrLandesvorwahlID, string strEmail)
        {
            mlngIDAbnahmestelle = lIDAbnahmestelle;
            mstrNr = strNr;
            mstrName = strName;
            mstrAnrede = strAnrede;
            mstrTelefon = telefonNr;
            mlngTelefonLandesvorwahlID = telefonNrLandesvorwahlID;
            mstrMobil = mobilNr;
            mlngMobilLandesvorwahlID = mobilNrLandesvorwahlID;
            mstrEmail = strEmail;
        }
    }
}

namespace Verwaltung.Formulare.Massenimport
{
    /// <summary>
    /// The mass import of power delivery points for one company, opened as a dialog by the
    /// smart-meter delivery point form with the company's id. The caller closes itself when the
    /// dialog ends with OK; how the import is done is in no file of the project, so the dialog
    /// only keeps the company id and ends without OK.
    /// </summary>
    public class frmMassenimportStromAS : Form
    {
        private readonly long firmaId;

        public frmMassenimportStromAS(long idFirma)
        {
            firmaId = idFirma;
        }
    }
}
