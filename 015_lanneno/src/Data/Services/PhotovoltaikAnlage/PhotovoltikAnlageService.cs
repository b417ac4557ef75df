/*
 * Stamps audit fields on a PV system record, validates it and hands it to the repository for
 * saving. Lookups by reference ID and reference type go straight to the same repository, which the
 * constructor requires to be non-null.
 */
using lanneno.Data.Entities.PVAnlage;
using lanneno.Data.Repositories.PVAnlage;
using lanneno.Data.Validation.PhotovoltaikAnlage;
using FluentValidation;
using System;

namespace lanneno.Data.Services.PhotovoltaikAnlage
{
    public class PhotovoltikAnlageService
    {
        private readonly PVAnlageRepository _photovoltikRepository;

        public PhotovoltikAnlageService(PVAnlageRepository photovoltikRepository)
        {
            _photovoltikRepository = photovoltikRepository ?? throw new ArgumentNullException(nameof(photovoltikRepository));
        }


        public PVAnlageInfo GetByRefIDAndRefType(long refID, int refType)
        {
            return _photovoltikRepository.GetByRefIDAndRefType(refID, refType);
        }

        public PVAnlageInfo Save(PVAnlageInfo pVAnlage, long userID, PhotovoltikAnlageValidator pVAnlagealidator)
        {
            DateTime now = System.DateTime.Now;
            pVAnlage.DateChanged = now;
            pVAnlage.UserChanged = userID;
            // An ID of 0 marks a record not yet stored, so only then are the creation fields set,
            // using the same timestamp as the change fields.
            if (pVAnlage.ID == 0)
            {
                pVAnlage.DateCreated = now;
                pVAnlage.UserCreated = userID;
            }
            // Validation runs after the stamps are set, so the rules see them. A failing rule
            // throws, and nothing is saved.
            pVAnlagealidator.ValidateAndThrow(pVAnlage);

            return _photovoltikRepository.Save(pVAnlage);
        }
    }
}
