namespace lanneno.Data.User
{
    /// <summary>
    /// Name of the user table, used by UserDbHandler when it merges query results into the set.
    /// </summary>
    public partial class UserDs
    {
        public const string TBL_USER = "tblUser";
    }
}
