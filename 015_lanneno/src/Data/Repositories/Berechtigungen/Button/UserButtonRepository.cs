namespace lanneno.Data.Repositories.Berechtigungen.Button
{
    using System.Collections.Generic;
    using Data.Entities.Berechtigungen.Button;
    using SQL;

    /// <summary>
    ///     Provides methods for interacting with user buttons.
    /// </summary>
    public class UserButtonRepository : ButtonRepository
    {
        /// <summary>
        ///     The default instance of the class.
        /// </summary>
        private static UserButtonRepository sDefaultInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserButtonRepository"/> class.
        /// </summary>
        public UserButtonRepository()
        {
            // Entity mapping supplies the table; UserID is the owner column used by the base class
            // queries.
            TableName = EntityManager.GetTableName(typeof(UserButton));
            IDZuweisungName = "UserID";
        }

        #region Methods

        /// <summary>
        /// Retrieves a list of FormButton entities available to a user, the user's group and department.
        /// </summary>
        /// <returns>
        /// A list of <see cref="FormButton" /> objects that represent form buttons from the data source.
        ///  If no form buttons are found, an empty list is returned.
        /// </returns>
        public List<FormButton> GetUserButton(long idUser, long? userGruppe, int? fachbereichID)
        {
            // The three ids are written into the SQL as given; a null group or department id
            // becomes NULL in the statement and matches no rows.
            return SqlAccessor.GetList<FormButton>(@$"SELECT * FROM dbo.FormButtonView WHERE FormButtonID IN (SELECT FormButtonID FROM dbo.UserButton WHERE UserID = {idUser} UNION SELECT FormButtonID FROM dbo.UserGruppeButton WHERE UserGroupID = {userGruppe?.ToString() ?? "NULL"} UNION SELECT FormButtonID FROM dbo.FachbereichButton WHERE FachbereichID = {fachbereichID?.ToString() ?? "NULL"})");
        }

        #endregion

        /// <summary>
        ///     Gets the current singleton instance of the <see cref="UserButtonRepository" /> class.
        /// </summary>
        /// <returns></returns>
        public static UserButtonRepository Current => sDefaultInstance ??= new UserButtonRepository();
    }
}
