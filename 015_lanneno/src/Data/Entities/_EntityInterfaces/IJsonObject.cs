/*
 * Exposes one string property, Wert, for implementing objects to carry.
 */
namespace lanneno.Data.Entities._EntityInterfaces;

public interface IJsonObject
{
    string Wert { get; set; }
}
