using System.Windows.Forms;
using lanneno.Data.Entities.Insolvenz;

namespace Verwaltung.Formulare.Insolvenzen;

/// <summary>
/// MDI edit window for one insolvency of a company, opened by frmInsolvenzÜbersicht with the
/// selected row (null for a new one) and bound to the customer window by InitForm. Only what the
/// caller uses.
/// </summary>
public class frmRA_Insolvenz : Form
{
    private readonly RAInsolvenz? _insolvenz;
    private readonly long _idFirma;
    private string _firmaId;
    private frmFirma _frmFirma;

    public frmRA_Insolvenz(RAInsolvenz? insolvenz, long idFirma)
    {
        _insolvenz = insolvenz;
        _idFirma = idFirma;
    }

    public void InitForm(string pstrFirmaID, ref frmFirma objForm)
    {
        _firmaId = pstrFirmaID;
        _frmFirma = objForm;
    }
}
