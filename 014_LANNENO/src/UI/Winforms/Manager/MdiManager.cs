/*
 * Opens forms as MDI children of a given parent, creating them by reflection, and can reuse an
 * open instance of the same form type instead. All OpenForm overloads funnel into the
 * four-argument one, which raises FormLoaded before showing the form so subscribers can attach to
 * it first.
 */
namespace LANNENO.UI.Winforms.Manager
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using lanneno.Extensions;

    public class MdiManager
    {
        public event EventHandler<EventArgs> FormLoaded;
        public TForm OpenForm<TForm>(Form mdiParent)
            where TForm : Form
        {
            return this.OpenForm<TForm>(mdiParent, null, null);
        }

        public TForm OpenForm<TForm>(Form mdiParent, params object[] constructorArgs)
            where TForm : Form
        {
            return this.OpenForm<TForm>(mdiParent, null, constructorArgs);
        }

        /// <summary>
        /// When parent is given, the new form is closed whenever parent closes.
        /// </summary>
        public TForm OpenForm<TForm>(Form mdiParent, Form parent, params object[] constructorArgs)
            where TForm : Form
        {
            mdiParent.Check4ArgumentNull(nameof(mdiParent));
            Type formType = typeof(TForm);

            // With constructorArgs null, Activator uses the parameterless constructor. Otherwise a
            // constructor matching the argument types must exist, or CreateInstance throws.
            TForm form = (TForm)Activator.CreateInstance(formType, constructorArgs);
            if (parent != null)
            {
                parent.FormClosed += (sender2, e2) => form.Close();
            }

            form.MdiParent = mdiParent;
            // Subscribers see the form with MdiParent already set but not yet visible.
            FormLoaded?.Invoke(form, EventArgs.Empty);
            form.Show();

            return form;
        }

        public TForm OpenOrSelectForm<TForm>(Form mdiParent)
            where TForm : Form
        {
            return this.OpenOrSelectForm<TForm>(mdiParent, null, null);
        }

        public TForm OpenOrSelectForm<TForm>(Form mdiParent, params object[] constructorArgs)
            where TForm : Form
        {
            return this.OpenOrSelectForm<TForm>(mdiParent, null, constructorArgs);
        }

        public TForm OpenOrSelectForm<TForm>(Form mdiParent, Form parent)
            where TForm : Form
        {
            return this.OpenOrSelectForm<TForm>(mdiParent, parent, null);
        }

        public TForm OpenOrSelectForm<TForm>(Form mdiParent, Form parent, params object[] constructorArgs)
            where TForm : Form
        {
            mdiParent.Check4ArgumentNull(nameof(mdiParent));
            // Matches by exact runtime type, so an instance of a derived form class does not
            // count. An open instance is selected and returned, and parent and constructorArgs are
            // then ignored.
            if (IsFormAlreadyOpen(typeof(TForm)) is TForm formAlreadyOpen)
            {
                formAlreadyOpen.Select();
                return formAlreadyOpen;
            }

            return this.OpenForm<TForm>(mdiParent, parent, constructorArgs);

        }

        /// <summary>
        /// Returns the first open form of exactly this type anywhere in the application, not only
        /// among MDI children, or null if there is none.
        /// </summary>
        public static Form IsFormAlreadyOpen(Type formType)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == formType)
                {
                    return form;
                }
            }

            return null;
        }

        public void CloseForms(Type[] formsToClose)
        {
            // ToArray takes a snapshot first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (var form in Application.OpenForms.OfType<Form>().ToArray())
            {
                if (form != null && formsToClose.Contains(form.GetType()))
                {
                    form.Close();
                }
            }
        }
    }
}
