using lanneno.Data.Entities.Meldung;
using lanneno.Data.Services.SqlScript;
using lanneno.Extensions;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    /// <summary>
    /// Kontextmenü für SqlScript Generierung
    /// Meldung
    /// </summary>
    public class MeldungSqlScriptRadContextMenu : SqlScriptRadContextMenu<Meldung, MeldungSqlScriptService>
    {
        /// <summary>
        /// Kontextmenü für SqlScript für Meldung
        /// </summary>
        public MeldungSqlScriptRadContextMenu()
        {
            // Skipped in the designer so the designer keeps the base caption.
            if (!this.IsDesignMode())
            {
                // For messages the adjusted update changes IDs, not names, so the base caption is
                // replaced.
                UpdateNamingRadMenuItem.Text = "Aktualisieren - IDs anpassen";
            }
        }
    }
}
