/*
 * Deletes the translation and language-constraint rows that belong to one AppNews ID, as two
 * separate DELETE statements.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.News.AppNews
{
    public class AppNews
    {
        public static void DeleteReferences(int appNewsID)
        {
            SqlAccessor.Execute("DELETE FROM TAppNewsTranslate WHERE AppNewsID=" + appNewsID);
            SqlAccessor.Execute("DELETE FROM TAappNewsLanguageConstraint WHERE AppNewsID=" + appNewsID);
        }
    }
}
