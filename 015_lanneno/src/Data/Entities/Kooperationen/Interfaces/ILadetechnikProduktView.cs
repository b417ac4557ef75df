/*
 * Describes a charging-hardware product row with manufacturer, product number and a decimal
 * discount.
 */
namespace lanneno.Data.Entities.Kooperationen.Interfaces;

public interface ILadetechnikProduktView
{
    /// <summary>
    /// Benennung and RabattString have only getters, so callers cannot assign them through this
    /// interface.
    /// </summary>
    string Benennung { get; }
    string RabattString { get; }
    string Bezeichnung { get; set; }
    string Hersteller { get; set; }
    long ID { get; set; }
    int LadeRabattID { get; set; }
    string ProduktNr { get; set; }
    decimal Rabatt { get; set; }
}
