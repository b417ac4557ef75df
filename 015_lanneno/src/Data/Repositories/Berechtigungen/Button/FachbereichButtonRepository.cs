namespace lanneno.Data.Repositories.Berechtigungen.Button
{
    using System.Collections.Generic;
    using Data.Entities.Berechtigungen.Button;
    using SQL;

    /// <summary>
    ///     Provides functionality for managing the relationship between department entities and form buttons.
    /// </summary>
    public class FachbereichButtonRepository : ButtonRepository
    {
        /// <summary>
        ///     The default instance of the class.
        /// </summary>
        private static FachbereichButtonRepository sDefaultInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="FachbereichButtonRepository"/> class.
        /// </summary>
        public FachbereichButtonRepository()
        {
            // The table name is resolved from the entity mapping, and the base class uses it in
            // every query it builds.
            TableName = EntityManager.GetTableName(typeof(FachbereichButton));
            // This column names the owner in the base class queries and must exist in the
            // FachbereichButton table.
            IDZuweisungName = "FachbereichID";
        }

        /// <summary>
        ///     Gets the current singleton instance of the <see cref="FachbereichButtonRepository" /> class.
        /// </summary>
        /// <returns></returns>
        public static FachbereichButtonRepository Current => sDefaultInstance ??= new FachbereichButtonRepository();

        #region Methods

        /// <summary>
        /// Gets the buttons associated with a specific department by its ID.
        /// </summary>
        /// <param name="idFachbereich">The ID of the department to retrieve buttons for.</param>
        /// <returns>A list of buttons available for the specified department.</returns>
        public List<FormButton> GetFachbereichButton(int idFachbereich)
        {
            // This query names dbo.FachbereichButton directly instead of using TableName, so it
            // does not follow a changed entity mapping.
            return SqlAccessor.GetList<FormButton>($@"SELECT * FROM dbo.FormButtonView WHERE FormButtonID IN (SELECT FormButtonID FROM dbo.FachbereichButton WHERE FachbereichID = {idFachbereich})");
        }
        #endregion
    }
}
