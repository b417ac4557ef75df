using lanneno.Data.Entities.User;

using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.Data.Repositories.User;

namespace lanneno.Data.Services.Berechtigungen
{
    using System;
    using System.Collections.Generic;
    using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
    using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
    using lanneno.Data.Repositories.Berechtigungen.Rollen;
    using lanneno.Data.Repositories.Rights;
    using lanneno.Extensions;

    /// <summary>
    /// Dienst für die Verwaltung von Benutzergruppen.
    /// Bietet Methoden zum Abrufen, Verwalten, Hinzufügen, Löschen und Aktualisieren von Benutzergruppen.
    /// </summary>
    public class UserGroupsService
    {
        private readonly UserGroupsRepository _repository;
        
        
        /// <summary>
        /// Konstruktor der UserGroupsService-Klasse.
        /// </summary>
        /// <param name="repository">Das UserGroupsRepository.</param>
        /// <exception cref="ArgumentNullException">Wenn repository null ist wird die relevante ArgumentNullException ausgelöst.</exception>
        public UserGroupsService(UserGroupsRepository repository)
        {
            // Überprüfung  und Zuweisung der Repositories.
            this._repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        /// <summary>
        /// Holt eine Liste aller verfügbaren Benutzergruppen.
        /// </summary>
        /// <returns>Eine Liste von Benutzergruppen.</returns>
        public List<UserGroupsEntity> AlleUserGroupsErmitteln()
        {
            return _repository.Get();
        }

        /// <summary>
        /// Überprüft, ob die angegebene Benutzergruppen-ID bereits von einem Benutzer verwendet wird.
        /// </summary>
        /// <param name="userGroupID">Die ID der zu überprüfenden Benutzergruppe.</param>
        /// <returns>True, wenn die Benutzergruppen-ID bereits von einem Benutzer verwendet wird; andernfalls False.</returns>
        public bool UserGroupInVerwendung(long userGroupID)
        {
            // The answer comes from the repository and is meant for deciding whether a group may
            // be deleted.
            return _repository.IsUserGroupAssigned(userGroupID);
        }

        /// <summary>
        /// Löscht eine Benutzergruppe.
        /// </summary>
        /// <param name="userGroup">Die zu löschende Benutzergruppe.</param>
        public void UserGroupLoeschen(UserGroupsEntity userGroup)
        {
            // benötigte Instanz für GUI-Zugriffsrechte Löschung erstellen
            UserGroupButtonRepository guierequest = new();
            // GUI-Zugriffsrechte löschen
            guierequest.Delete(userGroup.ID.ToInt());

            //Benötigte Instanz für Rollen löschung erstellen
            UserGroupRollenZuweisungRepository delteUserRolleRequest = new();
            //Gruppen-Rollen-Zuweisung löschen
            delteUserRolleRequest.DeleteZuweisung(userGroup.ID.ToInt());

            // benötigte Instanz für erweiterte Suche Löschung instanziieren
            GruppenErweiterteSucheRepository erweiterteSucheReq = new();
            // Repository anweisen Gruppen erweiterte Suche zu löschen
            erweiterteSucheReq.Delete(userGroup.ID.ToInt());

            // benötigte Instanz zum Löschen der DataGridZuweisungRights instanziieren
            DataGridZuweisungRightsRepository dataGridZuweisungRequest = new();
            // Repository anweisen DataGridZuweisungRights zu löschen
            dataGridZuweisungRequest.DeleteUserGroup(userGroup.ID);

            // benötigte Instanz zum Löschen der DataGridZuweisungColumnRights instanziieren
            GridColumnZuweisungRightsRepository dataGridColumnZuweisungRequest = new();
            // Repository anweisen DataGridZuweisungColumnRights zu löschen
            dataGridColumnZuweisungRequest.DeleteUserGroup(userGroup.ID);
            
            // Gruppe-Benutzern-Zuweisung löschen
            UserRepository.Current.SetUserGruppe(0, userGroup.ID);

            // Löschvorgang der Benutzergruppe initiieren
            _repository.Delete(userGroup);
        }

        /// <summary>
        /// Fügt eine neue Benutzergruppe hinzu.
        /// </summary>
        /// <param name="userGroup">Die hinzuzufügende Benutzergruppe.</param>
        public void UserGroupHinzufuegen(UserGroupsEntity userGroup)
        {
            // Einfügevorgang der Benutzergruppe initiieren
            _repository.Insert(userGroup);
        }

        /// <summary>
        /// Aktualisiert eine bestehende Benutzergruppe.
        /// </summary>
        /// <param name="userGroup">Die zu aktualisierende Benutzergruppe.</param>
        public void UserGroupAktualisieren(UserGroupsEntity userGroup)
        {
            // Aktualisierungsvorgang der Benutzergruppe initiieren
            _repository.Update(userGroup);
        }

        /// <summary>
        /// Holt eine Benutzergruppe anhand ihrer ID ab.
        /// </summary>
        /// <param name="userGroupID">Die ID der abzurufenden Benutzergruppe.</param>
        /// <returns>Die abgerufene Benutzergruppe.</returns>
        public UserGroupsEntity Get(long userGroupID)
        {
            return _repository.Get(userGroupID);
        }

        /// <summary>
        /// Holt eine Liste von Benutzergruppen anhand ihrer ID's.
        /// </summary>
        /// <param name="ids">Die IDs der abzurufenden Benutzergruppen.</param>
        /// <returns>Eine Liste von Benutzergruppen.</returns>
        public List<UserGroupsEntity> Get(IEnumerable<long> ids)
        {
            return _repository.Get(ids);
        }

        /// <summary>
        /// Prüft, ob ein User der Gruppe VP angehört.
        /// </summary>
        /// <param name="idUser">Die ID des gesuchten Benutzers.</param>
        /// <returns>True, wenn der Benutzer der Gruppe VP angehört; andernfalls False.</returns>
        public bool IsUserGruppeVP(long idUser)
        {
            return _repository.IsUserGruppeVP(idUser);
        }
    }
}
