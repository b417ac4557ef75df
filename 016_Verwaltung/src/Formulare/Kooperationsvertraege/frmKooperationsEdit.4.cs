using System.Windows.Forms;

namespace Verwaltung.Formulare.Kooperationsvertraege
{
    public partial class frmKooperationsEdit : Form
    {
    }
}
