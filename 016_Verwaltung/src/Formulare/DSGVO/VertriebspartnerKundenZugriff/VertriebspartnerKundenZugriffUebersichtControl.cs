using System.Windows.Forms;

namespace Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff
{
    /// <summary>
    /// The sales-partner customer-access list on the DSGVO page of <see cref="DatenschutzCenter.DatenschutzCenterForm"/>.
    /// No file of the project holds this control; only the member its caller uses is written:
    /// the page hands it the edit flag and the firm each time it is shown.
    /// </summary>
    public class VertriebspartnerKundenZugriffUebersichtControl : UserControl
    {
        private bool _bearbeitbar;
        private long _idFirma;

        public void Init(bool bearbeitbar, long idFirma)
        {
            _bearbeitbar = bearbeitbar;
            _idFirma = idFirma;
        }
    }
}
