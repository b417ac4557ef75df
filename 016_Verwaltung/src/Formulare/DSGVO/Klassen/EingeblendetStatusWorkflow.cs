using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Status;
using lanneno.Data.Repositories.Status;
using lanneno.SQL;

namespace Verwaltung.Formulare.DSGVO.Klassen
{
    /// <summary>
    /// The status counterpart of EingeblendeteElementeWorkflow: which statuses of one contact type are shown for the
    /// chosen assignments. A status is hidden by a row with LIVP_STATUSSEL = 0 in the assignment's [table_Status]
    /// (the layout StatusRepository reads).
    /// </summary>
    public class EingeblendetStatusWorkflow
    {
        private readonly List<ElementeZuordnung> enumZuordnungen;
        private readonly long kontaktartID;
        private readonly Dictionary<ElementeZuordnung, string> zuordnungstabelle;

        public EingeblendetStatusWorkflow(List<ElementeZuordnung> enumZuordnungen, long kontaktartID)
        {
            this.enumZuordnungen = enumZuordnungen;
            this.kontaktartID = kontaktartID;
            zuordnungstabelle = EingeblendeteElementeWorkflow.ErstelleZuordnungsTabelle(enumZuordnungen);
        }

        public List<Status> ReturnVisibleStatus()
        {
            if (enumZuordnungen.Count == 1)
            {
                return StatusRepository.GetStatusSichtbar(kontaktartID, zuordnungstabelle[enumZuordnungen[0]]);
            }

            return StatusRepository.GetSichtbarenStatusForMultipleTables(kontaktartID, zuordnungstabelle.Values.ToList());
        }

        /// <summary>
        /// Every status of the contact type missing from sichtbareStatus is written as hidden for each assignment;
        /// the hidden rows written before are replaced. Only numbers go into the SQL text.
        /// </summary>
        public void WriteData(List<Status> sichtbareStatus)
        {
            var sichtbar = (sichtbareStatus ?? new List<Status>()).Select(s => s.ID).ToList();
            var ausgeblendet = StatusRepository.GetStatus(kontaktartID).Select(s => s.ID).Where(id => !sichtbar.Contains(id)).ToList();

            foreach (string tableName in zuordnungstabelle.Values)
            {
                SqlAccessor.Execute($"DELETE FROM [{tableName}_Status] WHERE [{tableName}ID] = {kontaktartID}");

                if (ausgeblendet.Any())
                {
                    SqlAccessor.Execute($"INSERT INTO [{tableName}_Status] ([IDStatus], [{tableName}ID], [LIVP_STATUSSEL]) VALUES "
                        + string.Join(",", ausgeblendet.Select(id => $"({id}, {kontaktartID}, 0)")));
                }
            }
        }
    }
}
