/*
 * Loads partner delivery point records valid at a given time, optionally filtered by billing type.
 * Without a billing type, the results are reduced to one record per ASID.
 */
using lanneno.Data.Entities.Partner;
using System.Collections.Generic;
using System.Linq;
using System;
using lanneno.Data.Repositories.Partner;

namespace lanneno.Data.Services.Partner
{
    public class PartnerAbnahmestellenInformationenService
    {
        private readonly PartnerAbnahmestelleRepository _partnerAbnahmestelleRepository;

        public PartnerAbnahmestellenInformationenService(PartnerAbnahmestelleRepository partnerAbnahmestelleRepository)
        {
            _partnerAbnahmestelleRepository = partnerAbnahmestelleRepository;
        }

        public IEnumerable<PartnerAbnahmestelle> GetPartnerAbnahmestellenInformationen(DateTime validityTimestamp, byte? abrechnungstyp)
        {
            var partnerAbnahmestellen = _partnerAbnahmestelleRepository.Get(validityTimestamp, abrechnungstyp);

            // With no billing type, each ASID keeps only its record with the highest
            // Abrechnungstyp. For example, records of types 1 and 2 for ASID 7 leave just the type
            // 2 record.
            if (abrechnungstyp == null)
            {
                return GetAllPartnerAbnahmestellenDistinctOnASIDFirst(partnerAbnahmestellen);
            }

            return partnerAbnahmestellen;
        }

        private IEnumerable<PartnerAbnahmestelle> GetAllPartnerAbnahmestellenDistinctOnASIDFirst(
            IEnumerable<PartnerAbnahmestelle> abnahmestellen)
        {
            // Grouping and selection run lazily, only when the caller enumerates the result.
            foreach (var grouping in abnahmestellen.GroupBy(p => p.ASID))
            {
                yield return grouping.OrderByDescending(abnahmestelle => abnahmestelle.Abrechnungstyp).First();
            }
        }
    }
}
