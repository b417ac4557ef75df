using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Add-on panel of the gas delivery point form. The form declares a field of this type but
    /// neither creates nor uses it, so the control holds nothing of its own.
    /// </summary>
    public class AbnahmestelleZusatzControl : UserControl
    {
    }
}
