using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen;

namespace Verwaltung.Formulare.Kooperationsvertraege.Reporting
{
    /// <summary>
    /// The "Reporting" page of <see cref="frmKooperationsEdit"/>. No file of the project holds this
    /// control; only the member its caller uses is written: the page hands it the cooperation
    /// contract each time it is shown.
    /// </summary>
    public class ReportingControl : UserControl
    {
        private Sonderkondition _sonderkondition;

        public void InitControl(Sonderkondition sonderkondition)
        {
            _sonderkondition = sonderkondition;
        }
    }
}
