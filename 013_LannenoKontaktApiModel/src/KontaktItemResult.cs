/*
 * Overall SuccessResult, error messages, the contact and one result per document.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System.Collections.Generic;

    public class KontaktItemResult
    {
        public SuccessResult Success { get; set; }

        public IEnumerable<string> ErrorMessages { get; set; }

        public KontaktItem KontaktItem { get; set; }

        public List<KontaktDokumentItemResult> KontaktDokumentItemResults { get; set; }
    }

    /// <summary>
    /// The values start at 1, so a default SuccessResult of 0 matches no named member.
    /// </summary>
    public enum SuccessResult
    {
        Success = 1,

        SuccessWithWarning = 2,

        Failure = 3
    }
}
