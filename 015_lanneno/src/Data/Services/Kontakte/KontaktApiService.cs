/*
 * Wraps the contact API clients so callers can read contacts, create them, download contact
 * documents and delete contacts using local entity types. Each public method maps a local object
 * to an API request with the injected mapper, calls a client taken from HttpClientProvider, and
 * maps or inspects the reply. The creation methods taking a Kontakt turn the reply into a list of
 * error messages and, when that list is empty, write the new id back onto the passed contact. The
 * user id given at construction is recorded as creator or editor in some requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Views.Kontakte;
using Lanneno.Kontakt.Api.Client;
using Lanneno.Kontakt.Api.Model.Models;
using lanneno.enums.Kontakt;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Provider;
using MapsterMapper;
using Microsoft.Extensions.Logging;
using DokumentResultView = lanneno.Data.Entities.Kontakt.DokumentResultView;
using Kontakt = lanneno.Data.Entities.Kontakt.Kontakt;
using KontaktEmail = lanneno.Data.Entities.Kontakt.KontaktEmail;

namespace lanneno.Data.Services.Kontakte
{
    using Kontakt = lanneno.Data.Entities.Kontakt.Kontakt;
    public class KontaktApiService
    {
        /// <summary>
        /// Acting user, written into AngelegtVon by KontaktErstellenIntern and into BearbeitetVon
        /// by KontaktLoeschenIntern.
        /// </summary>
        private readonly long _userId;
        private readonly IMapper _mapper;
        private readonly ILogger<KontaktApiService> _logger;
        private readonly KontaktClient _kontaktClient;
        private readonly GeschaeftspartnerKontaktClient _geschaeftspartnerKontaktClient;

        public KontaktApiService(IMapper mapper, long userId)
        {
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _logger = ServiceFactory.LoggerFactory.CreateLogger<KontaktApiService>();
            _userId = userId;

            // Clients are read from the static provider once, at construction.
            _kontaktClient = HttpClientProvider.KontaktClient;
            _geschaeftspartnerKontaktClient = HttpClientProvider.GeschaeftspartnerKontaktClient;
        }

        /// <summary>
        /// A reply that is not Success yields default (null) after each error message is logged as
        /// a warning; nothing is thrown.
        /// </summary>
        public async Task<Kontakt> GetKontakt(long kontaktID)
        {
            Kontakt kontakt = default;
            var result = await _kontaktClient.GetKontaktByIdAsync(kontaktID);
            if (result.Success == Lanneno.Kontakt.Api.Model.SuccessResult.Success)
            {
                kontakt = _mapper.Map<Kontakt>(result.KontaktItem);
            }
            else
            {
                foreach (var errorMessage in result.ErrorMessages)
                {
                    _logger.LogWarning(errorMessage);
                }
            }

            return kontakt;
        }

        /// <summary>
        /// The argument check runs in this non-async method, so any exception it throws surfaces at
        /// the call rather than inside the returned task.
        /// </summary>
        public Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktErstellen(Lanneno.Kontakt.Api.Model.KontaktAnlageItem kontaktAnlageItem)
        {
            kontaktAnlageItem.Check4ArgumentNull(nameof(kontaktAnlageItem));
            return KontaktErstellenIntern(kontaktAnlageItem);
        }

        /// <summary>
        /// Unlike the API-item overload, this path does not set AngelegtVon. An empty returned list
        /// means success.
        /// </summary>
        public async Task<List<string>> KontaktErstellen(Kontakt kontakt)
        {
            kontakt.Check4ArgumentNull(nameof(kontakt));
            var kontaktAnlageItem = _mapper.Map<Lanneno.Kontakt.Api.Model.KontaktAnlageItem>(kontakt);

            var result = await _kontaktClient.KontaktAnlegenAsync(kontaktAnlageItem);
            var errorMessages = GetErrorMessages(result);

            // The id is copied only when GetErrorMessages found nothing, which also guarantees
            // result is not null here.
            if (!errorMessages.Any())
            {
                kontakt.ID = result.KontaktItem.KontaktId;
            }

            return errorMessages.ToList();
        }

        public async Task<List<string>> GeschaeftspartnerKontaktErstellen(Kontakt kontakt, int geschaeftspartnerID)
        {
            kontakt.Check4ArgumentNull(nameof(kontakt));
            var kontaktAnlageItem = _mapper.Map<GeschaeftspartnerAnlageKontaktItem>(kontakt);
            // Set after mapping, so it overrides whatever value the mapper produced for this
            // property.
            kontaktAnlageItem.GeschaeftspartnerId = geschaeftspartnerID;

            // One call both creates the partner contact and uploads its documents.
            var result = await _geschaeftspartnerKontaktClient.GeschaeftspartnerKontaktAnlegenUndDokumenteHochladenAsync(kontaktAnlageItem);
            var errorMessages = GetErrorMessages(result);

            if (!errorMessages.Any())
            {
                kontakt.ID = result.KontaktItem.KontaktId;
            }

            return errorMessages.ToList();
        }

        /// <summary>
        /// The reply is mapped without checking any success flag.
        /// </summary>
        public async Task<DokumentResultView> DownloadKontaktDokument(long kontaktDocID)
        {
            var kontaktDok = await HttpClientProvider.KontaktFileManagementClient.KontaktDokumentHerunterladenAsync(new Lanneno.Kontakt.Api.Model.KontaktDokumentHerunterladenRequestBody
            {
                KontaktDokumentId = kontaktDocID
            });

            return _mapper.Map<DokumentResultView>(kontaktDok);
        }

        /// <summary>
        /// Same eager-check pattern as KontaktErstellen, before delegating to the async worker.
        /// </summary>
        public Task<KontaktLoeschenResultView> KontaktLoeschen(long[] kontaktIds, KontaktTyp typ, CancellationToken cancellationToken = default)
        {
            kontaktIds.Check4ArgumentNull(nameof(kontaktIds));
            typ.Check4ArgumentNull(nameof(typ));

            return KontaktLoeschenIntern(kontaktIds, typ, cancellationToken);
        }

        private async Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktErstellenIntern(Lanneno.Kontakt.Api.Model.KontaktAnlageItem kontaktAnlageItem)
        {
            kontaktAnlageItem.AngelegtVon = _userId;
            return await _kontaktClient.KontaktAnlegenAsync(kontaktAnlageItem);
        }

        private async Task<KontaktLoeschenResultView> KontaktLoeschenIntern(long[] kontaktIds, KontaktTyp typ, CancellationToken cancellationToken = default)
        {
            var requestBody = new Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody
            {
                BearbeitetVon = _userId,
                KontaktIds = kontaktIds
            };

            Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem result;
            // The type picks the client: Geschaeftspartner goes to the partner client, Firma to
            // the contact client, and any other value throws UnhandledEnumValueException.
            switch (typ)
            {
                case KontaktTyp.Geschaeftspartner:
                    result = await _geschaeftspartnerKontaktClient.LoeschenAsync(requestBody, cancellationToken);
                    break;
                case KontaktTyp.Firma:
                    result = await _kontaktClient.LoeschenAsync(requestBody, cancellationToken);
                    break;
                default: throw new UnhandledEnumValueException(typ);
            }

            return _mapper.Map<KontaktLoeschenResultView>(result);
        }

        /// <summary>
        /// A null reply gives one fixed message and a Failure reply gives the server's messages.
        /// Any other Success value counts as success and yields an empty sequence, so a reply that
        /// is neither Success nor Failure lets the caller read KontaktItem.
        /// </summary>
        private IEnumerable<string> GetErrorMessages(Lanneno.Kontakt.Api.Model.KontaktItemResult result)
        {
            if (result == null || result.Success == Lanneno.Kontakt.Api.Model.SuccessResult.Failure)
            {
                if(result == null) return new List<string>{"Kontaktklient hat keine Instanz zurückgegeben!"};
                return result.ErrorMessages;
            }


            return Enumerable.Empty<string>();
        }
    }
}
