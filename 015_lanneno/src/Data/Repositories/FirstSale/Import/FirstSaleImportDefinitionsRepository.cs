/*
 * Lists import definitions (ImportAnforderungen) ordered by name, writes log lines for a
 * definition, and updates a definition's dates and First-Sale table settings. Callers use the
 * instance from Current.
 */
using lanneno.Data.Entities.FirstSale.Import;
using lanneno.SQL;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.FirstSale.Import
{
    public class FirstSaleImportDefinitionsRepository
    {
        #region Constructor

        private static FirstSaleImportDefinitionsRepository _firstSaleImportDefinitionsRepository;

        public static FirstSaleImportDefinitionsRepository Current
        {
            get
            {
                // Creates the instance on the first read of Current; later reads return the same
                // one.
                if (_firstSaleImportDefinitionsRepository == null)
                {
                    _firstSaleImportDefinitionsRepository = new FirstSaleImportDefinitionsRepository();
                }

                return _firstSaleImportDefinitionsRepository;
            }
        }

        private FirstSaleImportDefinitionsRepository()
        {
        }

        #endregion Constructor

        public List<ImportDefinition> GetImportDefinitions()
        {
            return SqlAccessor.GetList<ImportDefinition>
            (
                @"SELECT ID, Bezeichnung, Grunddaten, Zaehlpunkte_Strom, Zaehlpunkte_Gas FROM ImportAnforderungen ORDER BY Bezeichnung"
            );
        }

        /// <summary>
        /// The timestamp comes from GETDATE on the database server. Single quotes in the log text
        /// are doubled before it is placed inside a quoted literal. A null logText throws on
        /// Replace.
        /// </summary>
        public void InsertLog(int importDefinitionID, string logText)
        {
            logText = logText.Replace("'", "''");

            SqlAccessor.Execute(string.Format
            (
                @"Insert into ImportAnforderungslog 
                    (Zpkt,ImpID,Logtext) 
                VALUES 
                    (GETDATE(),'{1}','{2}' )", DateTime.Now, importDefinitionID, logText)
            );
        }

        /// <summary>
        /// Writes the definition's dates and first-sale table settings. The statement applies only
        /// to the row of ImportAnforderungen with the definition's ID.
        /// </summary>
        public void SetImportDates(ImportDefinition definition)
        {
            // The dates are turned into text by string.Format with the current culture and then
            // quoted. Quotes in the table name and the key are doubled. A null name is
            // concatenated as an empty string, so the column is written as ''.
            SqlAccessor.Execute(@"UPDATE ImportAnforderungen SET " + string.Format
            (
                @" Created = '{0}', LastChange = '{1}'", definition.Created, definition.LastChange) +
                            @", FirstSaleTableName = '" + definition.FirstSaleTableName?.Replace("'", "''") + @"'" +
                            @", FirstSaleTablePrimaryKey = '" + definition.FirstSaleTablePrimaryKey?.Replace("'", "''") + @"'" +
                            string.Format(@" WHERE ID = '{0}'", definition.ImportDefinitionID));
        }
    }
}
