/*
 * One tariff extra in a selectable list, with ID, label, selected and active flags, and an entered
 * value. Each setter returns early when the value is unchanged. Otherwise it stores the value and
 * raises PropertyChanged with the property's name, so bound views refresh only on real changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace lanneno.Data.Models.Tarifzusatz
{


    public class TarifzusatzZuordnung: INotifyPropertyChanged
    {

        #region "Properties"

        private int entTarifzusatzID;
        public int TarifzusatzID
        {
            get { return this.entTarifzusatzID; }
            // The early return means setting the same value twice raises no event.
            set { if (this.entTarifzusatzID == value) return; this.entTarifzusatzID = value; OnPropertyChanged(); }
        }

        private string entTarifzusatzBezeichnung;
        public string TarifzusatzBezeichnung
        {
            get { return this.entTarifzusatzBezeichnung; }
            // Ordinal comparison is case-sensitive, and two nulls count as equal, so assigning
            // null over null raises nothing.
            set { if (string.Equals(this.entTarifzusatzBezeichnung, value, System.StringComparison.Ordinal)) return; this.entTarifzusatzBezeichnung = value; OnPropertyChanged(); }
        }

        private bool entSelected;
        public bool Selected
        {
            get { return this.entSelected; }
            set { if (this.entSelected == value) return; this.entSelected = value; OnPropertyChanged(); }
        }

        private bool entAktiv;
        public bool Aktiv
        {
            get { return this.entAktiv; }
            set { if (this.entAktiv == value) return; this.entAktiv = value; OnPropertyChanged(); }
        }

        // added: the value entered for the tariff extra (frmGasAS lists the entered values in its change note)
        private string entEingabewert;
        public string Eingabewert
        {
            get { return this.entEingabewert; }
            set { if (string.Equals(this.entEingabewert, value, System.StringComparison.Ordinal)) return; this.entEingabewert = value; OnPropertyChanged(); }
        }
        #endregion

        /// <summary>
        /// The field: target puts NonSerialized on the event's backing field, so subscribers are
        /// not serialized with the object.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling setter's property name, so setters call this with
        /// no argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate first avoids a null reference if the last handler unsubscribes
            // between the check and the call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
