/*
 * A deposit (Kaution) record for tblKaution, owned by a firm through IDFirma. It holds an amount,
 * an optional credit rating with its date, booking, deadline and status dates, and optional links
 * to a file and a status. The class only stores values in private fields behind plain properties;
 * the attributes name the table and mark the key.
 */
namespace lanneno.Data.Entities.Kaution;

using System;
using lanneno.Data.Attributes;

[TableName("tblKaution")]
public class Kaution
{
    private bool? m_Beitrittsnichterfolgt;
    private string m_Bemerkung;
    /// <summary>
    /// Betrag is a non-nullable decimal, so a new instance reads 0 rather than null until it is
    /// assigned, whereas Bonität below stays null.
    /// </summary>
    private decimal m_Betrag;
    private decimal? m_Bonität;
    private DateTime? m_Bonitätsdatum;
    private DateTime? m_Buchungsdatum;
    /// <summary>
    /// The key is an int, while the file and status links are nullable longs, so key and reference
    /// columns differ in width.
    /// </summary>
    private int m_ID;
    private long? m_IDDatei;
    /// <summary>
    /// IDFirma is a non-nullable int; left unset it reads 0, not "no firm".
    /// </summary>
    private int m_IDFirma;
    private long? m_IDStatus;
    private DateTime? m_Kautionsfrist;
    private DateTime? m_Statusdatum;

    public bool? Beitrittsnichterfolgt
    {
        get { return m_Beitrittsnichterfolgt; }
        set { m_Beitrittsnichterfolgt = value; }
    }
    public string Bemerkung
    {
        get { return m_Bemerkung; }
        set { m_Bemerkung = value; }
    }
    public decimal Betrag
    {
        get { return m_Betrag; }
        set { m_Betrag = value; }
    }
    public decimal? Bonität
    {
        get { return m_Bonität; }
        set { m_Bonität = value; }
    }
    public DateTime? Bonitätsdatum
    {
        get { return m_Bonitätsdatum; }
        set { m_Bonitätsdatum = value; }
    }
    public DateTime? Buchungsdatum
    {
        get { return m_Buchungsdatum; }
        set { m_Buchungsdatum = value; }
    }
    [PrimaryKeyAutoIncrement]
    public int ID
    {
        get { return m_ID; }
        set { m_ID = value; }
    }
    public long? IDDatei
    {
        get { return m_IDDatei; }
        set { m_IDDatei = value; }
    }
    public int IDFirma
    {
        get { return m_IDFirma; }
        set { m_IDFirma = value; }
    }
    public long? IDStatus
    {
        get { return m_IDStatus; }
        set { m_IDStatus = value; }
    }
    public DateTime? Kautionsfrist
    {
        get { return m_Kautionsfrist; }
        set { m_Kautionsfrist = value; }
    }
    public DateTime? Statusdatum
    {
        get { return m_Statusdatum; }
        set { m_Statusdatum = value; }
    }
}
