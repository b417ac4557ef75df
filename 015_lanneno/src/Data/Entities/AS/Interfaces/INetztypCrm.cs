/*
 * Id, description and short description for a Netztyp entry.
 */
namespace lanneno.Data.Entities.AS.Interfaces;

public interface INetztypCrm
{
    int ID { get; set; }
    string Beschreibung { get; set; }
    string KurzBeschreibung { get; set; }
}
