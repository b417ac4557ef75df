/*
 * Adds an Inaktiv flag alongside the inherited GueltigVon and GueltigBis period.
 */
namespace lanneno.Data.Entities._EntityInterfaces;

public interface IGueltigkeitsInformationMitInaktiv : IGueltigkeitsInformation
{
    bool Inaktiv { get; set; }
}
