/*
 * Returns every row of tBl_WVArt as WVArt entities through a lazily created shared instance. The
 * entity type is written with global:: because inside the namespace
 * lanneno.Data.Repositories.WVArt, the bare name WVArt refers to that namespace.
 */
using System.Collections.Generic;
using lanneno.SQL;
using lanneno.Data.Entities.WVArt;


namespace lanneno.Data.Repositories.WVArt
{
  // Represents a repository for WVArt business objects
  public class WVArtRepository
  {
    private static WVArtRepository _current;

    private WVArtRepository()
    { }

    public List<global::lanneno.Data.Entities.WVArt.WVArt> Get()
    {
      return SqlAccessor.GetList<global::lanneno.Data.Entities.WVArt.WVArt>("SELECT * FROM tBl_WVArt");
    }

    public static WVArtRepository Current
    {
      get
      {
        return _current ?? (_current = new WVArtRepository());
      }
    }
  }
}
