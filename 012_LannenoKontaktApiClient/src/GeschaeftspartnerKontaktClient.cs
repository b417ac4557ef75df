namespace Lanneno.Kontakt.Api.Client
{
	using System = global::System;
	using Lanneno.Common.Api.Client;
	using System.Net.Http;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Typed HttpClient client of IGeschaeftspartnerKontaktClient. The HttpClient brings the base address and the request headers
	/// (Authorization, apguid, appname); each operation goes through ApiRequest by the route rule of ROUTES.md.
	/// </summary>
	public partial class GeschaeftspartnerKontaktClient : IGeschaeftspartnerKontaktClient
	{
		private readonly HttpClient _httpClient;

		public GeschaeftspartnerKontaktClient(HttpClient httpClient)
		{
			_httpClient = httpClient;
		}

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GeschaeftspartnerKontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.Models.GeschaeftspartnerAnlageKontaktItem kontaktAnlageItem) => GeschaeftspartnerKontaktAnlegenUndDokumenteHochladenAsync(kontaktAnlageItem, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GeschaeftspartnerKontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.Models.GeschaeftspartnerAnlageKontaktItem kontaktAnlageItem, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktItemResult>(_httpClient, HttpMethod.Post, "GeschaeftspartnerKontakt/GeschaeftspartnerKontaktAnlegenUndDokumenteHochladen", kontaktAnlageItem, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody geschaftspartnerKontaktLoeschenRequestBody) => LoeschenAsync(geschaftspartnerKontaktLoeschenRequestBody, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody geschaftspartnerKontaktLoeschenRequestBody, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem>(_httpClient, HttpMethod.Post, "GeschaeftspartnerKontakt/Loeschen", geschaftspartnerKontaktLoeschenRequestBody, cancellationToken);
	}
}
