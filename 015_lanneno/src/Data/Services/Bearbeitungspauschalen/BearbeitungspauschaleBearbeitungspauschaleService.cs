/*
 * Handles processing fees over their own repository, inheriting validation, time-range checks and
 * neighbour trimming from the generic base service. The extra methods pass lookups and searches
 * straight through to the repository.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Repositories.Bearbeitungspauschalen;
using lanneno.Mathematics;
using lanneno.SQL.Entities;

namespace lanneno.Data.Services.Bearbeitungspauschalen
{
    public class BearbeitungspauschaleBearbeitungspauschaleService :
        BearbeitungspauschaleService<BearbeitungspauschaleRepository, Bearbeitungspauschale>
    {
        public BearbeitungspauschaleBearbeitungspauschaleService(BearbeitungspauschaleRepository repository, ZeitraumService zeitraumService) :
            base(repository, zeitraumService)
        {
        }
        
        /// <summary>
        /// Delegates entirely to the repository, which decides which fees count as active for the
        /// given ID.
        /// </summary>
        public List<Bearbeitungspauschale> GetAktiveBearbeitungspauschalen(int selectedID)
        {
            return repository.GetAktiveBearbeitungspauschalen(selectedID);
        }
        public List<Bearbeitungspauschale> SearchBearbeitungspauschale(int sucheNachID, string beschreibung)
        {
            return repository.SearchBearbeitungspauschale(sucheNachID, beschreibung);
        }
        /// <summary>
        /// Overload that takes a filter object instead of an ID and a description; both return
        /// whatever the repository query yields.
        /// </summary>
        public List<Bearbeitungspauschale> SearchBearbeitungspauschale(BearbeitungspauschaleFilter filter)
        {
            return repository.SearchBearbeitungspauschale(filter);
        }

        public Bearbeitungspauschale GetBearbeitungspauschale(int bearbeitungspauschaleID)
        {
            return repository.GetBearbeitungspauschale(bearbeitungspauschaleID);
        }

        /// <summary>
        /// Asks the repository whether the fee is referenced elsewhere, which callers can check
        /// before deleting it.
        /// </summary>
        public bool BearbeitungspauschaleVerwendet(int bearbeitungspauschaleID)
        {
            return repository.BearbeitungspauschaleVerwendet(bearbeitungspauschaleID);
        }
    }
}
