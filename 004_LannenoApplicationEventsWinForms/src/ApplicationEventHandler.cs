/*
 * Wraps a FormMessageFilter. Init registers a new filter with the application's message loop and
 * passes its FormFound and FormUnload events on as FormLoaded and FormUnloaded. FormsCollection
 * exposes the static list of tracked forms that all filters share.
 */
namespace Lanneno.ApplicationEvents.WinForms
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class ApplicationEventHandler
    {
        public delegate void FormLoadedEventHandler(ref Form sender);
        public delegate void FormUnloadedEventHandler();

        public event FormLoadedEventHandler FormLoaded;
        public event FormUnloadedEventHandler FormUnloaded;

        public static List<Form> FormsCollection
        {
            get
            {
                return FormMessageFilter.frmCollection;
            }
        }

        /// <summary>
        /// Subscribes before registering, so the first form detected already reaches these relays.
        /// </summary>
        public void Init()
        {
            var mypropF = new FormMessageFilter();
            mypropF.FormFound += new FormMessageFilter.FormFoundEventHandler(this.pFormLoaded);
            mypropF.FormUnload += new FormMessageFilter.FormUnloadEventHandler(this.pFormUnLoaded);
            Application.AddMessageFilter(mypropF);
        }

        private void pFormLoaded(ref Form CurForm)
        {
            // The form goes by reference, but it is already in the list, so a handler that
            // reassigns it does not change the tracked entry.
            FormLoaded?.Invoke(ref CurForm);
        }

        private void pFormUnLoaded()
        {
            this.FormUnloaded?.Invoke();
        }
    }
}
