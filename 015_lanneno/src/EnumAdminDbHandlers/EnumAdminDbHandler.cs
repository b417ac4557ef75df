using lanneno.Data.Components.DbHandler;
using lanneno.Data.EnumAdmin;

namespace EnumAdminDbHandlers
{
    /// <remarks>
    /// Erstellt: 04.09.2012
    /// </remarks>
    internal class EnumAdminDbHandler : DbHandlerBase<EnumAdminDs>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumAdminDbHandler"/> class.
        /// </summary>
        public EnumAdminDbHandler()
        {
        }

        #endregion
    }
}
