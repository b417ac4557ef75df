/*
 * Reads and writes salary-grade rows in the gehaltsstufe table through SqlAccessor, with a single
 * shared instance reached via Current. Grades are versioned: rows with the same beschreibung are
 * told apart by their gueltig_von and gueltig_bis dates. The lookup methods build SQL text by
 * string formatting and hand it to SqlAccessor, which maps the rows to Gehaltsstufe entities. The
 * neighbour queries compare against one grade's own date and ID to find the version before or
 * after it.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Gehaelter;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Gehaelter;

public class GehaltRepository
{
    private static GehaltRepository _current;

    private GehaltRepository() { }

    /// <summary>
    /// Created on the first access and the same instance returned afterwards, since the constructor
    /// is private.
    /// </summary>
    public static GehaltRepository Current => _current ??= new GehaltRepository();

    public List<Gehaltsstufe> Get()
    {
        // Returns every version of every grade, read WITH (NOLOCK).
        return SqlAccessor.GetList<Gehaltsstufe>(@"SELECT * FROM gehaltsstufe WITH (NOLOCK)");
    }

    public Gehaltsstufe GetAktuelleGehaltsstufe(int gehaltsstufeId, string gehaltsstufeBeschreibung)
    {
        // Matches the description and skips the row with the given id. It keeps rows whose period
        // covers today, treating a NULL gueltig_bis as open-ended, and takes the first by
        // gehaltsstufe_id, then newest gueltig_von.
        return SqlAccessor.GetEntity<Gehaltsstufe>(string.Format(@"SELECT TOP 1 * FROM gehaltsstufe WITH (NOLOCK) 
                                                                        WHERE beschreibung = {0} AND {2} != id AND gueltig_von <= getdate() 
                                                                        AND ISNULL(gueltig_bis, getdate()) >= getdate()
                                                                        ORDER BY gehaltsstufe_id, gueltig_von DESC", 
            gehaltsstufeBeschreibung.SqlStr(),
            clsConvertor.SqlDateFromParts(DateTime.Now),
            gehaltsstufeId));
    }

    public Gehaltsstufe GetGehaltsstufeById(int id)
    {
        return SqlAccessor.GetEntity<Gehaltsstufe>(string.Format(@"SELECT * FROM gehaltsstufe WITH (NOLOCK) WHERE id = {0}", id));
    }

    public void SaveGehaltsstufe(Gehaltsstufe gehaltsstufe)
    {
        SqlAccessor.Save(gehaltsstufe);
    }

    public void Delete(Gehaltsstufe gehaltsstufe)
    {
        // The ID property name is passed as the key column that identifies the row to delete.
        SqlAccessor.Delete(gehaltsstufe, nameof(gehaltsstufe.ID));
    }

    #region Excelimport
    public lanneno.SQL.Entities.TableSchema GehaltsStufenDatenTableSchemaErmitteln()
    {
        // The table name comes from the mapping of the Gehaltsstufe type, so the schema follows
        // that mapping.
        var gehaltsstufeTabelle = EntityManager.GetTableName(typeof(Gehaltsstufe));
        return SqlAccessor.GetSchema(gehaltsstufeTabelle);
    }

    public List<Gehaltsstufe> GetGehaltsstufenByBeschreibung(string gehaltsstufeBeschreibung)
    {
        // Returns all versions sharing the description, in the same order that
        // GetAktuelleGehaltsstufe uses.
        return SqlAccessor.GetList<Gehaltsstufe>(@"SELECT * FROM gehaltsstufe WITH (NOLOCK) 
                                                                   WHERE beschreibung = " + gehaltsstufeBeschreibung.SqlStr() + @" 
                                                                   ORDER BY gehaltsstufe_id, gueltig_von desc");
    }

    #endregion Excelimport

    public Gehaltsstufe GetNachfolgendeGehaltsstufe(Gehaltsstufe gehaltsstufe)
    {
        // Builds the date literal from the grade's year, month and day, which are not zero-padded.
        // With >= and ascending order, TOP 1 yields the earliest other version with the same
        // description starting on or after this one.
        return SqlAccessor.GetEntity<Gehaltsstufe>(string.Format(@"SELECT TOP 1 * FROM gehaltsstufe WITH (NOLOCK)
                                                                    WHERE gueltig_von >= '{0}-{1}-{2}'
                                                                    AND beschreibung = {3}
                                                                    AND {4} != id
                                                                    ORDER BY gueltig_von asc", 
            gehaltsstufe.GueltigVon.Year,
            gehaltsstufe.GueltigVon.Month,
            gehaltsstufe.GueltigVon.Day,
            gehaltsstufe.Beschreibung.SqlStr(),
            gehaltsstufe.ID));
    }

    public Gehaltsstufe GetVorherigeGehaltsstufe(Gehaltsstufe gehaltsstufe)
    {
        // Mirror of the successor lookup: <= with descending order gives the latest other version
        // starting on or before this grade's start date.
        return SqlAccessor.GetEntity<Gehaltsstufe>(string.Format(@"SELECT TOP 1 * FROM gehaltsstufe WITH (NOLOCK)
                                                                    WHERE gueltig_von <= '{0}-{1}-{2}'
                                                                    AND beschreibung = {3}
                                                                    AND {4} != id
                                                                    ORDER BY gueltig_von desc", 
            gehaltsstufe.GueltigVon.Year,
            gehaltsstufe.GueltigVon.Month,
            gehaltsstufe.GueltigVon.Day,
            gehaltsstufe.Beschreibung.SqlStr(),
            gehaltsstufe.ID));
    }
}
