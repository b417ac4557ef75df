/*
 * Stores a list of commission routing import rows, inserting or updating each through the
 * repository. It returns the same list instance it was given.
 */
using lanneno.Data.Entities.Provisionslauf;
using lanneno.Data.Repositories.Provisionslauf;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Provisionslauf
{
    public class ProvisionslaufService
    {
        private readonly ProvisionAussteuerungImportRepository _provisionAussteuerungImportRepository;

        public ProvisionslaufService(ProvisionAussteuerungImportRepository provisionAussteuerungImportRepository)
        {
            // A null repository throws an ArgumentNullException that carries no parameter name.
            _provisionAussteuerungImportRepository = provisionAussteuerungImportRepository
                                                     ?? throw new ArgumentNullException();
        }

        public List<ProvisionAussteuerungImport> ProvisionAussteuerungImportSpeichern(List<ProvisionAussteuerungImport> provisionAussteuerungImportList)
        {
            foreach (var item in provisionAussteuerungImportList)
            {
                // An ID of 0 marks a row not yet stored and leads to Insert. Any other ID leads to
                // Update.
                if (item.ProvisionAussteuerungImportID == 0)
                {
                    _provisionAussteuerungImportRepository.Insert(item);
                }
                else
                {
                    _provisionAussteuerungImportRepository.Update(item);
                }
            }

            return provisionAussteuerungImportList;
        }
    }
}
