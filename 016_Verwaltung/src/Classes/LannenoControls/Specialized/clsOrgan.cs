/*
 * Holds one person's data and flags edits: assigning Changed stores the flag in DataChanged and
 * then raises DataChangedEvent through OnDataChanged, while writing DataChanged directly raises
 * nothing.
 */
using System;

namespace Verwaltung.Classes.LannenoControls.Specialized
{
    public class clsOrgan
    {

        public int ID;
        public string Titel;
        public string TitelZusatz;
        public string Vorname;
        public string Nachname;
        public lanneno.enums.enumAnrede Anrede;
        public enumFirmaOrganFunktion Funktion;
        public DateTime? Geburtsdatum;
        public bool Deleted;
        /// <summary>
        /// Every set raises the event, even false or a repeated true.
        /// </summary>
        public bool Changed
        {
            get => DataChanged;
            set 
            {
                DataChanged = value;
                OnDataChanged(new EventArgs());
            }
        }
        public bool DataChanged;
        private EventHandler _dataChanged;

        public event EventHandler DataChangedEvent
        {
            add => _dataChanged += value;
            remove => _dataChanged -= value;
        }

        protected virtual void OnDataChanged(EventArgs e)
        {
            var handler = _dataChanged;
            handler?.Invoke(this, e);
        }

        public clsOrgan()
        {
            // Name strings start empty, not null, so they equal the text of an untouched TextBox.
            Nachname = "";
            Titel = "";
            TitelZusatz = "";
            Vorname = "";
        }
    }
}
