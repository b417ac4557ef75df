/*
 * Reads a user's account number from VerwaltungService and returns an empty string if the call
 * throws.
 */
using System;

namespace Verwaltung.Clients.User
{
    public class UserKontoClient
    {
        public string GetUserKontonummer(long idUser)
        {
            try
            {
                return ClientServices.Instance.VerwaltungService.GetUserKontonummer(idUser);
            }
            catch (Exception)
            {
                // An empty string is returned both for a failed call and, possibly, for an empty
                // account number, so callers cannot tell the two apart.
                return string.Empty;
            }   
        }
    }
}
