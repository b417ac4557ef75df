/*
 * Client access to contract documents of a company (idFirma), their delivery-point assignments and
 * the document types. Every call goes through VerwaltungService. Objects and enum lists are sent
 * as JSON text or int arrays, and responses are deserialized into lists or envelopes. Three
 * independent classes share the same pattern and hold no state.
 */
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.Data.VertragsDokumente;
using lanneno.Extensions;
using System.Collections.Generic;
using System.Linq;
using VertragsDokumentTypEnum = lanneno.enums.VertragsDokumente.VertragsDokumentTyp;

namespace Verwaltung.Clients.VertragsDokumente
{
    /// <summary>
    /// Only reads; the assignments of one contract document come back as a list deserialized from
    /// JSON.
    /// </summary>
    public class VertragsDokumentAsZuordnungClient
    {
        public List<VertragsDokumentAsZuordnung> GetVertragsDokumentAsZuordnungen(int vertragsDokumentID)
        {
            string res = ClientServices.Instance.VerwaltungService.GetVertragsDokumentAsZuordnungen(vertragsDokumentID);
            return JsonConverter.DeserializeToObject<List<VertragsDokumentAsZuordnung>>(res);
        }
    }

    public class VertragsDokumentClient
    {
        /// <summary>
        /// Fire-and-forget call: nothing comes back, so callers must reload the documents to see
        /// the result.
        /// </summary>
        public void AddAGB(long idFirma)
        {
            ClientServices.Instance.VerwaltungService.AddAGB(idFirma);
        }

        public void AddTarifInformationsBlatt(long idFirma)
        {
            ClientServices.Instance.VerwaltungService.AddTarifInformationsBlatt(idFirma);
        }

        public bool ElaVorhanden(long idFirma)
        {
            return ClientServices.Instance.VerwaltungService.ElaVorhanden(idFirma);
        }

        public List<VertragsDokument> GetVertragsDokumente(long idFirma)
        {
            string res = ClientServices.Instance.VerwaltungService.GetVertragsDokumente(idFirma);
            return JsonConverter.DeserializeToObject<List<VertragsDokument>>(res);
        }

        public List<VertragsDokument> GetVertragsDokumenteWithDokumentTypIDs(long idFirma, VertragsDokumentTypEnum[] vertragsDokumentTypen)
        {
            // The array is checked with Check4ArgumentNull before Select would dereference it.
            vertragsDokumentTypen.Check4ArgumentNull(nameof(vertragsDokumentTypen));
            // Each enum member is cast to its underlying int, keeping order and duplicates; for
            // example two enum values become an int array of length two with their numeric values.
            int[] vertragsDokumentTypIDs = vertragsDokumentTypen.Select(v => (int)v).ToArray();
            string res = ClientServices.Instance.VerwaltungService.GetVertragsDokumenteWithDokumentTypIDs(idFirma, vertragsDokumentTypIDs);
            return JsonConverter.DeserializeToObject<List<VertragsDokument>>(res);
        }

        /// <summary>
        /// vertragsDokumentID may be null and is passed on unchanged; the envelope content is
        /// decided by the service.
        /// </summary>
        public VertragsDokumentEnvelope GetVertragsDokumentEnvelope(int? vertragsDokumentID, long idFirma)
        {
            string res = ClientServices.Instance.VerwaltungService.GetVertragsDokumentEnvelope(vertragsDokumentID, idFirma);
            return (JsonConverter.DeserializeToObject<VertragsDokumentEnvelope>(res));
        }

        public void Save(VertragsDokumentEnvelope vertragsDokumentEnvelope)
        {
            // The envelope is checked with Check4ArgumentNull before it is serialized and sent.
            vertragsDokumentEnvelope.Check4ArgumentNull(nameof(vertragsDokumentEnvelope));
            // The whole envelope is sent as a single JSON string to SaveEnvelope; no result comes
            // back.
            string envelopeString = JsonConverter.SerializeToJson(vertragsDokumentEnvelope, false);
            ClientServices.Instance.VerwaltungService.SaveEnvelope(envelopeString);
        }

        public bool VertragsDokumentVorhanden(long idFirma)
        {
            return ClientServices.Instance.VerwaltungService.VertragsDokumentVorhanden(idFirma);
        }
    }

    public class VertragsDokumentTypClient
    {
        public List<VertragsDokumentTyp> GetVertragsDokumentTypen()
        {
            string res = ClientServices.Instance.VerwaltungService.GetVertragsDokumentTypen();
            return JsonConverter.DeserializeToObject<List<VertragsDokumentTyp>>(res);
        }
    }
}
