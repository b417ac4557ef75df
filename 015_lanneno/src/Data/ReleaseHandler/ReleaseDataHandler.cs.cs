using System;
using lanneno.Data.Components.DbHandler;
using Microsoft.Extensions.Logging;

namespace lanneno.Data.ReleaseHandler
{

  /// <summary>
  /// Represents the DataHandler for the ReleaseDs DataSet
  /// </summary>
  public class ReleaseDataHandler : lanneno.Data.Components.IDataSetHandler<ReleaseDs>
  {
    /// <summary>
    /// One logger shared by all instances.
    /// </summary>
    private static readonly ILogger _logger = ServiceFactory.LoggerFactory.CreateLogger<ReleaseDataHandler>();

    private readonly ReleaseDataMapper _releaseDataMapper;
    
    public ReleaseDataHandler()
    {
      _releaseDataMapper = new ReleaseDataMapper();
    }

    /// <summary>
    /// Vergleicht zwei Versionen
    /// </summary>
    /// <param name="quellVersion"></param>
    /// <param name="zielVersion"></param>
    /// <returns>-1 wenn Quellversion kleiner ist als Zielversion.
    /// 0 wenn Quellversion gleich ist wie Zielversion.
    /// 1 wenn Quellversion größer ist als Zielversion.</returns>
    public int CompareVersion(Version quellVersion, Version zielVersion)
    {
      // Version.CompareTo treats a null zielVersion as smaller, so a non-null quellVersion
      // compares greater.
      return quellVersion.CompareTo(zielVersion);
    }

    /// <summary>
    /// Vergleicht zwei Versionen
    /// </summary>
    /// <param name="quellVersion"></param>
    /// <param name="zielVersion"></param>
    /// <returns>-1 wenn Quellversion kleiner ist als Zielversion.
    /// 0 wenn Quellversion gleich ist wie Zielversion.
    /// 1 wenn Quellversion größer ist als Zielversion.</returns>
    public int CompareVersion(string quellVersion, string zielVersion)
    {
      // new Version throws on a null or unparsable string; use Version.TryParse first when the
      // input may be bad.
      return CompareVersion(new Version(quellVersion), new Version(zielVersion));
    }

    /// <summary>
    /// Vergleicht zwei Versionen
    /// </summary>
    /// <param name="quellVersion"></param>
    /// <param name="zielVersion"></param>
    /// <returns>-1 wenn Quellversion kleiner ist als Zielversion.
    /// 0 wenn Quellversion gleich ist wie Zielversion.
    /// 1 wenn Quellversion größer ist als Zielversion.</returns>
    public int CompareVersion(Version quellVersion, string zielVersion)
    {
      return CompareVersion(quellVersion, new Version(zielVersion));
    }

    /// <summary>
    /// Vergleicht zwei Versionen
    /// </summary>
    /// <param name="quellVersion"></param>
    /// <param name="zielVersion"></param>
    /// <returns>-1 wenn Quellversion kleiner ist als Zielversion.
    /// 0 wenn Quellversion gleich ist wie Zielversion.
    /// 1 wenn Quellversion größer ist als Zielversion.</returns>
    public int CompareVersion(string quellVersion, Version zielVersion)
    {
      return CompareVersion(new Version(quellVersion), zielVersion);
    }

    /// <summary>
    /// Gets the last version for this Software
    /// </summary>
    /// <param name="software" type="lanneno.Data.ReleaseHandler.ReleaseSoftware">
    ///   <para>
    /// The software
    /// </para>
    /// </param>
    /// <returns>The ReleaseDs in which the last version is stored</returns>
    public ReleaseDs GetLastRelease(ReleaseSoftware software)
    {
      return _releaseDataMapper.GetLastReleaseMapped(software);
    }


    /// <summary>
    /// Sind Updates in der Datenbank die noch angeboten werden müssen?
    /// </summary>
    /// <param name="version">Version der gerade läuft</param>
    /// <param name="software">Software in der geprüft werden soll</param>
    /// <returns>True wenn Update erforderlich ist.</returns>
    public bool IsUpdateRequired(string version, ReleaseSoftware software)
    {

      Version aktVersion;
      // A running version that cannot be parsed never triggers an update.
      if (!Version.TryParse(version, out aktVersion))
      {
        _logger.LogWarning("Die Version kann nicht in das Format zum Vergleich gewandelt werden: {Version}", version);
        return false;
      }

      // The loop relies on releases arriving newest first and stops at the first one not newer
      // than the running version.
      var ds = LoadDataSet(software);

      foreach (var release in ds.tblRelease)
      {
        Version version2;
        if (!Version.TryParse(release.Version, out version2))
        {
          _logger.LogWarning("Die Version {Version} in der Datenbank mit der Id {IdRelease} kann nicht in das Format zum Vergleich gewandelt werden.",
              release.Version, release.IdRelease);
          // A single unparsable stored version ends the check with false, even if older newer
          // releases would require an update.
          return false;

        }

        var comp = CompareVersion(aktVersion, version2);

        // Wir sind angekommen bei einem Datensatz der kleiner oder gleich der Aktuellen Version ist.
        if (comp >= 0)
          break;

        // Any newer release flagged UpdateRequired forces an update. Example: running 2.1 with
        // releases 2.3 (not required), 2.2 (required) and 2.1 gives true at 2.2.
        if (!release.IsUpdateRequiredNull() && release.UpdateRequired)
          return true;

      }

      return false;
    }


    #region Datei-Handling

    /// <summary>
    /// Loads the data of the given software from the database into the DataSet.
    /// </summary>
    /// <returns>
    /// The DataSet
    /// </returns>
    public ReleaseDs LoadDataSet(ReleaseSoftware software)
    {
      var ds = _releaseDataMapper.LoadDataSet(software);
      // Sorting applies to DefaultView only; the table's own row order stays as loaded.
      ds.tblRelease.DefaultView.Sort = "IdRelease desc";

      return ds;
    }

    /// <summary>
    /// Postet einen neuen Release in die DB
    /// </summary>
    /// <param name="software">Releasesoftware</param>
    /// <param name="version">Version</param>
    /// <param name="updateRequired">Update erforderlich</param>
    /// <returns>SaveResukt</returns>
    public SaveResult PublishRelease(ReleaseSoftware software, string version, bool updateRequired)
    {
      var lastrelease = GetLastRelease(software);

      // With no earlier release for this software, the version is accepted without comparison.
      if (lastrelease != null && lastrelease.tblRelease != null && lastrelease.tblRelease.Rows.Count > 0)
      {
        // Prüfen ob die aktuelle Releasenummer niedriger ist als die bisher schon gespeicherte
        Version releaseVersion = new Version(version);
        // Row 0 is taken as the latest release returned by GetLastReleaseMapped.
        var aktlastRelease = lastrelease.tblRelease[0].Version;

        // A version lower than the last published one is rejected; new Version(version) above
        // already throws on an unparsable string.
        if (CompareVersion(aktlastRelease, releaseVersion) > 0)
        {
          return new SaveResult(false, new Exception("Die aktuelle Version ist bereits vergeben"), null);
        }

        // Publishing the same version twice is rejected as well.
        if (CompareVersion(aktlastRelease, releaseVersion) == 0)
        {
          return new SaveResult(false, new Exception("Der gleiche Versionsstand wurde bereits eingetragen"), null);
        }
      }

      var release = new ReleaseDs();
      var newRelease = release.tblRelease.NewtblReleaseRow();
      newRelease.IdReleaseSoftware = (int)software;
      newRelease.Version = version;
      newRelease.UpdateRequired = updateRequired;
      try
      {
        // The creation time comes from the database clock; a failure is returned as a SaveResult
        // instead of being thrown.
        newRelease.CreateDate = DbDateDataHandler.GetDbDate();
      }
      catch (Exception e)
      {
        return new SaveResult(false, e, null);
      }

      release.tblRelease.AddtblReleaseRow(newRelease);
      return SaveDataSet(release);
    }
    /// <summary>
    /// Fills the DataSet with the current data from the database
    /// </summary>
    /// <param name="dSet">
    /// The Dataset
    /// </param>
    public void FillDataSet(ReleaseDs dSet)
    {
      _releaseDataMapper.FillDataSet(dSet);
    }

    /// <summary>
    /// Fills the DataSet with the current data from the database
    /// </summary>
    /// <param name="dSet">
    /// The Dataset
    /// </param>
    public void FillTable(ReleaseDs dSet, System.Data.DataTable dTable)
    {
       _releaseDataMapper.FillTable(dSet, dTable);
    }

    /// <summary>
    /// Loads the whole data from the database into the DataSet
    /// </summary>
    /// <returns>
    /// The DataSet
    /// </returns>
    public ReleaseDs LoadDataSet()
    {
      var ds = _releaseDataMapper.LoadDataSet();
      // As in the overload above, only DefaultView is sorted.
      ds.tblRelease.DefaultView.Sort = "IdRelease desc";
      return ds;
    }

    public void MergeTable(ReleaseDs dSet, System.Data.DataTable dTable)
    {
      _releaseDataMapper.MergeTable(dSet, dTable);
    }

    /// <summary>
    /// Saves the given DataSet to the database
    /// </summary>
    /// <param name="dSet">
    /// The DataSet to save, containing the modified data
    /// </param>
    /// <returns>
    /// Represents the result state of the data action
    /// </returns>
    public SaveResult SaveDataSet(ReleaseDs dSet)

    {
      return _releaseDataMapper.SaveDataSet(dSet);
    }
    #endregion
  }
}
