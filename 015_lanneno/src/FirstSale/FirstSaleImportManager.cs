/*
 * Runs every active First Sale import definition inside one shared SQL connection and transaction,
 * so the whole batch either commits together or rolls back together. The definitions are loaded
 * from the repository on first access and cached for the life of this instance. Run creates a
 * separate FirstSaleImporter for each definition and gives each one the same connection and
 * transaction. Any exception stops the loop, triggers a rollback and is passed on to the caller.
 * The logger is static and is created once in the static constructor.
 */
using lanneno.Data.Repositories.FirstSale.Import;
using lanneno.SQL;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace lanneno.FirstSale
{
    public class FirstSaleImportManager
    {
        #region Fields

        private static readonly ILogger _logger;
        private readonly string _firstSaleDateTimeCulture;
        private readonly string _sqlServerCSVDirectory;
        /// <summary>
        /// Null until ImportDefinitions is first read, and after that it is never reloaded.
        /// </summary>
        private List<Data.Entities.FirstSale.Import.ImportDefinition> _importDefinitions;

        #endregion Fields

        #region Constructors

        public FirstSaleImportManager(string firstSaleDateTimeCulture, string sqlServerCSVDirectory)
        {
            _firstSaleDateTimeCulture = firstSaleDateTimeCulture;
            _sqlServerCSVDirectory = sqlServerCSVDirectory;
        }

        #endregion Constructors

        #region Methods

        public void Run()
        {
            // Reading ImportDefinitions here may query the repository; with no active definitions
            // the loop is skipped and an empty transaction is committed.
            var importDefinitions = ImportDefinitions.Where(item => item.Active).ToList();

            using (var conn = SqlAccessor.CreateConnection())
            {
                using (var tran = conn.BeginTransaction())
                {
                    try
                    {
                        foreach (var importDefinition in importDefinitions)
                        {
                            // A new importer is created for each definition, so no importer state
                            // carries over between definitions, and they run in the order the
                            // repository returned them.
                            new FirstSaleImporter(_firstSaleDateTimeCulture, _sqlServerCSVDirectory)
                            {
                                Connection = conn,
                                Transaction = tran
                            }
                                .Import(importDefinition);
                        }
                        // Commit runs only after every definition has imported without throwing.
                        tran.Commit();
                    }
                    catch (Exception)
                    {
                        try
                        {
                            // The original exception is rethrown after the rollback, so the caller
                            // sees the failure; only a failing rollback is logged here.
                            tran.Rollback();
                        }
                        catch (Exception subEx)
                        {
                            _logger.LogError(subEx, "Fehler bei Invoke Import in @First Sale Datenbank. Subexception: {0}", subEx.Message);
                        }
                        throw;
                    }
                }
            }
        }

        #endregion Methods

        #region Properties

        public List<Data.Entities.FirstSale.Import.ImportDefinition> ImportDefinitions
        {
            get
            {
                // The lazy load is not guarded against two threads reading this at the same time.
                if (_importDefinitions == null)
                {
                    _importDefinitions = FirstSaleImportDefinitionsRepository.Current.GetImportDefinitions();
                }
                return _importDefinitions;
            }
        }

        public bool ImportDefinitionsAvailable
        {
            get
            {
                // Triggers the same lazy load as ImportDefinitions, so calling this before Run
                // leaves the list cached for Run.
                return ImportDefinitions.Any(item => item.Active);
            }
        }

        #endregion Properties

        static FirstSaleImportManager()
        {
            _logger = ServiceFactory.LoggerFactory.CreateLogger<FirstSaleImportManager>();
        }
    }
}
