/*
 * Adds a non-nullable meter level id; does not extend IAbnahmestelle.
 */
namespace lanneno.Data.Entities.AS.Interfaces;

public interface IStromMsbAbnahmestelle
{
    int ZaehlerebeneID { get; set; }
}
