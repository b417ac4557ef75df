/*
 * Gives access to the virtualFile table rows through the static SqlAccessor: fetching a row by
 * virtualFileID, inserting an entity and deleting one. A single instance is created lazily and
 * reused by all calls.
 */
using lanneno.SQL;

namespace lanneno.Data.Repositories.VirtualFile
{
    public class VirtualFileRepository
    {
        // Singleton Instance
        private static VirtualFileRepository instance = null;

        /// <summary>
        /// Ctor
        /// </summary>
        private VirtualFileRepository()
        {
        }

        /// <summary>
        /// Get singleot instance.
        /// </summary>
        public static VirtualFileRepository Current
        {
            // The instance is created on the first read of Current.
            get { return instance ?? (instance = new VirtualFileRepository()); }
        }

        /// <summary>
        /// Get.
        /// </summary>
        public Entities.VirtualFile.VirtualFile Get(int virtualFileID)
        {
            // Only the table and WHERE fragment is passed, filtering on virtualFileID.
            return SqlAccessor.GetEntity<Entities.VirtualFile.VirtualFile>(
                string.Format(@"[virtualFile] WHERE ([virtualFileID] = {0}) ", virtualFileID));
        }

        /// <summary>
        /// Insert
        /// </summary>
        public void Insert(Entities.VirtualFile.VirtualFile virtualFile)
        {
            SqlAccessor.Insert(virtualFile);
        }

        /// <summary>
        /// Delete
        /// </summary>
        public void Delete(Entities.VirtualFile.VirtualFile virtualFile)
        {
            // The table name is passed alongside the entity so the delete targets virtualFile.
            SqlAccessor.Delete(virtualFile, " [virtualFile] ");
        }
    }
}
