/*
 * Maps a row of tblVertriebspartnerKundenZugriff, which ties a UserID to a FirmaID with a
 * free-text Bemerkung and carries the created and edited stamps that IAenderungsInformation asks
 * for. Properties marked DisplayOnly hold user and partner name text next to the mapped columns.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

using System;

namespace lanneno.Data.Entities.VPKundenZugriff
{
  [TableName("tblVertriebspartnerKundenZugriff")]
  public class VertriebspartnerKundenZugriff : IAenderungsInformation
  {
    [DisplayOnly]
    public string AngelegtBenutzer { get; set; }

    [DisplayOnly]
    public string BearbeitetBenutzer { get; set; }

    [DisplayOnly]
    public string VertriebspartnerVorname { get; set; }

    [DisplayOnly]
    public string VertriebspartnerNachname { get; set; }

    [DisplayOnly]
    public string VertriebspartnerVPID { get; set; }

    public string Bemerkung { get; set; }
    public long FirmaID { get; set; }
    public long UserID { get; set; }

    /// <summary>
    /// The key is an auto-incremented Int32, while the linked FirmaID and UserID are long.
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public Int32 VertriebspartnerKundenZugriffID { get; set; }

    public DateTime AngelegtAm { get; set; }
    public long AngelegtVon { get; set; }
    public DateTime BearbeitetAm { get; set; }
    public long BearbeitetVon { get; set; }
  }
}
