/*
 * Filter values for a contact view scoped to one firm. The constructor presets TypFilter to Firma.
 * The interface's PrimaryKeyFilter is mapped onto FirmaIDFilter, so generic code and firm-specific
 * code read and write the same value.
 */
namespace lanneno.Data.Entities.Kontakt.Filter;

using enums.Kontakt;

public class FirmaKontaktViewFilter : IKontaktViewFilter
{
    private enums.Kontakt.KontaktTyp m_eTypFilter;
    private long m_FirmaIDFilter;
    private int m_UserGroupIDFilter;
    public KontaktTyp TypFilter
    {
        get { return m_eTypFilter; }
        set { m_eTypFilter = value; }
    }
    public long FirmaIDFilter
    {
        get { return m_FirmaIDFilter; }
        set { m_FirmaIDFilter = value; }
    }
    public int UserGroupIDFilter
    {
        get { return m_UserGroupIDFilter; }
        set { m_UserGroupIDFilter = value; }
    }

    #region IKontaktViewFilter
    /// <summary>
    /// Explicit implementation: it is visible only through IKontaktViewFilter, and setting it, for
    /// example to 42, makes FirmaIDFilter read 42.
    /// </summary>
    long IKontaktViewFilter.PrimaryKeyFilter
    {
        get { return FirmaIDFilter; }
        set { FirmaIDFilter = value; }
    } 
    #endregion

    public FirmaKontaktViewFilter()
    {
        // The setter on TypFilter is public, so this preset can still be overwritten after
        // construction.
        m_eTypFilter = KontaktTyp.Firma;
    }
}
