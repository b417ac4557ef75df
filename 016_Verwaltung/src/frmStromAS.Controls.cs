using System.Windows.Forms;

namespace Verwaltung
{
    // Panels of the power delivery point form that no file holds. Each carries only what the form
    // sets on it; what the panels show is not in the code.

    /// <summary>
    /// Reference to a (heat-pump) delivery point; the form clears it for a new record.
    /// </summary>
    public class ASReferenceControl : UserControl
    {
        public long? ASID { get; set; }
    }

    /// <summary>
    /// Archive of the delivery point shown in the form.
    /// </summary>
    public class ASArchivControl : UserControl
    {
        public long? ASID { get; set; }
    }

    /// <summary>
    /// History of the delivery point shown in the form.
    /// </summary>
    public class ASHistorieControl : UserControl
    {
        public long? ASID { get; set; }
    }

    /// <summary>
    /// Company of the delivery point shown in the form.
    /// </summary>
    public class ASFirmaControl : UserControl
    {
        public long? ASID { get; set; }

        public long FirmaID { get; set; }
    }

    /// <summary>
    /// Energy check of the delivery point; the form asks it to read the point's data (null for a
    /// new point).
    /// </summary>
    public class EnergiecheckControl : UserControl
    {
        public void ReadData(long? asId)
        {
            // What the energy check reads is not in the code.
        }
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Created (and not used further) before the street list opens; what it would move is not in
    /// the code, so it holds nothing.
    /// </summary>
    public class MoveFormController
    {
    }
}
