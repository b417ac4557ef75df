/*
 * Writes a user's street, postcode, city, email, phone, fax and address-confirmed flag back to
 * UserAdresse. It does this in a single UPDATE built from formatted text. The class has no shared
 * instance and is created with its default constructor.
 */
using lanneno.Data.Entities.User;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.User
{
    public class UseradresseRepository
    {

        /// <summary>
        /// Aktualisiert die Userdaten (UserAdresse, Accounts - Tabelle User)
        /// </summary>
        public void UpdateUserAdresse(UserEntity userAdresse)
        {
            // Every text field passes through clsConvertor.SqlStr to form an SQL literal. The
            // comparison != false stores AdresseOK as 1 or 0. The entity's ID is matched against
            // UserID, so it must hold the user id; no matching row means nothing is updated.
            SqlAccessor.Execute(string.Format(@"update [dbo].[UserAdresse]  
                            set [Strasse]={0},PLZ={1},Ort={2}, EMail ={3},Telefon1 ={4},Telefon2 = {5}, Mobil= {6}, Fax = {7},AdresseOK ={8} where UserID= {9}",
                                     new object[] {      clsConvertor.SqlStr(userAdresse.Strasse), 
                                                        clsConvertor.SqlStr(userAdresse.PLZ), 
                                                        clsConvertor.SqlStr(userAdresse.Ort), 
                                                        clsConvertor.SqlStr(userAdresse.Email), 
                                                        clsConvertor.SqlStr(userAdresse.Telefon1), 
                                                        clsConvertor.SqlStr(userAdresse.Telefon2),
                                                        clsConvertor.SqlStr(userAdresse.Mobil), 
                                                        clsConvertor.SqlStr(userAdresse.Fax),
                                                        userAdresse.AdresseOK != false ? 1 : 0,
                                                        userAdresse.ID}));
        }



    }
}
