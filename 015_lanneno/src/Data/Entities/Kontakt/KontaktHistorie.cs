/*
 * A history entry of a contact: a Stichwort tied to KontaktID, with optional DateDelete and
 * UserDelete values. User is carried for display alongside the stored columns.
 */
namespace lanneno.Data.Entities.Kontakt;

using lanneno.Data.Attributes;
using System;

/// <summary>
/// KontaktHistorie enthält die Attribute aus der Tabelle tblKontaktHistorie
/// </summary>
[TableName("tblKontaktHistorie")]
public class KontaktHistorie
{
    private string m_User;
    private int m_KontaktHistorieID;
    private System.DateTime? m_DateDelete;
    private long m_KontaktID;
    private string m_Stichwort;
    private long? m_UserDelete;

    /// <summary>
    /// DisplayOnly marks User apart from the table columns; no id column for this user exists in
    /// the class.
    /// </summary>
    [DisplayOnly]
    public string User
    {
        get => this.m_User;
        set => this.m_User = value;
    }
    [PrimaryKeyAutoIncrement]
    public int KontaktHistorieID
    {
        get => this.m_KontaktHistorieID;
        set => this.m_KontaktHistorieID = value;
    }
    /// <summary>
    /// DateDelete and UserDelete are both null until set; nothing here keeps them in step.
    /// </summary>
    public System.DateTime? DateDelete
    {
        get => this.m_DateDelete;
        set => this.m_DateDelete = value;
    }
    public long KontaktID
    {
        get => this.m_KontaktID;
        set => this.m_KontaktID = value;
    }
    public string Stichwort
    {
        get => this.m_Stichwort;
        set => this.m_Stichwort = value;
    }
    public long? UserDelete
    {
        get => this.m_UserDelete;
        set => this.m_UserDelete = value;
    }

    public KontaktHistorie()
    {

    }
}
