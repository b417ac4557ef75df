using lanneno.Data.Components.DataHandler;
using System.Collections.Generic;

namespace lanneno.Data.UserAgreement
{
    /// <summary>
    /// Facade for the product agreement data; loads go to UserAgreementProductDbHandler, saving
    /// is the base class's SaveDataSet.
    /// </summary>
    public class UserAgreementProductDataHandler : DataHandlerBase<UserAgreementProductDs, UserAgreementProductDbHandler>
    {
        public void FillLookupTables(UserAgreementProductDs dSet)
        {
            dbHandler.FillLookupTables(dSet);
        }

        public void FillTemplateTable(UserAgreementProductDs dSet)
        {
            dbHandler.FillTemplateTable(dSet);
        }

        public void FillByIdLvlAgreements(UserAgreementProductDs dSet, List<long> idLvlAgreements)
        {
            dbHandler.FillByIdLvlAgreements(dSet, idLvlAgreements);
        }
    }
}
