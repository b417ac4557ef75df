/*
 * User document types; Invalid is 0, so unset values read Invalid.
 */
using System.ComponentModel;

namespace lanneno.enums.Provision
{
    public enum UserDokumentTyp
    {
        [Description("Invalid")]
        Invalid = 0,
        [Description("Vertrag")]
        Vertrag = 1,
        [Description("Gutschrift")]
        Gutschrift = 2
    }
}
