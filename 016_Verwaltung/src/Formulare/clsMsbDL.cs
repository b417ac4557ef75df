using System.Data;
using lanneno.SQL;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Record access of frmMsbDL (one record per delivery point and record ID). Table and column names are the
    /// hidden strings frmMsbDL itself writes with (StringDecryptor keys of its insert/update); values go in as
    /// parameters.
    /// </summary>
    internal static class clsMsbDL
    {
        private static string Table => StringDecryptor.Decrypt(608604);

        private static string ColumnID => StringDecryptor.Decrypt(608262);

        private static string ColumnIDAbnahmestelle => StringDecryptor.Decrypt(91302);

        /// <summary>
        /// Deletes the record of the delivery point; returns the number of rows deleted.
        /// </summary>
        public static int DelRecord(string id, string idAbnahmestelle)
        {
            // SQL reaches the server as text only, so the values go in as parameters of sp_executesql.
            string statement = "DELETE FROM " + Table + " WHERE " + ColumnID + " = @id AND " + ColumnIDAbnahmestelle + " = @idAbnahmestelle; SELECT @@ROWCOUNT";
            DataTable result = SqlAccessor.GetDataTable("EXEC sp_executesql " + Literal(statement) + ", N'@id nvarchar(max), @idAbnahmestelle nvarchar(max)', @id = "
                                                        + Literal(id) + ", @idAbnahmestelle = " + Literal(idAbnahmestelle));

            return result.Rows.Count > 0 ? System.Convert.ToInt32(result.Rows[0][0]) : 0;
        }

        /// <summary>
        /// Reads the record with the ID into details; false when there is none, details then stays as passed in.
        /// </summary>
        public static bool LoadRecord(string id, ref clsDetails details)
        {
            string statement = "SELECT * FROM " + Table + " WHERE " + ColumnID + " = @id";
            DataTable table = SqlAccessor.GetDataTable("EXEC sp_executesql " + Literal(statement) + ", N'@id nvarchar(max)', @id = " + Literal(id));

            if (table.Rows.Count == 0)
                return false;

            details = new clsDetails(table.Rows[0]);
            return true;
        }

        /// <summary>
        /// A text as an N'...' literal with its quotes doubled.
        /// </summary>
        private static string Literal(string value)
        {
            return "N'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// The condition the drop-down lists are read with for a stored value; which column ties a list entry to it
        /// is not in the code, so the lists are read whole.
        /// </summary>
        public static string ToDropDownParent(int? parent)
        {
            return "";
        }

        /// <summary>
        /// One record, each column as text (DBNull gives ""); a default instance stands for "no record".
        /// </summary>
        public struct clsDetails
        {
            public string IDERZ;
            public string IDErzeugerart;
            public string IDErzugereinrichtung;
            public string IDOwn2;
            public string IDZuständigkeitfürkontrolleundanmeldung;
            public string IDHazAssessment;
            public string IDArtderabfallverringerung;
            public string AKS;
            public string IDKamIleKapazität;

            public clsDetails(DataRow row)
            {
                IDERZ = row[StringDecryptor.Decrypt(608284)].ToString();
                IDErzeugerart = row[StringDecryptor.Decrypt(608308)].ToString();
                IDErzugereinrichtung = row[StringDecryptor.Decrypt(608336)].ToString();
                IDOwn2 = row[StringDecryptor.Decrypt(608368)].ToString();
                IDZuständigkeitfürkontrolleundanmeldung = row[StringDecryptor.Decrypt(608412)].ToString();
                IDHazAssessment = row[StringDecryptor.Decrypt(608446)].ToString();
                IDArtderabfallverringerung = row[StringDecryptor.Decrypt(608494)].ToString();
                AKS = row[StringDecryptor.Decrypt(608532)].ToString();
                IDKamIleKapazität = row[StringDecryptor.Decrypt(608566)].ToString();
            }
        }
    }
}
