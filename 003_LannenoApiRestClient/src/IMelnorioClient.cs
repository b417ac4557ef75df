namespace Lanneno.Api.Rest.Client
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IMelnorioClient
    {
        System.Threading.Tasks.Task Abnahmestelle_UmschreibenAsync(Lanneno.Api.Model.Requests.Abnahmestelle.UmschreibenRequest request);

        void Abnahmestelle_Umschreiben(Lanneno.Api.Model.Requests.Abnahmestelle.UmschreibenRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Abnahmestelle_UmschreibenAsync(Lanneno.Api.Model.Requests.Abnahmestelle.UmschreibenRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Abnahmestelle_BankdatenLoeschenAsync(System.Nullable<long> aSID, System.Nullable<int> produktID);

        void Abnahmestelle_BankdatenLoeschen(System.Nullable<long> aSID, System.Nullable<int> produktID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Abnahmestelle_BankdatenLoeschenAsync(System.Nullable<long> aSID, System.Nullable<int> produktID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> Abnahmestelle_AbnahmestelleExistiertAsync(System.Nullable<long> firmaID, System.Nullable<long> aSID, System.Nullable<bool> isDeleted);

        bool Abnahmestelle_AbnahmestelleExistiert(System.Nullable<long> firmaID, System.Nullable<long> aSID, System.Nullable<bool> isDeleted);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> Abnahmestelle_AbnahmestelleExistiertAsync(System.Nullable<long> firmaID, System.Nullable<long> aSID, System.Nullable<bool> isDeleted, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.InsertAbnahmestelleHandlingFeeRequest request);

        Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.InsertAbnahmestelleHandlingFeeRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.InsertAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.UpdateAbnahmestelleHandlingFeeRequest request);

        Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.UpdateAbnahmestelleHandlingFeeRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.UpdateAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request);

        Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_GetGueltigeAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>> AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFeesAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse> AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFees(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse>> AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFeesAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.GetAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.DeleteAbnahmestelleHandlingFeeRequest request);

        void AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.DeleteAbnahmestelleHandlingFeeRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task AbnahmestelleHandlingFee_DeleteAbnahmestelleHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee.DeleteAbnahmestelleHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.InsertAbnahmestelleRisikoZuschlagRequest request);

        Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.InsertAbnahmestelleRisikoZuschlagRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.InsertAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.UpdateAbnahmestelleRisikoZuschlagRequest request);

        Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.UpdateAbnahmestelleRisikoZuschlagRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.UpdateAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request);

        Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_GetGueltigenAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>> AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaegeAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse> AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaege(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.RisikoZuschlag.AbnahmestelleRisikoZuschlagResponse>> AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaegeAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.GetAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.DeleteAbnahmestelleRisikoZuschlagRequest request);

        void AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.DeleteAbnahmestelleRisikoZuschlagRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task AbnahmestelleRisikoZuschlag_DeleteAbnahmestelleRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag.DeleteAbnahmestelleRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Adresse.Landkennzeichen>> Adresse_GetLaenderkennzeichenAsync();

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Adresse.Landkennzeichen> Adresse_GetLaenderkennzeichen();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Adresse.Landkennzeichen>> Adresse_GetLaenderkennzeichenAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Adressenquelle.Adressenquelle>> Adressenquelle_GetAsync();

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Adressenquelle.Adressenquelle> Adressenquelle_Get();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Adressenquelle.Adressenquelle>> Adressenquelle_GetAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Ansprechpartner_UpdateAsync(long ansprechpartnerId, Lanneno.Api.Model.Requests.Ansprechpartner.UpdateAnsprechpartnerRequest ansprechpartnerRequest);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse Ansprechpartner_Update(long ansprechpartnerId, Lanneno.Api.Model.Requests.Ansprechpartner.UpdateAnsprechpartnerRequest ansprechpartnerRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Ansprechpartner_UpdateAsync(long ansprechpartnerId, Lanneno.Api.Model.Requests.Ansprechpartner.UpdateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Views.FirstSale.AufschlagView>> Aufschlag_FirstSaleAufschlaegeAsync(System.Nullable<long> asid);

        System.Collections.Generic.ICollection<lanneno.Data.Views.FirstSale.AufschlagView> Aufschlag_FirstSaleAufschlaege(System.Nullable<long> asid);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Views.FirstSale.AufschlagView>> Aufschlag_FirstSaleAufschlaegeAsync(System.Nullable<long> asid, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Abnahmestellen.Aufschlaege.AufschlagResult> Aufschlag_InsertUpdateAufschlaegeAsync(lanneno.Data.Models.Aufschlag.UpdateAufschlag updateAufschlag);

        lanneno.Abnahmestellen.Aufschlaege.AufschlagResult Aufschlag_InsertUpdateAufschlaege(lanneno.Data.Models.Aufschlag.UpdateAufschlag updateAufschlag);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Abnahmestellen.Aufschlaege.AufschlagResult> Aufschlag_InsertUpdateAufschlaegeAsync(lanneno.Data.Models.Aufschlag.UpdateAufschlag updateAufschlag, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsync(string userName, string password);

        lanneno.Data.User.LoginResult Authentication_Login(string userName, string password);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsync(string userName, string password, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryAsync(string userID, string networkCredentialJson);

        lanneno.Data.User.LoginResult Authentication_LoginActiveDirectory(string userID, string networkCredentialJson);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryAsync(string userID, string networkCredentialJson, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryWithAuthKeyAsync(string userID, string authKey, string networkCredentialJson);

        lanneno.Data.User.LoginResult Authentication_LoginActiveDirectoryWithAuthKey(string userID, string authKey, string networkCredentialJson);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginActiveDirectoryWithAuthKeyAsync(string userID, string authKey, string networkCredentialJson, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsOtherUserAsync(string authUserName, string authUserPassword, string targetUserName);

        lanneno.Data.User.LoginResult Authentication_LoginAsOtherUser(string authUserName, string authUserPassword, string targetUserName);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.User.LoginResult> Authentication_LoginAsOtherUserAsync(string authUserName, string authUserPassword, string targetUserName, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<string> Authentication_PasswortVergessenAsync(string emailAdresse, string userID, System.Nullable<long> iDUser, string code, System.Nullable<int> typ);

        string Authentication_PasswortVergessen(string emailAdresse, string userID, System.Nullable<long> iDUser, string code, System.Nullable<int> typ);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<string> Authentication_PasswortVergessenAsync(string emailAdresse, string userID, System.Nullable<long> iDUser, string code, System.Nullable<int> typ, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Authentication_SetzePasswortAsync(long userId, Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest request);

        void Authentication_SetzePasswort(long userId, Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Authentication_SetzePasswortAsync(long userId, Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_GetBankverbindungAsync(System.Nullable<int> sonderkonditionId);

        lanneno.Data.Entities.Bank.Bankverbindungen Bankverbindung_GetBankverbindung(System.Nullable<int> sonderkonditionId);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_GetBankverbindungAsync(System.Nullable<int> sonderkonditionId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_GetSonderkonditionenBankAsync(System.Nullable<int> sonderkonditionId);

        lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank Bankverbindung_GetSonderkonditionenBank(System.Nullable<int> sonderkonditionId);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_GetSonderkonditionenBankAsync(System.Nullable<int> sonderkonditionId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_InsertBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen);

        lanneno.Data.Entities.Bank.Bankverbindungen Bankverbindung_InsertBankverbindungen(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_InsertBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_UpdateBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen);

        lanneno.Data.Entities.Bank.Bankverbindungen Bankverbindung_UpdateBankverbindungen(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Bank.Bankverbindungen> Bankverbindung_UpdateBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Bankverbindung_DeleteBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen);

        void Bankverbindung_DeleteBankverbindungen(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Bankverbindung_DeleteBankverbindungenAsync(lanneno.Data.Entities.Bank.Bankverbindungen bankverbindungen, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_InsertSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision);

        lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision Bankverbindung_InsertSonderkonditionenProvision(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_InsertSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_UpdateSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision);

        lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision Bankverbindung_UpdateSonderkonditionenProvision(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Bankverbindung_UpdateSonderkonditionenProvisionAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision sonderkonditionenProvision, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_InsertSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank);

        lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank Bankverbindung_InsertSonderkonditionenBank(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_InsertSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_UpdateSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank);

        lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank Bankverbindung_UpdateSonderkonditionenBank(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank> Bankverbindung_UpdateSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Bankverbindung_DeleteSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank);

        void Bankverbindung_DeleteSonderkonditionenBank(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Bankverbindung_DeleteSonderkonditionenBankAsync(lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenBank sonderkonditionenBank, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Dienstleister.Dienstleister>> Dienstleister_GetDienstleisterAsync(Lanneno.Api.Model.Requests.Dienstleister.GetDienstleisterRequest request);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Dienstleister.Dienstleister> Dienstleister_GetDienstleister(Lanneno.Api.Model.Requests.Dienstleister.GetDienstleisterRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Dienstleister.Dienstleister>> Dienstleister_GetDienstleisterAsync(Lanneno.Api.Model.Requests.Dienstleister.GetDienstleisterRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse>> Dienstleister_GetDienstleisterIdentsAsync(Lanneno.Api.Model.Filter.Dienstleister.DienstleisterIdentFilter filter);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse> Dienstleister_GetDienstleisterIdents(Lanneno.Api.Model.Filter.Dienstleister.DienstleisterIdentFilter filter);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse>> Dienstleister_GetDienstleisterIdentsAsync(Lanneno.Api.Model.Filter.Dienstleister.DienstleisterIdentFilter filter, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Dienstleister_DeleteDienstleisterIdentAsync(System.Nullable<int> dienstleisterIdentID);

        void Dienstleister_DeleteDienstleisterIdent(System.Nullable<int> dienstleisterIdentID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Dienstleister_DeleteDienstleisterIdentAsync(System.Nullable<int> dienstleisterIdentID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Dienstleister.BonitaetDienstleisterErgebnisResultModel> Dienstleister_GetBonitaetDienstleisterErgebnisAsync(System.Collections.Generic.IEnumerable<int> bonitaetDienstleisterErgebnisIDs, System.Collections.Generic.IEnumerable<int> dienstleisterIDs, System.Collections.Generic.IEnumerable<int> bonitaetProduktIDs, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        Lanneno.Api.Model.Responses.Dienstleister.BonitaetDienstleisterErgebnisResultModel Dienstleister_GetBonitaetDienstleisterErgebnis(System.Collections.Generic.IEnumerable<int> bonitaetDienstleisterErgebnisIDs, System.Collections.Generic.IEnumerable<int> dienstleisterIDs, System.Collections.Generic.IEnumerable<int> bonitaetProduktIDs, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Dienstleister.BonitaetDienstleisterErgebnisResultModel> Dienstleister_GetBonitaetDienstleisterErgebnisAsync(System.Collections.Generic.IEnumerable<int> bonitaetDienstleisterErgebnisIDs, System.Collections.Generic.IEnumerable<int> dienstleisterIDs, System.Collections.Generic.IEnumerable<int> bonitaetProduktIDs, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerModel>> LannenoGeschaeftspartner_GetAsync(long idFirma);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerModel> LannenoGeschaeftspartner_Get(long idFirma);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerModel>> LannenoGeschaeftspartner_GetAsync(long idFirma, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerResponse> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAsync(lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerRequest request);

        lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerResponse LannenoGeschaeftspartner_GeschaeftspartnerSuchen(lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerResponse> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAsync(lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner>> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderNameAsync(System.Nullable<int> geschaeftspartnerID, string geschaeftspartnerName, System.Nullable<int> kundenTypID);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderName(System.Nullable<int> geschaeftspartnerID, string geschaeftspartnerName, System.Nullable<int> kundenTypID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner>> LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderNameAsync(System.Nullable<int> geschaeftspartnerID, string geschaeftspartnerName, System.Nullable<int> kundenTypID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.SearchCompanyResponse> LannenoGeschaeftspartner_SearchGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.SearchGeschaeftspartner searchRequest);

        Lanneno.Api.Model.Responses.Company.SearchCompanyResponse LannenoGeschaeftspartner_SearchGeschaeftspartner(Lanneno.Api.Model.Requests.Geschaeftspartner.SearchGeschaeftspartner searchRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.SearchCompanyResponse> LannenoGeschaeftspartner_SearchGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.SearchGeschaeftspartner searchRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<byte[]> FileLogging_LogFileAsync(Lanneno.Api.Model.Requests.FileLogging.FileLog fileLog);

        byte[] FileLogging_LogFile(Lanneno.Api.Model.Requests.FileLogging.FileLog fileLog);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<byte[]> FileLogging_LogFileAsync(Lanneno.Api.Model.Requests.FileLogging.FileLog fileLog, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_GetAsync(System.Nullable<long> aSID);

        Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle GasAbnahmestelle_Get(System.Nullable<long> aSID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_GetAsync(System.Nullable<long> aSID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task GasAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.UpdateGasAbnahmestelleRequest request);

        void GasAbnahmestelle_Update(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.UpdateGasAbnahmestelleRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task GasAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.UpdateGasAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_GetAnsprechpartnerAsync(long gasId, System.Nullable<byte> personBeziehungstypID);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse GasAbnahmestelle_GetAnsprechpartner(long gasId, System.Nullable<byte> personBeziehungstypID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_GetAnsprechpartnerAsync(long gasId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_CreateAnsprechpartnerAsync(long gasId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse GasAbnahmestelle_CreateAnsprechpartner(long gasId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> GasAbnahmestelle_CreateAnsprechpartnerAsync(long gasId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.CreateGasAbnahmestelleRequest request);

        Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle GasAbnahmestelle_Create(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.CreateGasAbnahmestelleRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> GasAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle.CreateGasAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_GetAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<bool> skipVertraege);

        Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse Geschaeftspartner_Get(System.Nullable<int> geschaeftspartnerID, System.Nullable<bool> skipVertraege);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_GetAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<bool> skipVertraege, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_CreateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.CreateGeschaeftspartnerRequest geschaeftspartnerRequest);

        Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse Geschaeftspartner_Create(Lanneno.Api.Model.Requests.Geschaeftspartner.CreateGeschaeftspartnerRequest geschaeftspartnerRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_CreateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.CreateGeschaeftspartnerRequest geschaeftspartnerRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_UpdateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest geschaeftspartnerRequest);

        Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse Geschaeftspartner_Update(Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest geschaeftspartnerRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Geschaeftspartner.GetGeschaeftspartnerResponse> Geschaeftspartner_UpdateAsync(Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest geschaeftspartnerRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Geschaeftspartner_DeleteAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<long> userID);

        void Geschaeftspartner_Delete(System.Nullable<int> geschaeftspartnerID, System.Nullable<long> userID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Geschaeftspartner_DeleteAsync(System.Nullable<int> geschaeftspartnerID, System.Nullable<long> userID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse>> Geschaeftspartner_ValidateDeleteAsync(System.Collections.Generic.IEnumerable<int> geschaeftspartnerIDs);

        System.Collections.Generic.IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse> Geschaeftspartner_ValidateDelete(System.Collections.Generic.IEnumerable<int> geschaeftspartnerIDs);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse>> Geschaeftspartner_ValidateDeleteAsync(System.Collections.Generic.IEnumerable<int> geschaeftspartnerIDs, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView>> Geschaeftspartner_GetGeschaeftspartnerDuplikateAsync(System.Nullable<int> kundenTypID, string firmenname, string vorname, string nachname, string strasse, string hausNummer, string postfach, string pLZ, string ort);

        System.Collections.Generic.ICollection<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView> Geschaeftspartner_GetGeschaeftspartnerDuplikate(System.Nullable<int> kundenTypID, string firmenname, string vorname, string nachname, string strasse, string hausNummer, string postfach, string pLZ, string ort);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView>> Geschaeftspartner_GetGeschaeftspartnerDuplikateAsync(System.Nullable<int> kundenTypID, string firmenname, string vorname, string nachname, string strasse, string hausNummer, string postfach, string pLZ, string ort, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Geschaeftspartner.Responses.GeschaeftspartnerZuStammdatenResponse> GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdatenAsync(System.Nullable<int> geschaeftspartnerID);

        Lanneno.Api.Model.Models.Geschaeftspartner.Responses.GeschaeftspartnerZuStammdatenResponse GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdaten(System.Nullable<int> geschaeftspartnerID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Geschaeftspartner.Responses.GeschaeftspartnerZuStammdatenResponse> GeschaeftspartnerStammdaten_GetAktuelleGeschaeftspartnerZuStammdatenAsync(System.Nullable<int> geschaeftspartnerID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdatenAsync(Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten);

        void GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdaten(Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdatenAsync(Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> GeschaeftspartnerZuAbnahmestelle_ExistsAsync(Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint.BusinessPartnerToConsumptionPointFilterRequest request);

        bool GeschaeftspartnerZuAbnahmestelle_Exists(Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint.BusinessPartnerToConsumptionPointFilterRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> GeschaeftspartnerZuAbnahmestelle_ExistsAsync(Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint.BusinessPartnerToConsumptionPointFilterRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Grading.SolvencyGrade> Grading_GetSolvencyGradeAsync(Lanneno.Api.Model.Requests.Grading.GradeRequest gradeRequest);

        Lanneno.Api.Model.Requests.Grading.SolvencyGrade Grading_GetSolvencyGrade(Lanneno.Api.Model.Requests.Grading.GradeRequest gradeRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Grading.SolvencyGrade> Grading_GetSolvencyGradeAsync(Lanneno.Api.Model.Requests.Grading.GradeRequest gradeRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Requests.Grading.SolvencyGradeDetail>> Grading_GetSolvencyGradeDetailsAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailRequest gradeDetailRequest);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Requests.Grading.SolvencyGradeDetail> Grading_GetSolvencyGradeDetails(Lanneno.Api.Model.Requests.Grading.GradeDetailRequest gradeDetailRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Requests.Grading.SolvencyGradeDetail>> Grading_GetSolvencyGradeDetailsAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailRequest gradeDetailRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Grading.GradeDetailPdfDocumentResponse> Grading_GetSolvencyGradeDetailPdfDocumentAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailPdfDocumentRequest request);

        Lanneno.Api.Model.Responses.Grading.GradeDetailPdfDocumentResponse Grading_GetSolvencyGradeDetailPdfDocument(Lanneno.Api.Model.Requests.Grading.GradeDetailPdfDocumentRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Grading.GradeDetailPdfDocumentResponse> Grading_GetSolvencyGradeDetailPdfDocumentAsync(Lanneno.Api.Model.Requests.Grading.GradeDetailPdfDocumentRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Grading_StartSolvencyProcessAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessRequest solvencyProcessRequest);

        void Grading_StartSolvencyProcess(Lanneno.Api.Model.Requests.Grading.SolvencyProcessRequest solvencyProcessRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Grading_StartSolvencyProcessAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessRequest solvencyProcessRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Prozess.ProzessStatusResult>> Grading_GetSolvencyProcessStatesAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessStateRequest request);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Prozess.ProzessStatusResult> Grading_GetSolvencyProcessStates(Lanneno.Api.Model.Requests.Grading.SolvencyProcessStateRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Prozess.ProzessStatusResult>> Grading_GetSolvencyProcessStatesAsync(Lanneno.Api.Model.Requests.Grading.SolvencyProcessStateRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Grading_StartConsumerPlusWithGeoAsync(Lanneno.Api.Model.Models.Grading.PrivatkundeDetails details);

        void Grading_StartConsumerPlusWithGeo(Lanneno.Api.Model.Models.Grading.PrivatkundeDetails details);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Grading_StartConsumerPlusWithGeoAsync(Lanneno.Api.Model.Models.Grading.PrivatkundeDetails details, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Grading_StartWirtschaftsauskunftAsync(Lanneno.Api.Model.Models.Grading.WirtschaftsauskunftDetails wirtschaftsauskunftDetails);

        void Grading_StartWirtschaftsauskunft(Lanneno.Api.Model.Models.Grading.WirtschaftsauskunftDetails wirtschaftsauskunftDetails);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Grading_StartWirtschaftsauskunftAsync(Lanneno.Api.Model.Models.Grading.WirtschaftsauskunftDetails wirtschaftsauskunftDetails, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> HandlingFee_GetGueltigeHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.HandlingFee.GetHandlingFeeRequest request);

        Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse HandlingFee_GetGueltigeHandlingFee(Lanneno.Api.Model.Requests.HandlingFee.HandlingFee.GetHandlingFeeRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> HandlingFee_GetGueltigeHandlingFeeAsync(Lanneno.Api.Model.Requests.HandlingFee.HandlingFee.GetHandlingFeeRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenZugewieseneUsernAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse Kooperationsvertraege_GetSonderkonditionenZugewieseneUsern(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenZugewieseneUsernAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragUserZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        void Kooperationsvertraege_SonderkonditionsvertragUserZuordnen(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragUserZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenGroupZuordnungAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse Kooperationsvertraege_GetSonderkonditionenGroupZuordnung(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenZuordnungsResponse> Kooperationsvertraege_GetSonderkonditionenGroupZuordnungAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragGroupZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        void Kooperationsvertraege_SonderkonditionsvertragGroupZuordnen(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Kooperationsvertraege_SonderkonditionsvertragGroupZuordnenAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenProdukteResponse> Kooperationsvertraege_GetSonderkonditionProdukteAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenProdukteResponse Kooperationsvertraege_GetSonderkonditionProdukte(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenProdukteResponse> Kooperationsvertraege_GetSonderkonditionProdukteAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraege(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetVerfuegbareVertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse Kooperationsvertraege_GetVerfuegbareVertraege(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Sonderkonditionen.SonderkonditionenResponse> Kooperationsvertraege_GetVerfuegbareVertraegeAsync(Lanneno.Api.Model.Requests.Sonderkonditionen.SonderkonditionenZuordnungsRequest zuordnungsRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.KooperationenKategorie>> Kooperationsvertraege_GetKooperationenKategorienAsync();

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.KooperationenKategorie> Kooperationsvertraege_GetKooperationenKategorien();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.KooperationenKategorie>> Kooperationsvertraege_GetKooperationenKategorienAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Kunden.Kundenkategorie>> Kundenkategorie_GetAsync(System.Nullable<int> kundenkategorieID, string kundenkategorieName);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Kunden.Kundenkategorie> Kundenkategorie_Get(System.Nullable<int> kundenkategorieID, string kundenkategorieName);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Kunden.Kundenkategorie>> Kundenkategorie_GetAsync(System.Nullable<int> kundenkategorieID, string kundenkategorieName, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.Leistungsentgelt>> Leistungsentgelt_LeistungsentgelteAsync();

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.Leistungsentgelt> Leistungsentgelt_Leistungsentgelte();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Sonderkonditionen.Leistungsentgelt>> Leistungsentgelt_LeistungsentgelteAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task MessageQueue_QueuePostMessageAsync(Lanneno.Api.Model.Requests.Post.QueuePostMessageRequest queuePostMessageRequest);

        void MessageQueue_QueuePostMessage(Lanneno.Api.Model.Requests.Post.QueuePostMessageRequest queuePostMessageRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task MessageQueue_QueuePostMessageAsync(Lanneno.Api.Model.Requests.Post.QueuePostMessageRequest queuePostMessageRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Models.Allgemein.ResponseItem> Mitglied_UpdateAdressenquelleAsync(System.Nullable<int> neueAdressenquelle, System.Collections.Generic.IEnumerable<long> firmaIDs);

        lanneno.Data.Models.Allgemein.ResponseItem Mitglied_UpdateAdressenquelle(System.Nullable<int> neueAdressenquelle, System.Collections.Generic.IEnumerable<long> firmaIDs);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Models.Allgemein.ResponseItem> Mitglied_UpdateAdressenquelleAsync(System.Nullable<int> neueAdressenquelle, System.Collections.Generic.IEnumerable<long> firmaIDs, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_GetAsync(Lanneno.Api.Model.Requests.Mitglied.GetMitgliedRequest request);

        Lanneno.Api.Model.Models.Firma.Firma Mitglied_Get(Lanneno.Api.Model.Requests.Mitglied.GetMitgliedRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_GetAsync(Lanneno.Api.Model.Requests.Mitglied.GetMitgliedRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Mitglied_UpdateAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateMitgliedRequest request);

        void Mitglied_Update(Lanneno.Api.Model.Requests.Mitglied.UpdateMitgliedRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Mitglied_UpdateAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateMitgliedRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Mitglied_UpdateFirmenstempelAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateFirmenstempelRequest request);

        void Mitglied_UpdateFirmenstempel(Lanneno.Api.Model.Requests.Mitglied.UpdateFirmenstempelRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Mitglied_UpdateFirmenstempelAsync(Lanneno.Api.Model.Requests.Mitglied.UpdateFirmenstempelRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_CreateAsync(Lanneno.Api.Model.Requests.Mitglied.CreateMitgliedRequest request);

        Lanneno.Api.Model.Models.Firma.Firma Mitglied_Create(Lanneno.Api.Model.Requests.Mitglied.CreateMitgliedRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Firma.Firma> Mitglied_CreateAsync(Lanneno.Api.Model.Requests.Mitglied.CreateMitgliedRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_GetAnsprechpartnerAsync(long firmaId, System.Nullable<byte> personBeziehungstypID);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse Mitglied_GetAnsprechpartner(long firmaId, System.Nullable<byte> personBeziehungstypID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_GetAnsprechpartnerAsync(long firmaId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_CreateAnsprechpartnerAsync(long firmaId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse Mitglied_CreateAnsprechpartner(long firmaId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> Mitglied_CreateAnsprechpartnerAsync(long firmaId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Launch.OpenEntityRequest> OpenEntity_GetEntityForGuidAsync(System.Nullable<System.Guid> entityGuid);

        Lanneno.Api.Model.Requests.Launch.OpenEntityRequest OpenEntity_GetEntityForGuid(System.Nullable<System.Guid> entityGuid);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Requests.Launch.OpenEntityRequest> OpenEntity_GetEntityForGuidAsync(System.Nullable<System.Guid> entityGuid, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>> Postfachverwaltung_GetSendPostfaecherForUserAsync(System.Nullable<long> userId);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetSendPostfaecherForUser(System.Nullable<long> userId);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>> Postfachverwaltung_GetSendPostfaecherForUserAsync(System.Nullable<long> userId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetSendPostfaecherForRoleAsync(System.Nullable<long> roleId);

        lanneno.Data.Entities.Postfach.Postfach Postfachverwaltung_GetSendPostfaecherForRole(System.Nullable<long> roleId);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetSendPostfaecherForRoleAsync(System.Nullable<long> roleId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>> Postfachverwaltung_GetAlleAsync();

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetAlle();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>> Postfachverwaltung_GetAlleAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetAsync(System.Nullable<long> id);

        lanneno.Data.Entities.Postfach.Postfach Postfachverwaltung_Get(System.Nullable<long> id);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Postfach.Postfach> Postfachverwaltung_GetAsync(System.Nullable<long> id, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Provision_GetSonderkonditionenProvisionAsync(System.Nullable<int> sonderkonditionId);

        lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision Provision_GetSonderkonditionenProvision(System.Nullable<int> sonderkonditionId);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision> Provision_GetSonderkonditionenProvisionAsync(System.Nullable<int> sonderkonditionId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatusArt>> Prozess_GetProzessStatusArtenAsync();

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatusArt> Prozess_GetProzessStatusArten();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatusArt>> Prozess_GetProzessStatusArtenAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> Prozess_SaveProzessStatusAsync(lanneno.Data.Entities.Prozess.ProzessStatus prozessStatus);

        bool Prozess_SaveProzessStatus(lanneno.Data.Entities.Prozess.ProzessStatus prozessStatus);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> Prozess_SaveProzessStatusAsync(lanneno.Data.Entities.Prozess.ProzessStatus prozessStatus, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> Prozess_ProzessStatusNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID, System.Nullable<int> prozessStatusID);

        bool Prozess_ProzessStatusNameExists(string bezeichnung, System.Nullable<int> prozessID, System.Nullable<int> prozessStatusID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> Prozess_ProzessStatusNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID, System.Nullable<int> prozessStatusID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> Prozess_ProzessStatusExistsAsync(System.Nullable<int> prozessID);

        bool Prozess_ProzessStatusExists(System.Nullable<int> prozessID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> Prozess_ProzessStatusExistsAsync(System.Nullable<int> prozessID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> Prozess_SaveProzessAsync(lanneno.Data.Entities.Prozess.Prozess prozess);

        bool Prozess_SaveProzess(lanneno.Data.Entities.Prozess.Prozess prozess);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> Prozess_SaveProzessAsync(lanneno.Data.Entities.Prozess.Prozess prozess, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> Prozess_ProzessNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID);

        bool Prozess_ProzessNameExists(string bezeichnung, System.Nullable<int> prozessID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> Prozess_ProzessNameExistsAsync(string bezeichnung, System.Nullable<int> prozessID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.Prozess>> Prozess_GetProzesseAsync();

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.Prozess> Prozess_GetProzesse();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.Prozess>> Prozess_GetProzesseAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatus>> Prozess_GetProzessStatusAsync(System.Nullable<int> prozessID);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatus> Prozess_GetProzessStatus(System.Nullable<int> prozessID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatus>> Prozess_GetProzessStatusAsync(System.Nullable<int> prozessID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> Prozess_StartendeProzessStatusArtVorhandenAsync(Lanneno.Api.Model.Requests.Prozess.StartendeProzessStatusArtRequest request);

        bool Prozess_StartendeProzessStatusArtVorhanden(Lanneno.Api.Model.Requests.Prozess.StartendeProzessStatusArtRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> Prozess_StartendeProzessStatusArtVorhandenAsync(Lanneno.Api.Model.Requests.Prozess.StartendeProzessStatusArtRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Prozess_CancelProzessAsync(Lanneno.Api.Model.Requests.Prozess.CancelProzessRequest request);

        void Prozess_CancelProzess(Lanneno.Api.Model.Requests.Prozess.CancelProzessRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Prozess_CancelProzessAsync(Lanneno.Api.Model.Requests.Prozess.CancelProzessRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBewertungGeschaeftspartnerResponse> Risiko_RisikoBewertungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBewertungGeschaeftspartnerRequest request);

        Lanneno.Api.Model.Responses.Risiko.RisikoBewertungGeschaeftspartnerResponse Risiko_RisikoBewertungGeschaeftspartner(Lanneno.Api.Model.Requests.Risiko.RisikoBewertungGeschaeftspartnerRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBewertungGeschaeftspartnerResponse> Risiko_RisikoBewertungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBewertungGeschaeftspartnerRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoKategorieResponse> Risiko_AktuelleRisikoKategorieGeschaeftspartnerAsync(System.Nullable<int> geschaeftspartnerID);

        Lanneno.Api.Model.Responses.Risiko.RisikoKategorieResponse Risiko_AktuelleRisikoKategorieGeschaeftspartner(System.Nullable<int> geschaeftspartnerID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoKategorieResponse> Risiko_AktuelleRisikoKategorieGeschaeftspartnerAsync(System.Nullable<int> geschaeftspartnerID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBerechnungFehler> Risiko_RisikoBerechnungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBerechnungRequest request);

        Lanneno.Api.Model.Responses.Risiko.RisikoBerechnungFehler Risiko_RisikoBerechnungGeschaeftspartner(Lanneno.Api.Model.Requests.Risiko.RisikoBerechnungRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Risiko.RisikoBerechnungFehler> Risiko_RisikoBerechnungGeschaeftspartnerAsync(Lanneno.Api.Model.Requests.Risiko.RisikoBerechnungRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.RisikoBewertung> Risiko_RisikoBewertungAsync(Lanneno.Api.Model.Filter.Risiko.RisikoBewertungFilter filter);

        Lanneno.Api.Model.Models.Risiko.RisikoBewertung Risiko_RisikoBewertung(Lanneno.Api.Model.Filter.Risiko.RisikoBewertungFilter filter);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.RisikoBewertung> Risiko_RisikoBewertungAsync(Lanneno.Api.Model.Filter.Risiko.RisikoBewertungFilter filter, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Grading.BonitaetProdukt>> RisikoKategorie_GetBonitaetProdukteAsync();

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Grading.BonitaetProdukt> RisikoKategorie_GetBonitaetProdukte();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Grading.BonitaetProdukt>> RisikoKategorie_GetBonitaetProdukteAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie> RisikoKategorie_KategorieUeberschneidungenErmitteln(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_ZukuenftigeKategorienErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie> RisikoKategorie_ZukuenftigeKategorienErmitteln(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_ZukuenftigeKategorienErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> RisikoKategorie_RisikoKategorieExistsAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        bool RisikoKategorie_RisikoKategorieExists(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> RisikoKategorie_RisikoKategorieExistsAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie> RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmitteln(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.RisikoKategorie>> RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmittelnAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest risikoKategorieRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> RisikoZuschlag_GetGueltigenRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag.GetRisikoZuschlagRequest request);

        Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse RisikoZuschlag_GetGueltigenRisikoZuschlag(Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag.GetRisikoZuschlagRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.HandlingFee.HandlingFeeResponse> RisikoZuschlag_GetGueltigenRisikoZuschlagAsync(Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag.GetRisikoZuschlagRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.ClearingProcessResult> SearchServiceProvider_GetClearingProcessStateAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderClearingProcessRequest request);

        Lanneno.Api.Model.Responses.Company.ClearingProcessResult SearchServiceProvider_GetClearingProcessState(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderClearingProcessRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Company.ClearingProcessResult> SearchServiceProvider_GetClearingProcessStateAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderClearingProcessRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task SearchServiceProvider_ResolveClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderResolveClearingProcessRequest request);

        void SearchServiceProvider_ResolveClearingProcess(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderResolveClearingProcessRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task SearchServiceProvider_ResolveClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderResolveClearingProcessRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task SearchServiceProvider_CancelClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderCancelClearingProcessRequest request);

        void SearchServiceProvider_CancelClearingProcess(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderCancelClearingProcessRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task SearchServiceProvider_CancelClearingProcessAsync(Lanneno.Api.Model.Requests.Dienstleister.ServiceProviderCancelClearingProcessRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_GetAnsprechpartnerAsync(long smartmeterId, System.Nullable<byte> personBeziehungstypID);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse SmartmeterAbnahmestelle_GetAnsprechpartner(long smartmeterId, System.Nullable<byte> personBeziehungstypID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_GetAnsprechpartnerAsync(long smartmeterId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_CreateAnsprechpartnerAsync(long smartmeterId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse SmartmeterAbnahmestelle_CreateAnsprechpartner(long smartmeterId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> SmartmeterAbnahmestelle_CreateAnsprechpartnerAsync(long smartmeterId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Solvency.SolvencyProduct>> Solvency_ProductsAsync();

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Solvency.SolvencyProduct> Solvency_Products();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Solvency.SolvencyProduct>> Solvency_ProductsAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.SpaAnalyse.SpaModus>> Sparanalyse_GetSpaModiAsync();

        System.Collections.Generic.ICollection<lanneno.Data.Entities.SpaAnalyse.SpaModus> Sparanalyse_GetSpaModi();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.SpaAnalyse.SpaModus>> Sparanalyse_GetSpaModiAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.SpotMarktErgebnis.SpotMarktErgebnisPageResultModel> SpotMarktErgebnis_GetSpotMarktPageAsync(System.Nullable<System.DateTimeOffset> preisZeitstempelVon, System.Nullable<System.DateTimeOffset> preisZeitstempelBis, System.Collections.Generic.IEnumerable<string> marktRegion, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        Lanneno.Api.Model.Models.SpotMarktErgebnis.SpotMarktErgebnisPageResultModel SpotMarktErgebnis_GetSpotMarktPage(System.Nullable<System.DateTimeOffset> preisZeitstempelVon, System.Nullable<System.DateTimeOffset> preisZeitstempelBis, System.Collections.Generic.IEnumerable<string> marktRegion, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.SpotMarktErgebnis.SpotMarktErgebnisPageResultModel> SpotMarktErgebnis_GetSpotMarktPageAsync(System.Nullable<System.DateTimeOffset> preisZeitstempelVon, System.Nullable<System.DateTimeOffset> preisZeitstempelBis, System.Collections.Generic.IEnumerable<string> marktRegion, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_GetAsync(System.Nullable<long> aSID);

        Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle StromAbnahmestelle_Get(System.Nullable<long> aSID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_GetAsync(System.Nullable<long> aSID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task StromAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.UpdateStromAbnahmestelleRequest request);

        void StromAbnahmestelle_Update(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.UpdateStromAbnahmestelleRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task StromAbnahmestelle_UpdateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.UpdateStromAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_GetAnsprechpartnerAsync(long stromId, System.Nullable<byte> personBeziehungstypID);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse StromAbnahmestelle_GetAnsprechpartner(long stromId, System.Nullable<byte> personBeziehungstypID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_GetAnsprechpartnerAsync(long stromId, System.Nullable<byte> personBeziehungstypID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_CreateAnsprechpartnerAsync(long stromId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse StromAbnahmestelle_CreateAnsprechpartner(long stromId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Ansprechpartner.GetAnsprechpartnerResponse> StromAbnahmestelle_CreateAnsprechpartnerAsync(long stromId, Lanneno.Api.Model.Requests.Ansprechpartner.CreateAnsprechpartnerRequest ansprechpartnerRequest, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.CreateStromAbnahmestelleRequest request);

        Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle StromAbnahmestelle_Create(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.CreateStromAbnahmestelleRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> StromAbnahmestelle_CreateAsync(Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle.CreateStromAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> StromAbnahmestelle_CheckBeistellungsgebietAsync(string pLZ, System.Nullable<long> netzbetreiberNummer);

        bool StromAbnahmestelle_CheckBeistellungsgebiet(string pLZ, System.Nullable<long> netzbetreiberNummer);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<bool> StromAbnahmestelle_CheckBeistellungsgebietAsync(string pLZ, System.Nullable<long> netzbetreiberNummer, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.SQL.Entities.TableSchema> TableSchema_GetSchemaAsync(string tablename);

        lanneno.SQL.Entities.TableSchema TableSchema_GetSchema(string tablename);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.SQL.Entities.TableSchema> TableSchema_GetSchemaAsync(string tablename, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionByIDAsync(System.Nullable<int> tarifKombinationId);

        Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse TarifDefinition_GetTarifDefinitionByID(System.Nullable<int> tarifKombinationId);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionByIDAsync(System.Nullable<int> tarifKombinationId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionAsync(Lanneno.Api.Model.Requests.TarifDefinitionen.GetTarifDefinitionRequest request);

        Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse TarifDefinition_GetTarifDefinition(Lanneno.Api.Model.Requests.TarifDefinitionen.GetTarifDefinitionRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.TarifDefinitionen.TarifDefinitionResponse> TarifDefinition_GetTarifDefinitionAsync(Lanneno.Api.Model.Requests.TarifDefinitionen.GetTarifDefinitionRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_AbnahmestelleZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleRequest request);

        Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse Tarifzusatz_AbnahmestelleZuordnungen(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_AbnahmestelleZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Tarifzusatz_AbnahmestelleZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleSaveRequest request);

        void Tarifzusatz_AbnahmestelleZuordnungenSpeichern(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleSaveRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Tarifzusatz_AbnahmestelleZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleSaveRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_SonderkonditionKundeZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeRequest request);

        Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse Tarifzusatz_SonderkonditionKundeZuordnungen(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Tarifzusatz.TarifzusatzZuordnungResponse> Tarifzusatz_SonderkonditionKundeZuordnungenAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task Tarifzusatz_SonderkonditionKundeZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeSaveRequest request);

        void Tarifzusatz_SonderkonditionKundeZuordnungenSpeichern(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeSaveRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task Tarifzusatz_SonderkonditionKundeZuordnungenSpeichernAsync(Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeSaveRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity> User_GetAktiveVpUserGroups(System.Collections.Generic.IEnumerable<long> userGroupsIds);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsExceptAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity> User_GetAktiveVpUserGroupsExcept(System.Collections.Generic.IEnumerable<long> userGroupsIds);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserGroupsEntity>> User_GetAktiveVpUserGroupsExceptAsync(System.Collections.Generic.IEnumerable<long> userGroupsIds, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<lanneno.Data.Entities.User.UserEntity> User_GetUserAsync(long userID);

        lanneno.Data.Entities.User.UserEntity User_GetUser(long userID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<lanneno.Data.Entities.User.UserEntity> User_GetUserAsync(long userID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersExceptAsync(System.Collections.Generic.IEnumerable<long> userIds);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView> User_GetUsersExcept(System.Collections.Generic.IEnumerable<long> userIds);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersExceptAsync(System.Collections.Generic.IEnumerable<long> userIds, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersAsync(System.Collections.Generic.IEnumerable<long> userIds);

        System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView> User_GetUsers(System.Collections.Generic.IEnumerable<long> userIds);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<lanneno.Data.Entities.User.UserEntityView>> User_GetUsersAsync(System.Collections.Generic.IEnumerable<long> userIds, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertModel> VariableWert_GetVariableWertAsync(string name);

        Lanneno.Api.Model.Models.Konfiguration.VariableWertModel VariableWert_GetVariableWert(string name);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertModel> VariableWert_GetVariableWertAsync(string name, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertPageModel> VariableWert_GetVariableWertPageAsync(System.Collections.Generic.IEnumerable<long> variableIds, System.Collections.Generic.IEnumerable<long> variableWertIds, System.Collections.Generic.IEnumerable<string> namen, System.Nullable<bool> inaktiv, System.Nullable<bool> istPublic, System.Nullable<System.DateTimeOffset> referenzdatum, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        Lanneno.Api.Model.Models.Konfiguration.VariableWertPageModel VariableWert_GetVariableWertPage(System.Collections.Generic.IEnumerable<long> variableIds, System.Collections.Generic.IEnumerable<long> variableWertIds, System.Collections.Generic.IEnumerable<string> namen, System.Nullable<bool> inaktiv, System.Nullable<bool> istPublic, System.Nullable<System.DateTimeOffset> referenzdatum, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Konfiguration.VariableWertPageModel> VariableWert_GetVariableWertPageAsync(System.Collections.Generic.IEnumerable<long> variableIds, System.Collections.Generic.IEnumerable<long> variableWertIds, System.Collections.Generic.IEnumerable<string> namen, System.Nullable<bool> inaktiv, System.Nullable<bool> istPublic, System.Nullable<System.DateTimeOffset> referenzdatum, System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung>> VersicherungsbetragRundung_GetVersicherungsbetragRundungenAsync(System.Nullable<System.DateTimeOffset> gueltigAb, System.Nullable<bool> inaktiv, System.Nullable<bool> historieAnzeigen);

        System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_GetVersicherungsbetragRundungen(System.Nullable<System.DateTimeOffset> gueltigAb, System.Nullable<bool> inaktiv, System.Nullable<bool> historieAnzeigen);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung>> VersicherungsbetragRundung_GetVersicherungsbetragRundungenAsync(System.Nullable<System.DateTimeOffset> gueltigAb, System.Nullable<bool> inaktiv, System.Nullable<bool> historieAnzeigen, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_CreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request);

        Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung VersicherungsbetragRundung_CreateVersicherungsbetragRundung(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_CreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktivAsync(System.Nullable<int> primaryKeyID);

        Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktiv(System.Nullable<int> primaryKeyID);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Models.Risiko.VersicherungsbetragRundung> VersicherungsbetragRundung_SetVersicherungsbetragRundungInaktivAsync(System.Nullable<int> primaryKeyID, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Allgemein.ValidationResponse> VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request);

        Lanneno.Api.Model.Responses.Allgemein.ValidationResponse VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundung(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Api.Model.Responses.Allgemein.ValidationResponse> VersicherungsbetragRundung_ValidateCreateVersicherungsbetragRundungAsync(Lanneno.Api.Model.Requests.RisikoKonfiguration.CreateVersicherungsbetragRundungRequest request, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> Authentication_GetAuthenticatedUserAsync();

        Lanneno.Common.Api.Models.User.SessionUserModel Authentication_GetAuthenticatedUser();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> Authentication_GetAuthenticatedUserAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> Authentication_GetJwtAuthenticationParameterAsync();

        Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel Authentication_GetJwtAuthenticationParameter();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> Authentication_GetJwtAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> Authentication_ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel);

        Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel Authentication_ValidateJwtToken(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> Authentication_ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> Authentication_RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel);

        Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult Authentication_RefreshJwtToken(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> Authentication_RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> Authentication_GetOidcAuthenticationParameterAsync();

        Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel Authentication_GetOidcAuthenticationParameter();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> Authentication_GetOidcAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel);

        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByOidcToken(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> Authentication_ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel);

        Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel Authentication_ValidateOidcToken(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> Authentication_ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> Authentication_GetBasicAuthenticationParameterAsync();

        Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel Authentication_GetBasicAuthenticationParameter();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> Authentication_GetBasicAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel);

        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByUserNamePassword(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel);

        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByNetworkCredential(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> Authentication_AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel);

        Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult Authentication_AuthenticateDifferentUser(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> Authentication_AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> Authentication_GetApiKeyAuthenticationParameterAsync();

        Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel Authentication_GetApiKeyAuthenticationParameter();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> Authentication_GetApiKeyAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel);

        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByApiKey(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApplicationAuthenticationParameterModel> Authentication_GetApplicationAuthenticationParameterAsync();

        Lanneno.Common.Api.Models.Authentication.ApplicationAuthenticationParameterModel Authentication_GetApplicationAuthenticationParameter();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApplicationAuthenticationParameterModel> Authentication_GetApplicationAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidResult> Authentication_AuthenticateApplicationGuidAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidModel requestModel);

        Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidResult Authentication_AuthenticateApplicationGuid(Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidModel requestModel);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidResult> Authentication_AuthenticateApplicationGuidAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateApplicationGuidModel requestModel, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<string> Healthcheck_HealthCheckAsync();

        string Healthcheck_HealthCheck();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<string> Healthcheck_HealthCheckAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.HistoryEntryPageModel> History_HistoryAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        Lanneno.Common.Api.Models.Common.HistoryEntryPageModel History_History(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.HistoryEntryPageModel> History_HistoryAsync(System.Nullable<int> page, System.Nullable<int> pageSize, System.Nullable<int> limit, System.Nullable<int> offset, System.Nullable<bool> loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.ApiVersionModel> Version_VersionAsync();

        Lanneno.Common.Api.Models.Common.ApiVersionModel Version_Version();

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.ApiVersionModel> Version_VersionAsync(System.Threading.CancellationToken cancellationToken);
    }
}
