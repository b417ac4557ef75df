namespace Lanneno.Kontakt.Api.Client
{
	using System = global::System;
	using Lanneno.Common.Api.Client;
	using System.Net.Http;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Typed HttpClient client of IFileManagementClient. The HttpClient brings the base address and the request headers
	/// (Authorization, apguid, appname); each operation goes through ApiRequest by the route rule of ROUTES.md.
	/// </summary>
	public partial class FileManagementClient : IFileManagementClient
	{
		private readonly HttpClient _httpClient;

		public FileManagementClient(HttpClient httpClient)
		{
			_httpClient = httpClient;
		}

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentReturnItem> KontaktDokumentHerunterladenAsync(Lanneno.Kontakt.Api.Model.KontaktDokumentHerunterladenRequestBody kontaktDokumentHerunterladenRequestBody) => KontaktDokumentHerunterladenAsync(kontaktDokumentHerunterladenRequestBody, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentReturnItem> KontaktDokumentHerunterladenAsync(Lanneno.Kontakt.Api.Model.KontaktDokumentHerunterladenRequestBody kontaktDokumentHerunterladenRequestBody, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktDokumentReturnItem>(_httpClient, HttpMethod.Post, "FileManagement/KontaktDokumentHerunterladen", kontaktDokumentHerunterladenRequestBody, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentHochladenResponse> KontaktDokumentHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktDokumentAnlageItem dokumentAnlageItem) => KontaktDokumentHochladenAsync(dokumentAnlageItem, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentHochladenResponse> KontaktDokumentHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktDokumentAnlageItem dokumentAnlageItem, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Kontakt.Api.Model.KontaktDokumentHochladenResponse>(_httpClient, HttpMethod.Post, "FileManagement/KontaktDokumentHochladen", dokumentAnlageItem, cancellationToken);
	}
}
