/*
 * Manages FirstSaleAnschreiben records. Deleting removes a record together with its rows in three
 * related repositories, and reading fills each record's MailQueuePrioritaet text from its numeric
 * VersandPrioritaet. The constructor passes every repository and the logger through
 * Check4ArgumentNull before storing them. The single-ID Delete wraps its ID in an array and takes
 * the list path.
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.Data.Repositories.Anschreiben;
using lanneno.Data.Repositories.FirstSale.Anschreiben;
using lanneno.Extensions;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Transactions;

namespace lanneno.Data.Services.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenService
    {
        private readonly FirstSaleAnschreibenAnhangRepository firstSaleAnschreibenAnhangRepository;
        private readonly FirstSaleAnschreibenAussteuernRepository firstSaleAnschreibenAussteuernRepository;
        private readonly FirstSaleAnschreibenRepository firstSaleAnschreibenRepository;
        private readonly AnschreibenEmailInhalteRepository anschreibenEmailInhalteRepository;
        private readonly ILogger logger;

        public FirstSaleAnschreibenService(
            FirstSaleAnschreibenAnhangRepository firstSaleAnschreibenAnhangRepository,
            FirstSaleAnschreibenAussteuernRepository firstSaleAnschreibenAussteuernRepository,
            FirstSaleAnschreibenRepository firstSaleAnschreibenRepository,
            AnschreibenEmailInhalteRepository anschreibenEmailInhalteRepository,
            ILogger logger)
        {
            firstSaleAnschreibenAnhangRepository.Check4ArgumentNull(nameof(firstSaleAnschreibenAnhangRepository));
            firstSaleAnschreibenAussteuernRepository.Check4ArgumentNull(nameof(firstSaleAnschreibenAussteuernRepository));
            firstSaleAnschreibenRepository.Check4ArgumentNull(nameof(firstSaleAnschreibenRepository));
            anschreibenEmailInhalteRepository.Check4ArgumentNull(nameof(anschreibenEmailInhalteRepository));
            logger.Check4ArgumentNull(nameof(logger));

            this.firstSaleAnschreibenAnhangRepository = firstSaleAnschreibenAnhangRepository;
            this.firstSaleAnschreibenAussteuernRepository = firstSaleAnschreibenAussteuernRepository;
            this.firstSaleAnschreibenRepository = firstSaleAnschreibenRepository;
            this.anschreibenEmailInhalteRepository = anschreibenEmailInhalteRepository;
            this.logger = logger;
        }

        public void Delete(int idFirstSaleAnschreiben)
        {
            Delete(new int[] { idFirstSaleAnschreiben });
        }

        public void Delete(IEnumerable<int> firstSaleAnschreibenIds)
        {
            firstSaleAnschreibenIds.Check4ArgumentNull(nameof(firstSaleAnschreibenIds));

            // Each ID gets its own TransactionScope, so IDs deleted before a failure stay deleted;
            // only the failing ID's four deletes roll back.
            foreach (var id in firstSaleAnschreibenIds)
            {
                try
                {
                    using (var scope = new TransactionScope())
                    {
                        // The related rows go first and the main FirstSaleAnschreiben row last. If
                        // any call throws, the scope is disposed without Complete, and none of
                        // this ID's deletes are committed.
                        this.anschreibenEmailInhalteRepository.Delete(id);
                        this.firstSaleAnschreibenAnhangRepository.Delete(id);
                        this.firstSaleAnschreibenAussteuernRepository.Delete(id);
                        this.firstSaleAnschreibenRepository.Delete(id);

                        scope.Complete();
                    }
                }
                catch (TransactionAbortedException e)
                {
                    logger.LogError(e, "{message}", e.Message);

                    throw;
                }
            }
        }

        public List<FirstSaleAnschreiben> GetFirstSaleAnschreiben()
        {
            List<FirstSaleAnschreiben> firstSaleAnschreiben = firstSaleAnschreibenRepository.Get();

            // Casts the stored number to VersandPrioritaet and keeps the member's name; a number
            // with no matching member becomes its digits as text.
            firstSaleAnschreiben.ForEach(x => x.MailQueuePrioritaet = ((enums.Anschreiben.VersandPrioritaet)x.VersandPrioritaet).ToString());

            return firstSaleAnschreiben;
        }
    }
}
