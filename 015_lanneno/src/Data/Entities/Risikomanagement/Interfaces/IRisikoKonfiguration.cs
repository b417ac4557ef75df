/*
 * Declares a risk-configuration entity with an int key plus audit and validity fields.
 */
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.Risikomanagement.Interfaces;

public interface IRisikoKonfiguration : IAenderungsInformation, IGueltigkeitsInformationMitInaktiv, IGueltigkeitsInformation
{
    int IDPrimaryKey { get; set; }
}
