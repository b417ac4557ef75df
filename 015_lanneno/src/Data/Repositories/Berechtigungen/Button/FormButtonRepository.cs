namespace lanneno.Data.Repositories.Berechtigungen.Button
{
    using System.Collections.Generic;
    using Data.Entities.Berechtigungen.Button;
    using SQL;

    /// <summary>
    ///     Provides access to FormButton entities.
    /// </summary>
    public class FormButtonRepository
    {
        /// <summary>
        ///     The default instance of the class.
        /// </summary>
        private static FormButtonRepository sDefaultFormButtonRepository;

        /// <summary>
        /// The constructor is private, so instances are only obtained through Current.
        /// </summary>
        private FormButtonRepository()
        {
        }

        /// <summary>
        ///     Gets the current instance of the repository.
        /// </summary>
        /// <remarks>
        ///      If it doesn't exist, it creates a new instance of <see cref="FormButtonRepository" /> and stores it in
        ///     <see cref="sDefaultFormButtonRepository" />.
        ///     Finally, it returns the current instance.
        /// </remarks>
        /// <returns>An instance of <see cref="FormButtonRepository" /> representing the current repository.</returns>
        public static FormButtonRepository Current => sDefaultFormButtonRepository ??= new FormButtonRepository();

        #region Methods

        /// <summary>
        /// Retrieves a list of FormButton entities from the data source.
        /// </summary>
        /// <returns>A list of FormButton entities.</returns>
        public List<FormButton> Get()
        {
            // The explicit column list matches the columns used by the assignment queries, keeping
            // FormButton mapping consistent.
            return SqlAccessor.GetList<FormButton>("SELECT FormButtonID, FormName, ButtonName, Sort FROM dbo.FormButtonView");
        }

        /// <summary>
        /// Determines whether a user or user group has access to a specific form button based on the provided parameters.
        /// </summary>
        /// <param name="formName">The name of the form to check access for.</param>
        /// <param name="buttonName">The name of the button within the form to check access for.</param>
        /// <param name="idUser">The unique identifier of the user to check access for.</param>
        /// <param name="gruppenId">The unique identifier of the user group to check access for.</param>
        /// <returns>
        /// True if the user or group has access to the specified button; otherwise, false.
        /// </returns>
        public bool CheckButton(string formName, string buttonName, long idUser, int gruppenId)
        {
            // Quotes are doubled because the names are placed inside SQL string literals; a null
            // name becomes an empty literal and matches no button.
            string formNameSql = formName?.Replace("'", "''");
            string buttonNameSql = buttonName?.Replace("'", "''");
            // Access is granted if the user or the user's group holds the button; department
            // assignments are not checked here. DISTINCT collapses rows duplicated by the two
            // joins.
            List<FormButton> list = SqlAccessor.GetList<FormButton>($@"SELECT DISTINCT b.FormButtonID, b.FormName, b.ButtonName, b.Sort FROM dbo.FormButtonView b LEFT JOIN dbo.UserButton ub ON b.FormButtonID = ub.FormButtonID AND ub.UserID = {idUser} LEFT JOIN dbo.UserGroupButton ugb ON b.FormButtonID = ugb.FormButtonID AND ugb.UserGroupID = {gruppenId} WHERE (ub.UserButtonID IS NOT NULL OR ugb.UserGroupButtonID IS NOT NULL) AND b.FormName = '{formNameSql}' AND b.ButtonName = '{buttonNameSql}'");
            // Any matching row grants access, and the row contents themselves are not used.
            return list.Count > 0;
        }

        /// <summary>
        /// Deletes the specified form button from the repository.
        /// </summary>
        /// <para>
        /// This method removes the form button entity, along with its associated data
        /// from the repository's underlying data source.
        /// </para>
        /// <param name="formButton">
        /// The form button to be deleted.
        /// </param>
        public void Delete(FormButton formButton)
        {
            // Assignment rows are removed first so that no user, group or department keeps a
            // reference to the button being deleted.
            UserGroupButtonRepository.Current.DeleteFormButton(formButton.FormButtonID);
            UserButtonRepository.Current.DeleteFormButton(formButton.FormButtonID);
            FachbereichButtonRepository.Current.DeleteFormButton(formButton.FormButtonID);

            // The button row is removed last, through FormButtonView.
            SqlAccessor.Delete(formButton, "FormButtonView");
        }

        #endregion
    }
}
