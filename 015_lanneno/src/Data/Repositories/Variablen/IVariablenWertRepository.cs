using System.Collections.Generic;
namespace lanneno.Data.Repositories.Variablen
{
    using lanneno.Data.Entities.Variablen;

    /// <summary>
    /// Values of variables, each of which can have several values.
    /// </summary>
    public interface IVariablenWertRepository
    {
        /// <summary>
        /// Liefert alle Werte zu einer Variable
        /// </summary>
        List<VariablenWert> Get(int variableID);

        /// <summary>
        /// Liefert den Wert einer Variable, der an dem heutigen Datum gültig ist.
        /// </summary>
        /// <param name="variablenName">Name der Variable</param>
        string GetWertAktuell(string variablenName);

        /// <summary>
        /// Takes a variable ID, so all values of that variable are affected.
        /// </summary>
        void Delete(int variableID);
    }
}
