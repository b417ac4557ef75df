/*
 * Reads and deletes rows of dbo.SFU_Vereinbarung_Stufe by VPID through SqlAccessor, with one
 * lazily created shared instance behind Current.
 */
using lanneno.Data.Entities.User;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using lanneno.SQL;

namespace lanneno.Data.Repositories.User
{
    public class UserStufeRepository
    {
        #region Singleton

        //https://csharpindepth.com/Articles/Singleton
        private static UserStufeRepository _current;
        // Bit of lazy initialization. Although in C# static initializers 
        // are specified to execute before the type is used, if all
        // access is via this property we can show that we'll only
        // create an instance when we really need one. (We *could* still
        // have instantiated the class earlier - but we won't.)
        public static UserStufeRepository Current
        {
            get
            {
                // The instance is created on the first read of Current and reused afterwards.
                if (_current == null)
                {
                    _current = new UserStufeRepository();
                }
                return _current;
            }
        }

        /// <summary>
        /// Private, so Current is the only way to obtain an instance.
        /// </summary>
        private UserStufeRepository()
        {
        }

        #endregion Singleton

        /// <summary>
        /// Delete all
        /// </summary>
        /// <param name="vpid"></param>
        public void Delete(string vpid, int userGruppe)
        {
            // Removes only the rows that match both VPID and UserGruppe; a null vpid becomes ''
            // and matches an empty Vpid.
            SqlAccessor.Execute(string.Format("DELETE FROM dbo.SFU_Vereinbarung_Stufe WHERE Vpid = '{0}' AND UserGruppe = {1}", vpid?.Replace("'", "''"), userGruppe));
        }

        /// <summary>
        /// get all
        /// </summary>
        /// <returns></returns>
        public List<UserStufeEntity> Get(string vpid)
        {
            // Adds a text column made of Vereinbarung_Abgeschlossen, cast to at most two
            // characters, then ": " and the timestamp in style 104 (dd.mm.yyyy). If either part is
            // NULL, the text is NULL.
            return SqlAccessor.GetList<UserStufeEntity>("SELECT *, CAST(Vereinbarung_Abgeschlossen AS VARCHAR(2)) + ': ' + CONVERT(VARCHAR(15), Vereinbarung_Timestamp, 104)"
                                                        + " AS Vereinbarung_Abgeschlossen_Text FROM dbo.SFU_Vereinbarung_Stufe WHERE Vpid = '" + vpid?.Replace("'", "''") + "'");
        }
    }
}
