/*
 * A row of tblKontaktDocs describing a file attached to a contact. It stores the file name, type,
 * date and path, an optional firm, contact type and contact id, an optional virtual file id, and a
 * sort index. Apart from the auto-increment long key, every column is nullable or a reference, so
 * a fresh instance carries nulls.
 */
namespace lanneno.Data.Entities.Kontakt;

using lanneno.Data.Attributes;
using System;

[TableName("tblKontaktDocs")]
public class KontaktDoc
{
    private string m_sDateiname;
    private string m_sDateiTyp;
    private DateTime? m_dtDatum;
    private long m_iID;
    private long? m_iIDFirma;
    private long? m_iKontaktart;
    private long? m_iKontaktID;
    private int? m_VirtualFileID;
    private string m_Pfad;
    /// <summary>
    /// A nullable sort index; an unset entry reads null, not 0, so ordering code must handle null.
    /// </summary>
    private int? m_SortIndex;
    public string Dateiname
    {
        get { return m_sDateiname; }
        set { m_sDateiname = value; }
    }
    public string DateiTyp
    {
        get { return m_sDateiTyp; }
        set { m_sDateiTyp = value; }
    }
    public DateTime? Datum
    {
        get { return m_dtDatum; }
        set { m_dtDatum = value; }
    }

    [PrimaryKeyAutoIncrement]
    public long ID
    {
        get { return m_iID; }
        set { m_iID = value; }
    }
    public long? IDFirma
    {
        get { return m_iIDFirma; }
        set { m_iIDFirma = value; }
    }
    public long? Kontaktart
    {
        get { return m_iKontaktart; }
        set { m_iKontaktart = value; }
    }
    public long? KontaktID
    {
        get { return m_iKontaktID; }
        set { m_iKontaktID = value; }
    }
    public int? VirtualFileID
    {
        get { return m_VirtualFileID; }
        set { m_VirtualFileID = value; }
    }
    public string Pfad
    {
        get { return m_Pfad; }
        set { m_Pfad = value; }
    }
    public int? SortIndex
    {
        get { return m_SortIndex; }
        set { m_SortIndex = value; }
    }
}
