using System;
using lanneno.SQL;

namespace lanneno.Data.Kontakt
{
    /// <summary>
    /// The change date of a user contact, which the contact dialog (frmUserKontakt) compares before
    /// saving to notice changes made meanwhile: tblUserKontakt.GeaendertAm (the entity
    /// lanneno.Data.Entities.UserKontakt.UserKontakt).
    /// </summary>
    public static class UserKontakt
    {
        public static DateTime GetÄnderungsdatum(long idKontakt)
        {
            return lanneno.SQL.SQLHelpers.clsConvertor.ADODateTime(
                SqlAccessor.GetValue<object>("SELECT GeaendertAm FROM tblUserKontakt WHERE ID = " + idKontakt));
        }
    }
}
