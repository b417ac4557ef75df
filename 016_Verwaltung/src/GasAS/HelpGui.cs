namespace Lanneno.Framework.UI.WinForms
{
    /// <summary>
    /// Field lookup of the gas form's change list; hands on to clsFunctions.GetFeld.
    /// </summary>
    public class HelpGui
    {
        public string GetFeld(string table, string field, string where) => new Verwaltung.Controller.Classes.clsFunctions().GetFeld(table, field, where);

        /// <summary>
        /// Logs a delivery point status change as a customer history entry (activity 5, the change
        /// entry the gas form writes on saving), the delivery point's reference as its object.
        /// The product (2 = gas) has no column in the history row.
        /// </summary>
        public void LogAsStatusAenderung(int kundenId, string referenz, int produkt, string benutzer)
            => new Verwaltung.Datenbank.SqlHelper().WriteHistory(5, kundenId.ToString(), "AS-Status geändert von " + benutzer, "", referenz);
    }
}
