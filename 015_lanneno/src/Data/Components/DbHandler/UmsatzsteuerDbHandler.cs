/*
 * Specializes the generic DbHandlerBase for UmsatzsteuerDs and adds no members of its own.
 */
using System.Data.Common;
using System.Data.SqlClient;

using lanneno.Data.Umsatzsteuer;

namespace lanneno.Data.Components.DbHandler {
       internal class UmsatzsteuerDbHandler : DbHandlerBase<UmsatzsteuerDs> {

       public UmsatzsteuerDbHandler() : base() {

       }
   }
}
