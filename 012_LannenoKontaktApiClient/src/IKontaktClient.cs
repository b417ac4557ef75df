namespace Lanneno.Kontakt.Api.Client
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IKontaktClient
	{
		/// <summary>
		/// Kontakt anlegen, Nachrichten und Dokumente optional hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenAsync(Lanneno.Kontakt.Api.Model.KontaktAnlageItem kontaktAnlageItem);

		/// <summary>
		/// Kontakt anlegen, Nachrichten und Dokumente optional hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenAsync(Lanneno.Kontakt.Api.Model.KontaktAnlageItem kontaktAnlageItem, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt anlegen und Dokumente hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktAnlageItem hochladenkontaktAnlageItem);

		/// <summary>
		/// Kontakt anlegen und Dokumente hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> KontaktAnlegenUndDokumenteHochladenAsync(Lanneno.Kontakt.Api.Model.HochladenKontaktAnlageItem hochladenkontaktAnlageItem, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt zum Account anlegen, Nachricht optional hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> AccountKontaktAnlegenAsync(System.Guid accountGuid, Lanneno.Kontakt.Api.Model.Models.AnlageKontaktModel kontaktAnlegenModel);

		/// <summary>
		/// Kontakt zum Account anlegen, Nachricht optional hochladen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> AccountKontaktAnlegenAsync(System.Guid accountGuid, Lanneno.Kontakt.Api.Model.Models.AnlageKontaktModel kontaktAnlegenModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt aktualisieren (HGB-Nr. und Kommunikation neu anlegen)
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByIdAsync(long kontaktId, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel);

		/// <summary>
		/// Kontakt aktualisieren (HGB-Nr. und Kommunikation neu anlegen)
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByIdAsync(long kontaktId, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt für eingegebene ID abfragen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByIdAsync(long kontaktId);

		/// <summary>
		/// Kontakt für eingegebene ID abfragen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByIdAsync(long kontaktId, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt aktualisieren (HGB-Nr. und Kommunikation neu anlegen)
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByGuidAsync(System.Guid kontaktGuid, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel);

		/// <summary>
		/// Kontakt aktualisieren (HGB-Nr. und Kommunikation neu anlegen)
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> UpdateKontaktByGuidAsync(System.Guid kontaktGuid, Lanneno.Kontakt.Api.Model.Models.UpdateKontaktModel updateModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt für eingegebene GUID abfragen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByGuidAsync(System.Guid kontaktGuid);

		/// <summary>
		/// Kontakt für eingegebene GUID abfragen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.KontaktItemResult> GetKontaktByGuidAsync(System.Guid kontaktGuid, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt für endgewählten Account löschen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> DeleteKontaktAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request);

		/// <summary>
		/// Kontakt für endgewählten Account löschen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> DeleteKontaktAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Kontakt für endgewählten Account löschen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request);

		/// <summary>
		/// Kontakt für endgewählten Account löschen
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Kontakt.Api.Model.ReturnItems.KontaktLoeschenReturnItem> LoeschenAsync(Lanneno.Kontakt.Api.Model.RequestBodies.KontaktLoeschenRequestBody request, System.Threading.CancellationToken cancellationToken);

	}

}
