namespace Verwaltung.Hilfsklassen
{
    /// <summary>
    /// Text helper of frmKontaktart and frmExtTeilnehmer.
    /// </summary>
    public class FahrerLizenzBerechnungen
    {
        /// <summary>
        /// The value as text without trailing blanks (fixed-width columns); DBNull gives "".
        /// </summary>
        public string HoleausStringRechts(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value).TrimEnd();
    }
}
