/*
 * A flat row for listing contacts. It holds creation and edit dates, colour, contact-type id and
 * short name, priority, status, keyword, user, a WV date, and creator and editor ids with their
 * names. Unlike the other entities it carries no TableName attribute. The two user-name fields are
 * marked DisplayOnly and go with the AngelegtVon and BearbeitetVon ids.
 */
namespace lanneno.Data.Entities.Kontakt;

using lanneno.Data.Attributes;
using System;

public class KontaktView
{
    /// <summary>
    /// Both dates are non-nullable and read DateTime.MinValue when unset, unlike the nullable
    /// WVDatum.
    /// </summary>
    private DateTime m_Bearbeitungsdatum;
    private DateTime m_Erstelldatum;
    private string m_Farbe;
    private long m_ID;
    private long m_IDKontaktart;
    private string m_KontaktartKurz;
    /// <summary>
    /// Prio is nullable; null means no priority value was supplied, which differs from 0.
    /// </summary>
    private int? m_Prio;
    private string m_Status;
    private string m_Stichwort;
    private string m_User;
    private DateTime? m_WVDatum;
    private long? m_AngelegtVon;
    private long? m_BearbeitetVon;
    private string _AngelegtBenutzer;
    private string _BearbeitetBenutzer;

    public DateTime Bearbeitungsdatum
    {
        get { return m_Bearbeitungsdatum; }
        set { m_Bearbeitungsdatum = value; }
    }
    public DateTime Erstelldatum
    {
        get { return m_Erstelldatum; }
        set { m_Erstelldatum = value; }
    }
    public string Farbe
    {
        get { return m_Farbe; }
        set { m_Farbe = value; }
    }
    public long ID
    {
        get { return m_ID; }
        set { m_ID = value; }
    }
    public long IDKontaktart
    {
        get { return m_IDKontaktart; }
        set { m_IDKontaktart = value; }
    }
    public string KontaktartKurz
    {
        get { return m_KontaktartKurz; }
        set { m_KontaktartKurz = value; }
    }
    public int? Prio
    {
        get { return m_Prio; }
        set { m_Prio = value; }
    }
    public string Status
    {
        get { return m_Status; }
        set { m_Status = value; }
    }
    public string Stichwort
    {
        get { return m_Stichwort; }
        set { m_Stichwort = value; }
    }
    public string User
    {
        get { return m_User; }
        set { m_User = value; }
    }
    public DateTime? WVDatum
    {
        get { return m_WVDatum; }
        set { m_WVDatum = value; }
    }
    public long? AngelegtVon
    {
        get { return m_AngelegtVon; }
        set { m_AngelegtVon = value; }
    }
    public long? BearbeitetVon
    {
        get { return m_BearbeitetVon; }
        set { m_BearbeitetVon = value; }
    }

    /// <summary>
    /// The name that goes with AngelegtVon; DisplayOnly sets it apart from the id columns.
    /// </summary>
    [DisplayOnly]
    public string AngelegtBenutzer
    {
        get { return _AngelegtBenutzer; }
        set { _AngelegtBenutzer = value; }
    }

    /// <summary>
    /// The name that goes with BearbeitetVon, marked DisplayOnly like AngelegtBenutzer.
    /// </summary>
    [DisplayOnly]
    public string BearbeitetBenutzer
    {
        get { return _BearbeitetBenutzer; }
        set { _BearbeitetBenutzer = value; }
    }

    public KontaktView()
    {

    }
}
