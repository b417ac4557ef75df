/*
 * Looks up one VPGutschritsart entry by its gutschriftart value, through a single instance that
 * Current creates on first access and then reuses.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Gutschrift
{
  public class VPGutschritsartRepository
  {
    private static VPGutschritsartRepository _Current;

    public static VPGutschritsartRepository Current
    {
      get
      {
        VPGutschritsartRepository gutschritsartRepository;
        if ((gutschritsartRepository = VPGutschritsartRepository._Current) == null)
          gutschritsartRepository = VPGutschritsartRepository._Current = new VPGutschritsartRepository();
        return gutschritsartRepository;
      }
    }

    private VPGutschritsartRepository()
    {
    }

    /// <summary>
    /// gutschriftart is the only value formatted into the query, and GetEntity returns one entity
    /// for it.
    /// </summary>
    public VPGutschritsart Get(int gutschriftart)
    {
      return SqlAccessor.GetEntity<VPGutschritsart>(string.Format(EncryptedStrings.Get(1292427051 ^ 1291911421), (object) gutschriftart));
    }
  }
}
