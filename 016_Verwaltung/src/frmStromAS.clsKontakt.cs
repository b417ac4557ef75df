using System;
using System.Data;
using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung
{
    /// <summary>
    /// Contact-note helpers the power delivery point form uses when a grid operator changes:
    /// the operator's name, a query over the contact table, and a new contact note for the customer.
    /// </summary>
    public class clsKontakt
    {
        /// <summary>
        /// Name of the grid operator with the given ID.
        /// </summary>
        public string GetNetzbetreiber(string idNetzbetreiber)
        {
            return new NetzbetreiberManager().GetNetzbetreiber(idNetzbetreiber);
        }

        /// <summary>
        /// Runs the given SQL over the contact tables and returns its result table.
        /// </summary>
        public DataTable GetKontaktTabelle(string sql)
        {
            return SqlAccessor.GetTable(sql);
        }

        /// <summary>
        /// Writes a contact note of the given contact type for the customer, with the text as remark,
        /// dated now and made by the logged-in user (inserted through the tblKontakt entity).
        /// </summary>
        public void InsertKontakttabelle(int kontaktart, string kundeId, string text)
        {
            DateTime now = DateTime.Now;
            long userId = lanneno.User.UserProviderService.Instance.GetUserId();
            SqlAccessor.Insert(new Kontakt
            {
                IDFirma = clsConvertor.ADOLong(kundeId),
                Kontaktart = kontaktart,
                Bemerkung = text,
                Datum = now,
                Erstelldatum = now,
                GeaendertAm = now,
                AngelegtVon = userId
            });
        }
    }
}
