/*
 * Decides whether the mass-change tool is shown. The answer is true when RollenManager reports any
 * one of eight roles.
 */
using lanneno.Rollen;

namespace Verwaltung.Classes.Massenaenderungstool
{
    public class MassenaenderungstoolRights
    {
        readonly RollenManager rollenManager;
        public MassenaenderungstoolRights()
        {
            rollenManager = new RollenManager();
        }
        public bool MassenaenderungstoolAnzeigen()
        {
            // The || chain stops at the first role found, so later HatRolle calls are skipped once
            // one matches.
            return

            rollenManager.HatRolle(Rolle.erweiterteMassenprozesse, false) ||
            rollenManager.HatRolle(Rolle.erweiterteMassenprozesseLesen, false) ||
            rollenManager.HatRolle(Rolle.erweiterteMassenprozesseAendern, false) ||
            rollenManager.HatRolle(Rolle.erweiterteMassenprozesseAnlegen, false) ||
            rollenManager.HatRolle(Rolle.Aufgaben, false) ||
            rollenManager.HatRolle(Rolle.FlachenNeu, false) ||
            rollenManager.HatRolle(Rolle.Sonderverteiler, false) ||
            rollenManager.HatRolle(Rolle.smsNeu, false);
        }


    }
}
