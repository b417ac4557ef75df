/*
 * Lists, names and deletes the DSGVO forms in DSGVO_Formular. Deleting a form first removes its
 * elements and their content through FormularElementeRepository, then the form row itself.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.DSGVO
{
    public class FormulareRepository
    {
      private static FormulareRepository _currentStatic;
      private FormulareRepository() { }

        public static FormulareRepository Current
        {
            get { return _currentStatic ?? (_currentStatic = new FormulareRepository()); }
        }
        public List<Formular> Get()
        {
            return SqlAccessor.GetList<Formular>(
                $@"
                    SELECT * 
                    FROM 
                        dsgvo_formular
                ");
        }

        public string GetFormName(int formId)
        {
            return SqlAccessor.GetValue<string>($@"
                SELECT Name 
                FROM DSGVO_Formular 
                WHERE ID = {formId}");
        }

        /// <summary>
        /// Looks up a form's ID by its exact name. The name is quoted through SqlStr before it is
        /// placed in the statement.
        /// </summary>
        public int GetFormularId(string formularName)
        {
            return SqlAccessor.GetValue<int>(
                "SELECT ID from DSGVO_Formular where NAME=" + formularName.SqlStr() + " ;"
            );
        }

        /// <summary>
        /// The elements go first, because FormularElementeRepository.Delete finds the content rows
        /// through the element rows of this form.
        /// </summary>
        public void Delete(int formularId)
        {
            // Formularelemente löschen
            FormularElementeRepository.Current.Delete(formularId);

            //Formular löschen

            string form_delete_sn = $@"
                DELETE FROM 
                    DSGVO_Formular
                WHERE
                    ID = '{formularId}'";

            SqlAccessor.ExecuteSQL(form_delete_sn);

        }
    }
}
