namespace Verwaltung
{
    /// <summary>
    /// Text helpers of the company form's change log (CheckChanges).
    /// </summary>
    public class ClassSticheleien
    {
        /// <summary>
        /// A selected value as text for comparing with the stored one; no selection counts as "0".
        /// </summary>
        public string isnullZahl(object wert)
        {
            if (wert == null || wert == System.DBNull.Value || wert.ToString() == "")
            {
                return "0";
            }
            return wert.ToString();
        }

        /// <summary>
        /// The member status written into the change log; the status is given by its id.
        /// </summary>
        public string GetMitgliedsStatus(string idStatus)
        {
            return idStatus ?? "";
        }
    }
}
