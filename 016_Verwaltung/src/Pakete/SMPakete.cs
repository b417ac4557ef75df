using System;
using System.Data;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;

namespace Verwaltung.Pakete
{
    internal class SMPakete
    {
        public SMPakete()
        {
            Verwaltung.ObfuscatorRuntime.Initialize();
        }

        static SMPakete()
        {
            Verwaltung.ObfuscatorRuntime.Initialize();
            SMPakete.Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<SMPakete>();
        }

        /// <summary>
        /// Returns the package ID of the first row found for the industry and the annual
        /// consumption, or -1 when no row matches or the query fails.
        /// </summary>
        public static int GetSMPaket(long lngJahresverbrauchInKwhHT, int iIDBranche)
        {
            SqlFunktionen sqlFunktionen = new SqlFunktionen();
            string text = string.Empty;
            int result;
            try
            {
                // The consumption is inserted twice, once for each bound of the range the query
                // checks against; both values are numbers so no quoting is needed.
                text = HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1412298140) + iIDBranche.ToString() + HiddenStrings.HiddenText.Get(-2139047181 ^ -2138216729) + lngJahresverbrauchInKwhHT.ToString() + HiddenStrings.HiddenText.Get(2063573671 ^ 2062712557) + lngJahresverbrauchInKwhHT.ToString() + HiddenStrings.HiddenText.Get(-1056074804 ^ -1055932560);
                DataTable dataTable = sqlFunktionen.GetDataTable(text);
                if (dataTable.Rows.Count > 0)
                {
                    // Only the first column of the first row is read; when several packages match,
                    // the query's order decides which one is returned.
                    result = lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(dataTable.Rows[0][0]);
                }
                else
                {
                    result = -1;
                }
            }
            catch (Exception ex)
            {
                SMPakete.Logger.LogError(ex, HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968434485), new object[]
                {
                    HiddenStrings.HiddenText.Get(-1316657662 ^ -1316439422),
                    ex.Message
                });
                result = -1;
            }
            return result;
        }

        private static readonly ILogger Logger;
    }
}
