/*
 * Stores and looks up password-reset verification codes in the WEB_PASSWORD_VERIFICATION table
 * through DbHandlerBase and SqlAccessor. CreateNewVerificationCode builds a random code for a
 * company, saves it as a new row valid for 24 hours and returns it. The two lookups only match
 * rows whose ValidUntil is later than the database's getDate(). The lookup by code returns null
 * when nothing matches, while the lookup by company returns a data set that may be empty.
 */
using System;
using System.Text;

using System.Data;
using System.Security.Cryptography;
using lanneno.ErrorHandling.Exceptions;
using lanneno.SQL.SQLHelpers;
using lanneno.SQL;
using lanneno.Data.WebPasswordVerification;

namespace lanneno.Data.Web
{
    /// <summary>
    /// DbHandlerBase provides SaveDataSet, LoadDataSet and the fill and merge methods that the
    /// wrapper handler passes calls on to.
    /// </summary>
    class clsWebPasswordVerification : lanneno.Data.Components.DbHandler.DbHandlerBase<WebPasswordVerificationDs>
    {
        public void dtGetCompanyVerificationByVerificationCode()
        {
            StringBuilder stbSQL = new StringBuilder();

            stbSQL.Append("SELECT * FROM [WEB_PASSWORD_VERIFICATION]");
            SqlAccessor.GetDataTable(stbSQL.ToString());
        }

        public WebPasswordVerificationDs clsGetCompanyVerificationByVerificationCode(string VerificationCode)
        {
            WebPasswordVerificationDs dSet = new WebPasswordVerificationDs();
            VerificationCode = clsConvertor.DbString(VerificationCode);

            StringBuilder stbSQL = new StringBuilder();

            // The expiry filter runs on the database server, so a code counts as valid only while
            // ValidUntil is later than the server's current time.
            stbSQL.Append("SELECT * FROM [WEB_PASSWORD_VERIFICATION] WHERE [ValidUntil] > getDate() AND [VerificationCode] = ").Append(VerificationCode);

            dSet.WEB_PASSWORD_VERIFICATION.Merge(SqlAccessor.GetDataTable(stbSQL.ToString()));

            // No match is turned into null rather than an empty data set, so callers must check
            // for null before reading rows.
            if (dSet.WEB_PASSWORD_VERIFICATION.Rows.Count == 0)
            {
                dSet = null;
            }

            return dSet;
        }

        public string CreateNewVerificationCode(long IdFirma)
        {
            // Only zero is rejected here; a negative id gets past this check.
            if (IdFirma == 0)
            {
                throw new InvalidDataException("Es wurde keine gültige Id einer Firma hinterlegt.");
            }

            StringBuilder stbSQL = new StringBuilder();

            stbSQL.Append("SELECT * FROM [WEB_PASSWORD_VERIFICATION] WHERE 1 = 0").Append(IdFirma);
            SqlAccessor.GetDataTable(stbSQL.ToString());

            WebPasswordVerificationDs dSet = new WebPasswordVerificationDs();
            WebPasswordVerificationDs.WEB_PASSWORD_VERIFICATIONRow row = dSet.WEB_PASSWORD_VERIFICATION.NewWEB_PASSWORD_VERIFICATIONRow();

            // 16 bytes from the cryptographic generator become 32 hex characters: BitConverter
            // gives "0A-FF-…", and removing the dashes and lowering the case gives "0aff…".
            byte[] randomBytes = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }

            row.CreateDate = DateTime.Now;
            // ValidUntil is set from the application's local clock, while the lookups compare it
            // with the database's getDate().
            row.ValidUntil = DateTime.Now.AddHours(24);
            row.VerificationCode = BitConverter.ToString(randomBytes).Replace("-", string.Empty).ToLowerInvariant();
            row.IdFirma = IdFirma;

            dSet.WEB_PASSWORD_VERIFICATION.Rows.Add(row);

            // The code is returned only after SaveDataSet has stored the row, so a failed save
            // yields no code.
            this.SaveDataSet(dSet);

            return (row.VerificationCode);
        }

        public WebPasswordVerificationDs GetOpenVerificationCode(long IdFirma)
        {
            WebPasswordVerificationDs dSet = new WebPasswordVerificationDs();

            StringBuilder stbSQL = new StringBuilder();
            stbSQL.Append("SELECT * FROM [WEB_PASSWORD_VERIFICATION] WHERE [ValidUntil] > getDate() AND [IdFirma]  = ").Append(IdFirma);

            // Unlike the lookup by code, this returns an empty data set rather than null when no
            // unexpired row exists.
            dSet.WEB_PASSWORD_VERIFICATION.Merge(SqlAccessor.GetDataTable(stbSQL.ToString()));

            return dSet;
        }
    }
}
