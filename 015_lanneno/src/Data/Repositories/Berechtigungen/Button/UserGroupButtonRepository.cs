namespace lanneno.Data.Repositories.Berechtigungen.Button
{
    using System.Collections.Generic;
    using Data.Entities.Berechtigungen.Button;
    using SQL;

    /// <summary>
    ///     Provides methods for interacting with user group buttons.
    /// </summary>
    public class UserGroupButtonRepository : ButtonRepository
    {
        /// <summary>
        ///     The default instance of the class.
        /// </summary>
        private static UserGroupButtonRepository sDefaultInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroupButtonRepository"/> class.
        /// </summary>
        public UserGroupButtonRepository()
        {
            // Entity mapping supplies the table; UserGroupID is the owner column used by the base
            // class queries.
            TableName = EntityManager.GetTableName(typeof(UserGroupButton));
            IDZuweisungName = "UserGroupID";
        }

        #region PublicMethods

        /// <summary>
        /// Retrieves the form buttons available for a specified user group.
        /// </summary>
        /// <param name="idGruppe">
        /// The unique identifier of the user group for which to retrieve form buttons.
        /// </param>
        /// <returns>
        /// A list of <see cref="FormButton"/> objects representing the form buttons available to the specified user group.
        /// </returns>
        public List<FormButton> GetUserGroupButton(long idGruppe)
        {
            // Only buttons directly assigned to this group are returned, with the same column list
            // as FormButtonRepository.Get.
            return SqlAccessor.GetList<FormButton>($@"SELECT FormButtonID, FormName, ButtonName, Sort FROM dbo.FormButtonView WHERE FormButtonID IN (SELECT FormButtonID FROM dbo.UserGroupButton WHERE UserGroupID = {idGruppe})");
        }

        #endregion

        /// <summary>
        ///     Gets the current singleton instance of the <see cref="UserGroupButtonRepository" /> class.
        /// </summary>
        /// <returns></returns>
        public static UserGroupButtonRepository Current => sDefaultInstance ??= new UserGroupButtonRepository();
    }
}
