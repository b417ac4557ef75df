/*
 * Loads a company record into a FirmaDs dataset and stores a BCrypt hash as a company's new
 * password. Both methods build SQL text from resource strings and run it through SqlAccessor, and
 * SetPassword reports its outcome through a SaveResult instead of throwing.
 */
using System;
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.ErrorHandling.Exceptions;
using lanneno.SQL;
using Microsoft.Extensions.Logging;

namespace lanneno.Data.Firma.Database
{
    internal class FirmaDbHandler : DbHandlerBase<FirmaDs>
    {
		private static readonly ILogger _logger;

		/// <summary>
		/// The logger is created once for the type, from the shared ServiceFactory logger factory.
		/// </summary>
		static FirmaDbHandler()
		{
			_logger = ServiceFactory.LoggerFactory.CreateLogger<FirmaDbHandler>();
		}


		public FirmaDs LoadDataSetById(Int64 idFirma)
        {
            FirmaDs dSet = new FirmaDs();
            string Select = Resources.SQL.firmaSelectById;


            Select = string.Format(Select, idFirma);

            DataTable table = SqlAccessor.GetDataTable(Select);

            // Merge matches tables by name, so renaming puts the rows into the dataset's TFIRMEN
            // table instead of adding a separate table.
            table.TableName = FirmaDs.TFIRMEN_TABLENAME;
            dSet.Merge(table);

            return dSet;
        }

        public SaveResult SetPassword(Int64 idFirma, string password)
        {
            SqlAccessor.isInitialized(true);

            // Starts as failed, so each early return below reports failure with only Error set.
            SaveResult result = new SaveResult() { Success = false };

            if (idFirma == 0)
            {
                result.Error = new InvalidDataException("Die ID darf nicht 0 sein."); 
                return result;
            }

            if(string.IsNullOrWhiteSpace(password.Trim()))
            {
                result.Error = new InvalidDataException("Das Passwort darf nicht leer sein.");
                return result;
            }

            // HashPassword generates its own salt and embeds it in the returned string, so this
            // one value is all that gets stored.
            var newPassword = BCrypt.Net.BCrypt.HashPassword(password);

            string Update = Resources.SQL.firmaUpdatePass +
                SQL.SQLHelpers.clsConvertor.DbString(newPassword) +
                " WHERE ID = " + idFirma.ToString();
            
            // Database errors are logged and handed back in result.Error, so callers check Success
            // instead of catching.
            try
            {
                SqlAccessor.GetDataTable(Update);
                result.Success = true;
            }
            catch(Exception ex)
            {
				_logger.LogError(ex, "{Error}: {Message}", lanneno.LocalizedStrings.lanneno.ChangePassword.ERROR_MSG_CLIENT_INTERNAL_ERROR, ex.Message);
				result.Error = ex;
                result.Success = false;
            }

            return result;
        }
    }
}
