/*
 * Database handler for the meter-reading dataset; it adds nothing to DbHandlerBase and serves as
 * the data handler's type argument.
 */
using System.Data.SqlClient;

namespace lanneno.Data.WebZaehlerstandAblesung
{
    public class WebZaehlerstandAblesungDbHandler :
        lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.WebZaehlerstandAblesung.WebZaehlerstandAblesungDs>
    {
        #region WebZaehlerstandAblesungDbHandler()

        public WebZaehlerstandAblesungDbHandler()
            : base()
        {
        }

        #endregion
    }
}
