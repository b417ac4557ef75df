/*
 * Correspondence kinds with explicit values 1 to 9 and German display text in a
 * DescriptionAttribute. The values are not grouped by channel, since EMailEingehend is 6 and
 * EMailIntern is 8, so declaration order says nothing about kind.
 */
using System.ComponentModel;

namespace lanneno.Kontakte
{
    public enum KorrespondenzTyp
    {
        [Description("Telefonat")] Telefon = 1,
        [Description("E-Mail (ausgehend)")] EMailAusgehend = 2,
        [Description("Fax")] Fax = 3,
        [Description("Briefpost")] Briefpost = 4,
        [Description("Internes Gespräch")] Intern = 5,
        [Description("E-Mail (eingehend)")] EMailEingehend = 6,
        [Description("Marktkommunikation First Sale")] MarktkommunikationFirstSale = 7,
        [Description("E-Mail (intern)")] EMailIntern = 8,
        [Description("Dokumentenupload")] Dokumentenupload = 9
    }
}
