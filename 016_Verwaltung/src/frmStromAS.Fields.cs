using System.Collections.Generic;

namespace Verwaltung
{
    // Fields the pieces use under several names and no piece declared: the delivery point's id
    // (as text, like the other pieces keep it) and the customer's id.
    public partial class frmStromAS
    {
        private string strActualAnalyse;

        private string _kundeId;

        // Set by the constructor that takes them: with vertragsstrafeVerstanden false, LoadListe
        // leaves out the delivery points in gesperrteAbnahmestellen.
        private bool vertragsstrafeVerstanden;

        private List<long> gesperrteAbnahmestellen;
    }
}
