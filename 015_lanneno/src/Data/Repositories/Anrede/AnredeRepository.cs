/*
 * Reads salutation records from xls_AnredeGruessFormeln, either as a list ordered by ID or one by
 * ID, and picks single text fields from a record by type code. A shared instance comes from
 * Current.
 */
using lanneno.Data.Entities.Anrede;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Anrede
{
    public class AnredeRepository
    {
        #region Singleton
        static AnredeRepository mo_anredeRepository = null;
        AnredeRepository()
        { }

        public static AnredeRepository Current
        {
            get
            {
                if (mo_anredeRepository == null)
                {
                    mo_anredeRepository = new AnredeRepository();
                }
                return mo_anredeRepository;
            }
        } 
        #endregion

        public List<AnredeEntity> GetAnredeListe()
        {
            // The columns are listed explicitly, so any new table column is not loaded until it is
            // added here and in GetAnrede.
            return SqlAccessor.GetList<AnredeEntity>(@"Select ID,Anrede,Lieber,Grussformel,IstFemininum,MrgAnrede,MrgGrussformel,MrgLieber,Created_on,Updated_on from xls_AnredeGruessFormeln ORDER BY ID ");
        }

        public AnredeEntity GetAnrede(int idAnrede)
        {
            return SqlAccessor.GetEntity<AnredeEntity>(@"Select ID,Anrede,Lieber,Grussformel,IstFemininum,MrgAnrede,MrgGrussformel,MrgLieber,Created_on,Updated_on from xls_AnredeGruessFormeln where ID = " + idAnrede);
        }

        /// <summary>
        /// A missing record returns an empty string before typ is checked, so an unknown typ only
        /// throws when the ID exists. Typ 0 selects Anrede, 1 Grussformel and 2 Lieber. Example: an
        /// existing ID with typ 1 returns its Grussformel, and typ 3 throws
        /// InvalidOperationException.
        /// </summary>
        public String GetAnrede(int idAnrede, int typ)
        {
            var anrede = GetAnrede(idAnrede);
            if (anrede == null)
            {
                return "";
            }

            switch (typ)
            {
                case 0:
                    return anrede.Anrede;
                case 1:
                    return anrede.Grussformel;
                case 2:
                    return anrede.Lieber;
                default:
                    throw new InvalidOperationException("Typ nicht angegeben");
            }
        }
    }
}
