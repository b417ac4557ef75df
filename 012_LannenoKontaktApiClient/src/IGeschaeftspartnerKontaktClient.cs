namespace Lanneno.Kontakt.Api.Client
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IGeschaeftspartnerKontaktClient
	{
		/// <summary>
		/// Kontakt für Geschäftspartner anlegen, Nachrichten und Dokumente hochladen optional
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GeschaeftspartnerKontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.Models.GeschaeftspartnerAnlageKontaktItem kontaktAnlageItem);

		/// <summary>
		/// Kontakt für Geschäftspartner anlegen, Nachrichten und Dokumente hochladen optional
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GeschaeftspartnerKontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.Models.GeschaeftspartnerAnlageKontaktItem kontaktAnlageItem, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt für endgewählten Geschäftspartner löschen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody geschaftspartnerKontaktLoeschenRequestBody);

		/// <summary>
		/// Kontakt für endgewählten Geschäftspartner löschen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody geschaftspartnerKontaktLoeschenRequestBody, System.Threading.CancellationToken cancellationToken);

	}

}
