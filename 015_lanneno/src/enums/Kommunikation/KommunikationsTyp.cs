/*
 * One communication type, Email = 1, shown with the Description label E-Mail.
 */
using System.ComponentModel;

namespace lanneno.enums.Kommunikation
{
    public enum KommunikationsTyp
    {
        [Description("E-Mail")]
        Email = 1
    }
}
