/*
 * Filter values for a contact view scoped to one business partner. It has the same shape as
 * FirmaKontaktViewFilter. The constructor presets TypFilter to Geschaeftspartner, and the
 * interface key maps onto GeschaeftspartnerIDFilter.
 */
namespace lanneno.Data.Entities.Kontakt.Filter;

using enums.Kontakt;

public class GeschaeftspartnerKontaktViewFilter : IKontaktViewFilter
{
    private enums.Kontakt.KontaktTyp m_eTypFilter;
    private long m_GeschaeftspartnerIDFilter;
    private int m_UserGroupIDFilter;
    public KontaktTyp TypFilter
    {
        get { return m_eTypFilter; }
        set { m_eTypFilter = value; }
    }
    public long GeschaeftspartnerIDFilter
    {
        get { return m_GeschaeftspartnerIDFilter; }
        set { m_GeschaeftspartnerIDFilter = value; }
    }
    public int UserGroupIDFilter
    {
        get { return m_UserGroupIDFilter; }
        set { m_UserGroupIDFilter = value; }
    }

    #region IKontaktViewFilter
    /// <summary>
    /// Reached only through IKontaktViewFilter. Reads and writes go straight to
    /// GeschaeftspartnerIDFilter, so both names always hold one value.
    /// </summary>
    long IKontaktViewFilter.PrimaryKeyFilter
    {
        get { return GeschaeftspartnerIDFilter; }
        set { GeschaeftspartnerIDFilter = value; }
    } 
    #endregion

    public GeschaeftspartnerKontaktViewFilter()
    {
        // The preset is only a default; TypFilter keeps a public setter.
        m_eTypFilter = KontaktTyp.Geschaeftspartner;
    }
}
