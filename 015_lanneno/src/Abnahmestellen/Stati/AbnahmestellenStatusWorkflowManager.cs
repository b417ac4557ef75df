/*
 * Works out which statuses a site may move to next for one product. It keeps the status list
 * entries whose ID appears as a successor of the current status in the workflow list. Changing
 * ASStatusID recomputes the list.
 */
using lanneno.Data.Entities.AS;
using lanneno.Data.Repositories.AS;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Abnahmestellen.Stati
{
    public class AbnahmestellenStatusWorkflowManager
    {
        private readonly enumProduct _produktTyp;

        private int _asStatusID;

        private List<AbnahmestellenStatus> _verfügbareStati;

        public AbnahmestellenStatusWorkflowManager(enumProduct produktTyp, int statusID)
        {
            _produktTyp = produktTyp;
            _asStatusID = statusID;
            // Loading in the constructor means VerfügbareStati is set before any caller reads it.
            LoadVerfügbareStati();
        }

        private void LoadVerfügbareStati()
        {
            var stati = ASRepository.Current.GetStati((Produkttyp)_produktTyp, false);
            var workflows = ASRepository.Current.GetWorkflowList(_produktTyp)
                .Where(item => item.ASStatusIDCurrent == _asStatusID)
                .ToList();

            var nextStatuses = workflows.Select(item => item.ASStatusIDNext).ToList();

            // The result keeps the order of the status list, not of the workflow entries, and a
            // successor listed twice still appears once.
            _verfügbareStati = stati
                .Where(item => nextStatuses.Contains(item.ASStatusID))
                .ToList();
        }

        public enumProduct ProduktTyp => _produktTyp;

        public int ASStatusID
        {
            get
            {
                return _asStatusID;
            }
            set
            {
                _asStatusID = value;
                // Every assignment reloads from the repository, even when the value is unchanged.
                LoadVerfügbareStati();
            }
        }

        public List<AbnahmestellenStatus> VerfügbareStati => _verfügbareStati;
    }
}
