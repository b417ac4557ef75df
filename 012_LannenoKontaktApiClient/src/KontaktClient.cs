namespace Lanneno.Kontakt.Api.Client
{
	using System = global::System;
	using Lanneno.Common.Api.Client;
	using System.Net.Http;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Typed HttpClient client of IKontaktClient. The HttpClient brings the base address and the request headers
	/// (Authorization, apguid, appname); each operation goes through ApiRequest by the route rule of ROUTES.md.
	/// </summary>
	public partial class KontaktClient : IKontaktClient
	{
		private readonly HttpClient _httpClient;

		public KontaktClient(HttpClient httpClient)
		{
			_httpClient = httpClient;
		}

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenAsync(Lanneno.Kontakt.Api.Model.KontaktAnlageItem kontaktAnlageItem) => KontaktAnlegenAsync(kontaktAnlageItem, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenAsync(Lanneno.Kontakt.Api.Model.KontaktAnlageItem kontaktAnlageItem, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Post, "Kontakt/KontaktAnlegen", kontaktAnlageItem, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktAnlageItem hochladenkontaktAnlageItem) => KontaktAnlegenUndDokumenteHochladenAsync(hochladenkontaktAnlageItem, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktAnlageItem hochladenkontaktAnlageItem, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Post, "Kontakt/KontaktAnlegenUndDokumenteHochladen", hochladenkontaktAnlageItem, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> AccountKontaktAnlegenAsync(System.Guid accountGuid, Lanneno.Kontakt.Api.Model.Models.AnlageKontaktModel kontaktAnlegenModel) => AccountKontaktAnlegenAsync(accountGuid, kontaktAnlegenModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> AccountKontaktAnlegenAsync(System.Guid accountGuid, Lanneno.Kontakt.Api.Model.Models.AnlageKontaktModel kontaktAnlegenModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Post, "Kontakt/AccountKontaktAnlegen", kontaktAnlegenModel, cancellationToken, ("accountGuid", accountGuid));

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByIdAsync(long kontaktId, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel) => UpdateKontaktByIdAsync(kontaktId, updateModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByIdAsync(long kontaktId, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Post, "Kontakt/UpdateKontaktById", updateModel, cancellationToken, ("kontaktId", kontaktId));

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByIdAsync(long kontaktId) => GetKontaktByIdAsync(kontaktId, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByIdAsync(long kontaktId, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Get, "Kontakt/GetKontaktById", null, cancellationToken, ("kontaktId", kontaktId));

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByGuidAsync(System.Guid kontaktGuid, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel) => UpdateKontaktByGuidAsync(kontaktGuid, updateModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByGuidAsync(System.Guid kontaktGuid, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Post, "Kontakt/UpdateKontaktByGuid", updateModel, cancellationToken, ("kontaktGuid", kontaktGuid));

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByGuidAsync(System.Guid kontaktGuid) => GetKontaktByGuidAsync(kontaktGuid, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByGuidAsync(System.Guid kontaktGuid, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Get, "Kontakt/GetKontaktByGuid", null, cancellationToken, ("kontaktGuid", kontaktGuid));

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> DeleteKontaktAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request) => DeleteKontaktAsync(request, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> DeleteKontaktAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem>(_httpClient, HttpMethod.Post, "Kontakt/DeleteKontakt", request, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request) => LoeschenAsync(request, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem>(_httpClient, HttpMethod.Post, "Kontakt/Loeschen", request, cancellationToken);
	}
}
