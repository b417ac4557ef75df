using System;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung
{
    /// <summary>
    /// Conversion and lookup helpers the gas delivery point form uses to compare the edit fields
    /// with the loaded list row and to write readable change-log lines.
    /// </summary>
    public class Help
    {
        /// <summary>
        /// The value as text; an empty cell gives "".
        /// </summary>
        public string bKonvertString(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>
        /// The value as a flag; an empty cell gives false.
        /// </summary>
        public bool blnKonvertBool(object value)
        {
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        public int iKonvertInt(object value)
        {
            return clsConvertor.ADOInt(value);
        }

        public long lKonvertLong(object value)
        {
            return clsConvertor.ADOLong(value);
        }

        /// <summary>
        /// The text without blanks, so e.g. an IBAN typed in groups equals the stored one.
        /// </summary>
        public string sBereinigen(string text)
        {
            return (text ?? "").Replace(" ", "").Trim();
        }

        /// <summary>
        /// Name of the grid operator with the given ID.
        /// </summary>
        public string GetNetzbetreiber(string idNetzbetreiber)
        {
            return new NetzbetreiberManager().GetNetzbetreiber(idNetzbetreiber);
        }

        /// <summary>
        /// The tariff for the change log. The lookup of its name is not in the code, so the
        /// tariff ID is written.
        /// </summary>
        public string GetTarif_Lanneno(string idTarif)
        {
            return idTarif;
        }

        /// <summary>
        /// The previous supplier for the change log. The lookup of its name is not in the code,
        /// so the supplier ID is written.
        /// </summary>
        public string GetVorversorger(string idVersorger, int sparte)
        {
            return idVersorger;
        }

        /// <summary>
        /// The sales advisor for the change log. The lookup of the name is not in the code, so the
        /// advisor number is written.
        /// </summary>
        public string GetBerater(string vbNr)
        {
            return vbNr;
        }
    }
}
