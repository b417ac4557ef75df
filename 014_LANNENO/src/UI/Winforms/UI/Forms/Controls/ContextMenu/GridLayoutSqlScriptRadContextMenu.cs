/*
 * Context menu for grid layouts that hides the "update - adjust name" submenu and both of its
 * actions. Each Init call installs a new GridLayoutSqlScriptService.
 */
using lanneno.Data.Entities.GridLayout;
using lanneno.Data.Services.SqlScript;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    /// <summary>
    /// Kontextmenü für SqlScript Generierung
    /// Grid-Layouts
    /// </summary>
    public class GridLayoutSqlScriptRadContextMenu : SqlScriptRadContextMenu<GridLayout, GridLayoutSqlScriptService>
    {
        /// <summary>
        /// Kontextmenü für SqlScript für GridLayouts
        /// </summary>
        public GridLayoutSqlScriptRadContextMenu()
        {
            // Ausblenden
            UpdateNamingRadMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // The two child items are collapsed as well as the parent item above.
            UpdateNamingCopyRadMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            UpdateNamingDialogRadMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
        }

        public override void Init(System.Collections.Generic.ICollection<GridLayout> entities)
        {
            base.Init(entities);

            // This replaces the generator made by the base constructor, and it also supplies one
            // in design mode, where the base leaves generator null.
            this.generator = new GridLayoutSqlScriptService();
        }
    }
}
