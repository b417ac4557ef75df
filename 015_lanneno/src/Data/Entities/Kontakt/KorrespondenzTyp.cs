/*
 * A correspondence type that pairs a numeric id with a label; unlike KommunikationsTyp it has no
 * table or key attributes.
 */
namespace lanneno.Data.Entities.Kontakt;

using lanneno.Data.Attributes;
using System;

public class KorrespondenzTyp
{
    private string m_Bezeichnung;
    private int m_KorrespondenzTypID;

    /// <summary>
    /// String is the same type as string.
    /// </summary>
    public String Bezeichnung
    {
        get { return m_Bezeichnung; }
        set { m_Bezeichnung = value; }
    }
    public int KorrespondenzTypID
    {
        get { return m_KorrespondenzTypID; }
        set { m_KorrespondenzTypID = value; }
    }

    public KorrespondenzTyp()
    {

    }
}
