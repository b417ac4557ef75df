/*
 * Decides whether a user may edit a named field of a customer special condition: a user holding
 * the override role may edit every field, and any other user may edit a field only while the
 * condition leaves it unset. The role lookup runs once and is reused for all later checks on the
 * same instance.
 */
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Extensions;
using lanneno.Rollen;

namespace lanneno.Data.Services.Sonderkonditionen
{
    public class SonderkonditionKundeASFieldService
    {
        private readonly long _userID;
        private readonly SonderkonditionKunde _sonderkonditionKunde;
        private readonly RollenManager _rollenManager;
        private bool? _uebersteuerungErlaubt;

        public SonderkonditionKundeASFieldService(SonderkonditionKunde sonderkonditionKunde, long userID)
        {
            _userID = userID;
            _sonderkonditionKunde = sonderkonditionKunde;
            _rollenManager = new RollenManager();
        }

        public bool? UebersteuerungErlaubt
        {
            // Once a result is stored in _uebersteuerungErlaubt, later reads return it without
            // asking RollenManager again, so a role change made after the first read is not seen
            // by this instance.
            get => _uebersteuerungErlaubt ?? (_uebersteuerungErlaubt = _rollenManager.HatRolle(_userID, Rolle.AbnahmestellenDurchSonderkonditionenBlockierteFelderBearbeiten, false));
        }

        public bool CheckFieldEditable(string fieldName)
        {
            if (UebersteuerungErlaubt.Value)
            {
                return true;
            }

            // Without the override, a field is editable only while GetPropertyValue yields null
            // for that name on the special condition.
            return _sonderkonditionKunde.GetPropertyValue(fieldName) == null;
        }
    }
}
