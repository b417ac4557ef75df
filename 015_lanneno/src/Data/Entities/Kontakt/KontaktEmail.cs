/*
 * A stored email sent for a contact, linked through IDKontakt. Recipients, CC, BCC and attachments
 * are each kept as one string, not as lists. The full constructor fills every column but the key,
 * which is left at 0 and is marked auto-increment.
 */
namespace lanneno.Data.Entities.Kontakt;

using System;
using lanneno.Data.Attributes;

[TableName("tblKontaktEmails")]
public class KontaktEmail
{
    private int m_KontaktEmailID;
    private long m_IDKontakt;
    private string m_sAbsenderadresse;
    private string m_sEmpfängeradressen;
    private string m_sCC;
    private string m_sBCC;
    /// <summary>
    /// Non-nullable, so the parameterless constructor leaves GesendetAm at DateTime.MinValue.
    /// </summary>
    private DateTime m_GesendetAm;
    private string m_sBetreff;
    private string m_sBody;
    private string m_sAnhänge;

    public KontaktEmail()
    {

    }
    /// <summary>
    /// Assigns through the properties in the listed order. KontaktEmailID is not a parameter and
    /// keeps its default 0.
    /// </summary>
    public KontaktEmail(long idKontakt, string absender, string empfänger, string cc, string bcc, DateTime gesendetAm, string betreff, string body, string anhänge)
    {
        IDKontakt = idKontakt;
        Absenderadresse = absender;
        Empfängeradressen = empfänger;
        CC = cc;
        BCC = bcc;
        GesendetAm = gesendetAm;
        Betreff = betreff;
        Body = body;
        Anhänge = anhänge;
    }

    [PrimaryKeyAutoIncrement]
    public int KontaktEmailID
    {
        get { return m_KontaktEmailID; }
        set { m_KontaktEmailID = value; }
    }
    public long IDKontakt
    {
        get { return m_IDKontakt; }
        set { m_IDKontakt = value; }
    }
    public string Absenderadresse
    {
        get { return m_sAbsenderadresse; }
        set { m_sAbsenderadresse = value; }
    }
    public string Empfängeradressen
    {
        get { return m_sEmpfängeradressen; }
        set { m_sEmpfängeradressen = value; }
    }
    public string CC
    {
        get { return m_sCC; }
        set { m_sCC = value; }
    }
    public string BCC
    {
        get { return m_sBCC; }
        set { m_sBCC = value; }
    }
    public DateTime GesendetAm
    {
        get { return m_GesendetAm; }
        set { m_GesendetAm = value; }
    }
    public string Betreff
    {
        get { return m_sBetreff; }
        set { m_sBetreff = value; }
    }
    public string Body
    {
        get { return m_sBody; }
        set { m_sBody = value; }
    }
    public string Anhänge
    {
        get { return m_sAnhänge; }
        set { m_sAnhänge = value; }
    }
}
