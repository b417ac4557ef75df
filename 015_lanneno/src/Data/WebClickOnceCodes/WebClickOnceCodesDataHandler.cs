/*
 * Manages short-lived codes stored in the WEB_ClickOnceCodes table. GenerateCode and
 * GenerateNewCustomerCode create a GUID code whose validity is counted from the database date.
 * They hand it to SaveCode, which first removes any older code with the same action and target and
 * then inserts the new row through SaveDataSet. FindCode runs a cleanup pass, reads the one row
 * matching a code, wraps it in a ClickOnceCode and by default deletes it, so a code is consumed by
 * its first successful lookup. Lookup and cleanup errors are logged and swallowed, while failed
 * saves during generation throw.
 */
using System;
using System.Data;

using lanneno.Data.Components.DataHandler;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;

namespace lanneno.Data.WebClickOnceCodes
{
    /// <summary>
    /// DataHandler für die Tabelle WEB_ClickOnceCodes
    /// </summary>
    public partial class WebClickOnceCodesDataHandler : DataHandlerBase<WebClickOnceCodesDs, WebClickOnceCodesDbHandler>
    {
        /// <summary>
        /// Shared by all instances and created once in the static constructor from
        /// ServiceFactory.LoggerFactory.
        /// </summary>
        private static readonly ILogger _logger;

        static WebClickOnceCodesDataHandler()
        {
            _logger = ServiceFactory.LoggerFactory.CreateLogger<WebClickOnceCodesDataHandler>();
        }

        /// <summary>
        /// Acts only when exactly one row matches, so zero or several matches leave the table
        /// untouched. The row is merged into the typed dataset, marked deleted, and SaveDataSet
        /// writes the deletion. Exceptions are not caught here.
        /// </summary>
        public void DeleteCode(string codeString)
        {
            string qryFind = "SELECT * FROM WEB_ClickOnceCodes WHERE Code = {0} ";

            WebClickOnceCodesDs ds = new WebClickOnceCodesDs();
            var dt = SqlAccessor.GetDataTable(string.Format(qryFind, clsConvertor.SqlStrTrim(codeString)));
            // Renames the loaded table to match the typed table in ds, so the merge can place the
            // rows in it by name.
            dt.TableName = nameof(ds.WEB_ClickOnceCodes);

            if (dt.Rows.Count == 1)
            {
                MergeTable(ds, dt);

                ds.WEB_ClickOnceCodes[0].Delete();

                SaveDataSet(ds);
            }
        }

        /// <summary>
        /// Returns null when no single row matches or when any step throws, and the exception is
        /// logged. With Delete left true, a second call with the same code finds nothing and
        /// returns null.
        /// </summary>
        public ClickOnceCode FindCode(string codeString, bool Delete = true)
        {
            ClickOnceCode result = null;

            string qryFind = "SELECT * FROM WEB_ClickOnceCodes WHERE Code = {0} ";

            WebClickOnceCodesDs ds = new WebClickOnceCodesDs();
            try
            {
                SqlAccessor.isInitialized(true);
                // Cleanup runs before the lookup, so rows with an invalid Action are deleted or
                // reset before they can be read.
                deleteInvalidCodes();

                DataTable dt = SqlAccessor.GetDataTable(string.Format(qryFind, clsConvertor.SqlStrTrim(codeString)));
                dt.TableName = nameof(ds.WEB_ClickOnceCodes);

                if (dt.Rows.Count == 1)
                {
                    MergeTable(ds, dt);

                    // The result is built before the deletion, so it still holds the row's values.
                    result = new ClickOnceCode(ds.WEB_ClickOnceCodes[0]);

                    if(Delete)
                    {
                        // DeleteCode queries the table again by code string instead of reusing ds.
                        DeleteCode(codeString);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "{Method}: {Message}", nameof(FindCode), ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Throws for an Undefined action or a blank target. ValidUntil is the database date plus
        /// ValidDays: if the server date is day D, the default gives D plus 90 days at midnight,
        /// because getDbDate keeps only the date part.
        /// </summary>
        public ClickOnceCode GenerateCode(enumClickOnceCodeAction Action, string targetId, int ValidDays = 90)
        {
            if (Action == enumClickOnceCodeAction.Undefined)
            {
                throw new ArgumentException("Action cannot be NONE");
            }

            if (String.IsNullOrWhiteSpace(targetId))
            {
                throw new ArgumentException("targetId cannot be empty");
            }

            var Code = Guid.NewGuid().ToString();
            var createDate = getDbDate();
            var validUntil = createDate.AddDays(ValidDays);

            ClickOnceCode codeObj = new ClickOnceCode(Action, Code, targetId, validUntil, createDate);

            // SaveCode removes existing codes with the same Action and target first, so each
            // action and target pair keeps only the newest code.
            var save = SaveCode(codeObj);

            if (!save.Success)
            {
                // The save failure is passed on as the inner exception.
                throw new Exception("SaveCode Error", save.Error);
            }

            return codeObj;
        }

        /// <summary>
        /// Throws on null data. If IsValid(true) fails, nothing is saved and null is returned. The
        /// target id is the data serialized to JSON, so older codes are replaced only when their
        /// JSON is identical.
        /// </summary>
        public ClickOnceCodeNewCustomer GenerateNewCustomerCode(NewCustomerData customerData, int ValidDays = 90)
        {
            ClickOnceCodeNewCustomer result = null;

            if (customerData == null)
            {
                throw new ArgumentException("CustomerData must not be null");
            }

            if (customerData.IsValid(true))
            {
                var Code = Guid.NewGuid().ToString();
                var createDate = getDbDate();
                var validUntil = createDate.AddDays(ValidDays);

                result = new ClickOnceCodeNewCustomer(enumClickOnceCodeAction.NewCustomer, Code, customerData, validUntil, createDate);

                var save = SaveCode(result);

                if (!save.Success)
                {
                    throw new Exception("SaveCode Error", save.Error);
                }
            }

            return result;

        }

        /// <summary>
        /// Runs two statements in one batch. Rows with Action below 1 are deleted, then Action is
        /// set to 0 where it is null or outside 1..5. For example, 7 becomes 0, -2 is deleted, and
        /// null becomes -1 through ISNULL and is then set to 0. Failures are only logged.
        /// </summary>
        private void deleteInvalidCodes()
        {
            try
            {
                SqlAccessor.isInitialized(true);
                SqlAccessor.Execute("DELETE FROM WEB_ClickOnceCodes WHERE Action < 1 " + Environment.NewLine +
                                    "UPDATE WEB_ClickOnceCodes SET Action = 0 WHERE ISNULL(Action, -1) NOT BETWEEN 1 AND 5 ");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "{Method}: {Message}", nameof(deleteInvalidCodes), ex.Message);
            }
        }

        /// <summary>
        /// Uses the database server's current date with the time removed, so validity follows the
        /// server clock. On failure it logs and returns DateTime.MinValue, which makes ValidUntil
        /// MinValue plus the valid days.
        /// </summary>
        private DateTime getDbDate()
        {
            try
            {
                SqlAccessor.isInitialized(true);
                return (DateTime)SqlAccessor
                    .GetDataTable("SELECT CONVERT(DATE, GETDATE())")
                    .Rows[0][0];
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "{Method}: {Message}", nameof(getDbDate), ex.Message);
                return DateTime.MinValue;
            }
        }

        private void RemoveExistingCodes(enumClickOnceCodeAction Action, string targetId)
        {
            try
            {
                SqlAccessor.isInitialized(true);
                // The action is written into the statement as its numeric value.
                SqlAccessor.Execute(
                    String.Format(
                        // WHERE
                        "DELETE FROM WEB_ClickOnceCodes WHERE Action={0} AND IdValue={1}",
                        // FORMAT PARAMS
                        Convert.ToUInt16(Action),
                        clsConvertor.SqlStrTrim(targetId)
                    )
                );
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "{Method}: {Message}", nameof(RemoveExistingCodes), ex.Message);
            }
        }

        /// <summary>
        /// Failed removal is logged and does not stop the insert. CreateDate is read from the
        /// database again instead of taken from CodeToSave.CreateDate. Exceptions after the removal
        /// step reach the caller, and otherwise the SaveDataSet result is returned.
        /// </summary>
        private SaveResult SaveCode(ClickOnceCode CodeToSave)
        {
            try
            {
                RemoveExistingCodes(CodeToSave.Action, CodeToSave.TargetId);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "{Method}: {Message}", nameof(SaveCode), ex.Message);
            }

            WebClickOnceCodesDs ds = new WebClickOnceCodesDs();
            var row = (WebClickOnceCodesDs.WEB_ClickOnceCodesRow)ds.WEB_ClickOnceCodes.NewRow();

            row.Code = CodeToSave.Code;
            row.Action = Convert.ToInt32(CodeToSave.Action);
            row.IdValue = CodeToSave.TargetId;
            var createDate = getDbDate();
            row.CreateDate = createDate;


            row.ValidUntil = CodeToSave.ValidUntil;
            ds.WEB_ClickOnceCodes.Rows.Add(row);

            SqlAccessor.isInitialized(true);

            return this.SaveDataSet(ds);
        }

        /// <summary>
        /// A read-only view of one code, built either from freshly generated values or from a typed
        /// table row.
        /// </summary>
        public class ClickOnceCode
        {
            public enumClickOnceCodeAction Action { get; private set; }
            public string Code { get; private set; }

            public DateTime CreateDate { get; private set; }
            public string TargetId { get; private set; }
            public DateTime ValidUntil { get; private set; }

            public ClickOnceCode(enumClickOnceCodeAction action, string code, string targetId, DateTime validUntil, DateTime createDate)
            {
                Code = code;
                TargetId = targetId;
                ValidUntil = validUntil;
                Action = action;
                CreateDate = createDate;
            }

            public ClickOnceCode(WebClickOnceCodesDs.WEB_ClickOnceCodesRow row)
            {
                Code = row.Code;
                TargetId = row.IdValue;
                ValidUntil = row.ValidUntil;
                // The stored integer is cast to the enum without a range check, so an undefined
                // number is kept as it stands.
                Action = (enumClickOnceCodeAction)row.Action;
                CreateDate = row.CreateDate;

            }

            /// <summary>
            /// Appends the query parameter to the base as given. For example, base B gives
            /// B?ClickOnceCode= followed by the GUID.
            /// </summary>
            public string GetUrl(string mitgliederportalBaseUrl)
            {
                return new System.Text.StringBuilder(mitgliederportalBaseUrl)
                    .Append("?ClickOnceCode=")
                    .Append(Code)
                    .ToString();
            }
        }

        public partial class ClickOnceCodeNewCustomer : ClickOnceCode
        {
            /// <summary>
            /// The customer data is kept as JSON in TargetId, where CutomerData reads it back.
            /// </summary>
            public ClickOnceCodeNewCustomer(enumClickOnceCodeAction action, string code, NewCustomerData customerData, DateTime validUntil, DateTime createDate)
                : base(action, code, JsonConverter.SerializeToJson(customerData), validUntil, createDate)
            {
            }

            /// <summary>
            /// Deserializes TargetId on every read, so each access returns a new object.
            /// </summary>
            public NewCustomerData CutomerData
            {
                get
                {
                    return JsonConverter.DeserializeToObject<NewCustomerData>(TargetId);
                }
            }

        }

    }
}
