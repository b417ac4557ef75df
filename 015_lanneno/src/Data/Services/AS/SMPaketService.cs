using System;
using System.Collections.Generic;
using lanneno.Data.Entities.AS;
using lanneno.Data.Repositories.AS;

namespace lanneno.Data.Services.AS
{
    using SMPaket = lanneno.Data.Entities.AS.SMPaket;
    /// <summary>
    /// Smart-meter packages of a delivery point, only listed and inserted; no validation runs
    /// before the insert.
    /// </summary>
    public class SMPaketService
    {
        private readonly SMPaketRepository _smPaketRepository;

        public SMPaketService(SMPaketRepository smPaketRepository)
        {
            _smPaketRepository = smPaketRepository ?? throw new ArgumentNullException(nameof(smPaketRepository));
        }

        /// <summary>
        /// Gibt alle SM Pakete der Abnahmestelle aus der Datenbank zurück
        /// </summary>
        /// <param name="asid">Die ID der Abnahmestelle</param>
        /// <returns>SM Paket Entities aus der Datenbank</returns>
        public List<SMPaket> SMPaketeErmitteln(long asid)
        {
            // All packages of the delivery point are returned as the repository delivers them.
            return _smPaketRepository.Get(asid);
        }

        /// <summary>
        /// Fügt ein SM Paket in die Datenbank ein.
        /// </summary>
        /// <param name="smPaket">Das SM Paket, das eingefügt werden soll</param>
        /// <returns>Das eingefügte SM Paket</returns>
        public SMPaket SMPaketHinzufuegen(SMPaket smPaket)
        {
            return _smPaketRepository.Insert(smPaket);
        }
    }
}
