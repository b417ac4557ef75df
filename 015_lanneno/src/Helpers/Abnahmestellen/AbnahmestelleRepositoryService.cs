using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Services.Abnahmestellen.Views;
using lanneno.Data.Services.History;
using lanneno.Exceptions;
using lanneno.Tarifzusatz;
using lanneno.User;
using Microsoft.Extensions.Logging;

namespace lanneno.Data.Services.Abnahmestellen
{
    /// <summary>
    /// Service over the delivery-point repository: reads and adds delivery points of any product,
    /// and sets the "e-mail on contractual implementation" flag with a history entry.
    /// </summary>
    public class AbnahmestelleRepositoryService
    {
        private readonly IASRepository _asRepository;
        private readonly ITarifzusatzClient _tarifzusatzClient;
        private readonly HistoryService _historyService;
        private readonly ILogger _logger;

        public AbnahmestelleRepositoryService(IASRepository asRepository, ITarifzusatzClient tarifzusatzClient, ILogger logger)
            : this(asRepository, tarifzusatzClient, null, logger)
        {
        }

        public AbnahmestelleRepositoryService(IASRepository asRepository, ITarifzusatzClient tarifzusatzClient, HistoryService historyService, ILogger logger)
        {
            _asRepository = asRepository ?? throw new ArgumentNullException(nameof(asRepository));
            _tarifzusatzClient = tarifzusatzClient;
            _historyService = historyService;
            _logger = logger;
        }

        /// <summary>
        /// The members that IASRepository does not declare are taken from the concrete repository.
        /// </summary>
        private ASRepository Repository => _asRepository as ASRepository ?? ASRepository.Current;

        /// <summary>
        /// Table of a product's delivery points, e.g. "as_strom" for electricity.
        /// </summary>
        public static string GetTableNameForProdukt(enumProduct produkt)
        {
            switch (produkt)
            {
                case enumProduct.Strom:
                    return "as_strom";
                case enumProduct.Gas:
                    return "AS_Gas";
                case enumProduct.SmartMeter:
                    return "as_smartmeter";
                case enumProduct.eTankstelle:
                    return "as_etankstelle";
                default:
                    throw new UnhandledEnumValueException(produkt);
            }
        }

        public T Get<T>(long asId) where T : class, IAbnahmestelle
        {
            return _asRepository.Get<T>(asId);
        }

        public void AbnahmestelleHinzufuegen(IAbnahmestelle abnahmestelle)
        {
            Repository.Insert(abnahmestelle);
        }

        /// <summary>
        /// IDs of the firm's delivery points of the product whose status is none of the given ones.
        /// </summary>
        public List<long> GetFirmaASStatusNotIn(long idFirma, enumProduct produkt, IEnumerable<lanneno.enums.AS.AbnahmestellenStatus> statusNotIn)
        {
            return _asRepository.Get(idFirma, produkt, statusNotIn);
        }

        public List<long> GetAbnahmestellenIds(IEnumerable<enumProduct> produkte, IEnumerable<enumKundenStatus> kundenStatus)
        {
            return _asRepository.GetAbnahmestellenIds(produkte, kundenStatus);
        }

        /// <summary>
        /// Spa types of the comma-separated delivery points, read from the product's table.
        /// </summary>
        public List<int> GetSpaTypen(string asIDs, enumProduct produkt)
        {
            return Repository.GetSpaTyp(asIDs, GetTableNameForProdukt(produkt));
        }

        public List<AbnahmestelleJahresverbrauchGueltigkeit> GetAbnahmestelleJahresverbrauchGueltigkeit(IReadOnlyCollection<long> asids, IReadOnlyCollection<int> abnahmestellenStatus, DateTime von, DateTime bis)
        {
            return _asRepository.GetAbnahmestelleJahresverbrauchGueltigkeit(asids, abnahmestellenStatus, von, bis);
        }

        /// <summary>
        /// Sets the flag; when it changes, a history entry of type 43 (flag change) is written for
        /// the firm with the AS-ID as reference, as the contract workflow does.
        /// </summary>
        public void UpdateAndSetHistoryEMailVertraglicheUmsetzung(bool aktiv, long asId, enumProduct produkt)
        {
            var tableName = GetTableNameForProdukt(produkt);
            var bisher = Repository.GetEMailVertraglicheUmsetzungKennzeichen(tableName, asId);
            Repository.UpdateEMailVertraglicheUmsetzung(tableName, asId, aktiv);

            if (bisher == aktiv || _historyService == null)
                return;

            var zuordnung = Repository.GetFirmenIDs(new[] { asId }).FirstOrDefault();
            var emailVersand = aktiv ? "Email-Versand war angekreuzt" : "Email-Versand war nicht angekreuzt";
            _historyService.Insert(zuordnung?.IDFirma, "Abnahmestelle Erstellung/Aktualisierung: " + emailVersand,
                43, UserProviderService.Instance?.GetUserId(), "", asId.ToString());
        }
    }
}
