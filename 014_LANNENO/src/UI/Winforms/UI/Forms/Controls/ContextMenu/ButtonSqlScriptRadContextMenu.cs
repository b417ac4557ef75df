/*
 * Fixes the generic SQL-script context menu to the FormButton entity and ButtonSqlScriptService,
 * and adds no members of its own.
 */
namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    using lanneno.Data.Entities.Berechtigungen.Button;
    using lanneno.Data.Services.SqlScript;

    public class ButtonSqlScriptRadContextMenu : SqlScriptRadContextMenu<FormButton, ButtonSqlScriptService>
    {
    }
}
