namespace Verwaltung
{
    // added: used by frmUser (access mail written to the contact log), values not known
    public enum UserKontaktTypEnum
    {
        E_MAIL = 0,
    }

    // added: used by frmUser (access mail written to the contact log), values not known
    public enum UserKontaktPriorityEnum
    {
        MITTEL = 0,
    }

    // added: used by frmUser (access mail written to the contact log), values not known
    public enum UserKontaktKonatctTypeEnum
    {
        AUSGANG = 0,
    }
}
