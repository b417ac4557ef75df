/*
 * Implements IDataSetHandler for verification data by passing calls on to one
 * clsWebPasswordVerification instance created in the constructor. FindByVerificationCode returns
 * null when no unexpired code matches, while GetOpenVerificationCode returns a data set that may
 * be empty, and HasOpenVerificationCode turns that into a bool by counting its rows.
 * GenerateNewCode creates and saves a new code, and the remaining members hand data sets to the
 * inner handler unchanged.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.Data.WebPasswordVerification;
using System.Data;

namespace lanneno.Data.WebPasswordVerification
{
    public class WebPasswordVerificationDataHandler
        : lanneno.Data.Components.IDataSetHandler<WebPasswordVerificationDs>
    {
        /// <summary>
        /// One inner handler is shared by every call made through this wrapper.
        /// </summary>
        private readonly lanneno.Data.Web.clsWebPasswordVerification dataHandler;
        public WebPasswordVerificationDataHandler()
        {
            dataHandler = new lanneno.Data.Web.clsWebPasswordVerification();
        }

        /// <summary>
        /// Sucht einen WebPasswordVerificationDataset mit dem angegebenen Code
        /// </summary>
        /// <param name="VerificationCode">Verifizierungscode (32 Zeichen)</param>
        /// <returns>Passendes WebPassword Verification Dataset oder NULL</returns>
        public WebPasswordVerificationDs FindByVerificationCode(string VerificationCode)
        {
            dataHandler.dtGetCompanyVerificationByVerificationCode();
            return dataHandler.clsGetCompanyVerificationByVerificationCode(VerificationCode);
        }

        /// <summary>
        /// Erzeugt einen neuen Verifizierungscode.
        /// </summary>
        /// <param name="IdFirma">Die Id der Firma</param>
        public string GenerateNewCode(long IdFirma)
        {
            // Throws InvalidDataException for IdFirma 0; otherwise returns the 32-character code
            // that has already been saved.
            return dataHandler.CreateNewVerificationCode(IdFirma);
        }

        public WebPasswordVerificationDs GetOpenVerificationCode(long IdFirma)
        {
            dataHandler.dtGetCompanyVerificationByVerificationCode();
            return dataHandler.GetOpenVerificationCode(IdFirma);
        }

        public bool HasOpenVerificationCode(long IdFirma)
        {
            // Expired rows are filtered out by the query, so a company whose codes are all past
            // ValidUntil yields false.
            return GetOpenVerificationCode(IdFirma).WEB_PASSWORD_VERIFICATION.Rows.Count > 0;
        }

        public void FillDataSet(WebPasswordVerificationDs dSet)
        {
            dataHandler.FillDataSet(dSet);
        }

        public void FillTable(WebPasswordVerificationDs dSet, DataTable dTable)
        {
            dataHandler.FillTable(dSet, dTable);
        }

        public WebPasswordVerificationDs LoadDataSet()
        {
            return dataHandler.LoadDataSet();
        }

        public void MergeTable(WebPasswordVerificationDs dSet, DataTable dTable)
        {
            dataHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(WebPasswordVerificationDs dSet)
        {
            return dataHandler.SaveDataSet(dSet);
        }
    }
}
