/*
 * Finds forms when the mouse moves over them. On each mouse-move message it checks the active
 * form. The first time a form is seen, it is appended to the static list that all filter instances
 * share, hooked for Closed, and announced through FormFound. Closing a form removes disposed forms
 * and the closing form from the list, then raises FormUnload.
 */
namespace Lanneno.ApplicationEvents.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class FormMessageFilter : IMessageFilter
    {
        internal static List<Form> frmCollection = new List<Form>();

        public delegate void FormFoundEventHandler(ref Form sender);
        public delegate void FormUnloadEventHandler();

        public event FormFoundEventHandler FormFound;
        public event FormUnloadEventHandler FormUnload;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x0200) //0x0200 = WM_MOUSEMOVE
            {
                if (Form.ActiveForm != null)
                {
                    Form form = Form.ActiveForm;
                    if (!Search(form, frmCollection))
                    {
                        frmCollection.Add(form);
                        form.Closed += MyForm_Closed;
                        FormFound?.Invoke(ref form);
                    }
                }
            }
            // Returning false lets every message go on to its window, so the filter only observes.
            return false;
        }


        private void MyForm_Closed(object sender, EventArgs e)
        {
            int Removed = 0;
            int RemoveItem = 0;
            for (int I = 0; I <= frmCollection.Count - 1; I++)
            {
                // Subtracting Removed makes up for the shift after each removal: once index 1 is
                // removed, pass I=2 reads index 1.
                RemoveItem = (I - Removed);
                if (RemoveItem > frmCollection.Count - 1) //This is necessary if Dispose or remove occured
                {
                    break;
                }
                if (((Form)frmCollection[RemoveItem]).IsDisposed) //Delete form from array
                {
                    frmCollection.Remove(frmCollection[RemoveItem]);
                    Removed++;
                }
            }
            if (sender != null)
            {
                // The closing form is removed here because it may not be disposed yet when Closed
                // fires.
                frmCollection.Remove(((Form)sender));
            }
            FormUnload?.Invoke();
        }

        private bool Search(Form fr, List<Form> frmArray)
        {
            foreach (Form F in frmArray)
            {
                if (fr == F)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
