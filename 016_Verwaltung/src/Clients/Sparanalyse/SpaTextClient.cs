/*
 * Implements the spa text client contract over SpaManager: reads all texts, deletes a batch,
 * updates a text, and checks whether texts are in use. The user id captured at construction is
 * sent with both update calls. The schema and ID helpers support creating new rows, and a caller
 * can check that an ID is still free before saving.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL.Entities;
using lanneno.User;
using Verwaltung.Clients.Sparanalyse.Interfaces;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Sparanalyse
{
    public class SpaTextClient : ISparanalyseTextClient<SpaText>
    {
        private readonly long _userId;

        public SpaTextClient()
        {
            _userId = UserProviderService.Instance.GetUserId();
        }

        public List<SpaText> AlleDatenErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<SpaText>>(SpaManager.AlleSpaTexteErmitteln());
        }

        /// <summary>
        /// Every text in the collection is sent in one serialized call.
        /// </summary>
        public void Loeschen(ICollection<SpaText> spaTexte)
        {
            SpaManager.SpaTexteLoeschen(JsonConverter.SerializeToJson(spaTexte));
        }

        public SpaText Aktualisieren(SpaText spaText)
        {
            return JsonConverter.DeserializeToObject<SpaText>(SpaManager.SpaTextAktualisieren(
                JsonConverter.SerializeToJson(spaText), _userId));
        }

        /// <summary>
        /// Unlike Aktualisieren, only the description string and the text id are sent, not a JSON
        /// copy of the whole object.
        /// </summary>
        public SpaText BeschreibungAktualisieren(string beschreibung, int spaTextId)
        {
            return JsonConverter.DeserializeToObject<SpaText>(SpaManager.BeschreibungSpaTextAktualisieren(beschreibung,
                spaTextId, _userId));
        }

        /// <summary>
        /// Returns a single bool for the whole set rather than one value per text.
        /// </summary>
        public bool SpaTexteInVerwendung(IEnumerable<SpaText> spaTexte)
        {
            return SpaManager.SpaTexteInVerwendung(JsonConverter.SerializeToJson(spaTexte));
        }

        public TableSchema TableSchema()
        {
            return JsonConverter.DeserializeToObject<TableSchema>(SpaManager.SpaTexteTableSchema());
        }

        public bool SpaTextIdVorhanden(int id)
        {
            return SpaManager.SpaTextIdVorhanden(id);
        }

        /// <summary>
        /// The next ID comes straight from SpaManager as an int.
        /// </summary>
        public int NaechsteSpaTextIdErmitteln()
        {
            return SpaManager.NaechsteSpaTextIdErmitteln();
        }
    }
}
