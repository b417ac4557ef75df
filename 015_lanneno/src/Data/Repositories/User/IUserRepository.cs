/*
 * Declares the user data-access contract: lookups by numeric ID, string user ID or vpid, and
 * filtered lists for buttons, searches, roles, signatures and Fachbereich. It also declares
 * updates such as group and Fachbereich reassignment, password invalidation and the Vertriebsstopp
 * notice time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using lanneno.Data.Entities.User;

namespace lanneno.Data.Repositories.User
{
    public interface IUserRepository
    {
        void Delete(long userId);

        /// <summary>
        /// The parameterless Get returns an untyped DataTable, unlike the typed overloads, so
        /// callers read its columns by name.
        /// </summary>
        DataTable Get();

        List<UserEntityView> Get(ICollection<long> userIds);

        UserEntity? Get(long userId);

        /// <summary>
        /// These overloads differ only by parameter type: long userId versus string vpid.
        /// </summary>
        UserEntity? Get(string vpid);

        List<UserEntity> GetAktiveUser(int aktiv);

        List<UserEntity> GetBemerkungBearbeiterByIdUserGruppeAktiv(string zusatz);

        List<UserEntityView> GetExcept(IEnumerable<long> userIds);

        DateTime? GetHinweisZeitpunktVertriebsstopp(long userID);

        UserEntity? GetUser(long userId);

        string GetUserAdresse(string SuchFeldName, string SuchFeldVal, int Typ);

        UserEntity? GetUserByUserID(string userID);

        UserEntity? GetUserEntity(long ID);

        UserEntity? GetUserEntity(string SuchFeldName, string SuchFeldVal);

        UserEntity? GetUserEntityByVPID(string vpid);

        List<UserEntity> GetUserFuerButton(string button, string formName);

        List<UserEntity> GetUserFuerErweiterteSuche(long abfrageId);

        List<UserEntity> GetUserFuerFachbereich(long fachbereichId);

        List<UserEntity> GetUserFuerRolle(int idRolle);

        List<UserEntity> GetUserFuerSignatur(long signaturId, bool zugeordnet);

        long GetUserGruppe(long userId);

        IDictionary<long, string> GetUserIdFullNameMapping();

        string GetUserName(long userID);

        UserEntity? GetVereinbarungAbgeschlossen(long idUser);

        List<UserEntity> GetVPAdresse();

        List<string> GetVPIDLike(string vpidLike, bool tippgeberVpids);

        UserEntity? GetVpOhneVereinbarungAbgeschlossen(string vpid);

        List<UserEntityView> GetVpUsers(IEnumerable<long> userIds, bool except);

        bool HatFP(string vpid);

        void InvalidatePassword(long idUser);

        bool IstFachbereichZugewiesen(int fachbereichId);

        /// <summary>
        /// Takes the new ID before the old one; swapping the arguments reverses the reassignment.
        /// </summary>
        void SetFachbereich(int fachbereichIDNeu, int fachbereichIDAlt);

        void SetHinweisZeitpunktVertriebsstopp(long userID, DateTime value);

        /// <summary>
        /// Uses the same argument order as SetFachbereich: new group first, old group second.
        /// </summary>
        void SetUserGruppe(long userGruppeNeu, long userGruppeAlt);

        UserEntity Update(UserEntity userEntity);

        bool UserIDExists(string userID, long id);

        /// <summary>
        /// Takes the user's own id and a neuerUser flag alongside the vpid to check.
        /// </summary>
        bool VPIDExists(string vpid, long id, bool neuerUser);
    }
}
