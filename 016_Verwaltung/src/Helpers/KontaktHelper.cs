/*
 * Records outgoing e-mails as contact rows in the database, with one document row per attached
 * file linked to the new contact's generated key. It also checks whether a tariff exists through a
 * view query, loads a contact list through a stored procedure, opens contact forms, and adds an
 * attention marker column to a grid. The two full AddKontaktAndDocumentBySendingMail variants do
 * the work: one catches errors and reports them through a bool and a ref Exception, the other
 * returns the new key or null and lets exceptions reach the caller. The shorter overloads forward
 * to them without a follow-up date. The only shared state is the static Logger.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using lanneno;
using lanneno.Manager;
using lanneno.Properties;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.User;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Microsoft.Extensions.Logging;

namespace Verwaltung.Helpers
{
    internal static class KontaktHelper
    {
        private static readonly ILogger Logger;

        /// <summary>
        /// Runs once, before first use of the class; if creating the logger throws, every later use
        /// of the class fails with a TypeInitializationException.
        /// </summary>
        static KontaktHelper()
        {
            Logger = ServiceFactory.LoggerFactory.CreateLogger(typeof(KontaktHelper));
        }

        /// <summary>
        ///     Verarbeitung des Kontaktes beim Mailversand.
        /// </summary>
        /// <param name="IDFirma"></param>
        /// <param name="recipient"></param>
        /// <param name="cc"></param>
        /// <param name="bcc"></param>
        /// <param name="subject"></param>
        /// <param name="kontaktart"></param>
        /// <param name="IDStatus"></param>
        /// <param name="filename"></param>
        /// <param name="bodyMail"></param>
        /// <param name="wiedervorlage"></param>
        /// <param name="WiedervorlageStatus"></param>
        /// <param name="idNiederlassung"></param>
        /// <param name="previousKontaktID">Wenn ein Kontakt einen Vorgänger hat z.B. wenn man auf E-Mail antworte den o. g.
        ///     setzen</param>
        /// <param name="exception"></param>
        /// <returns></returns>
        public static bool AddKontaktAndDocumentBySendingMail(string IDFirma, string recipient, string cc, string bcc,
            string subject, string kontaktart, string IDStatus, string[] filename, string bodyMail, DateTime? wiedervorlage,
            enumKontaktBearbeitungStatus WiedervorlageStatus, long idNiederlassung, long? previousKontaktID, ref Exception exception)
        {
            // Inserts one contact row, reads back its generated key, then inserts one
            // TBL_KONTAKT_DOKUMENT row for each non-blank file name. Returns true only if all of
            // that succeeds. A missing key or any thrown exception returns false and puts the
            // cause in the ref parameter.
            var clsW = new clsWeitereFunktionen();
            var query = "";
            var generatedKontaktID = "";
            var mime = "";
            var ret = true;
            DataTable dts = null;
            // A null or empty file array is false here, so no document rows are written; blank
            // entries in a non-empty array are skipped later.
            var attachementPresent = filename != null && filename.Length > 0;

            try
            {
                var sqlColumns = new List<SQLColumns>();
                // The same user id fills IDUser, IDEinpflegerUser and IDAenderungUser, so the
                // sender is recorded as author and as last editor.
                var userID = UserProviderService.Instance.GetUserId();
                clsSQLGen.AddToColumnList(sqlColumns, "IDFirma", clsW.createSqlString(IDFirma));
                clsSQLGen.AddToColumnList(sqlColumns, "IDUser", userID);
                clsSQLGen.AddToColumnList(sqlColumns, "Datum", clsW.fnDbDateTime(DateTime.Now.ToString()));
                clsSQLGen.AddToColumnList(sqlColumns, "Betreff", clsW.createSqlString(subject));
                clsSQLGen.AddToColumnList(sqlColumns, "Kontaktart", clsW.createSqlString(kontaktart));
                clsSQLGen.AddToColumnList(sqlColumns, "IDStatus", clsW.createSqlString(IDStatus));
                clsSQLGen.AddToColumnList(sqlColumns, "Text", clsW.createSqlString(bodyMail));
                clsSQLGen.AddToColumnList(sqlColumns, "Erinnerung", 0);
                clsSQLGen.AddToColumnList(sqlColumns, "IDNiederlassung", idNiederlassung);
                // IDKontaktart is always 2, whatever text kontaktart holds; that text goes only
                // into the Kontaktart column.
                clsSQLGen.AddToColumnList(sqlColumns, "IDKontaktart", 2); // Kontaktart E-Mail
                clsSQLGen.AddToColumnList(sqlColumns, "IDEinpflegerUser", userID);
                clsSQLGen.AddToColumnList(sqlColumns, "IDAenderungUser", userID);

                // When there is no predecessor, the column is left out of the insert rather than
                // written as NULL.
                if (previousKontaktID.HasValue) clsSQLGen.AddToColumnList(sqlColumns, "IDKontaktart_previous", previousKontaktID);

                // With a follow-up date, the caller's status and the date are stored. Without one,
                // the status is fixed at 2 and no Wiedervorlage column is added. All the shorter
                // overloads pass null here, so they always get status 2.
                if (wiedervorlage.HasValue)
                {
                    clsSQLGen.AddToColumnList(sqlColumns, "KontaktBearbeitungStatusID", (int)WiedervorlageStatus); // Wiedervorlage
                    clsSQLGen.AddToColumnList(sqlColumns, "Wiedervorlage", clsW.fnDbDateTime(wiedervorlage));
                }
                else
                {
                    clsSQLGen.AddToColumnList(sqlColumns, "KontaktBearbeitungStatusID", 2); // Bearbeitet
                }

                // This insert passes true and its result is read as a table whose first cell is
                // the new key; the document inserts below pass false and are only executed.
                query = clsSQLGen.GenerateInsertQuery(clsWeitereFunktionen.csKontakt, sqlColumns, true);

                dts = SqlAccessor.GetDataTable(query);
                if (dts != null && dts.Rows.Count > 0) generatedKontaktID = clsW.EmptyByNull(dts.Rows[0][0]);

                // An empty table or a key of "-1" counts as failure. The message carries the
                // generated SQL, and no document rows are written.
                if (string.IsNullOrEmpty(generatedKontaktID) || string.Compare(generatedKontaktID, "-1") == 0)
                {
                    exception = new Exception($"{"Fehler bei Kontaktverarbeitung: "}{query}");
                    return false;
                }

                if (attachementPresent)
                    for (var i = 0; i < filename.Length; i++)
                    {
                        query = "";
                        // A null array element throws here. The catch then returns false, although
                        // the contact row already exists.
                        if (filename[i].Trim() != "")
                        {
                            // Pfad gets mime, which stays "" throughout this method. Each document
                            // row carries the contact key read back above.
                            sqlColumns = new List<SQLColumns>
                            {
                                new SQLColumns("IDFirma", clsW.createSqlString(IDFirma)),
                                new SQLColumns("IDKontakt", clsW.createSqlString(generatedKontaktID)),
                                new SQLColumns("Kontaktart", clsW.createSqlString(kontaktart)),
                                new SQLColumns("Datum", clsW.fnDbDateTime(DateTime.Now.Date)),
                                new SQLColumns("Pfad", clsW.createSqlString(mime)),
                                new SQLColumns("Dateiname", clsW.createSqlString(filename[i]))
                            };

                            query = clsSQLGen.GenerateInsertQuery("TBL_KONTAKT_DOKUMENT", sqlColumns, false);
                            SqlAccessor.Execute(query);
                        }
                    }
            }
            catch (Exception exc)
            {
                // Inserts that already ran are not undone here; the error is logged with the
                // method name, and the caller gets false plus the exception.
                exception = exc;
                Logger.LogError(exc, "{Method}: {Message}", nameof(AddKontaktAndDocumentBySendingMail), exc.Message);

                return false;
            }

            return ret;
        }

        public static long? AddKontaktAndDocumentBySendingMail(string idFirma, string recipient, string cc, string bcc,
            string subject, string kontaktart, string IDStatus, string[] filename, string bodyMail, DateTime? wiedervorlage,
            enumKontaktBearbeitungStatus WiedervorlageStatus, long idNiederlassung, long? previousKontaktID)
        {
            // Same steps and columns as the bool variant, but with no try/catch, so database or
            // conversion errors reach the caller. A missing key or "-1" returns null, and document
            // rows are run through clsW.ExecuteSQL.
            var clsW = new clsWeitereFunktionen();
            var query = "";
            var generatedKontaktID = "";
            var mime = "";
            DataTable dts = null;
            var attachementPresent = filename != null && filename.Length > 0;

            var sqlColumns = new List<SQLColumns>();
            var userId = UserProviderService.Instance.GetUserId();

            clsSQLGen.AddToColumnList(sqlColumns, "IDFirma", clsW.createSqlString(idFirma));
            clsSQLGen.AddToColumnList(sqlColumns, "IDUser", userId);
            clsSQLGen.AddToColumnList(sqlColumns, "Datum", clsW.fnDbDateTime(DateTime.Now.ToString()));
            clsSQLGen.AddToColumnList(sqlColumns, "Betreff", clsW.createSqlString(subject));
            clsSQLGen.AddToColumnList(sqlColumns, "Kontaktart", clsW.createSqlString(kontaktart));
            clsSQLGen.AddToColumnList(sqlColumns, "IDStatus", clsW.createSqlString(IDStatus));
            clsSQLGen.AddToColumnList(sqlColumns, "Text", clsW.createSqlString(bodyMail));
            clsSQLGen.AddToColumnList(sqlColumns, "Erinnerung", 0);
            clsSQLGen.AddToColumnList(sqlColumns, "IDNiederlassung", idNiederlassung);
            clsSQLGen.AddToColumnList(sqlColumns, "IDKontaktart", 2); // Kontaktart E-Mail
            clsSQLGen.AddToColumnList(sqlColumns, "IDEinpflegerUser", userId);
            clsSQLGen.AddToColumnList(sqlColumns, "IDAenderungUser", userId);

            if (previousKontaktID.HasValue) clsSQLGen.AddToColumnList(sqlColumns, "IDKontaktart_previous", previousKontaktID);

            if (wiedervorlage.HasValue)
            {
                clsSQLGen.AddToColumnList(sqlColumns, "KontaktBearbeitungStatusID",
                    (int)WiedervorlageStatus); // Wiedervorlage
                clsSQLGen.AddToColumnList(sqlColumns, "Wiedervorlage",
                    clsW.fnDbDateTime(wiedervorlage));
            }
            else
            {
                clsSQLGen.AddToColumnList(sqlColumns, "KontaktBearbeitungStatusID", 2); // Bearbeitet
            }

            query = clsSQLGen.GenerateInsertQuery(clsWeitereFunktionen.csKontakt, sqlColumns, true);

            dts = SqlAccessor.GetDataTable(query);
            if (dts != null && dts.Rows.Count > 0) generatedKontaktID = clsW.EmptyByNull(dts.Rows[0][0]);

            if (string.IsNullOrEmpty(generatedKontaktID) || string.Compare(generatedKontaktID, "-1") == 0)
            {
                return null;
            }

            if (attachementPresent)
                for (var i = 0; i < filename.Length; i++)
                    if (filename[i].Trim() != "")
                    {
                        sqlColumns = new List<SQLColumns>
                        {
                            new SQLColumns("IDFirma", clsW.createSqlString(idFirma)),
                            new SQLColumns("IDKontakt", clsW.createSqlString(generatedKontaktID)),
                            new SQLColumns("Kontaktart", clsW.createSqlString(kontaktart)),
                            new SQLColumns("Datum", clsW.fnDbDateTime(DateTime.Now.Date)),
                            new SQLColumns("Pfad", clsW.createSqlString(mime)),
                            new SQLColumns("Dateiname", clsW.createSqlString(filename[i]))
                        };

                        query = clsSQLGen.GenerateInsertQuery("TBL_KONTAKT_DOKUMENT", sqlColumns, false);
                        clsW.ExecuteSQL(query);
                    }

            // The key was read as text. Convert.ToInt64 throws a FormatException if it is not
            // numeric, for example "12a", while "123" becomes 123.
            return Convert.ToInt64(generatedKontaktID);
        }

        public static bool AddKontaktAndDocumentBySendingMail(string IDFirma, string recipient, string cc, string bcc,
            string subject, string kontaktart, string IDStatus, string[] filename, string bodyMail, long idNiederlassung, long? previousKontaktID, ref Exception exception)
        {
            // Passes no follow-up date, so the contact is stored with status 2.
            return AddKontaktAndDocumentBySendingMail(IDFirma, recipient, cc, bcc, subject, kontaktart, IDStatus, filename,
                bodyMail, null, enumKontaktBearbeitungStatus.None, idNiederlassung, previousKontaktID, ref exception);
        }

        public static long? AddKontaktAndDocumentBySendingMail(string IDFirma, string recipient, string cc, string bcc,
            string subject, string kontaktart, string IDStatus, string[] filename, string bodyMail, long idNiederlassung, long? previousKontaktID)
        {
            return AddKontaktAndDocumentBySendingMail(IDFirma, recipient, cc, bcc, subject, kontaktart, IDStatus, filename,
                bodyMail, null, enumKontaktBearbeitungStatus.None, idNiederlassung, previousKontaktID);
        }

        public static bool AddKontaktAndDocumentBySendingMail(string IDFirma, string recipient, string subject, string kontaktart, string IDStatus,
            string[] filename, string bodyMail, int idNiederlassung, long? previousKontaktID, ref Exception exception)
        {
            // cc and bcc are passed as null, and the int idNiederlassung widens to long.
            return AddKontaktAndDocumentBySendingMail(IDFirma, recipient, null, null, subject, kontaktart, IDStatus,
                filename, bodyMail, null, enumKontaktBearbeitungStatus.None, idNiederlassung, previousKontaktID, ref exception);
        }

        /// <summary>
        ///     Zum Prüfen ob ein Tarif für Umzug an neuen Vermieter vorhanden ist.
        /// </summary>
        /// <param name="AltEvuID"></param>
        /// <param name="iProduktID"></param>
        /// <param name="idProduktTyp"></param>
        /// <returns></returns>
        public static bool IsTarifVorhanden(int AltEvuID, int iProduktID, int idProduktTyp = -1)
        {
            // A negative idProduktTyp, including the default -1, drops the product-type filter.
            // Example: (5, 12) builds WHERE AltEvuID = 5 AND IDProdukt = 12. Any matching row
            // returns true; the values are numbers concatenated into the SQL text.
            var clsW = new clsWeitereFunktionen();
            var SQL = "";
            if (idProduktTyp >= 0)
                SQL = "SELECT * FROM dbo.v??? WHERE AltEvuID = " + clsW.EmptyByNull(AltEvuID) + " AND IDProdukt = " +
                      clsW.EmptyByNull(iProduktID) + " AND IDProduktTyp = " + clsW.EmptyByNull(idProduktTyp);
            else
                SQL = "SELECT * FROM dbo.v??? WHERE AltEvuID = " + clsW.EmptyByNull(AltEvuID) + " AND IDProdukt = " +
                      clsW.EmptyByNull(iProduktID);

            return clsW.dtTables(SQL).Rows.Count > 0;
        }

        #region Prozedur - Kontakt starten

        public static DataTable Get_Kontakt_Liste(string mstrFirma, string mstrIDKontaktartGruppe)
        {
            var SQL = "";
            var cls = new clsWeitereFunktionen();
            try
            {
                long idKontaktartGruppe;
                // A group id that does not parse as long returns null before any SQL is built, so
                // callers get null both for bad input and for errors.
                if (!long.TryParse(mstrIDKontaktartGruppe, out idKontaktartGruppe)) return null;

                // The database name serves as both the database and the schema qualifier. Single
                // quotes in mstrFirma are doubled, so A'B becomes 'A''B'. The group id is appended
                // as the caller's original text once it has parsed.
                SQL = "EXEC " + DatabaseInfo.GetDatabaseName().ToString() + "." + DatabaseInfo.GetDatabaseName().ToString()
                      + ".??? '" + mstrFirma?.Replace("'", "''") + "'," + mstrIDKontaktartGruppe + "";
                return cls.dtTables(SQL);
            }
            catch (Exception ex)
            {
                // Any exception, including one from building the name or running the procedure, is
                // logged and turned into a null result.
                Logger.LogError(ex, "{Method}: {Message}", nameof(Get_Kontakt_Liste), ex.Message);

                return null;
            }
        }

        public static void KontaktStarten(long plngIDFirma, Form pfrmSource, string pstrIDKontaktartGruppe, int StartPosition
        )
        {
            // The form shares the source form's MDI parent, so pfrmSource must not be null.
            // InitForm runs before Show so the form is loaded when it appears.
            var _frmKontakt = new frmKontakt { MdiParent = pfrmSource.MdiParent };
            _frmKontakt.InitForm(plngIDFirma, pstrIDKontaktartGruppe);
            // Only the value 1 centres the window; every other value leaves it at manual
            // placement.
            if (StartPosition == 1)
                _frmKontakt.StartPosition = FormStartPosition.CenterScreen;
            else
                _frmKontakt.StartPosition = FormStartPosition.Manual;
            _frmKontakt.Show();
        }

        public static void FolgekontaktStarten(long plngIDUrsprungsKontakt, string pstrIDKontaktArtGruppe, Form callingForm)
        {
            // An id of 0 means there is no originating contact; the user gets a warning and no
            // form opens.
            if (plngIDUrsprungsKontakt == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es ist kein Ursprungskontakt vorhanden.");
                return;
            }

            var _from = new frmKontakt { MdiParent = callingForm.MdiParent };
            // Opens a contact form for the originating contact, passing "0" and 1L as the second
            // and third InitForm arguments.
            _from.InitForm(plngIDUrsprungsKontakt, "0", 1L);
            _from.Show();
        }

        #endregion

        public static void HinweisSpalteHinzufuegen(LannenoRadGridView grid)
        {
            // A new column object is built on every call, but it is added only when the grid has
            // no column of that name yet.
            var cmdColumn = new GridViewImageColumn
            {
                Name = "??",
                FieldName = "??",
                HeaderText = "??",
                ImageLayout = ImageLayout.None
            };

            // Inserting at index 0 puts the marker first. The name check keeps repeated calls from
            // adding a second column.
            if (!grid.MasterTemplate.Columns.Contains("??"))
                grid.MasterTemplate.Columns.Insert(0, cmdColumn);
            // Each row whose marker cell holds any non-empty value gets that value replaced by the
            // attention icon; rows with null or empty cells are left as they are.
            foreach (var dataRow in grid.Rows)
                if (!string.IsNullOrEmpty(dataRow.Cells["??"].Value?.ToString()))
                    dataRow.Cells["??"].Value = Resources.icon_attention;
        }
    }
}
