using System.Collections.Generic;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.UserZuordnungen;
using lanneno.Data.Repositories.Kooperationen.UserZuordnungen;
using lanneno.Exceptions;

namespace Verwaltung.Formulare.Kooperationsvertraege.User
{
    /// <summary>
    /// Stores the additional special-condition contracts of one user (frmUserKooperation): per product the
    /// user's rows are replaced by the given list.
    /// </summary>
    internal static class WorkflowUserKooperation
    {
        internal static void SaveSonderkonditionenUser(Dictionary<enumProduct, List<Sonderkondition>> sonderkonditionen, long userId)
        {
            foreach (var produkt in sonderkonditionen)
            {
                switch (produkt.Key)
                {
                    case enumProduct.Strom:
                        StromUserMitgliederkategorieRepository.Current.Delete(userId);
                        foreach (var sonderkondition in produkt.Value)
                        {
                            StromUserMitgliederkategorieRepository.Current.Save(new UserMitgliederkategorie { IDUser = userId, IDMitgliederkategorie = sonderkondition.SonderkonditionID });
                        }
                        break;
                    case enumProduct.Gas:
                        GasUserMitgliederkategorieRepository.Current.Delete(userId);
                        foreach (var sonderkondition in produkt.Value)
                        {
                            GasUserMitgliederkategorieRepository.Current.Save(new GasUserMitgliederkategorie { IDUser = userId, IDMitgliederkategorie = sonderkondition.SonderkonditionID });
                        }
                        break;
                    default:
                        throw new UnhandledEnumValueException(produkt.Key);
                }
            }
        }
    }
}
