/*
 * Reads and maintains the rounding rules for insured amounts, mapping API rows to
 * RisikoVersicherung with the shared Mapster configuration. Get and GetHistory differ only in the
 * arguments they pass to the API, and both sort the rows the same way. Both treat a 404 as an
 * empty result. Validate and SaveRisikoVersicherung branch on isNewRow: a new row is checked and
 * then created, while an existing row skips validation and is set inactive rather than edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lanneno.Api.Model.Models.Risiko;
using Lanneno.Api.Model.Requests.RisikoKonfiguration;
using Lanneno.Api.Rest.Client;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Mathematics;
using Mapster;
using Verwaltung.Mapping;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Risikomanagement
{
    public class RisikoVersicherungClient : IRisikoKonfigurationClient<RisikoVersicherung>
    {
        private readonly MapsterMapper.IMapper _mapper;

        public RisikoVersicherungClient() =>
            _mapper = MapperClientFactory.Mapper;

        public List<RisikoVersicherung> Get()
        {
            try
            {
                // Adapt uses _mapper.Config so the same mapping rules apply as elsewhere. The rows
                // are ordered by service provider, then amount-from, then valid-from; two rows
                // with the same provider and amount end up in valid-from order.
                return ApiClient.VersicherungsbetragRundung_GetVersicherungsbetragRundungen(DateTime.Now, false, null).Adapt<List<RisikoVersicherung>>(_mapper.Config)
                    .OrderBy(x => x.DienstleisterID).ThenBy(x => x.RisikoBetragVon).ThenBy(x => x.GueltigVon)
                    .ToList();
            }
            catch (ApiException apiException)
            {
                // A 404 means no rows and yields an empty list; any other status is rethrown with
                // a bare throw, which keeps the original stack trace.
                if (apiException.StatusCode == 404)
                    return new List<RisikoVersicherung>();

                throw;
            }
        }

        public List<RisikoVersicherung> GetHistory()
        {
            try
            {
                // Passes no date and true as the third argument, in contrast to the current-state
                // query in Get.
                return ApiClient.VersicherungsbetragRundung_GetVersicherungsbetragRundungen(null, null, true).Adapt<List<RisikoVersicherung>>(_mapper.Config)
                    .OrderBy(x => x.DienstleisterID).ThenBy(x => x.RisikoBetragVon).ThenBy(x => x.GueltigVon)
                    .ToList();
            }
            catch (ApiException apiException)
            {
                if (apiException.StatusCode == 404)
                    return new List<RisikoVersicherung>();

                throw;
            }
        }

        /// <summary>
        /// Only new rows go to the server validation; for existing rows the result is always an
        /// empty error list.
        /// </summary>
        public List<string> Validate(VersicherungsbetragRundung model, bool isNewRow)
        {
            if (isNewRow)
            {
                var validateRequest = new CreateVersicherungsbetragRundungRequest()
                {
                    VersicherungsbetragRundung = model
                };

                return ApiClient.VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundung(validateRequest).ErrorMessages;
            }

            return new List<string>();
        }

        public (bool success, string errorMessage) SaveRisikoVersicherung(VersicherungsbetragRundung request, bool isNewRow)
        {
            try
            {
                if (isNewRow)
                {
                    var createRequest = new CreateVersicherungsbetragRundungRequest()
                    {
                        VersicherungsbetragRundung = request,
                    };

                    ApiClient.VersicherungsbetragRundung_CreateVersicherungsbetragRundung(createRequest);
                }
                else
                {
                    // An existing row is not updated: only its PrimaryKeyID is sent to mark it
                    // inactive, so other changed fields in the model are not transmitted.
                    ApiClient.VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktiv(request.PrimaryKeyID);
                }

                return (true, "");
            }
            catch (ApiException apiException)
            {
                // Only ApiException is turned into a failure tuple carrying its message; any other
                // exception propagates to the caller.
                return (false, apiException.Message);
            }
        }
    }
}
