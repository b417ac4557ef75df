/*
 * Describes a tariff with description, export name, optional extra costs and role.
 */
namespace lanneno.Data.Entities.Tarife;

public interface ITarif
{
    string Beschreibung { get; set; }
    string ExportName { get; set; }
    decimal? ExtraKosten { get; set; }
    int ID { get; set; }
    int KundenTypID { get; set; }
    int? RollenID { get; set; }
}
