namespace lanneno.Data.Repositories.Bearbeitungspauschalen;

using System;
using System.Collections.Generic;
using Data.Entities.Bearbeitungspauschalen;
using SQL;
using SQL.Entities;
using SQL.SQLHelpers;

/// <summary>
///     Provides functionality for managing BearbeitungspauschalenStandardwert entities,
///     includes operations to retrieve, save, and manage data related to standard processing fees for different product and profile
///     combinations.
/// </summary>
public class BearbeitungspauschalenStandardwerteRepository :
    IBearbeitungspauschaleRepository<BearbeitungspauschalenStandardwert>
{
    /// <summary>
    ///     The default instance of the repository responsible for managing <see cref="BearbeitungspauschalenStandardwert" /> entities.
    /// </summary>
    private static BearbeitungspauschalenStandardwerteRepository sCurrent;

    /// <summary>
    /// The constructor is private, so instances are only obtained through Current.
    /// </summary>
    private BearbeitungspauschalenStandardwerteRepository()
    {
    }

    /// <summary>
    ///     Gets the current instance of the
    ///     <see cref="BearbeitungspauschalenStandardwerteRepository" />.
    /// </summary>
    public static BearbeitungspauschalenStandardwerteRepository Current
    {
        // The instance is created lazily, with no locking, on first access.
        get => sCurrent ??= new BearbeitungspauschalenStandardwerteRepository();
    }

    /// <summary>
    ///     Retrieves a list of BearbeitungspauschalenStandardwert objects from the database.
    /// </summary>
    /// <returns>
    ///     A list of BearbeitungspauschalenStandardwert objects if successful, or an empty list if there are no records found
    ///     in the database.
    /// </returns>
    public List<BearbeitungspauschalenStandardwert> Get()
    {
        // Every standard value is joined to its fee, so that the fee columns come back too. The
        // LEFT JOIN keeps standard values that have no matching fee.
        return SqlAccessor.GetList<BearbeitungspauschalenStandardwert>(@"
            SELECT
                *
            FROM
                dbo.BearbeitungspauschalenStandardwert poBS LEFT JOIN
                dbo.Bearbeitungspauschale poBP ON poBS.bearbeitungspauschaleid = poBP.BearbeitungspauschaleID");
    }

    /// <summary>
    ///     Retrieves a specific Bearbeitungspauschale (Processing Fee) standard value based on the product and profile ID.
    /// </summary>
    /// <param name="produktId">
    ///     The product ID for which to retrieve the Bearbeitungspauschale standard value.
    /// </param>
    /// <param name="profilId">
    ///     The profile ID for which to retrieve the Bearbeitungspauschale standard value.
    /// </param>
    /// <returns>
    ///     A matching BearbeitungspauschalenStandardwert object that corresponds to the provided product ID and profile ID.
    /// </returns>
    public BearbeitungspauschalenStandardwert GetBearbeitungspauschalenStandardwert(
        int produktId,
        int profilId
    )
    {
        // Returns the entry valid right now; BETWEEN includes both GueltigVon and GueltigBis. If
        // ranges overlap, more than one row can match and GetEntity picks one of them.
        return SqlAccessor.GetEntity<BearbeitungspauschalenStandardwert>($@"SELECT
                *
            FROM
                dbo.BearbeitungspauschalenStandardwert
            WHERE
                ProduktID = {produktId} AND
                ProfilID = {profilId} AND
                {clsConvertor.SqlDateTime2(DateTime.Now)} BETWEEN GueltigVon AND GueltigBis");
    }

    /// <summary>
    ///     Saves the specified BearbeitungspauschalenStandardwert to the database.
    /// </summary>
    /// <param name="bearbeitungspauschalenStandardwert">
    ///     The BearbeitungspauschalenStandardwert object to save.
    /// </param>
    public void Save(BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert)
    {
        // SqlAccessor decides whether to insert or update; no overlap checks are made here, so
        // callers use EntityVorhanden and GetBetweenDates beforehand.
        SqlAccessor.Save(bearbeitungspauschalenStandardwert);
    }

    /// <summary>
    ///     Retrieves the schema of the table corresponding to the <see cref="BearbeitungspauschalenStandardwert" /> type.
    /// </summary>
    /// <returns>
    ///     A <see cref="TableSchema" /> representing the schema of the table.
    /// </returns>
    public TableSchema GetTableSchema()
    {
        // The schema is read by the table name from the entity mapping, not by a literal.
        return
            SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(BearbeitungspauschalenStandardwert)));
    }

    /// <summary>
    ///     Checks if an entity exists based on the provided <see cref="BearbeitungspauschalenStandardwert" />.
    /// </summary>
    /// <param name="bearbeitungspauschalenStandardwert">
    ///     The <see cref="BearbeitungspauschalenStandardwert" /> object representing the entity to check.
    /// </param>
    /// <returns>
    ///     true if an entity that meets the criteria specified in <paramref name="bearbeitungspauschalenStandardwert" /> exists;
    ///     otherwise, false.
    /// </returns>
    public bool EntityVorhanden(
        BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert
    )
    {
        // True if another row with the same product, profile and fee starts on or after this row's
        // GueltigVon. The row itself is excluded by its ID, so a new row with ID 0 compares
        // against all existing rows.
        return SqlAccessor.GetValue<int>($@"SELECT COUNT(*) FROM 
                            dbo.BearbeitungspauschalenStandardwert 
                        WHERE 
                            ProduktID = {bearbeitungspauschalenStandardwert.ProduktID} AND
                            ProfilID = {bearbeitungspauschalenStandardwert.ProfilID} AND
                            bearbeitungspauschaleID = {bearbeitungspauschalenStandardwert.BearbeitungspauschaleID} AND
                            GueltigVon >= {clsConvertor.SqlDateTime2(bearbeitungspauschalenStandardwert.GueltigVon, 0)} AND
                            BearbeitungspauschaleStandardwertID != {bearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID}") > 0;
    }

    /// <summary>
    ///     Retrieves a list of <see cref="BearbeitungspauschalenStandardwert" /> entities that have the same product ID,
    ///     profile ID,
    ///     and have an effective date range that matches the provided
    ///     <see cref="BearbeitungspauschalenStandardwert.GueltigVon">GueltigVon</see> and
    ///     <see cref="BearbeitungspauschalenStandardwert.GueltigBis">GueltigBis</see> dates
    ///     in the input parameter <paramref name="bearbeitungspauschalenStandardwert" />.
    /// </summary>
    /// <param name="bearbeitungspauschalenStandardwert">
    ///     The input <see cref="BearbeitungspauschalenStandardwert" /> object
    ///     used to find matching entities.
    /// </param>
    /// <returns>
    ///     A list of <see cref="BearbeitungspauschalenStandardwert" /> entities that meet the specified criteria.
    /// </returns>
    public List<BearbeitungspauschalenStandardwert> GetBetweenDates(
        BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert
    )
    {
        // A row is returned if the new range's start or end falls inside it, or if its start falls
        // inside the new range, so a range that fully encloses an existing one is returned too.
        return SqlAccessor
            .GetList<BearbeitungspauschalenStandardwert>($@"SELECT
                *
            FROM
                dbo.BearbeitungspauschalenStandardwert
            WHERE
                ProduktID = {bearbeitungspauschalenStandardwert.ProduktID} AND
                ProfilID = {bearbeitungspauschalenStandardwert.ProfilID} AND
                BearbeitungspauschaleStandardwertID != {bearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID} AND
                (({clsConvertor.SqlDateTime2(bearbeitungspauschalenStandardwert.GueltigVon)} BETWEEN GueltigVon AND GueltigBis) OR ({clsConvertor.SqlDateTime2(bearbeitungspauschalenStandardwert.GueltigBis)} BETWEEN GueltigVon AND GueltigBis) OR (GueltigVon BETWEEN {clsConvertor.SqlDateTime2(bearbeitungspauschalenStandardwert.GueltigVon)} AND {clsConvertor.SqlDateTime2(bearbeitungspauschalenStandardwert.GueltigBis)}))");
    }

    /// <summary>
    ///     Retrieves a list of <see cref="BearbeitungspauschalenStandardwert" /> objects that match the specified attributes,
    ///     excluding
    ///     those that have the same <see cref="BearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID" />.
    /// </summary>
    /// <param name="bearbeitungspauschalenStandardwert">
    ///     The <see cref="BearbeitungspauschalenStandardwert" /> object used to filter the results. The properties
    ///     <see cref="BearbeitungspauschalenStandardwert.ProduktID" />,
    ///     <see cref="BearbeitungspauschalenStandardwert.ProfilID" />, and
    ///     <see cref="BearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID" />
    ///     are utilized to establish the filtering criteria.
    /// </param>
    /// <returns>
    ///     A list of <see cref="BearbeitungspauschalenStandardwert" /> objects that match the specified attributes,
    ///     excluding
    ///     any matches with the same <see cref="BearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID" />.
    /// </returns>
    public List<BearbeitungspauschalenStandardwert> GetExcept(
        BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert
    )
    {
        // This returns all other rows for the same product and profile, whatever their dates.
        return SqlAccessor
            .GetList<BearbeitungspauschalenStandardwert>($@"SELECT
                *
            FROM
                dbo.BearbeitungspauschalenStandardwert
            WHERE
                ProduktID = {bearbeitungspauschalenStandardwert.ProduktID} AND
                ProfilID = {bearbeitungspauschalenStandardwert.ProfilID} AND
                BearbeitungspauschaleStandardwertID != {bearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID}");
    }

    /// <summary>
    ///     Retrieves the preceding <see cref="BearbeitungspauschalenStandardwert">BearbeitungspauschalenStandardwert</see>
    ///     object based on the provided parameters.
    /// </summary>
    /// <param name="bearbeitungspauschalenStandardwert">
    ///     The <see cref="BearbeitungspauschalenStandardwert" /> object representing the criteria for the search.
    /// </param>
    /// <returns>
    ///     The preceding <see cref="BearbeitungspauschalenStandardwert" /> object that matches the provided criteria,
    ///     or <c>null</c> if no matching object is found.
    /// </returns>
    public BearbeitungspauschalenStandardwert GetVorherige(
        BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert
    )
    {
        // The previous entry is the one whose GueltigBis equals this GueltigVon exactly, so ranges
        // must meet at the same timestamp; TOP 1 picks one of them arbitrarily if several match.
        return SqlAccessor
            .GetEntity<BearbeitungspauschalenStandardwert>($@"SELECT TOP 1
                *
            FROM
                dbo.BearbeitungspauschalenStandardwert
            WHERE
                GueltigBis = {clsConvertor.SqlDateTime2(bearbeitungspauschalenStandardwert.GueltigVon)} AND
                ProduktID = {bearbeitungspauschalenStandardwert.ProduktID} AND
                ProfilID = {bearbeitungspauschalenStandardwert.ProfilID} AND
                BearbeitungspauschaleStandardwertID != {bearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID}");
    }

    /// <summary>
    ///     Retrieves the successive entity of type <see cref="BearbeitungspauschalenStandardwert" />.
    /// </summary>
    /// <param name="bearbeitungspauschalenStandardwert">
    ///     The entity acting as the starting point for retrieving the successive entity.
    /// </param>
    /// <returns>
    ///     The next entity of type <see cref="BearbeitungspauschalenStandardwert" />.
    /// </returns>
    public BearbeitungspauschalenStandardwert GetNachfolgende(
        BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert
    )
    {
        // The match is on GueltigVon equal to this row's GueltigBis, so the entry starting where
        // this one ends is found.
        return SqlAccessor
            .GetEntity<BearbeitungspauschalenStandardwert>($@"SELECT TOP 1
                *
            FROM
                dbo.BearbeitungspauschalenStandardwert
            WHERE
                GueltigVon = {clsConvertor.SqlDateTime2(bearbeitungspauschalenStandardwert.GueltigBis)} AND
                ProduktID = {bearbeitungspauschalenStandardwert.ProduktID} AND
                ProfilID = {bearbeitungspauschalenStandardwert.ProfilID} AND
                BearbeitungspauschaleStandardwertID != {bearbeitungspauschalenStandardwert.BearbeitungspauschaleStandardwertID}");
    }

    /// <summary>
    ///     Deletes the specified BearbeitungspauschalenStandardwert.
    /// </summary>
    /// <param name="bearbeitungspauschalenStandardwert">
    ///     The BearbeitungspauschalenStandardwert to be deleted.
    /// </param>
    /// <remarks>
    ///     The method uses the SqlAccessor.Delete method to delete the specified BearbeitungspauschalenStandardwert from the
    ///     database table "BearbeitungspauschalenStandardwert".
    /// </remarks>
    public void Delete(BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert)
    {
        // The table name is passed explicitly instead of being resolved from the entity mapping.
        SqlAccessor.Delete(bearbeitungspauschalenStandardwert,
            "BearbeitungspauschalenStandardwert");
    }
}
