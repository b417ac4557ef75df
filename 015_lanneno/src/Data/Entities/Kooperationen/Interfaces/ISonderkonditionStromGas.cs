/*
 * Ties a special condition to a product, with the date it applies from.
 */
using System;

namespace lanneno.Data.Entities.Kooperationen.Interfaces;

public interface ISonderkonditionStromGas
{
    DateTime GueltigAb { get; set; }
    int SonderkonditionID { get; set; }
    int SonderkonditionProduktID { get; set; }
}
