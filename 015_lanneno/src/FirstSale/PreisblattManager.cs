/*
 * Adds a column to a table that lists, for each row, the names of the active price sheets linked
 * to that row's ID.
 */
using lanneno.Data.Entities.FirstSale.Preisblätter;
using lanneno.Data.Repositories.FirstSale.Preisblätter;
using lanneno.Extensions;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.FirstSale
{
    public class PreisblattManager
    {
        public static void AddPreisblattColumn(DataTable table)
        {
            var rows = table.Rows.OfType<DataRow>().ToList();
            // All IDs are sent in one repository call, and the matching to rows then happens in
            // memory.
            var aktivePreisblätter = PreisblätterRepository.GetAktivePreisblätter(rows.Select(row => row["ID"].ToLong()).ToArray());

            // The new column starts empty for all rows and is filled by the loop below.
            table.Columns.Add("PREISBLATTNAME", typeof(string));
            foreach (var row in rows)
            {
                var id = row["ID"].ToLong();
                // AID holds pipe-delimited IDs, so for ID 42 the value "|7|42|" matches while
                // "|142|" does not, because the pipe is required before the 4.
                var preisblätter = aktivePreisblätter.Where(p => p.AID.Contains($"|{id}|")).OrderBy(p => p.PREISBLATT_NAME).ToList();
                row["PREISBLATTNAME"] = GetPreisblattNameString(preisblätter);
            }

            // Marks the filled-in column values as Unchanged, so they do not count as pending
            // edits.
            table.AcceptChanges();
        }

        /// <summary>
        /// Names appear in list order, separated by ", "; an empty list gives null, and one entry
        /// gives its name alone.
        /// </summary>
        public static string GetPreisblattNameString(List<Preisblatt> preisblätter)
        {
            if (preisblätter.Count > 1)
            {
                return string.Join(", ", preisblätter.Select(p => p.PREISBLATT_NAME));
            }
            else
            {
                return preisblätter.FirstOrDefault()?.PREISBLATT_NAME;
            }
        }
    }
}
