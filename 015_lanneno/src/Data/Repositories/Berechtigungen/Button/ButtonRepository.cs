namespace lanneno.Data.Repositories.Berechtigungen.Button
{
    using System.Collections.Generic;
    using System.Linq;
    using Data.Entities.Berechtigungen.Button;
    using Data.Entities.Berechtigungen.Interfaces;
    using Data.Repositories.Berechtigungen.Interfaces;
    using SQL;

    /// <summary>
    ///     Repository for managing form buttons and their associations with users, user groups, and Fachbereich (departments).
    /// </summary>
    public abstract class ButtonRepository : ISupportsAssignmentRepository<FormButton>
    {
        /// <summary>
        /// Gets or sets the name of the database table associated with the repository.
        /// </summary>
        protected string TableName { get; set; }

        /// <summary>
        /// Gets or sets the name of the ID field used for assignment in the repository.
        /// </summary>
        protected string IDZuweisungName { get; set; }

        /// <summary>
        /// Deletes records from the specified repository table based on the assigned identifier.
        /// </summary>
        /// <param name="idZuweisung">
        /// The identifier used to specify which records should be removed from the database.
        /// </param>
        public void Delete(int idZuweisung)
        {
            // Removes every assignment row for this user, group or department in one statement;
            // the column comes from IDZuweisungName, set by the derived constructor.
            SqlAccessor.Execute($@"DELETE FROM dbo.{TableName} WHERE {IDZuweisungName} = {idZuweisung}");
        }

        /// <summary>
        /// Deletes a form button identified by its unique identifier.
        /// </summary>
        /// <param name="formButtonId">
        /// The unique identifier of the form button to be deleted.
        /// </param>
        public void DeleteFormButton(int formButtonId)
        {
            // Removes the button from this table for every owner at once;
            // FormButtonRepository.Delete calls this on each assignment table before deleting the
            // button itself.
            SqlAccessor.Execute($@"DELETE FROM dbo.{TableName} WHERE FormButtonID = {formButtonId}");
        }

        /// <summary>
        /// Retrieves a list of entities that implement the <see cref="IAssignment"/> interface, based on the specified identifier.
        /// </summary>
        /// <typeparam name="IButtonZuweisung">
        /// The type of entity that implements the <see cref="IAssignment"/> interface.
        /// </typeparam>
        /// <param name="id">
        /// The identifier used to filter the results from the underlying table.
        /// </param>
        /// <returns>
        /// A list of entities of type <typeparamref name="IButtonZuweisung"/> that match the specified identifier.
        /// </returns>
        public List<IButtonZuweisung> Get<IButtonZuweisung>(int id) where IButtonZuweisung : IAssignment
        {
            // The table name is used here without the dbo schema prefix, unlike the other queries
            // in this class.
            return SqlAccessor.GetList<IButtonZuweisung>($"SELECT * FROM {TableName} WHERE {IDZuweisungName} = {id}");
        }

        /// <summary>
        /// Deletes a collection of button assignments from the system based on the provided criteria.
        /// </summary>
        /// <param name="entfernen">
        /// A collection of objects implementing the <see cref="IAssignment"/>  interface,
        /// representing the button assignments to be deleted.
        /// </param>
        public void Delete<IButtonZuweisung>(IEnumerable<IButtonZuweisung> entfernen) where IButtonZuweisung : IAssignment
        {
            // Each assignment becomes its own DELETE statement, so a failure part way through
            // leaves the earlier rows already removed. IDForeignKey is matched against the
            // FormButtonID column.
            foreach (string it in entfernen.Select(zuweisung => $@"DELETE FROM dbo.{TableName} WHERE FormButtonID = {zuweisung.IDForeignKey} AND {IDZuweisungName} = {zuweisung.IDAssignment}"))
            {
                // One round trip per assignment; an empty collection issues no statements.
                SqlAccessor.Execute(it);
            }
        }

        /// <summary>
        /// Retrieves a collection of assigned form button elements based on the specified identifiers.
        /// </summary>
        /// <param name="ids">
        /// An enumerable collection of integers representing the unique identifiers of items to filter by.
        /// </param>
        /// <returns>
        /// A list of <see cref="FormButton"/> objects that match the provided identifiers and returns their specific details.
        /// </returns>
        public List<FormButton> GetAssignedElements(IEnumerable<int> ids)
        {
            // Returns only buttons shared by every given owner: grouping per button counts its
            // matching owners, and HAVING keeps counts equal to the number of ids. For example,
            // with ids 3 and 7, a button assigned to both yields count 2 and is kept. Duplicate
            // ids raise the required count without adding matches, and an empty ids list produces
            // "IN ()", which SQL Server rejects.
            string query = $@"
SELECT 
    FormButtonID,
    FormName,
    ButtonName,
    Sort
FROM
    dbo.{TableName}
WHERE 
    {IDZuweisungName} IN ({string.Join(",", ids)}) 
GROUP BY 
    FormButtonID, 
    FormName, 
    ButtonName, 
    Sort
HAVING 
    COUNT({IDZuweisungName}) = {ids.Count()}";

            // Columns are named explicitly so they map onto FormButton.
            return SqlAccessor.GetList<FormButton>(query);
        }

        /// <summary>
        /// Retrieves a list of form button elements that are not associated with the specified IDs from the repository table.
        /// </summary>
        /// <param name="ids">
        /// An enumerable collection of integer IDs used to filter the items in the associated table.
        /// </param>
        /// <returns>
        /// A list of <see cref="FormButton"/> objects that do not include the specified IDs.
        /// </returns>
        public List<FormButton> GetUnassignedElements(IEnumerable<int> ids)
        {
            // The LEFT JOIN keeps every button from FormButtonView, with a null owner column where
            // none of the ids is assigned; COUNT ignores nulls, so those rows count zero. Buttons
            // whose count differs from the number of ids, meaning not held by all of them, are
            // returned. An empty ids list yields "IN ()" and fails in SQL Server.
            string query = $@"
SELECT 
    FormButtonID,
    FormName,
    ButtonName,
    Sort
FROM
    (SELECT fb.*, ugb.{IDZuweisungName} FROM dbo.FormButtonView fb LEFT JOIN dbo.{TableName} ugb ON ugb.FormButtonID = fb.FormButtonID AND ugb.{IDZuweisungName} IN ({string.Join(",", ids)}) ) a
GROUP BY 
    FormButtonID, 
    FormName, 
    ButtonName, 
    Sort
HAVING 
    COUNT({IDZuweisungName}) != {ids.Count()}";

            // Grouping is per button only, so each button comes back at most once.
            return SqlAccessor.GetList<FormButton>(query);
        }
    }
}
