/*
 * Processing fee entity with an int ID, combining change info and validity interfaces, including
 * the inactive-aware one.
 */
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;

public interface IBearbeitungspauschale : _EntityInterfaces.IAenderungsInformation, _EntityInterfaces.IGueltigkeitsInformationMitInaktiv, _EntityInterfaces.IGueltigkeitsInformation
{
        int ID
        {
            get;
            set;
        }
    }
