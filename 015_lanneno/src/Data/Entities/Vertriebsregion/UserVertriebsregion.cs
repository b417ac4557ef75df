/*
 * Maps tblUserVertriebsregion, which assigns a user to a Vertriebsregion for the span from
 * GueltigVom to GueltigBis.
 */
using lanneno.Data.Entities._EntityInterfaces;
using System;
using lanneno.Data.Attributes;




namespace lanneno.Data.Entities.Vertriebsregion
{
  [TableName("tblUserVertriebsregion")]
  public class UserVertriebsregion
  {
    public DateTime? DateChanged { get; set; }
    public DateTime DateCreated { get; set; }
    public DateTime GueltigBis { get; set; }
    public DateTime GueltigVom { get; set; }

    [PrimaryKeyAutoIncrement]
    public int ID { get; set; }
    /// <summary>
    /// The change user and change date are nullable, unlike the required creation fields, and the
    /// user stamps are int while UserID is long.
    /// </summary>
    public int? UserChanged { get; set; }
    public int UserCreated { get; set; }
    public long UserID { get; set; }
    public int VertriebsregionID { get; set; }
    [DisplayOnly]
    public string VertriebsregionName { get; set; }
  }
}
