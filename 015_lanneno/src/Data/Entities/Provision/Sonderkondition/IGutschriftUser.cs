/*
 * Links a credit-note entry to an optional user and a VPID string.
 */
namespace lanneno.Data.Entities.Provision.Sonderkondition;

public interface IGutschriftUser
{
    long ID { get; set; }
    long? IDUser { get; set; }
    string VPID { get; set; }
}
