/*
 * Declares a risk-assessment entity with a long key plus audit and validity fields.
 */
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.Risikomanagement.Interfaces;

public interface IRisikoBewertung : IAenderungsInformation, IGueltigkeitsInformationMitInaktiv, IGueltigkeitsInformation
{
    long IDPrimaryKey { get; set; }
}
