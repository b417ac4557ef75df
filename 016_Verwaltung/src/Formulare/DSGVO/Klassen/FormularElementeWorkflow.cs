using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes.DSGVO;

namespace Verwaltung.Formulare.DSGVO.Klassen
{
    /// <summary>
    /// Reads the elements of one registered form (DSGVO_Formular.Name = the form's class name) from its control tree
    /// (ControlsWorkflow) and adds the ones not yet stored to DSGVO_FormularElement, parents before children.
    /// </summary>
    public class FormularElementeWorkflow
    {
        private readonly string formularName;

        public FormularElementeWorkflow(string formularName)
        {
            this.formularName = formularName;
        }

        /// <summary>
        /// False when the form is not registered or no form class of that name can be created without arguments.
        /// </summary>
        public bool EinlesenFormularElemente()
        {
            int idFormular = FormulareRepository.Current.GetFormularId(formularName);
            Type formType = typeof(FormularElementeWorkflow).Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == formularName && typeof(Form).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);

            if (idFormular == 0 || formType == null)
            {
                return false;
            }

            var controlsWorkflow = new ControlsWorkflow(idFormular);
            using (var form = (Form)Activator.CreateInstance(formType))
            {
                controlsWorkflow.GetHierachyOfControl(form);
            }

            // Hierachie lists each parent before its children, so a parent's ID is known when its children are stored.
            foreach (FormularElementView element in controlsWorkflow.Hierachie)
            {
                int? parentId = element.Parent?.ID;
                FormularElement gespeichert = FormularElementeRepository.Current.Get(element.ElementName, idFormular, parentId);
                if (gespeichert == null)
                {
                    // Written to the table and columns FormularElementeRepository reads; texts quoted with SqlStr as there.
                    SqlAccessor.Execute(
                        "INSERT INTO DSGVO_FormularElement (ElementName, ElementText, Formular_ID, ParentElementId) VALUES ("
                        + element.ElementName.SqlStr() + ", " + (element.ElementText ?? string.Empty).SqlStr() + ", "
                        + idFormular + ", " + (parentId.HasValue ? parentId.Value.ToString() : "NULL") + ")");
                    gespeichert = FormularElementeRepository.Current.Get(element.ElementName, idFormular, parentId);
                }

                element.ID = gespeichert?.ID ?? 0;
                element.ParentID = parentId;
            }

            return true;
        }
    }
}
