/*
 * Reads single rows by ID from tblVPGutschrift, tblVPGutschriftTyp and tblVPGutschriftKonfig.
 * SqlAccessor.GetEntity maps each row into its entity type. This class has no Current accessor, so
 * callers create their own instances.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class DeckblattRepository
    {
        public VPGutschrift GetGutschrift(long ID)
        {
            return SqlAccessor.GetEntity<VPGutschrift>(string.Format("SELECT * FROM tblVPGutschrift WHERE ID ={0}", ID));
        }

        /// <summary>
        /// The row comes from tblVPGutschriftTyp but is mapped into the VPGutschritsart type.
        /// </summary>
        public VPGutschritsart GetGutschriftart(long ID)
        {
            return SqlAccessor.GetEntity<VPGutschritsart>(string.Format("SELECT * FROM tblVPGutschriftTyp WHERE ID = {0}", ID));
        }

        public VPGutschriftKonfig GetGutschriftKonfig(long ID)
        {
            return SqlAccessor.GetEntity<VPGutschriftKonfig>(string.Format("SELECT * FROM tblVPGutschriftKonfig WHERE ID = {0}", ID));
        }
    }
}
