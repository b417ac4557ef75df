using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Services.SqlScript;
using lanneno.Extensions;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    /// <summary>
    /// Kontextmenü für SqlScript Generierung
    /// Rolle
    /// </summary>
    public class RolleSqlScriptRadContextMenu : SqlScriptRadContextMenu<Rolle, RolleSqlScriptService>
    {
        /// <summary>
        /// Kontextmenü für SqlScript für Rolle
        /// </summary>
        public RolleSqlScriptRadContextMenu()
        {
            // Skipped in the designer so the designer keeps the base caption.
            if (!this.IsDesignMode())
            {
                // For roles the adjusted update changes IDs, not names, so the base caption is
                // replaced.
                UpdateNamingRadMenuItem.Text = "Aktualisieren - IDs anpassen";
            }
        }
    }
}
