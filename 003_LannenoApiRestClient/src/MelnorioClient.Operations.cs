using System;
using System.Threading;
using System.Threading.Tasks;

namespace Lanneno.Api.Rest.Client {
    /// <summary>
    /// The IMelnorioClient operations not written out in MelnorioClient.cs. Each has the three
    /// forms the interface declares: async without a token (CancellationToken.None), blocking
    /// (run on the thread pool and waited for, so ApiException surfaces unwrapped) and async with
    /// a token, which hands method, route, query values and body to SendAsync. Routes follow the
    /// rule in ROUTES.md.
    /// </summary>
    public partial class MelnorioClient
    {
        public virtual System.Threading.Tasks.Task Abnahmestelle_UmschreibenAsync(Lanneno.Api.Model.Requests.Abnahmestelle.UmschreibenRequest request)
        {
            return Abnahmestelle_UmschreibenAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void Abnahmestelle_Umschreiben(Lanneno.Api.Model.Requests.Abnahmestelle.UmschreibenRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await Abnahmestelle_UmschreibenAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Abnahmestelle_UmschreibenAsync(Lanneno.Api.Model.Requests.Abnahmestelle.UmschreibenRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Abnahmestelle/Umschreiben", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Abnahmestelle_BankdatenLoeschenAsync(System.Nullable<long> aSID, System.Nullable<int> produktID)
        {
            return Abnahmestelle_BankdatenLoeschenAsync(aSID, produktID, System.Threading.CancellationToken.None);
        }
        public virtual void Abnahmestelle_BankdatenLoeschen(System.Nullable<long> aSID, System.Nullable<int> produktID)
        {
            System.Threading.Tasks.Task.Run(async () => await Abnahmestelle_BankdatenLoeschenAsync(aSID, produktID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Abnahmestelle_BankdatenLoeschenAsync(System.Nullable<long> aSID, System.Nullable<int> produktID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("GET", "api/Abnahmestelle/BankdatenLoeschen", new (string, object)[] { ("aSID", aSID), ("produktID", produktID) }, null, false, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> Abnahmestelle_AbnahmestelleExistiertAsync(System.Nullable<long> firmaID, System.Nullable<long> aSID, System.Nullable<bool> isDeleted)
        {
            return Abnahmestelle_AbnahmestelleExistiertAsync(firmaID, aSID, isDeleted, System.Threading.CancellationToken.None);
        }
        public virtual bool Abnahmestelle_AbnahmestelleExistiert(System.Nullable<long> firmaID, System.Nullable<long> aSID, System.Nullable<bool> isDeleted)
        {
            return System.Threading.Tasks.Task.Run(async () => await Abnahmestelle_AbnahmestelleExistiertAsync(firmaID, aSID, isDeleted, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> Abnahmestelle_AbnahmestelleExistiertAsync(System.Nullable<long> firmaID, System.Nullable<long> aSID, System.Nullable<bool> isDeleted, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("GET", "api/Abnahmestelle/AbnahmestelleExistiert", new (string, object)[] { ("firmaID", firmaID), ("aSID", aSID), ("isDeleted", isDeleted) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.InsertAbnahmestelleHandlingFeeRequest request)
        {
            return AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.InsertAbnahmestelleHandlingFeeRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.InsertAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>("POST", "api/AbnahmestelleHandlingFee/InsertAbnahmestelleHandlingFee", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.UpdateAbnahmestelleHandlingFeeRequest request)
        {
            return AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.UpdateAbnahmestelleHandlingFeeRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.UpdateAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>("POST", "api/AbnahmestelleHandlingFee/UpdateAbnahmestelleHandlingFee", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request)
        {
            return AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>("POST", "api/AbnahmestelleHandlingFee/GetGueltigeAbnahmestelleHandlingFee", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>> AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFeesAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request)
        {
            return AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFeesAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFees(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFeesAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>> AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFeesAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>>("POST", "api/AbnahmestelleHandlingFee/GetAbnahmestelleHandlingFees", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.DeleteAbnahmestelleHandlingFeeRequest request)
        {
            return AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.DeleteAbnahmestelleHandlingFeeRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFeeAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.DeleteAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/AbnahmestelleHandlingFee/DeleteAbnahmestelleHandlingFee", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.InsertAbnahmestelleRisikoZuschlagRequest request)
        {
            return AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.InsertAbnahmestelleRisikoZuschlagRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.InsertAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>("POST", "api/AbnahmestelleRisikoZuschlag/InsertAbnahmestelleRisikoZuschlag", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.UpdateAbnahmestelleRisikoZuschlagRequest request)
        {
            return AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.UpdateAbnahmestelleRisikoZuschlagRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.UpdateAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>("POST", "api/AbnahmestelleRisikoZuschlag/UpdateAbnahmestelleRisikoZuschlag", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request)
        {
            return AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>("POST", "api/AbnahmestelleRisikoZuschlag/GetGueltigenAbnahmestelleRisikoZuschlag", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>> AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaegeAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request)
        {
            return AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaegeAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaege(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaegeAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>> AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaegeAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>>("POST", "api/AbnahmestelleRisikoZuschlag/GetAbnahmestelleRisikoZuschlaege", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.DeleteAbnahmestelleRisikoZuschlagRequest request)
        {
            return AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.DeleteAbnahmestelleRisikoZuschlagRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlagAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.DeleteAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/AbnahmestelleRisikoZuschlag/DeleteAbnahmestelleRisikoZuschlag", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Adresse.Landkennzeichen>> Adresse_GetLaenderkennzeichenAsync()
        {
            return Adresse_GetLaenderkennzeichenAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Adresse.Landkennzeichen> Adresse_GetLaenderkennzeichen()
        {
            return System.Threading.Tasks.Task.Run(async () => await Adresse_GetLaenderkennzeichenAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Adresse.Landkennzeichen>> Adresse_GetLaenderkennzeichenAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Adresse.Landkennzeichen>>("GET", "api/Adresse/GetLaenderkennzeichen", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Adressenquelle.Adressenquelle>> Adressenquelle_GetAsync()
        {
            return Adressenquelle_GetAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.Adressenquelle.Adressenquelle> Adressenquelle_Get()
        {
            return System.Threading.Tasks.Task.Run(async () => await Adressenquelle_GetAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Adressenquelle.Adressenquelle>> Adressenquelle_GetAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Adressenquelle.Adressenquelle>>("GET", "api/Adressenquelle/Get", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Ansprechpartner_UpdateAsync(long ansprechpartnerId, Lanneno.Api.Model.Requests.Ansprechpartner.UpdateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return Ansprechpartner_UpdateAsync(ansprechpartnerId, ansprechpartnerRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse Ansprechpartner_Update(long ansprechpartnerId, Lanneno.Api.Model.Requests.Ansprechpartner.UpdateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Ansprechpartner_UpdateAsync(ansprechpartnerId, ansprechpartnerRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Ansprechpartner_UpdateAsync(long ansprechpartnerId, Lanneno.Api.Model.Requests.Ansprechpartner.UpdateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("POST", "api/Ansprechpartner/Update", new (string, object)[] { ("ansprechpartnerId", ansprechpartnerId) }, ansprechpartnerRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Views.FirstSale.AufschlagView>> Aufschlag_FirstSaleAufschlaegeAsync(System.Nullable<long> asid)
        {
            return Aufschlag_FirstSaleAufschlaegeAsync(asid, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Views.FirstSale.AufschlagView> Aufschlag_FirstSaleAufschlaege(System.Nullable<long> asid)
        {
            return System.Threading.Tasks.Task.Run(async () => await Aufschlag_FirstSaleAufschlaegeAsync(asid, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Views.FirstSale.AufschlagView>> Aufschlag_FirstSaleAufschlaegeAsync(System.Nullable<long> asid, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Views.FirstSale.AufschlagView>>("GET", "api/Aufschlag/FirstSaleAufschlaege", new (string, object)[] { ("asid", asid) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Abnahmestellen.Aufschlaege.AufschlagResult> Aufschlag_InsertUpdateAufschlaegeAsync(lanneno.Data.Models.Aufschlag.UpdateAufschlag updateAufschlag)
        {
            return Aufschlag_InsertUpdateAufschlaegeAsync(updateAufschlag, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Abnahmestellen.Aufschlaege.AufschlagResult Aufschlag_InsertUpdateAufschlaege(lanneno.Data.Models.Aufschlag.UpdateAufschlag updateAufschlag)
        {
            return System.Threading.Tasks.Task.Run(async () => await Aufschlag_InsertUpdateAufschlaegeAsync(updateAufschlag, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Abnahmestellen.Aufschlaege.AufschlagResult> Aufschlag_InsertUpdateAufschlaegeAsync(lanneno.Data.Models.Aufschlag.UpdateAufschlag updateAufschlag, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Abnahmestellen.Aufschlaege.AufschlagResult>("POST", "api/Aufschlag/InsertUpdateAufschlaege", null, updateAufschlag, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsync(string userName, string password)
        {
            return Authentication_LoginAsync(userName, password, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.User.LoginResult Authentication_Login(string userName, string password)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_LoginAsync(userName, password, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsync(string userName, string password, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.User.LoginResult>("GET", "api/Authentication/Login", new (string, object)[] { ("userName", userName), ("password", password) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryAsync(string userID, string networkCredentialJson)
        {
            return Authentication_LoginActiveDirectoryAsync(userID, networkCredentialJson, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.User.LoginResult Authentication_LoginActiveDirectory(string userID, string networkCredentialJson)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_LoginActiveDirectoryAsync(userID, networkCredentialJson, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryAsync(string userID, string networkCredentialJson, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.User.LoginResult>("GET", "api/Authentication/LoginActiveDirectory", new (string, object)[] { ("userID", userID), ("networkCredentialJson", networkCredentialJson) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryWithAuthKeyAsync(string userID, string authKey, string networkCredentialJson)
        {
            return Authentication_LoginActiveDirectoryWithAuthKeyAsync(userID, authKey, networkCredentialJson, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.User.LoginResult Authentication_LoginActiveDirectoryWithAuthKey(string userID, string authKey, string networkCredentialJson)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_LoginActiveDirectoryWithAuthKeyAsync(userID, authKey, networkCredentialJson, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryWithAuthKeyAsync(string userID, string authKey, string networkCredentialJson, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.User.LoginResult>("GET", "api/Authentication/LoginActiveDirectoryWithAuthKey", new (string, object)[] { ("userID", userID), ("authKey", authKey), ("networkCredentialJson", networkCredentialJson) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsOtherUserAsync(string authUserName, string authUserPassword, string targetUserName)
        {
            return Authentication_LoginAsOtherUserAsync(authUserName, authUserPassword, targetUserName, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.User.LoginResult Authentication_LoginAsOtherUser(string authUserName, string authUserPassword, string targetUserName)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_LoginAsOtherUserAsync(authUserName, authUserPassword, targetUserName, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsOtherUserAsync(string authUserName, string authUserPassword, string targetUserName, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.User.LoginResult>("GET", "api/Authentication/LoginAsOtherUser", new (string, object)[] { ("authUserName", authUserName), ("authUserPassword", authUserPassword), ("targetUserName", targetUserName) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<string> Authentication_PasswortVergessenAsync(string emailAdresse, string userID, System.Nullable<long> iDUser, string code, System.Nullable<int> typ)
        {
            return Authentication_PasswortVergessenAsync(emailAdresse, userID, iDUser, code, typ, System.Threading.CancellationToken.None);
        }
        public virtual string Authentication_PasswortVergessen(string emailAdresse, string userID, System.Nullable<long> iDUser, string code, System.Nullable<int> typ)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_PasswortVergessenAsync(emailAdresse, userID, iDUser, code, typ, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<string> Authentication_PasswortVergessenAsync(string emailAdresse, string userID, System.Nullable<long> iDUser, string code, System.Nullable<int> typ, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<string>("GET", "api/Authentication/PasswortVergessen", new (string, object)[] { ("emailAdresse", emailAdresse), ("userID", userID), ("iDUser", iDUser), ("code", code), ("typ", typ) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Authentication_SetzePasswortAsync(long userId, Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest request)
        {
            return Authentication_SetzePasswortAsync(userId, request, System.Threading.CancellationToken.None);
        }
        public virtual void Authentication_SetzePasswort(long userId, Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await Authentication_SetzePasswortAsync(userId, request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Authentication_SetzePasswortAsync(long userId, Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Authentication/SetzePasswort", new (string, object)[] { ("userId", userId) }, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_GetBankverbindungAsync(System.Nullable<int> sonderkonditionId)
        {
            return Bankverbindung_GetBankverbindungAsync(sonderkonditionId, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Bank.Bankverbindungen Bankverbindung_GetBankverbindung(System.Nullable<int> sonderkonditionId)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_GetBankverbindungAsync(sonderkonditionId, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_GetBankverbindungAsync(System.Nullable<int> sonderkonditionId, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Bank.Bankverbindungen>("GET", "api/Bankverbindung/GetBankverbindung", new (string, object)[] { ("sonderkonditionId", sonderkonditionId) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_GetSonderkonditionenBankAsync(System.Nullable<int> sonderkonditionId)
        {
            return Bankverbindung_GetSonderkonditionenBankAsync(sonderkonditionId, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank Bankverbindung_GetSonderkonditionenBank(System.Nullable<int> sonderkonditionId)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_GetSonderkonditionenBankAsync(sonderkonditionId, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_GetSonderkonditionenBankAsync(System.Nullable<int> sonderkonditionId, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank>("GET", "api/Bankverbindung/GetSonderkonditionenBank", new (string, object)[] { ("sonderkonditionId", sonderkonditionId) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_InsertBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen)
        {
            return Bankverbindung_InsertBankverbindungenAsync(bankverbindungen, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Bank.Bankverbindungen Bankverbindung_InsertBankverbindungen(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_InsertBankverbindungenAsync(bankverbindungen, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_InsertBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Bank.Bankverbindungen>("POST", "api/Bankverbindung/InsertBankverbindungen", null, bankverbindungen, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_UpdateBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen)
        {
            return Bankverbindung_UpdateBankverbindungenAsync(bankverbindungen, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Bank.Bankverbindungen Bankverbindung_UpdateBankverbindungen(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_UpdateBankverbindungenAsync(bankverbindungen, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_UpdateBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Bank.Bankverbindungen>("POST", "api/Bankverbindung/UpdateBankverbindungen", null, bankverbindungen, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Bankverbindung_DeleteBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen)
        {
            return Bankverbindung_DeleteBankverbindungenAsync(bankverbindungen, System.Threading.CancellationToken.None);
        }
        public virtual void Bankverbindung_DeleteBankverbindungen(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen)
        {
            System.Threading.Tasks.Task.Run(async () => await Bankverbindung_DeleteBankverbindungenAsync(bankverbindungen, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Bankverbindung_DeleteBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Bankverbindung/DeleteBankverbindungen", null, bankverbindungen, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_InsertSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision)
        {
            return Bankverbindung_InsertSonderkonditionenProvisionAsync(sonderkonditionenProvision, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision Bankverbindung_InsertSonderkonditionenProvision(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_InsertSonderkonditionenProvisionAsync(sonderkonditionenProvision, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_InsertSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision>("POST", "api/Bankverbindung/InsertSonderkonditionenProvision", null, sonderkonditionenProvision, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_UpdateSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision)
        {
            return Bankverbindung_UpdateSonderkonditionenProvisionAsync(sonderkonditionenProvision, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision Bankverbindung_UpdateSonderkonditionenProvision(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_UpdateSonderkonditionenProvisionAsync(sonderkonditionenProvision, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_UpdateSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision>("POST", "api/Bankverbindung/UpdateSonderkonditionenProvision", null, sonderkonditionenProvision, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_InsertSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank)
        {
            return Bankverbindung_InsertSonderkonditionenBankAsync(sonderkonditionenBank, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank Bankverbindung_InsertSonderkonditionenBank(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_InsertSonderkonditionenBankAsync(sonderkonditionenBank, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_InsertSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank>("POST", "api/Bankverbindung/InsertSonderkonditionenBank", null, sonderkonditionenBank, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_UpdateSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank)
        {
            return Bankverbindung_UpdateSonderkonditionenBankAsync(sonderkonditionenBank, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank Bankverbindung_UpdateSonderkonditionenBank(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank)
        {
            return System.Threading.Tasks.Task.Run(async () => await Bankverbindung_UpdateSonderkonditionenBankAsync(sonderkonditionenBank, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_UpdateSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank>("POST", "api/Bankverbindung/UpdateSonderkonditionenBank", null, sonderkonditionenBank, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Bankverbindung_DeleteSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank)
        {
            return Bankverbindung_DeleteSonderkonditionenBankAsync(sonderkonditionenBank, System.Threading.CancellationToken.None);
        }
        public virtual void Bankverbindung_DeleteSonderkonditionenBank(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank)
        {
            System.Threading.Tasks.Task.Run(async () => await Bankverbindung_DeleteSonderkonditionenBankAsync(sonderkonditionenBank, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Bankverbindung_DeleteSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Bankverbindung/DeleteSonderkonditionenBank", null, sonderkonditionenBank, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Dienstleister.Dienstleister>> Dienstleister_GetDienstleisterAsync(Lanneno.Api.Model.Requests.Dienstleister.GetDienstleisterRequest request)
        {
            return Dienstleister_GetDienstleisterAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.Dienstleister.Dienstleister> Dienstleister_GetDienstleister(Lanneno.Api.Model.Requests.Dienstleister.GetDienstleisterRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Dienstleister_GetDienstleisterAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Dienstleister.Dienstleister>> Dienstleister_GetDienstleisterAsync(Lanneno.Api.Model.Requests.Dienstleister.GetDienstleisterRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Dienstleister.Dienstleister>>("POST", "api/Dienstleister/GetDienstleister", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse>> Dienstleister_GetDienstleisterIdentsAsync(Lanneno.Api.Model.Filter.Dienstleister.DienstleisterIdentFilter filter)
        {
            return Dienstleister_GetDienstleisterIdentsAsync(filter, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse> Dienstleister_GetDienstleisterIdents(Lanneno.Api.Model.Filter.Dienstleister.DienstleisterIdentFilter filter)
        {
            return System.Threading.Tasks.Task.Run(async () => await Dienstleister_GetDienstleisterIdentsAsync(filter, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse>> Dienstleister_GetDienstleisterIdentsAsync(Lanneno.Api.Model.Filter.Dienstleister.DienstleisterIdentFilter filter, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse>>("POST", "api/Dienstleister/GetDienstleisterIdents", null, filter, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Dienstleister_DeleteDienstleisterIdentAsync(System.Nullable<int> dienstleisterIdentID)
        {
            return Dienstleister_DeleteDienstleisterIdentAsync(dienstleisterIdentID, System.Threading.CancellationToken.None);
        }
        public virtual void Dienstleister_DeleteDienstleisterIdent(System.Nullable<int> dienstleisterIdentID)
        {
            System.Threading.Tasks.Task.Run(async () => await Dienstleister_DeleteDienstleisterIdentAsync(dienstleisterIdentID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Dienstleister_DeleteDienstleisterIdentAsync(System.Nullable<int> dienstleisterIdentID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("GET", "api/Dienstleister/DeleteDienstleisterIdent", new (string, object)[] { ("dienstleisterIdentID", dienstleisterIdentID) }, null, false, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Dienstleister.BonitaetDienstleisterErgebnisResultModel> Dienstleister_GetBonitaetDienstleisterErgebnisAsync(System.Collections.Generic.IEnumerable<int> bonitaetDienstleisterErgebnisIDs, System.Collections.Generic.IEnumerable<int> dienstleisterIDs, System.Collections.Generic.IEnumerable<int> bonitaetProduktIDs, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return Dienstleister_GetBonitaetDienstleisterErgebnisAsync(bonitaetDienstleisterErgebnisIDs, dienstleisterIDs, bonitaetProduktIDs, page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Dienstleister.BonitaetDienstleisterErgebnisResultModel Dienstleister_GetBonitaetDienstleisterErgebnis(System.Collections.Generic.IEnumerable<int> bonitaetDienstleisterErgebnisIDs, System.Collections.Generic.IEnumerable<int> dienstleisterIDs, System.Collections.Generic.IEnumerable<int> bonitaetProduktIDs, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return System.Threading.Tasks.Task.Run(async () => await Dienstleister_GetBonitaetDienstleisterErgebnisAsync(bonitaetDienstleisterErgebnisIDs, dienstleisterIDs, bonitaetProduktIDs, page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Dienstleister.BonitaetDienstleisterErgebnisResultModel> Dienstleister_GetBonitaetDienstleisterErgebnisAsync(System.Collections.Generic.IEnumerable<int> bonitaetDienstleisterErgebnisIDs, System.Collections.Generic.IEnumerable<int> dienstleisterIDs, System.Collections.Generic.IEnumerable<int> bonitaetProduktIDs, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Dienstleister.BonitaetDienstleisterErgebnisResultModel>("GET", "api/Dienstleister/GetBonitaetDienstleisterErgebnis", new (string, object)[] { ("bonitaetDienstleisterErgebnisIDs", bonitaetDienstleisterErgebnisIDs), ("dienstleisterIDs", dienstleisterIDs), ("bonitaetProduktIDs", bonitaetProduktIDs), ("page", page), ("pageSize", pageSize), ("limit", limit), ("offset", offset), ("loadTotalCount", loadTotalCount), ("orderByColumnNames", orderByColumnNames), ("orderByColumnTypes", orderByColumnTypes) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerModel>> LannenoGeschaeftspartner_GetAsync(long idFirma)
        {
            return LannenoGeschaeftspartner_GetAsync(idFirma, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerModel> LannenoGeschaeftspartner_Get(long idFirma)
        {
            return System.Threading.Tasks.Task.Run(async () => await LannenoGeschaeftspartner_GetAsync(idFirma, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerModel>> LannenoGeschaeftspartner_GetAsync(long idFirma, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerModel>>("GET", "api/LannenoGeschaeftspartner/Get", new (string, object)[] { ("idFirma", idFirma) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerResponse> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAsync(lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerRequest request)
        {
            return LannenoGeschaeftspartner_GeschaeftspartnerSuchenAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerResponse LannenoGeschaeftspartner_GeschaeftspartnerSuchen(lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await LannenoGeschaeftspartner_GeschaeftspartnerSuchenAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerResponse> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAsync(lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerResponse>("POST", "api/LannenoGeschaeftspartner/GeschaeftspartnerSuchen", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner>> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderNameAsync(System.Nullable<int> geschaeftspartnerID, string geschaeftspartnerName, System.Nullable<int> kundenTypID)
        {
            return LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderNameAsync(geschaeftspartnerID, geschaeftspartnerName, kundenTypID, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderName(System.Nullable<int> geschaeftspartnerID, string geschaeftspartnerName, System.Nullable<int> kundenTypID)
        {
            return System.Threading.Tasks.Task.Run(async () => await LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderNameAsync(geschaeftspartnerID, geschaeftspartnerName, kundenTypID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner>> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderNameAsync(System.Nullable<int> geschaeftspartnerID, string geschaeftspartnerName, System.Nullable<int> kundenTypID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner>>("GET", "api/LannenoGeschaeftspartner/GeschaeftspartnerSuchenAnhandIdOderName", new (string, object)[] { ("geschaeftspartnerID", geschaeftspartnerID), ("geschaeftspartnerName", geschaeftspartnerName), ("kundenTypID", kundenTypID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.SearchCompanyResponse> LannenoGeschaeftspartner_SearchGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.SearchGeschaeftspartner searchRequest)
        {
            return LannenoGeschaeftspartner_SearchGeschaeftspartnerAsync(searchRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Company.SearchCompanyResponse LannenoGeschaeftspartner_SearchGeschaeftspartner(Lanneno.Api.Model.Requests.Geschaeftspartner.SearchGeschaeftspartner searchRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await LannenoGeschaeftspartner_SearchGeschaeftspartnerAsync(searchRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.SearchCompanyResponse> LannenoGeschaeftspartner_SearchGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.SearchGeschaeftspartner searchRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Company.SearchCompanyResponse>("POST", "api/LannenoGeschaeftspartner/SearchGeschaeftspartner", null, searchRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<byte[]> FileLogging_LogFileAsync(Lanneno.Api.Model.Requests.FileLogging.FileLog fileLog)
        {
            return FileLogging_LogFileAsync(fileLog, System.Threading.CancellationToken.None);
        }
        public virtual byte[] FileLogging_LogFile(Lanneno.Api.Model.Requests.FileLogging.FileLog fileLog)
        {
            return System.Threading.Tasks.Task.Run(async () => await FileLogging_LogFileAsync(fileLog, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<byte[]> FileLogging_LogFileAsync(Lanneno.Api.Model.Requests.FileLogging.FileLog fileLog, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<byte[]>("POST", "api/FileLogging/LogFile", null, fileLog, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_GetAsync(System.Nullable<long> aSID)
        {
            return GasAbnahmestelle_GetAsync(aSID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle GasAbnahmestelle_Get(System.Nullable<long> aSID)
        {
            return System.Threading.Tasks.Task.Run(async () => await GasAbnahmestelle_GetAsync(aSID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_GetAsync(System.Nullable<long> aSID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle>("GET", "api/GasAbnahmestelle/Get", new (string, object)[] { ("aSID", aSID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task GasAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.UpdateGasAbnahmestelleRequest request)
        {
            return GasAbnahmestelle_UpdateAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void GasAbnahmestelle_Update(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.UpdateGasAbnahmestelleRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await GasAbnahmestelle_UpdateAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task GasAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.UpdateGasAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/GasAbnahmestelle/Update", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_GetAnsprechpartnerAsync(long gasId, System.Nullable<byte> personBeziehungstypID)
        {
            return GasAbnahmestelle_GetAnsprechpartnerAsync(gasId, personBeziehungstypID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse GasAbnahmestelle_GetAnsprechpartner(long gasId, System.Nullable<byte> personBeziehungstypID)
        {
            return System.Threading.Tasks.Task.Run(async () => await GasAbnahmestelle_GetAnsprechpartnerAsync(gasId, personBeziehungstypID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_GetAnsprechpartnerAsync(long gasId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("GET", "api/GasAbnahmestelle/GetAnsprechpartner", new (string, object)[] { ("gasId", gasId), ("personBeziehungstypID", personBeziehungstypID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_CreateAnsprechpartnerAsync(long gasId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return GasAbnahmestelle_CreateAnsprechpartnerAsync(gasId, ansprechpartnerRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse GasAbnahmestelle_CreateAnsprechpartner(long gasId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await GasAbnahmestelle_CreateAnsprechpartnerAsync(gasId, ansprechpartnerRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_CreateAnsprechpartnerAsync(long gasId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("POST", "api/GasAbnahmestelle/CreateAnsprechpartner", new (string, object)[] { ("gasId", gasId) }, ansprechpartnerRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.CreateGasAbnahmestelleRequest request)
        {
            return GasAbnahmestelle_CreateAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle GasAbnahmestelle_Create(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.CreateGasAbnahmestelleRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await GasAbnahmestelle_CreateAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.CreateGasAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle>("POST", "api/GasAbnahmestelle/Create", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_GetAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<bool> skipVertraege)
        {
            return Geschaeftspartner_GetAsync(geschaeftspartnerID, skipVertraege, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse Geschaeftspartner_Get(System.Nullable<int> geschaeftspartnerID, System.Nullable<bool> skipVertraege)
        {
            return System.Threading.Tasks.Task.Run(async () => await Geschaeftspartner_GetAsync(geschaeftspartnerID, skipVertraege, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_GetAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<bool> skipVertraege, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse>("GET", "api/Geschaeftspartner/Get", new (string, object)[] { ("geschaeftspartnerID", geschaeftspartnerID), ("skipVertraege", skipVertraege) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_CreateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.CreateGeschaeftspartnerRequest geschaeftspartnerRequest)
        {
            return Geschaeftspartner_CreateAsync(geschaeftspartnerRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse Geschaeftspartner_Create(Lanneno.Api.Model.Requests.Geschaeftspartner.CreateGeschaeftspartnerRequest geschaeftspartnerRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Geschaeftspartner_CreateAsync(geschaeftspartnerRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_CreateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.CreateGeschaeftspartnerRequest geschaeftspartnerRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse>("POST", "api/Geschaeftspartner/Create", null, geschaeftspartnerRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_UpdateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest geschaeftspartnerRequest)
        {
            return Geschaeftspartner_UpdateAsync(geschaeftspartnerRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse Geschaeftspartner_Update(Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest geschaeftspartnerRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Geschaeftspartner_UpdateAsync(geschaeftspartnerRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_UpdateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest geschaeftspartnerRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse>("POST", "api/Geschaeftspartner/Update", null, geschaeftspartnerRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Geschaeftspartner_DeleteAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<long> userID)
        {
            return Geschaeftspartner_DeleteAsync(geschaeftspartnerID, userID, System.Threading.CancellationToken.None);
        }
        public virtual void Geschaeftspartner_Delete(System.Nullable<int> geschaeftspartnerID, System.Nullable<long> userID)
        {
            System.Threading.Tasks.Task.Run(async () => await Geschaeftspartner_DeleteAsync(geschaeftspartnerID, userID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Geschaeftspartner_DeleteAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<long> userID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("GET", "api/Geschaeftspartner/Delete", new (string, object)[] { ("geschaeftspartnerID", geschaeftspartnerID), ("userID", userID) }, null, false, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse>> Geschaeftspartner_ValidateDeleteAsync(System.Collections.Generic.IEnumerable<int> geschaeftspartnerIDs)
        {
            return Geschaeftspartner_ValidateDeleteAsync(geschaeftspartnerIDs, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse> Geschaeftspartner_ValidateDelete(System.Collections.Generic.IEnumerable<int> geschaeftspartnerIDs)
        {
            return System.Threading.Tasks.Task.Run(async () => await Geschaeftspartner_ValidateDeleteAsync(geschaeftspartnerIDs, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse>> Geschaeftspartner_ValidateDeleteAsync(System.Collections.Generic.IEnumerable<int> geschaeftspartnerIDs, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse>>("GET", "api/Geschaeftspartner/ValidateDelete", new (string, object)[] { ("geschaeftspartnerIDs", geschaeftspartnerIDs) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView>> Geschaeftspartner_GetGeschaeftspartnerDuplikateAsync(System.Nullable<int> kundenTypID, string firmenname, string vorname, string nachname, string strasse, string hausNummer, string postfach, string pLZ, string ort)
        {
            return Geschaeftspartner_GetGeschaeftspartnerDuplikateAsync(kundenTypID, firmenname, vorname, nachname, strasse, hausNummer, postfach, pLZ, ort, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView> Geschaeftspartner_GetGeschaeftspartnerDuplikate(System.Nullable<int> kundenTypID, string firmenname, string vorname, string nachname, string strasse, string hausNummer, string postfach, string pLZ, string ort)
        {
            return System.Threading.Tasks.Task.Run(async () => await Geschaeftspartner_GetGeschaeftspartnerDuplikateAsync(kundenTypID, firmenname, vorname, nachname, strasse, hausNummer, postfach, pLZ, ort, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView>> Geschaeftspartner_GetGeschaeftspartnerDuplikateAsync(System.Nullable<int> kundenTypID, string firmenname, string vorname, string nachname, string strasse, string hausNummer, string postfach, string pLZ, string ort, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView>>("GET", "api/Geschaeftspartner/GetGeschaeftspartnerDuplikate", new (string, object)[] { ("kundenTypID", kundenTypID), ("firmenname", firmenname), ("vorname", vorname), ("nachname", nachname), ("strasse", strasse), ("hausNummer", hausNummer), ("postfach", postfach), ("pLZ", pLZ), ("ort", ort) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Geschaeftspartner.Responses.GeschaeftspartnerZuStammdatenResponse> GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdatenAsync(System.Nullable<int> geschaeftspartnerID)
        {
            return GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdatenAsync(geschaeftspartnerID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Geschaeftspartner.Responses.GeschaeftspartnerZuStammdatenResponse GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdaten(System.Nullable<int> geschaeftspartnerID)
        {
            return System.Threading.Tasks.Task.Run(async () => await GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdatenAsync(geschaeftspartnerID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Geschaeftspartner.Responses.GeschaeftspartnerZuStammdatenResponse> GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdatenAsync(System.Nullable<int> geschaeftspartnerID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Geschaeftspartner.Responses.GeschaeftspartnerZuStammdatenResponse>("GET", "api/GeschaeftspartnerStammdaten/GetAktuelleGeschaeftspartnerZuStammdaten", new (string, object)[] { ("geschaeftspartnerID", geschaeftspartnerID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdatenAsync(Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten)
        {
            return GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdatenAsync(geschaeftspartnerZuStammdaten, System.Threading.CancellationToken.None);
        }
        public virtual void GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdaten(Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten)
        {
            System.Threading.Tasks.Task.Run(async () => await GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdatenAsync(geschaeftspartnerZuStammdaten, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdatenAsync(Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/GeschaeftspartnerStammdaten/SaveGeschaeftspartnerStammdaten", null, geschaeftspartnerZuStammdaten, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> GeschaeftspartnerZuAbnahmestelle_ExistsAsync(Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint.BusinessPartnerToConsumptionPointFilterRequest request)
        {
            return GeschaeftspartnerZuAbnahmestelle_ExistsAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual bool GeschaeftspartnerZuAbnahmestelle_Exists(Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint.BusinessPartnerToConsumptionPointFilterRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await GeschaeftspartnerZuAbnahmestelle_ExistsAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> GeschaeftspartnerZuAbnahmestelle_ExistsAsync(Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint.BusinessPartnerToConsumptionPointFilterRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("POST", "api/GeschaeftspartnerZuAbnahmestelle/Exists", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Grading.SolvencyGrade> Grading_GetSolvencyGradeAsync(Lanneno.Api.Model.Requests.Grading.GradeRequest gradeRequest)
        {
            return Grading_GetSolvencyGradeAsync(gradeRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Requests.Grading.SolvencyGrade Grading_GetSolvencyGrade(Lanneno.Api.Model.Requests.Grading.GradeRequest gradeRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Grading_GetSolvencyGradeAsync(gradeRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Grading.SolvencyGrade> Grading_GetSolvencyGradeAsync(Lanneno.Api.Model.Requests.Grading.GradeRequest gradeRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Requests.Grading.SolvencyGrade>("POST", "api/Grading/GetSolvencyGrade", null, gradeRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Requests.Grading.SolvencyGradeDetail>> Grading_GetSolvencyGradeDetailsAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailRequest gradeDetailRequest)
        {
            return Grading_GetSolvencyGradeDetailsAsync(gradeDetailRequest, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Requests.Grading.SolvencyGradeDetail> Grading_GetSolvencyGradeDetails(Lanneno.Api.Model.Requests.Grading.GradeDetailRequest gradeDetailRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Grading_GetSolvencyGradeDetailsAsync(gradeDetailRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Requests.Grading.SolvencyGradeDetail>> Grading_GetSolvencyGradeDetailsAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailRequest gradeDetailRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Requests.Grading.SolvencyGradeDetail>>("POST", "api/Grading/GetSolvencyGradeDetails", null, gradeDetailRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Grading.GradeDetailPdfDocumentResponse> Grading_GetSolvencyGradeDetailPdfDocumentAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailPdfDocumentRequest request)
        {
            return Grading_GetSolvencyGradeDetailPdfDocumentAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Grading.GradeDetailPdfDocumentResponse Grading_GetSolvencyGradeDetailPdfDocument(Lanneno.Api.Model.Requests.Grading.GradeDetailPdfDocumentRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Grading_GetSolvencyGradeDetailPdfDocumentAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Grading.GradeDetailPdfDocumentResponse> Grading_GetSolvencyGradeDetailPdfDocumentAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailPdfDocumentRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Grading.GradeDetailPdfDocumentResponse>("POST", "api/Grading/GetSolvencyGradeDetailPdfDocument", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Grading_StartSolvencyProcessAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessRequest solvencyProcessRequest)
        {
            return Grading_StartSolvencyProcessAsync(solvencyProcessRequest, System.Threading.CancellationToken.None);
        }
        public virtual void Grading_StartSolvencyProcess(Lanneno.Api.Model.Requests.Grading.SolvencyProcessRequest solvencyProcessRequest)
        {
            System.Threading.Tasks.Task.Run(async () => await Grading_StartSolvencyProcessAsync(solvencyProcessRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Grading_StartSolvencyProcessAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessRequest solvencyProcessRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Grading/StartSolvencyProcess", null, solvencyProcessRequest, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Prozess.ProzessStatusResult>> Grading_GetSolvencyProcessStatesAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessStateRequest request)
        {
            return Grading_GetSolvencyProcessStatesAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Prozess.ProzessStatusResult> Grading_GetSolvencyProcessStates(Lanneno.Api.Model.Requests.Grading.SolvencyProcessStateRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Grading_GetSolvencyProcessStatesAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Prozess.ProzessStatusResult>> Grading_GetSolvencyProcessStatesAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessStateRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Prozess.ProzessStatusResult>>("POST", "api/Grading/GetSolvencyProcessStates", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Grading_StartConsumerPlusWithGeoAsync(Lanneno.Api.Model.Models.Grading.PrivatkundeDetails details)
        {
            return Grading_StartConsumerPlusWithGeoAsync(details, System.Threading.CancellationToken.None);
        }
        public virtual void Grading_StartConsumerPlusWithGeo(Lanneno.Api.Model.Models.Grading.PrivatkundeDetails details)
        {
            System.Threading.Tasks.Task.Run(async () => await Grading_StartConsumerPlusWithGeoAsync(details, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Grading_StartConsumerPlusWithGeoAsync(Lanneno.Api.Model.Models.Grading.PrivatkundeDetails details, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Grading/StartConsumerPlusWithGeo", null, details, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Grading_StartWirtschaftsauskunftAsync(Lanneno.Api.Model.Models.Grading.WirtschaftsauskunftDetails wirtschaftsauskunftDetails)
        {
            return Grading_StartWirtschaftsauskunftAsync(wirtschaftsauskunftDetails, System.Threading.CancellationToken.None);
        }
        public virtual void Grading_StartWirtschaftsauskunft(Lanneno.Api.Model.Models.Grading.WirtschaftsauskunftDetails wirtschaftsauskunftDetails)
        {
            System.Threading.Tasks.Task.Run(async () => await Grading_StartWirtschaftsauskunftAsync(wirtschaftsauskunftDetails, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Grading_StartWirtschaftsauskunftAsync(Lanneno.Api.Model.Models.Grading.WirtschaftsauskunftDetails wirtschaftsauskunftDetails, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Grading/StartWirtschaftsauskunft", null, wirtschaftsauskunftDetails, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> HandlingFee_GetGueltigeHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.HandlingFee.GetHandlingFeeRequest request)
        {
            return HandlingFee_GetGueltigeHandlingFeeAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse HandlingFee_GetGueltigeHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.HandlingFee.GetHandlingFeeRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await HandlingFee_GetGueltigeHandlingFeeAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> HandlingFee_GetGueltigeHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.HandlingFee.GetHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse>("POST", "api/HandlingFee/GetGueltigeHandlingFee", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenZugewieseneUsernAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return Kooperationsvertraege_GetSonderkonditionenZugewieseneUsernAsync(zuordnungsRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse Kooperationsvertraege_GetSonderkonditionenZugewieseneUsern(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_GetSonderkonditionenZugewieseneUsernAsync(zuordnungsRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenZugewieseneUsernAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse>("POST", "api/Kooperationsvertraege/GetSonderkonditionenZugewieseneUsern", null, zuordnungsRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragUserZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return Kooperationsvertraege_SonderkonditionsvertragUserZuordnenAsync(zuordnungsRequest, System.Threading.CancellationToken.None);
        }
        public virtual void Kooperationsvertraege_SonderkonditionsvertragUserZuordnen(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_SonderkonditionsvertragUserZuordnenAsync(zuordnungsRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragUserZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Kooperationsvertraege/SonderkonditionsvertragUserZuordnen", null, zuordnungsRequest, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenGroupZuordnungAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return Kooperationsvertraege_GetSonderkonditionenGroupZuordnungAsync(zuordnungsRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse Kooperationsvertraege_GetSonderkonditionenGroupZuordnung(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_GetSonderkonditionenGroupZuordnungAsync(zuordnungsRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenGroupZuordnungAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse>("POST", "api/Kooperationsvertraege/GetSonderkonditionenGroupZuordnung", null, zuordnungsRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragGroupZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return Kooperationsvertraege_SonderkonditionsvertragGroupZuordnenAsync(zuordnungsRequest, System.Threading.CancellationToken.None);
        }
        public virtual void Kooperationsvertraege_SonderkonditionsvertragGroupZuordnen(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_SonderkonditionsvertragGroupZuordnenAsync(zuordnungsRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragGroupZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Kooperationsvertraege/SonderkonditionsvertragGroupZuordnen", null, zuordnungsRequest, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenProdukteResponse> Kooperationsvertraege_GetSonderkonditionProdukteAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return Kooperationsvertraege_GetSonderkonditionProdukteAsync(zuordnungsRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenProdukteResponse Kooperationsvertraege_GetSonderkonditionProdukte(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_GetSonderkonditionProdukteAsync(zuordnungsRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenProdukteResponse> Kooperationsvertraege_GetSonderkonditionProdukteAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenProdukteResponse>("POST", "api/Kooperationsvertraege/GetSonderkonditionProdukte", null, zuordnungsRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraegeAsync(zuordnungsRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraege(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraegeAsync(zuordnungsRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse>("POST", "api/Kooperationsvertraege/GetZugewieseneSonderkonditionsvertraege", null, zuordnungsRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetVerfuegbareVertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return Kooperationsvertraege_GetVerfuegbareVertraegeAsync(zuordnungsRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse Kooperationsvertraege_GetVerfuegbareVertraege(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_GetVerfuegbareVertraegeAsync(zuordnungsRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetVerfuegbareVertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse>("POST", "api/Kooperationsvertraege/GetVerfuegbareVertraege", null, zuordnungsRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.KooperationenKategorie>> Kooperationsvertraege_GetKooperationenKategorienAsync()
        {
            return Kooperationsvertraege_GetKooperationenKategorienAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.KooperationenKategorie> Kooperationsvertraege_GetKooperationenKategorien()
        {
            return System.Threading.Tasks.Task.Run(async () => await Kooperationsvertraege_GetKooperationenKategorienAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.KooperationenKategorie>> Kooperationsvertraege_GetKooperationenKategorienAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.KooperationenKategorie>>("GET", "api/Kooperationsvertraege/GetKooperationenKategorien", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Kunden.Kundenkategorie>> Kundenkategorie_GetAsync(System.Nullable<int> kundenkategorieID, string kundenkategorieName)
        {
            return Kundenkategorie_GetAsync(kundenkategorieID, kundenkategorieName, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Kunden.Kundenkategorie> Kundenkategorie_Get(System.Nullable<int> kundenkategorieID, string kundenkategorieName)
        {
            return System.Threading.Tasks.Task.Run(async () => await Kundenkategorie_GetAsync(kundenkategorieID, kundenkategorieName, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Kunden.Kundenkategorie>> Kundenkategorie_GetAsync(System.Nullable<int> kundenkategorieID, string kundenkategorieName, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Kunden.Kundenkategorie>>("GET", "api/Kundenkategorie/Get", new (string, object)[] { ("kundenkategorieID", kundenkategorieID), ("kundenkategorieName", kundenkategorieName) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.Leistungsentgelt>> Leistungsentgelt_LeistungsentgelteAsync()
        {
            return Leistungsentgelt_LeistungsentgelteAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.Leistungsentgelt> Leistungsentgelt_Leistungsentgelte()
        {
            return System.Threading.Tasks.Task.Run(async () => await Leistungsentgelt_LeistungsentgelteAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.Leistungsentgelt>> Leistungsentgelt_LeistungsentgelteAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.Leistungsentgelt>>("GET", "api/Leistungsentgelt/Leistungsentgelte", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task MessageQueue_QueuePostMessageAsync(Lanneno.Api.Model.Requests.Post.QueuePostMessageRequest queuePostMessageRequest)
        {
            return MessageQueue_QueuePostMessageAsync(queuePostMessageRequest, System.Threading.CancellationToken.None);
        }
        public virtual void MessageQueue_QueuePostMessage(Lanneno.Api.Model.Requests.Post.QueuePostMessageRequest queuePostMessageRequest)
        {
            System.Threading.Tasks.Task.Run(async () => await MessageQueue_QueuePostMessageAsync(queuePostMessageRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task MessageQueue_QueuePostMessageAsync(Lanneno.Api.Model.Requests.Post.QueuePostMessageRequest queuePostMessageRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/MessageQueue/QueuePostMessage", null, queuePostMessageRequest, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Models.Allgemein.ResponseItem> Mitglied_UpdateAdressenquelleAsync(System.Nullable<int> neueAdressenquelle, System.Collections.Generic.IEnumerable<long> firmaIDs)
        {
            return Mitglied_UpdateAdressenquelleAsync(neueAdressenquelle, firmaIDs, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Models.Allgemein.ResponseItem Mitglied_UpdateAdressenquelle(System.Nullable<int> neueAdressenquelle, System.Collections.Generic.IEnumerable<long> firmaIDs)
        {
            return System.Threading.Tasks.Task.Run(async () => await Mitglied_UpdateAdressenquelleAsync(neueAdressenquelle, firmaIDs, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Models.Allgemein.ResponseItem> Mitglied_UpdateAdressenquelleAsync(System.Nullable<int> neueAdressenquelle, System.Collections.Generic.IEnumerable<long> firmaIDs, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Models.Allgemein.ResponseItem>("GET", "api/Mitglied/UpdateAdressenquelle", new (string, object)[] { ("neueAdressenquelle", neueAdressenquelle), ("firmaIDs", firmaIDs) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_GetAsync(Lanneno.Api.Model.Requests.Mitglied.GetMitgliedRequest request)
        {
            return Mitglied_GetAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Firma.Firma Mitglied_Get(Lanneno.Api.Model.Requests.Mitglied.GetMitgliedRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Mitglied_GetAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_GetAsync(Lanneno.Api.Model.Requests.Mitglied.GetMitgliedRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Firma.Firma>("POST", "api/Mitglied/Get", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Mitglied_UpdateAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateMitgliedRequest request)
        {
            return Mitglied_UpdateAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void Mitglied_Update(Lanneno.Api.Model.Requests.Mitglied.UpdateMitgliedRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await Mitglied_UpdateAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Mitglied_UpdateAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateMitgliedRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Mitglied/Update", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Mitglied_UpdateFirmenstempelAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateFirmenstempelRequest request)
        {
            return Mitglied_UpdateFirmenstempelAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void Mitglied_UpdateFirmenstempel(Lanneno.Api.Model.Requests.Mitglied.UpdateFirmenstempelRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await Mitglied_UpdateFirmenstempelAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Mitglied_UpdateFirmenstempelAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateFirmenstempelRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Mitglied/UpdateFirmenstempel", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_CreateAsync(Lanneno.Api.Model.Requests.Mitglied.CreateMitgliedRequest request)
        {
            return Mitglied_CreateAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Firma.Firma Mitglied_Create(Lanneno.Api.Model.Requests.Mitglied.CreateMitgliedRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Mitglied_CreateAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_CreateAsync(Lanneno.Api.Model.Requests.Mitglied.CreateMitgliedRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Firma.Firma>("POST", "api/Mitglied/Create", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_GetAnsprechpartnerAsync(long firmaId, System.Nullable<byte> personBeziehungstypID)
        {
            return Mitglied_GetAnsprechpartnerAsync(firmaId, personBeziehungstypID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse Mitglied_GetAnsprechpartner(long firmaId, System.Nullable<byte> personBeziehungstypID)
        {
            return System.Threading.Tasks.Task.Run(async () => await Mitglied_GetAnsprechpartnerAsync(firmaId, personBeziehungstypID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_GetAnsprechpartnerAsync(long firmaId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("GET", "api/Mitglied/GetAnsprechpartner", new (string, object)[] { ("firmaId", firmaId), ("personBeziehungstypID", personBeziehungstypID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_CreateAnsprechpartnerAsync(long firmaId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return Mitglied_CreateAnsprechpartnerAsync(firmaId, ansprechpartnerRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse Mitglied_CreateAnsprechpartner(long firmaId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await Mitglied_CreateAnsprechpartnerAsync(firmaId, ansprechpartnerRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_CreateAnsprechpartnerAsync(long firmaId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("POST", "api/Mitglied/CreateAnsprechpartner", new (string, object)[] { ("firmaId", firmaId) }, ansprechpartnerRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Launch.OpenEntityRequest> OpenEntity_GetEntityForGuidAsync(System.Nullable<System.Guid> entityGuid)
        {
            return OpenEntity_GetEntityForGuidAsync(entityGuid, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Requests.Launch.OpenEntityRequest OpenEntity_GetEntityForGuid(System.Nullable<System.Guid> entityGuid)
        {
            return System.Threading.Tasks.Task.Run(async () => await OpenEntity_GetEntityForGuidAsync(entityGuid, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Launch.OpenEntityRequest> OpenEntity_GetEntityForGuidAsync(System.Nullable<System.Guid> entityGuid, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Requests.Launch.OpenEntityRequest>("GET", "api/OpenEntity/GetEntityForGuid", new (string, object)[] { ("entityGuid", entityGuid) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>> Postfachverwaltung_GetSendPostfaecherForUserAsync(System.Nullable<long> userId)
        {
            return Postfachverwaltung_GetSendPostfaecherForUserAsync(userId, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetSendPostfaecherForUser(System.Nullable<long> userId)
        {
            return System.Threading.Tasks.Task.Run(async () => await Postfachverwaltung_GetSendPostfaecherForUserAsync(userId, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>> Postfachverwaltung_GetSendPostfaecherForUserAsync(System.Nullable<long> userId, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>>("GET", "api/Postfachverwaltung/GetSendPostfaecherForUser", new (string, object)[] { ("userId", userId) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetSendPostfaecherForRoleAsync(System.Nullable<long> roleId)
        {
            return Postfachverwaltung_GetSendPostfaecherForRoleAsync(roleId, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.Postfach.Postfach Postfachverwaltung_GetSendPostfaecherForRole(System.Nullable<long> roleId)
        {
            return System.Threading.Tasks.Task.Run(async () => await Postfachverwaltung_GetSendPostfaecherForRoleAsync(roleId, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetSendPostfaecherForRoleAsync(System.Nullable<long> roleId, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.Postfach.Postfach>("GET", "api/Postfachverwaltung/GetSendPostfaecherForRole", new (string, object)[] { ("roleId", roleId) }, null, false, true, cancellationToken);
        }
        public virtual bool Prozess_SaveProzessStatus(lanneno.Data.Entities.Prozess.ProzessStatus prozessStatus)
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_SaveProzessStatusAsync(prozessStatus, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_SaveProzessStatusAsync(lanneno.Data.Entities.Prozess.ProzessStatus prozessStatus, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("POST", "api/Prozess/SaveProzessStatus", null, prozessStatus, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_ProzessStatusNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID, System.Nullable<int> prozessStatusID)
        {
            return Prozess_ProzessStatusNameExistsAsync(bezeichnung, prozessID, prozessStatusID, System.Threading.CancellationToken.None);
        }
        public virtual bool Prozess_ProzessStatusNameExists(string bezeichnung, System.Nullable<int> prozessID, System.Nullable<int> prozessStatusID)
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_ProzessStatusNameExistsAsync(bezeichnung, prozessID, prozessStatusID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_ProzessStatusNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID, System.Nullable<int> prozessStatusID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("GET", "api/Prozess/ProzessStatusNameExists", new (string, object)[] { ("bezeichnung", bezeichnung), ("prozessID", prozessID), ("prozessStatusID", prozessStatusID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_ProzessStatusExistsAsync(System.Nullable<int> prozessID)
        {
            return Prozess_ProzessStatusExistsAsync(prozessID, System.Threading.CancellationToken.None);
        }
        public virtual bool Prozess_ProzessStatusExists(System.Nullable<int> prozessID)
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_ProzessStatusExistsAsync(prozessID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_ProzessStatusExistsAsync(System.Nullable<int> prozessID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("GET", "api/Prozess/ProzessStatusExists", new (string, object)[] { ("prozessID", prozessID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_SaveProzessAsync(lanneno.Data.Entities.Prozess.Prozess prozess)
        {
            return Prozess_SaveProzessAsync(prozess, System.Threading.CancellationToken.None);
        }
        public virtual bool Prozess_SaveProzess(lanneno.Data.Entities.Prozess.Prozess prozess)
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_SaveProzessAsync(prozess, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_SaveProzessAsync(lanneno.Data.Entities.Prozess.Prozess prozess, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("POST", "api/Prozess/SaveProzess", null, prozess, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_ProzessNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID)
        {
            return Prozess_ProzessNameExistsAsync(bezeichnung, prozessID, System.Threading.CancellationToken.None);
        }
        public virtual bool Prozess_ProzessNameExists(string bezeichnung, System.Nullable<int> prozessID)
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_ProzessNameExistsAsync(bezeichnung, prozessID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_ProzessNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("GET", "api/Prozess/ProzessNameExists", new (string, object)[] { ("bezeichnung", bezeichnung), ("prozessID", prozessID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.Prozess>> Prozess_GetProzesseAsync()
        {
            return Prozess_GetProzesseAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.Prozess> Prozess_GetProzesse()
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_GetProzesseAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.Prozess>> Prozess_GetProzesseAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.Prozess>>("GET", "api/Prozess/GetProzesse", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatus>> Prozess_GetProzessStatusAsync(System.Nullable<int> prozessID)
        {
            return Prozess_GetProzessStatusAsync(prozessID, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatus> Prozess_GetProzessStatus(System.Nullable<int> prozessID)
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_GetProzessStatusAsync(prozessID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatus>> Prozess_GetProzessStatusAsync(System.Nullable<int> prozessID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatus>>("GET", "api/Prozess/GetProzessStatus", new (string, object)[] { ("prozessID", prozessID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_StartendeProzessStatusArtVorhandenAsync(Lanneno.Api.Model.Requests.Prozess.StartendeProzessStatusArtRequest request)
        {
            return Prozess_StartendeProzessStatusArtVorhandenAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual bool Prozess_StartendeProzessStatusArtVorhanden(Lanneno.Api.Model.Requests.Prozess.StartendeProzessStatusArtRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Prozess_StartendeProzessStatusArtVorhandenAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> Prozess_StartendeProzessStatusArtVorhandenAsync(Lanneno.Api.Model.Requests.Prozess.StartendeProzessStatusArtRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("POST", "api/Prozess/StartendeProzessStatusArtVorhanden", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Prozess_CancelProzessAsync(Lanneno.Api.Model.Requests.Prozess.CancelProzessRequest request)
        {
            return Prozess_CancelProzessAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void Prozess_CancelProzess(Lanneno.Api.Model.Requests.Prozess.CancelProzessRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await Prozess_CancelProzessAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Prozess_CancelProzessAsync(Lanneno.Api.Model.Requests.Prozess.CancelProzessRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Prozess/CancelProzess", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBewertungGeschaeftspartnerResponse> Risiko_RisikoBewertungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBewertungGeschaeftspartnerRequest request)
        {
            return Risiko_RisikoBewertungGeschaeftspartnerAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Risiko.RisikoBewertungGeschaeftspartnerResponse Risiko_RisikoBewertungGeschaeftspartner(Lanneno.Api.Model.Requests.Risiko.RisikoBewertungGeschaeftspartnerRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Risiko_RisikoBewertungGeschaeftspartnerAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBewertungGeschaeftspartnerResponse> Risiko_RisikoBewertungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBewertungGeschaeftspartnerRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Risiko.RisikoBewertungGeschaeftspartnerResponse>("POST", "api/Risiko/RisikoBewertungGeschaeftspartner", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoKategorieResponse> Risiko_AktuelleRisikoKategorieGeschaeftspartnerAsync(System.Nullable<int> geschaeftspartnerID)
        {
            return Risiko_AktuelleRisikoKategorieGeschaeftspartnerAsync(geschaeftspartnerID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Risiko.RisikoKategorieResponse Risiko_AktuelleRisikoKategorieGeschaeftspartner(System.Nullable<int> geschaeftspartnerID)
        {
            return System.Threading.Tasks.Task.Run(async () => await Risiko_AktuelleRisikoKategorieGeschaeftspartnerAsync(geschaeftspartnerID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoKategorieResponse> Risiko_AktuelleRisikoKategorieGeschaeftspartnerAsync(System.Nullable<int> geschaeftspartnerID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Risiko.RisikoKategorieResponse>("GET", "api/Risiko/AktuelleRisikoKategorieGeschaeftspartner", new (string, object)[] { ("geschaeftspartnerID", geschaeftspartnerID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBerechnungFehler> Risiko_RisikoBerechnungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBerechnungRequest request)
        {
            return Risiko_RisikoBerechnungGeschaeftspartnerAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Risiko.RisikoBerechnungFehler Risiko_RisikoBerechnungGeschaeftspartner(Lanneno.Api.Model.Requests.Risiko.RisikoBerechnungRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Risiko_RisikoBerechnungGeschaeftspartnerAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBerechnungFehler> Risiko_RisikoBerechnungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBerechnungRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Risiko.RisikoBerechnungFehler>("POST", "api/Risiko/RisikoBerechnungGeschaeftspartner", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.RisikoBewertung> Risiko_RisikoBewertungAsync(Lanneno.Api.Model.Filter.Risiko.RisikoBewertungFilter filter)
        {
            return Risiko_RisikoBewertungAsync(filter, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Risiko.RisikoBewertung Risiko_RisikoBewertung(Lanneno.Api.Model.Filter.Risiko.RisikoBewertungFilter filter)
        {
            return System.Threading.Tasks.Task.Run(async () => await Risiko_RisikoBewertungAsync(filter, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.RisikoBewertung> Risiko_RisikoBewertungAsync(Lanneno.Api.Model.Filter.Risiko.RisikoBewertungFilter filter, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Risiko.RisikoBewertung>("POST", "api/Risiko/RisikoBewertung", null, filter, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Grading.BonitaetProdukt>> RisikoKategorie_GetBonitaetProdukteAsync()
        {
            return RisikoKategorie_GetBonitaetProdukteAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Grading.BonitaetProdukt> RisikoKategorie_GetBonitaetProdukte()
        {
            return System.Threading.Tasks.Task.Run(async () => await RisikoKategorie_GetBonitaetProdukteAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Grading.BonitaetProdukt>> RisikoKategorie_GetBonitaetProdukteAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Grading.BonitaetProdukt>>("GET", "api/RisikoKategorie/GetBonitaetProdukte", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return RisikoKategorie_KategorieUeberschneidungenErmittelnAsync(risikoKategorieRequest, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie> RisikoKategorie_KategorieUeberschneidungenErmitteln(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await RisikoKategorie_KategorieUeberschneidungenErmittelnAsync(risikoKategorieRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>>("POST", "api/RisikoKategorie/KategorieUeberschneidungenErmitteln", null, risikoKategorieRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_ZukuenftigeKategorienErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return RisikoKategorie_ZukuenftigeKategorienErmittelnAsync(risikoKategorieRequest, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie> RisikoKategorie_ZukuenftigeKategorienErmitteln(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await RisikoKategorie_ZukuenftigeKategorienErmittelnAsync(risikoKategorieRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_ZukuenftigeKategorienErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>>("POST", "api/RisikoKategorie/ZukuenftigeKategorienErmitteln", null, risikoKategorieRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> RisikoKategorie_RisikoKategorieExistsAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return RisikoKategorie_RisikoKategorieExistsAsync(risikoKategorieRequest, System.Threading.CancellationToken.None);
        }
        public virtual bool RisikoKategorie_RisikoKategorieExists(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await RisikoKategorie_RisikoKategorieExistsAsync(risikoKategorieRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> RisikoKategorie_RisikoKategorieExistsAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("POST", "api/RisikoKategorie/RisikoKategorieExists", null, risikoKategorieRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmittelnAsync(risikoKategorieRequest, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie> RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmitteln(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmittelnAsync(risikoKategorieRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>>("POST", "api/RisikoKategorie/KategorieZeitraeumeUeberschneidungenErmitteln", null, risikoKategorieRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> RisikoZuschlag_GetGueltigenRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag.GetRisikoZuschlagRequest request)
        {
            return RisikoZuschlag_GetGueltigenRisikoZuschlagAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse RisikoZuschlag_GetGueltigenRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag.GetRisikoZuschlagRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await RisikoZuschlag_GetGueltigenRisikoZuschlagAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> RisikoZuschlag_GetGueltigenRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag.GetRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse>("POST", "api/RisikoZuschlag/GetGueltigenRisikoZuschlag", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.ClearingProcessResult> SearchServiceProvider_GetClearingProcessStateAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderClearingProcessRequest request)
        {
            return SearchServiceProvider_GetClearingProcessStateAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Company.ClearingProcessResult SearchServiceProvider_GetClearingProcessState(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderClearingProcessRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await SearchServiceProvider_GetClearingProcessStateAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.ClearingProcessResult> SearchServiceProvider_GetClearingProcessStateAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderClearingProcessRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Company.ClearingProcessResult>("POST", "api/SearchServiceProvider/GetClearingProcessState", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task SearchServiceProvider_ResolveClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderResolveClearingProcessRequest request)
        {
            return SearchServiceProvider_ResolveClearingProcessAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void SearchServiceProvider_ResolveClearingProcess(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderResolveClearingProcessRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await SearchServiceProvider_ResolveClearingProcessAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task SearchServiceProvider_ResolveClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderResolveClearingProcessRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/SearchServiceProvider/ResolveClearingProcess", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task SearchServiceProvider_CancelClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderCancelClearingProcessRequest request)
        {
            return SearchServiceProvider_CancelClearingProcessAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void SearchServiceProvider_CancelClearingProcess(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderCancelClearingProcessRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await SearchServiceProvider_CancelClearingProcessAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task SearchServiceProvider_CancelClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderCancelClearingProcessRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/SearchServiceProvider/CancelClearingProcess", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_GetAnsprechpartnerAsync(long smartmeterId, System.Nullable<byte> personBeziehungstypID)
        {
            return SmartmeterAbnahmestelle_GetAnsprechpartnerAsync(smartmeterId, personBeziehungstypID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse SmartmeterAbnahmestelle_GetAnsprechpartner(long smartmeterId, System.Nullable<byte> personBeziehungstypID)
        {
            return System.Threading.Tasks.Task.Run(async () => await SmartmeterAbnahmestelle_GetAnsprechpartnerAsync(smartmeterId, personBeziehungstypID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_GetAnsprechpartnerAsync(long smartmeterId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("GET", "api/SmartmeterAbnahmestelle/GetAnsprechpartner", new (string, object)[] { ("smartmeterId", smartmeterId), ("personBeziehungstypID", personBeziehungstypID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_CreateAnsprechpartnerAsync(long smartmeterId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return SmartmeterAbnahmestelle_CreateAnsprechpartnerAsync(smartmeterId, ansprechpartnerRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse SmartmeterAbnahmestelle_CreateAnsprechpartner(long smartmeterId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await SmartmeterAbnahmestelle_CreateAnsprechpartnerAsync(smartmeterId, ansprechpartnerRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_CreateAnsprechpartnerAsync(long smartmeterId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("POST", "api/SmartmeterAbnahmestelle/CreateAnsprechpartner", new (string, object)[] { ("smartmeterId", smartmeterId) }, ansprechpartnerRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Solvency.SolvencyProduct>> Solvency_ProductsAsync()
        {
            return Solvency_ProductsAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Solvency.SolvencyProduct> Solvency_Products()
        {
            return System.Threading.Tasks.Task.Run(async () => await Solvency_ProductsAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Solvency.SolvencyProduct>> Solvency_ProductsAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Solvency.SolvencyProduct>>("GET", "api/Solvency/Products", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.SpaAnalyse.SpaModus>> Sparanalyse_GetSpaModiAsync()
        {
            return Sparanalyse_GetSpaModiAsync(System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.SpaAnalyse.SpaModus> Sparanalyse_GetSpaModi()
        {
            return System.Threading.Tasks.Task.Run(async () => await Sparanalyse_GetSpaModiAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.SpaAnalyse.SpaModus>> Sparanalyse_GetSpaModiAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.SpaAnalyse.SpaModus>>("GET", "api/Sparanalyse/GetSpaModi", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.SpotMarktErgebnis.SpotMarktErgebnisPageResultModel> SpotMarktErgebnis_GetSpotMarktPageAsync(System.Nullable<System.DateTimeOffset> preisZeitstempelVon, System.Nullable<System.DateTimeOffset> preisZeitstempelBis, System.Collections.Generic.IEnumerable<string> marktRegion, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return SpotMarktErgebnis_GetSpotMarktPageAsync(preisZeitstempelVon, preisZeitstempelBis, marktRegion, page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.SpotMarktErgebnis.SpotMarktErgebnisPageResultModel SpotMarktErgebnis_GetSpotMarktPage(System.Nullable<System.DateTimeOffset> preisZeitstempelVon, System.Nullable<System.DateTimeOffset> preisZeitstempelBis, System.Collections.Generic.IEnumerable<string> marktRegion, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return System.Threading.Tasks.Task.Run(async () => await SpotMarktErgebnis_GetSpotMarktPageAsync(preisZeitstempelVon, preisZeitstempelBis, marktRegion, page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.SpotMarktErgebnis.SpotMarktErgebnisPageResultModel> SpotMarktErgebnis_GetSpotMarktPageAsync(System.Nullable<System.DateTimeOffset> preisZeitstempelVon, System.Nullable<System.DateTimeOffset> preisZeitstempelBis, System.Collections.Generic.IEnumerable<string> marktRegion, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.SpotMarktErgebnis.SpotMarktErgebnisPageResultModel>("GET", "api/SpotMarktErgebnis/GetSpotMarktPage", new (string, object)[] { ("preisZeitstempelVon", preisZeitstempelVon), ("preisZeitstempelBis", preisZeitstempelBis), ("marktRegion", marktRegion), ("page", page), ("pageSize", pageSize), ("limit", limit), ("offset", offset), ("loadTotalCount", loadTotalCount), ("orderByColumnNames", orderByColumnNames), ("orderByColumnTypes", orderByColumnTypes) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_GetAsync(System.Nullable<long> aSID)
        {
            return StromAbnahmestelle_GetAsync(aSID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle StromAbnahmestelle_Get(System.Nullable<long> aSID)
        {
            return System.Threading.Tasks.Task.Run(async () => await StromAbnahmestelle_GetAsync(aSID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_GetAsync(System.Nullable<long> aSID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle>("GET", "api/StromAbnahmestelle/Get", new (string, object)[] { ("aSID", aSID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task StromAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.UpdateStromAbnahmestelleRequest request)
        {
            return StromAbnahmestelle_UpdateAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void StromAbnahmestelle_Update(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.UpdateStromAbnahmestelleRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await StromAbnahmestelle_UpdateAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task StromAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.UpdateStromAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/StromAbnahmestelle/Update", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_GetAnsprechpartnerAsync(long stromId, System.Nullable<byte> personBeziehungstypID)
        {
            return StromAbnahmestelle_GetAnsprechpartnerAsync(stromId, personBeziehungstypID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse StromAbnahmestelle_GetAnsprechpartner(long stromId, System.Nullable<byte> personBeziehungstypID)
        {
            return System.Threading.Tasks.Task.Run(async () => await StromAbnahmestelle_GetAnsprechpartnerAsync(stromId, personBeziehungstypID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_GetAnsprechpartnerAsync(long stromId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("GET", "api/StromAbnahmestelle/GetAnsprechpartner", new (string, object)[] { ("stromId", stromId), ("personBeziehungstypID", personBeziehungstypID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_CreateAnsprechpartnerAsync(long stromId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return StromAbnahmestelle_CreateAnsprechpartnerAsync(stromId, ansprechpartnerRequest, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse StromAbnahmestelle_CreateAnsprechpartner(long stromId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest)
        {
            return System.Threading.Tasks.Task.Run(async () => await StromAbnahmestelle_CreateAnsprechpartnerAsync(stromId, ansprechpartnerRequest, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_CreateAnsprechpartnerAsync(long stromId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse>("POST", "api/StromAbnahmestelle/CreateAnsprechpartner", new (string, object)[] { ("stromId", stromId) }, ansprechpartnerRequest, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.CreateStromAbnahmestelleRequest request)
        {
            return StromAbnahmestelle_CreateAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle StromAbnahmestelle_Create(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.CreateStromAbnahmestelleRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await StromAbnahmestelle_CreateAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.CreateStromAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle>("POST", "api/StromAbnahmestelle/Create", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<bool> StromAbnahmestelle_CheckBeistellungsgebietAsync(string pLZ, System.Nullable<long> netzbetreiberNummer)
        {
            return StromAbnahmestelle_CheckBeistellungsgebietAsync(pLZ, netzbetreiberNummer, System.Threading.CancellationToken.None);
        }
        public virtual bool StromAbnahmestelle_CheckBeistellungsgebiet(string pLZ, System.Nullable<long> netzbetreiberNummer)
        {
            return System.Threading.Tasks.Task.Run(async () => await StromAbnahmestelle_CheckBeistellungsgebietAsync(pLZ, netzbetreiberNummer, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<bool> StromAbnahmestelle_CheckBeistellungsgebietAsync(string pLZ, System.Nullable<long> netzbetreiberNummer, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<bool>("GET", "api/StromAbnahmestelle/CheckBeistellungsgebiet", new (string, object)[] { ("pLZ", pLZ), ("netzbetreiberNummer", netzbetreiberNummer) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.SQL.Entities.TableSchema> TableSchema_GetSchemaAsync(string tablename)
        {
            return TableSchema_GetSchemaAsync(tablename, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.SQL.Entities.TableSchema TableSchema_GetSchema(string tablename)
        {
            return System.Threading.Tasks.Task.Run(async () => await TableSchema_GetSchemaAsync(tablename, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.SQL.Entities.TableSchema> TableSchema_GetSchemaAsync(string tablename, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.SQL.Entities.TableSchema>("GET", "api/TableSchema/GetSchema", new (string, object)[] { ("tablename", tablename) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionByIDAsync(System.Nullable<int> tarifKombinationId)
        {
            return TarifDefinition_GetTarifDefinitionByIDAsync(tarifKombinationId, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse TarifDefinition_GetTarifDefinitionByID(System.Nullable<int> tarifKombinationId)
        {
            return System.Threading.Tasks.Task.Run(async () => await TarifDefinition_GetTarifDefinitionByIDAsync(tarifKombinationId, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionByIDAsync(System.Nullable<int> tarifKombinationId, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse>("GET", "api/TarifDefinition/GetTarifDefinitionByID", new (string, object)[] { ("tarifKombinationId", tarifKombinationId) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionAsync(Lanneno.Api.Model.Requests.TarifDefinitionen.GetTarifDefinitionRequest request)
        {
            return TarifDefinition_GetTarifDefinitionAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse TarifDefinition_GetTarifDefinition(Lanneno.Api.Model.Requests.TarifDefinitionen.GetTarifDefinitionRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await TarifDefinition_GetTarifDefinitionAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionAsync(Lanneno.Api.Model.Requests.TarifDefinitionen.GetTarifDefinitionRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse>("POST", "api/TarifDefinition/GetTarifDefinition", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_AbnahmestelleZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleRequest request)
        {
            return Tarifzusatz_AbnahmestelleZuordnungenAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse Tarifzusatz_AbnahmestelleZuordnungen(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Tarifzusatz_AbnahmestelleZuordnungenAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_AbnahmestelleZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse>("POST", "api/Tarifzusatz/AbnahmestelleZuordnungen", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Tarifzusatz_AbnahmestelleZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleSaveRequest request)
        {
            return Tarifzusatz_AbnahmestelleZuordnungenSpeichernAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void Tarifzusatz_AbnahmestelleZuordnungenSpeichern(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleSaveRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await Tarifzusatz_AbnahmestelleZuordnungenSpeichernAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Tarifzusatz_AbnahmestelleZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleSaveRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Tarifzusatz/AbnahmestelleZuordnungenSpeichern", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_SonderkonditionKundeZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeRequest request)
        {
            return Tarifzusatz_SonderkonditionKundeZuordnungenAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse Tarifzusatz_SonderkonditionKundeZuordnungen(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await Tarifzusatz_SonderkonditionKundeZuordnungenAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_SonderkonditionKundeZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse>("POST", "api/Tarifzusatz/SonderkonditionKundeZuordnungen", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task Tarifzusatz_SonderkonditionKundeZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeSaveRequest request)
        {
            return Tarifzusatz_SonderkonditionKundeZuordnungenSpeichernAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual void Tarifzusatz_SonderkonditionKundeZuordnungenSpeichern(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeSaveRequest request)
        {
            System.Threading.Tasks.Task.Run(async () => await Tarifzusatz_SonderkonditionKundeZuordnungenSpeichernAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task Tarifzusatz_SonderkonditionKundeZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeSaveRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>("POST", "api/Tarifzusatz/SonderkonditionKundeZuordnungenSpeichern", null, request, true, false, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds)
        {
            return User_GetAktiveVpUserGroupsAsync(userGroupsIds, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity> User_GetAktiveVpUserGroups(System.Collections.Generic.IEnumerable<long> userGroupsIds)
        {
            return System.Threading.Tasks.Task.Run(async () => await User_GetAktiveVpUserGroupsAsync(userGroupsIds, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>>("GET", "api/User/GetAktiveVpUserGroups", new (string, object)[] { ("userGroupsIds", userGroupsIds) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsExceptAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds)
        {
            return User_GetAktiveVpUserGroupsExceptAsync(userGroupsIds, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity> User_GetAktiveVpUserGroupsExcept(System.Collections.Generic.IEnumerable<long> userGroupsIds)
        {
            return System.Threading.Tasks.Task.Run(async () => await User_GetAktiveVpUserGroupsExceptAsync(userGroupsIds, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsExceptAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>>("GET", "api/User/GetAktiveVpUserGroupsExcept", new (string, object)[] { ("userGroupsIds", userGroupsIds) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.User.UserEntity> User_GetUserAsync(long userID)
        {
            return User_GetUserAsync(userID, System.Threading.CancellationToken.None);
        }
        public virtual lanneno.Data.Entities.User.UserEntity User_GetUser(long userID)
        {
            return System.Threading.Tasks.Task.Run(async () => await User_GetUserAsync(userID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<lanneno.Data.Entities.User.UserEntity> User_GetUserAsync(long userID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<lanneno.Data.Entities.User.UserEntity>("GET", "api/User/GetUser", new (string, object)[] { ("userID", userID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersExceptAsync(System.Collections.Generic.IEnumerable<long> userIds)
        {
            return User_GetUsersExceptAsync(userIds, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView> User_GetUsersExcept(System.Collections.Generic.IEnumerable<long> userIds)
        {
            return System.Threading.Tasks.Task.Run(async () => await User_GetUsersExceptAsync(userIds, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersExceptAsync(System.Collections.Generic.IEnumerable<long> userIds, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>>("GET", "api/User/GetUsersExcept", new (string, object)[] { ("userIds", userIds) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersAsync(System.Collections.Generic.IEnumerable<long> userIds)
        {
            return User_GetUsersAsync(userIds, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView> User_GetUsers(System.Collections.Generic.IEnumerable<long> userIds)
        {
            return System.Threading.Tasks.Task.Run(async () => await User_GetUsersAsync(userIds, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersAsync(System.Collections.Generic.IEnumerable<long> userIds, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>>("GET", "api/User/GetUsers", new (string, object)[] { ("userIds", userIds) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertModel> VariableWert_GetVariableWertAsync(string name)
        {
            return VariableWert_GetVariableWertAsync(name, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Konfiguration.VariableWertModel VariableWert_GetVariableWert(string name)
        {
            return System.Threading.Tasks.Task.Run(async () => await VariableWert_GetVariableWertAsync(name, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertModel> VariableWert_GetVariableWertAsync(string name, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Konfiguration.VariableWertModel>("GET", "api/VariableWert/GetVariableWert", new (string, object)[] { ("name", name) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertPageModel> VariableWert_GetVariableWertPageAsync(System.Collections.Generic.IEnumerable<long> variableIds, System.Collections.Generic.IEnumerable<long> variableWertIds, System.Collections.Generic.IEnumerable<string> namen, System.Nullable<bool> inaktiv, System.Nullable<bool> istPublic, System.Nullable<System.DateTimeOffset> referenzdatum, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return VariableWert_GetVariableWertPageAsync(variableIds, variableWertIds, namen, inaktiv, istPublic, referenzdatum, page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Konfiguration.VariableWertPageModel VariableWert_GetVariableWertPage(System.Collections.Generic.IEnumerable<long> variableIds, System.Collections.Generic.IEnumerable<long> variableWertIds, System.Collections.Generic.IEnumerable<string> namen, System.Nullable<bool> inaktiv, System.Nullable<bool> istPublic, System.Nullable<System.DateTimeOffset> referenzdatum, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return System.Threading.Tasks.Task.Run(async () => await VariableWert_GetVariableWertPageAsync(variableIds, variableWertIds, namen, inaktiv, istPublic, referenzdatum, page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertPageModel> VariableWert_GetVariableWertPageAsync(System.Collections.Generic.IEnumerable<long> variableIds, System.Collections.Generic.IEnumerable<long> variableWertIds, System.Collections.Generic.IEnumerable<string> namen, System.Nullable<bool> inaktiv, System.Nullable<bool> istPublic, System.Nullable<System.DateTimeOffset> referenzdatum, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Konfiguration.VariableWertPageModel>("GET", "api/VariableWert/GetVariableWertPage", new (string, object)[] { ("variableIds", variableIds), ("variableWertIds", variableWertIds), ("namen", namen), ("inaktiv", inaktiv), ("istPublic", istPublic), ("referenzdatum", referenzdatum), ("page", page), ("pageSize", pageSize), ("limit", limit), ("offset", offset), ("loadTotalCount", loadTotalCount), ("orderByColumnNames", orderByColumnNames), ("orderByColumnTypes", orderByColumnTypes) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung>> VersicherungsbetragRundung_GetVersicherungsbetragRundungenAsync(System.Nullable<System.DateTimeOffset> gueltigAb, System.Nullable<bool> inaktiv, System.Nullable<bool> historieAnzeigen)
        {
            return VersicherungsbetragRundung_GetVersicherungsbetragRundungenAsync(gueltigAb, inaktiv, historieAnzeigen, System.Threading.CancellationToken.None);
        }
        public virtual System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_GetVersicherungsbetragRundungen(System.Nullable<System.DateTimeOffset> gueltigAb, System.Nullable<bool> inaktiv, System.Nullable<bool> historieAnzeigen)
        {
            return System.Threading.Tasks.Task.Run(async () => await VersicherungsbetragRundung_GetVersicherungsbetragRundungenAsync(gueltigAb, inaktiv, historieAnzeigen, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung>> VersicherungsbetragRundung_GetVersicherungsbetragRundungenAsync(System.Nullable<System.DateTimeOffset> gueltigAb, System.Nullable<bool> inaktiv, System.Nullable<bool> historieAnzeigen, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung>>("GET", "api/VersicherungsbetragRundung/GetVersicherungsbetragRundungen", new (string, object)[] { ("gueltigAb", gueltigAb), ("inaktiv", inaktiv), ("historieAnzeigen", historieAnzeigen) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_CreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request)
        {
            return VersicherungsbetragRundung_CreateVersicherungsbetragRundungAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung VersicherungsbetragRundung_CreateVersicherungsbetragRundung(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await VersicherungsbetragRundung_CreateVersicherungsbetragRundungAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_CreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung>("POST", "api/VersicherungsbetragRundung/CreateVersicherungsbetragRundung", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktivAsync(System.Nullable<int> primaryKeyID)
        {
            return VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktivAsync(primaryKeyID, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktiv(System.Nullable<int> primaryKeyID)
        {
            return System.Threading.Tasks.Task.Run(async () => await VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktivAsync(primaryKeyID, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktivAsync(System.Nullable<int> primaryKeyID, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung>("GET", "api/VersicherungsbetragRundung/SetVersicherungsbetragRundungInaktiv", new (string, object)[] { ("primaryKeyID", primaryKeyID) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Allgemein.ValidationResponse> VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request)
        {
            return VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundungAsync(request, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Api.Model.Responses.Allgemein.ValidationResponse VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundung(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request)
        {
            return System.Threading.Tasks.Task.Run(async () => await VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundungAsync(request, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Allgemein.ValidationResponse> VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Api.Model.Responses.Allgemein.ValidationResponse>("POST", "api/VersicherungsbetragRundung/ValidateCreateVersicherungsbetragRundung", null, request, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> Authentication_GetAuthenticatedUserAsync()
        {
            return Authentication_GetAuthenticatedUserAsync(System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.User.SessionUserModel Authentication_GetAuthenticatedUser()
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_GetAuthenticatedUserAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> Authentication_GetAuthenticatedUserAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.User.SessionUserModel>("GET", "api/Authentication/GetAuthenticatedUser", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> Authentication_GetJwtAuthenticationParameterAsync()
        {
            return Authentication_GetJwtAuthenticationParameterAsync(System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel Authentication_GetJwtAuthenticationParameter()
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_GetJwtAuthenticationParameterAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> Authentication_GetJwtAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel>("GET", "api/Authentication/GetJwtAuthenticationParameter", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> Authentication_ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel)
        {
            return Authentication_ValidateJwtTokenAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel Authentication_ValidateJwtToken(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_ValidateJwtTokenAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> Authentication_ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel>("POST", "api/Authentication/ValidateJwtToken", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> Authentication_RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel)
        {
            return Authentication_RefreshJwtTokenAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult Authentication_RefreshJwtToken(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_RefreshJwtTokenAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> Authentication_RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult>("POST", "api/Authentication/RefreshJwtToken", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> Authentication_GetOidcAuthenticationParameterAsync()
        {
            return Authentication_GetOidcAuthenticationParameterAsync(System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel Authentication_GetOidcAuthenticationParameter()
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_GetOidcAuthenticationParameterAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> Authentication_GetOidcAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel>("GET", "api/Authentication/GetOidcAuthenticationParameter", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel)
        {
            return Authentication_AuthenticateByOidcTokenAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByOidcToken(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_AuthenticateByOidcTokenAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.User.UserModel>("POST", "api/Authentication/AuthenticateByOidcToken", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> Authentication_ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel)
        {
            return Authentication_ValidateOidcTokenAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel Authentication_ValidateOidcToken(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_ValidateOidcTokenAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> Authentication_ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel>("POST", "api/Authentication/ValidateOidcToken", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> Authentication_GetBasicAuthenticationParameterAsync()
        {
            return Authentication_GetBasicAuthenticationParameterAsync(System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel Authentication_GetBasicAuthenticationParameter()
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_GetBasicAuthenticationParameterAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> Authentication_GetBasicAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel>("GET", "api/Authentication/GetBasicAuthenticationParameter", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel)
        {
            return Authentication_AuthenticateByUserNamePasswordAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByUserNamePassword(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_AuthenticateByUserNamePasswordAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.User.UserModel>("POST", "api/Authentication/AuthenticateByUserNamePassword", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel)
        {
            return Authentication_AuthenticateByNetworkCredentialAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByNetworkCredential(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_AuthenticateByNetworkCredentialAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.User.UserModel>("POST", "api/Authentication/AuthenticateByNetworkCredential", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> Authentication_AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel)
        {
            return Authentication_AuthenticateDifferentUserAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult Authentication_AuthenticateDifferentUser(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_AuthenticateDifferentUserAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> Authentication_AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult>("POST", "api/Authentication/AuthenticateDifferentUser", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> Authentication_GetApiKeyAuthenticationParameterAsync()
        {
            return Authentication_GetApiKeyAuthenticationParameterAsync(System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel Authentication_GetApiKeyAuthenticationParameter()
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_GetApiKeyAuthenticationParameterAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> Authentication_GetApiKeyAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel>("GET", "api/Authentication/GetApiKeyAuthenticationParameter", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel)
        {
            return Authentication_AuthenticateByApiKeyAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByApiKey(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_AuthenticateByApiKeyAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.User.UserModel>("POST", "api/Authentication/AuthenticateByApiKey", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApplicationAuthenticationParameterModel> Authentication_GetApplicationAuthenticationParameterAsync()
        {
            return Authentication_GetApplicationAuthenticationParameterAsync(System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.ApplicationAuthenticationParameterModel Authentication_GetApplicationAuthenticationParameter()
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_GetApplicationAuthenticationParameterAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApplicationAuthenticationParameterModel> Authentication_GetApplicationAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.ApplicationAuthenticationParameterModel>("GET", "api/Authentication/GetApplicationAuthenticationParameter", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidResult> Authentication_AuthenticateApplicationGuidAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidModel requestModel)
        {
            return Authentication_AuthenticateApplicationGuidAsync(requestModel, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidResult Authentication_AuthenticateApplicationGuid(Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidModel requestModel)
        {
            return System.Threading.Tasks.Task.Run(async () => await Authentication_AuthenticateApplicationGuidAsync(requestModel, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidResult> Authentication_AuthenticateApplicationGuidAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidModel requestModel, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidResult>("POST", "api/Authentication/AuthenticateApplicationGuid", null, requestModel, true, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<string> Healthcheck_HealthCheckAsync()
        {
            return Healthcheck_HealthCheckAsync(System.Threading.CancellationToken.None);
        }
        public virtual string Healthcheck_HealthCheck()
        {
            return System.Threading.Tasks.Task.Run(async () => await Healthcheck_HealthCheckAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<string> Healthcheck_HealthCheckAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<string>("GET", "api/Healthcheck/HealthCheck", null, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.HistoryEntryPageModel> History_HistoryAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return History_HistoryAsync(page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Common.HistoryEntryPageModel History_History(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes)
        {
            return System.Threading.Tasks.Task.Run(async () => await History_HistoryAsync(page, pageSize, limit, offset, loadTotalCount, orderByColumnNames, orderByColumnTypes, System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.HistoryEntryPageModel> History_HistoryAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Common.HistoryEntryPageModel>("GET", "api/History/History", new (string, object)[] { ("page", page), ("pageSize", pageSize), ("limit", limit), ("offset", offset), ("loadTotalCount", loadTotalCount), ("orderByColumnNames", orderByColumnNames), ("orderByColumnTypes", orderByColumnTypes) }, null, false, true, cancellationToken);
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.ApiVersionModel> Version_VersionAsync()
        {
            return Version_VersionAsync(System.Threading.CancellationToken.None);
        }
        public virtual Lanneno.Common.Api.Models.Common.ApiVersionModel Version_Version()
        {
            return System.Threading.Tasks.Task.Run(async () => await Version_VersionAsync(System.Threading.CancellationToken.None)).GetAwaiter().GetResult();
        }
        public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.ApiVersionModel> Version_VersionAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Lanneno.Common.Api.Models.Common.ApiVersionModel>("GET", "api/Version/Version", null, null, false, true, cancellationToken);
        }
    }
}
