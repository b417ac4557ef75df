/*
 * Removes the FILES rows whose PATH equals the given path.
 */
using lanneno.SQL;

namespace lanneno.Files
{
    public static class FileManager
    {
        public static void DeleteFilesOnServer(string path)
        {
            // Single quotes are doubled inside the SQL literal, and a null path concatenates as
            // empty.
            SqlAccessor.Execute("DELETE FROM FILES WHERE PATH = '" + path?.Replace("'", "''") + "'");
        }
    }
}
