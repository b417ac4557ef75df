/*
 * Loads drop-down entries from a table chosen by the caller. The shared instance is created on the
 * first read of Current.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.DropDowns;
using lanneno.SQL;

namespace lanneno.Data.Repositories.DropDowns
{
    public class DropDownsRepository     
    {
        private static DropDownsRepository currentStatic;
        private DropDownsRepository() { }

        public List<DropDown> GetDropDowns( string tableName)
        {
            return SqlAccessor.GetList<DropDown>(
                $@"SELECT * FROM {tableName}");
        }

        /// <summary>
        /// where is appended verbatim after the table name, so it must bring its own WHERE keyword,
        /// or it can be empty.
        /// </summary>
        public List<DropDown> GetDropDowns(string tableName, string where)
        {
            return SqlAccessor.GetList<DropDown>(
                @"SELECT * FROM " + tableName + @" " + where );
        }

        public static DropDownsRepository Current
        {
            get
            {
                if (currentStatic == null)
                {
                    currentStatic = new DropDownsRepository();
                }
                return currentStatic;
            }
        }
    }
}
