/*
 * Assigns a grid column to a user group, a user or a Fachbereich in table GridColumnAssignments,
 * and exposes PkID and ZuweisungID for IZuweisungRight as aliases over its own columns.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Rights
{
    [TableName("GridColumnAssignments")]
    public class GridColumnAssignment : IZuweisungRight
    {
        /// <summary>
        /// PkID reads and writes GridColumnAssignmentID, so setting either changes the same value.
        /// </summary>
        [DisplayOnly]
        public int PkID
        {
            get => GridColumnAssignmentID;
            set => GridColumnAssignmentID = value;
        }
        /// <summary>
        /// ZuweisungID is GridColumnID under the interface's name.
        /// </summary>
        [DisplayOnly]
        public int ZuweisungID
        {
            get => GridColumnID;
            set => GridColumnID = value;
        }

        [PrimaryKeyAutoIncrement]
        public int GridColumnAssignmentID { get; set; }
        public int GridColumnID { get; set; }

        /// <summary>
        /// All three targets are nullable.
        /// </summary>
        public long? UserGroupID { get; set; }
        public long? UserID { get; set; }
        public int? FachbereichID { get; set; }
    }
}
