using System;
using System.Data;
using Microsoft.Extensions.Logging;

namespace Verwaltung.Records
{
    internal class SMRecords
    {
        public SMRecords()
        {
            Verwaltung.ObfuscatorRuntime.Initialize();
        }

        static SMRecords()
        {
            Verwaltung.ObfuscatorRuntime.Initialize();
            SMRecords.Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<SMRecords>();
        }

        /// <summary>
        /// Returns 1 when a matching row existed and the delete ran, 0 when nothing matched, -1 on
        /// any exception (logged, not rethrown).
        /// </summary>
        public static int DelRecord(string strID, string strASID)
        {
            string text = "";
            SqlFunktionen sqlFunktionen = new SqlFunktionen();
            int result;
            try
            {
                // Both IDs are embedded in the SQL text, so they pass through SqlText to double
                // single quotes; the same condition text serves the existence check and the
                // delete.
                text = HiddenStrings.HiddenText.Get(-1420151141 ^ -1420300501) + SMRecords.SqlText(strID) + HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -634367826) + SMRecords.SqlText(strASID) + HiddenStrings.HiddenText.Get(1683024670 ^ 1683146658);
                // The delete runs only after a select on the same condition found rows, so a
                // missing record reports 0 instead of running a no-op delete.
                if (sqlFunktionen.GetDataTable(HiddenStrings.HiddenText.Get(-971771041 ^ -971101883) + text).Rows.Count > 0)
                {
                    sqlFunktionen.ExecuteSQL(HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -464369349) + text);
                    result = 1;
                }
                else
                {
                    result = 0;
                }
            }
            catch (Exception ex)
            {
                SMRecords.Logger.LogError(ex, HiddenStrings.HiddenText.Get(1683024670 ^ 1682991576), new object[]
                {
                    HiddenStrings.HiddenText.Get(-1242401962 ^ -1241552330),
                    ex.Message
                });
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Formats the current time; when a has a value a suffix built from it is appended,
        /// otherwise nothing. DateTime.Now is read twice, so the two arguments can differ across a
        /// tick.
        /// </summary>
        public static string GetTimestamp(int? a)
        {
            return string.Format(HiddenStrings.HiddenText.Get(-1243378169 ^ -1242672059), DateTime.Now, DateTime.Now) + (a.HasValue ? string.Format(HiddenStrings.HiddenText.Get(-2139047181 ^ -2138779011), a) : "");
        }

        /// <summary>
        /// On success objSMRecord is replaced by the first matching row; on no match or error it is
        /// left as passed in and false is returned.
        /// </summary>
        public static bool LoadRecord(string strID, ref SMRecords.SMRecord objSMRecord)
        {
            string text = "";
            SqlFunktionen sqlFunktionen = new SqlFunktionen();
            text = "";
            bool result;
            try
            {
                text = unchecked(HiddenStrings.HiddenText.Get(2094382130 + 1232118235 ^ -968129371) + SMRecords.SqlText(strID) + HiddenStrings.HiddenText.Get(1909846069 - -1751619875 ^ -633593144));
                if (sqlFunktionen.GetDataTable(text).Rows.Count > 0)
                {
                    // The query runs a second time here, so a row deleted in between makes Rows[0]
                    // throw; that lands in the catch and returns false.
                    objSMRecord = new SMRecords.SMRecord(sqlFunktionen.GetDataTable(text).Rows[0]);
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                SMRecords.Logger.LogError(ex, HiddenStrings.HiddenText.Get(-1420151141 ^ -1420118947), new object[]
                {
                    HiddenStrings.HiddenText.Get(-1762705775 ^ -1763549167),
                    ex.Message
                });
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. O'Neil becomes O''Neil; null stays
        /// null and concatenates as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Snapshot of one record row as strings; each column is read with ToString, so a DBNull
        /// column becomes an empty string.
        /// </summary>
        public struct SMRecord
        {
            /// <summary>
            /// Column names are looked up by name, so a missing column throws ArgumentException
            /// from the DataRow indexer.
            /// </summary>
            public SMRecord(DataRow a)
            {
                Verwaltung.ObfuscatorRuntime.Initialize();
                this.Spalte02 = a[HiddenStrings.HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625824587)].ToString();
                this.Spalte01 = a[HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610506072)].ToString();
                this.Spalte03 = a[HiddenStrings.HiddenText.Get(1176897525 ^ 1177505769)].ToString();
                this.Spalte04 = a[HiddenStrings.HiddenText.Get(~905709725 ^ -905265322)].ToString();
                this.Spalte05 = a[HiddenStrings.HiddenText.Get(unchecked(852083081 - 1621755993) ^ -770248352)].ToString();
                this.Spalte06 = a[HiddenStrings.HiddenText.Get(-1242401962 ^ -1241826522)].ToString();
                this.Spalte07 = a[HiddenStrings.HiddenText.Get(~-434665299 ^ 434192334)].ToString();
                this.Spalte08 = a[HiddenStrings.HiddenText.Get(-1451290958 ^ -1451866612)].ToString();
                this.Spalte09 = a[HiddenStrings.HiddenText.Get(999572213 ^ 1000147483)].ToString();
                this.Spalte10 = a[HiddenStrings.HiddenText.Get(1176897525 ^ 1177505505)].ToString();
                this.Spalte11 = a[HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 81377677)].ToString();
            }

            public string Spalte01;

            public string Spalte02;

            public string Spalte03;

            public string Spalte04;

            public string Spalte05;

            public string Spalte06;

            public string Spalte07;

            public string Spalte08;

            public string Spalte09;

            public string Spalte10;

            public string Spalte11;
        }

        private static readonly ILogger Logger;
    }
}
