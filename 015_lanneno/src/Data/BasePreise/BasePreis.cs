/*
 * Holds optional gas and Strom base prices under a long ID, with no table attribute.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities;
using lanneno.Data.Entities._Template;

namespace lanneno.Data.BasePreise
{
  public class BasePreis
  {
    public decimal? BasePreis_Gas { get; set; }
    public decimal? BasePreis_Strom { get; set; }
    public long ID { get; set; }
  }
}
