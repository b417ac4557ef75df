/*
 * Exposes the gas market areas held by the market area repository as a list, and the constructor
 * rejects a null repository.
 */
using lanneno.Data.Repositories.Marktgebiet;
using lanneno.Data.Entities.Marktgebiet;
using System.Collections.Generic;

namespace lanneno.Data.Services.Marktgebiet
{
    public class GasMarktgebietService
    {
        private readonly MarktgebietRepository _marktgebietRepository;

        public GasMarktgebietService(MarktgebietRepository marktgebietRepository)
        {
            _marktgebietRepository = marktgebietRepository ?? throw new System.ArgumentNullException(nameof(marktgebietRepository));
        }

        /// <summary>
        /// 2.58 ERS0040
        /// Gibt eine Liste aller freigegebenen Gasmarktgebiete aus der GasMarktgebieteTabelle zurück.
        /// </summary>
        public List<GasMarktgebiete> GasMarktgebieteErmitteln()
        {
            // The repository result is returned unchanged, so any restriction to released areas
            // happens inside its Get.
            return _marktgebietRepository.Get();
        }
    }
}
