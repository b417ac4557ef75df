/*
 * Holds audit fields: when a record was created and last edited, each with a long ID of who acted.
 */
using System;

namespace lanneno.Data.Entities._EntityInterfaces;

public interface IAenderungsInformation
{
    DateTime AngelegtAm { get; set; }
    long AngelegtVon { get; set; }
    DateTime BearbeitetAm { get; set; }
    long BearbeitetVon { get; set; }
}
