/*
 * Row-shaped record of a single e-mail address with an integer ID marked PrimaryKeyAutoIncrement,
 * both behind setters that write only on change.
 */
using lanneno.Data.Attributes;


namespace lanneno.Data.Entities.MailversandSpeicherfrist
{
    [TableName("tblMailversandSperrAdresse")]
    public class MailversandSperrAdresse
    {
        string _emailAdresse;
        int _mailversandSperrAdresseID;

        public string EmailAdresse
        {
            get => _emailAdresse;
            set
            {
                // String != is an ordinal, case-sensitive comparison, so the same address with
                // different casing replaces the stored one.
                if (_emailAdresse != value)
                {
                    _emailAdresse = value;
                }
            }
        }

        [PrimaryKeyAutoIncrement]
        public int MailversandSperrAdresseID
        {
            get => _mailversandSperrAdresseID;
            set
            {
                if (_mailversandSperrAdresseID != value)
                {
                    _mailversandSperrAdresseID = value;
                }
            }
        }
    }
}
