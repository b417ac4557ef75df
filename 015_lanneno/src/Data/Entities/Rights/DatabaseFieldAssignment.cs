/*
 * Assigns a DatabaseFieldID to a user group or user, each nullable and possibly unset.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Rights
{
    public class DatabaseFieldAssignment
    {
        public int DatabaseFieldAssignmentID { get; set; }
        public int DatabaseFieldID { get; set; }
        public long? UserGroupID { get; set; }
        public long? UserID { get; set; }
    }
}
