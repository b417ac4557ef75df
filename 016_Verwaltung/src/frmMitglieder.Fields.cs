using System.Data;

namespace Verwaltung
{
    // Members the pieces use under obfuscated names, pointed at their readable twin (the role
    // manager the constructor creates, the result grid the delete and portal actions read).
    public partial class frmMitglieder
    {
        private lanneno.Rollen.RollenManager KotvGGAwYy => _rollenManager;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView TMQwlRklQT => dgSelect;
        // Result of the last search, shown in the grid.
        private DataTable zgrvQWtpes;
        // SQL of the last member search.
        private string Op2vXrQcIH;
    }
}
