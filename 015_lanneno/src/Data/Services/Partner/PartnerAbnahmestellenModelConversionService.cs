/*
 * Turns uploaded partner delivery point models into entities tagged with the upload session ID,
 * yielding them lazily one at a time.
 */
using lanneno.Data.Entities.Partner;
using System;
using System.Collections.Generic;
using lanneno.Data.Models.Partner;
using PartnerAbnahmestelle = lanneno.Data.Entities.Partner.PartnerAbnahmestelle;

namespace lanneno.Data.Services.Partner
{
    public class PartnerAbnahmestellenModelConversionService
    {
        public IEnumerable<PartnerAbnahmestelle> ConvertModelsToEntities(IEnumerable<lanneno.Data.Models.Partner.PartnerAbnahmestelle> models, int partnerUploadSessionID)
        {
            foreach (var model in models)
            {
                yield return ConvertModelToEntity(model, partnerUploadSessionID);
            }
        }

        private PartnerAbnahmestelle ConvertModelToEntity(lanneno.Data.Models.Partner.PartnerAbnahmestelle model, int partnerUploadSessionID)
        {
            // Every nullable model field except Lieferende is read with .Value, so a missing value
            // throws InvalidOperationException during enumeration. GueltigVon is taken at
            // conversion time and GueltigBis is left open at DateTime.MaxValue. Because conversion
            // is deferred, entities of one batch can carry slightly different GueltigVon values.
            return new PartnerAbnahmestelle
            {
                PartnerUploadSessionID = partnerUploadSessionID,
                ASID = model.ASID.Value,
                Verbrauch = model.Verbrauch.Value,
                Aufschlag = model.Aufschlag.Value,
                Lieferbeginn = model.Lieferbeginn.Value,
                Lieferende = model.Lieferende,
                GueltigVon = DateTime.Now,
                GueltigBis = DateTime.MaxValue,
                AbrechnungszeitraumVon = model.AbrechnungszeitraumVon.Value,
                AbrechnungszeitraumBis = model.AbrechnungszeitraumBis.Value,
                Bilanzierungsart = (int) model.Bilanzierungsart.Value,
                Partner = (byte)model.Partner.Value,
                Abrechnungstyp = (byte)model.Abrechnungstyp.Value
            };
        }
    }
}
