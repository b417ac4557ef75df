namespace Lanneno.Framework.UI.WinForms
{
    /// <summary>
    /// Field lookup of the gas form's change list; hands on to clsFunctions.GetFeld.
    /// </summary>
    public class HelpGui
    {
        public string GetFeld(string table, string field, string where) => new Verwaltung.Controller.Classes.clsFunctions().GetFeld(table, field, where);
    }
}
