using System.Windows.Forms;

namespace Verwaltung
{
    // Tab controls of the gas delivery point form that no file holds. The form only hands them the
    // delivery point (and firm) they belong to; what they display is in no file of the project, so
    // each keeps the values it is given and shows nothing more.

    /// <summary>
    /// Documents of the delivery point (the form sets ASID when a row is loaded or cleared).
    /// </summary>
    public class AbnahmestelleDokumenteControl : UserControl
    {
        public long? ASID { get; set; }
    }

    /// <summary>
    /// Notes of the delivery point (the form sets ASID when a row is loaded or cleared).
    /// </summary>
    public class AbnahmestelleNotizenControl : UserControl
    {
        public long? ASID { get; set; }
    }

    /// <summary>
    /// Contacts of the delivery point and its firm.
    /// </summary>
    public class AbnahmestelleKontakteControl : UserControl
    {
        public long? ASID { get; set; }

        public long FirmaID { get; set; }
    }

    /// <summary>
    /// A tab that reads its data for the given delivery point (contracts, data flow).
    /// </summary>
    public class AbnahmestelleDatenControl : UserControl
    {
        public long? ASID { get; private set; }

        public void ReadData(long? asId)
        {
            ASID = asId;
        }
    }
}
