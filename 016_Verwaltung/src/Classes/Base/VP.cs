namespace Verwaltung
{
    /// <summary>
    /// The sales-partner lookups DokumentErstellen calls under this name; they hand on to clsFunctions.
    /// </summary>
    internal class VP
    {
        public string GetUserAdresse(string strSuchFeldName, string strSuchFeldVal, string strType) =>
            new Verwaltung.Controller.Classes.clsFunctions().GetUserAdresse(strSuchFeldName, strSuchFeldVal, strType);
    }
}
