namespace Lanneno.Kontakt.Api.Client
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IFileManagementClient
	{
		/// <summary>
		/// Kontakt-Dokument herunterladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentReturnItem> KontaktDokumentHerunterladenAsync(Lanneno.Kontakt.Api.Model.KontaktDokumentHerunterladenRequestBody kontaktDokumentHerunterladenRequestBody);

		/// <summary>
		/// Kontakt-Dokument herunterladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentReturnItem> KontaktDokumentHerunterladenAsync(Lanneno.Kontakt.Api.Model.KontaktDokumentHerunterladenRequestBody kontaktDokumentHerunterladenRequestBody, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt-Dokument hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentHochladenResponse> KontaktDokumentHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktDokumentAnlageItem dokumentAnlageItem);

		/// <summary>
		/// Kontakt-Dokument hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktDokumentHochladenResponse> KontaktDokumentHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktDokumentAnlageItem dokumentAnlageItem, System.Threading.CancellationToken cancellationToken);

	}

}
