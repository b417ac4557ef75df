using System.Text.RegularExpressions;

namespace lanneno.Validation
{
    /// <summary>
    /// Format check of a sales partner ID (VPID). A main partner has five digits (two postcode
    /// digits and a three-digit number, see UserService.GenerateVPID); a sub-partner appends a
    /// hyphen and another five digits: "aaaaa" or "aaaaa-bbbbb".
    /// </summary>
    public static class VPID
    {
        private static readonly Regex format = new Regex(@"^[0-9]{5}(-[0-9]{5})?$", RegexOptions.Compiled);

        public static bool Validate(string vpid)
        {
            return !string.IsNullOrEmpty(vpid) && format.IsMatch(vpid);
        }
    }
}
