/*
 * Context menu for system variables. Its Init swaps in a generator built with the current
 * VariablenWertRepository.
 */
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Repositories.Variablen;
using lanneno.Data.Services.SqlScript;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    /// <summary>
    /// Kontextmenü für SqlScript Generierung
    /// Systemvariablen
    /// </summary>
    public class SystemvariableSqlScriptRadContextMenu : SqlScriptRadContextMenu<Variable, SystemvariableSqlScriptService>
    {
        public override void Init(System.Collections.Generic.ICollection<Variable> entities)
        {
            base.Init(entities);

            // Built again on every Init, so the repository's Current value at that moment is used.
            this.generator = new SystemvariableSqlScriptService(VariablenWertRepository.Current);
        }
    }
}
