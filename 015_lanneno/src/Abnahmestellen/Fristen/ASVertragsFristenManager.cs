/*
 * Loads contract deadline assignments through a stored procedure and filters them in memory. The
 * overloads chain: the three-argument form calls the two-argument form, which calls the unfiltered
 * loader and then narrows by type and zero-day entries. Each call queries the database again, with
 * no caching.
 */
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Abnahmestellen.Fristen
{
    public class ASVertragsFristenManager
    {
        public static int? GetDayCountFromFristID(int fristID)
        {
            var fristen = GetVertragsFristZuordnungen();
            // SingleOrDefault gives null when no assignment has this FristID, so the method
            // returns null, and it throws if two or more assignments share it.
            var frist = fristen.SingleOrDefault(item => item.FirstSale_FX_FristenDef_FristID == fristID);
            return frist?.AnzahlTage;
        }

        public static List<VertragsFristZuordnung> GetVertragsFristZuordnungen()
        {
            return SqlAccessor.GetList<VertragsFristZuordnung>("[db_owner].[proc_FirstSale_VF_FristenZuordnung_Vertrag_Get]");
        }

        public static List<VertragsFristZuordnung> GetVertragsFristZuordnungen(VertragsFristTyp vertragsFristTyp)
        {
            // Passing true keeps zero-day entries; this Where repeats the type filter already
            // applied inside, so the result equals the two-argument call with withZeroDays true.
            var fristen = GetVertragsFristZuordnungen(vertragsFristTyp, true)
                .Where(item => item.FristTyp == vertragsFristTyp)
                .ToList();

            return fristen;
        }

        public static List<VertragsFristZuordnung> GetVertragsFristZuordnungen(VertragsFristTyp vertragsFristTyp, bool withZeroDays)
        {
            var fristen = GetVertragsFristZuordnungen()
                .Where(item => item.FristTyp == vertragsFristTyp)
                .ToList();

            if (!withZeroDays)
            {
                // Example: with withZeroDays false, assignments of 0, 14 and 30 days become only
                // the 14- and 30-day ones.
                fristen = fristen.Where(item => item.AnzahlTage != 0).ToList();
            }

            return fristen;
        }

        public static List<VertragsFristZuordnung> GetVertragsFristZuordnungen(VertragsFristTyp vertragsFristTyp, bool withZeroDays, bool nurSichtbare)
        {
            var fristen = GetVertragsFristZuordnungen(vertragsFristTyp, withZeroDays);

            if (nurSichtbare)
            {
                // Visibility is filtered after the type and zero-day filters.
                fristen = fristen.Where(item => item.Sichtbar).ToList();
            }

            return fristen;
        }
    }
}
