namespace lanneno.Data.Entities.Postfach
{
    /// <summary>
    /// Class describes an entry of the table tblPostfachRollen
    /// </summary>
    public class PostfachRollen {

        /// <summary>
        /// Gets or sets PostfachRollenID.
        /// </summary>
        public long PostfachRollenID { get; set; }

        /// <summary>
        /// Gets or sets PostfachID.
        /// </summary>
        public long PostfachID { get; set; }

        /// <summary>
        /// Gets or sets SendRoleID.
        /// </summary>
        public long SendRoleID { get; set; }
    }
}
