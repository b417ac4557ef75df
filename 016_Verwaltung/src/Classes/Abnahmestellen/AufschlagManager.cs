/*
 * Decides whether the current user may view or edit Leistungsentgelt values for an Abnahmestelle,
 * and reads or stores the standard surcharge for private customers. The permission checks combine
 * a role lookup through RollenManager with a fixed list of editable statuses and a flag passed to
 * the constructor. The view check reuses the edit check. Standard values come from one
 * configuration key per product. Saving goes through AufschlagClient as a record valid from the
 * first day of the current month.
 */
using lanneno.enums.AS;
using lanneno.Data.Enums;
using AbnahmestellenStatus = lanneno.enums.AS.AbnahmestellenStatus;
using lanneno.Exceptions;
using lanneno.Konfiguration;
using lanneno.Rollen;
using System.Collections.Generic;
using System;
using Verwaltung.Clients.Abnahmestellen;

namespace Verwaltung.Classes.Abnahmestellen
{
    public class AufschlagManager
    {
        #region Felder

        /// <summary>
        /// Abgerufene Information zu welchen Status die Leistungsentgelte bearbeitet werden dürfen
        /// </summary>
        private readonly List<AbnahmestellenStatus> _editableStates;

        /// <summary>
        /// Abgerufene Information, ob der Status des Arbeitspakets editable ist und somit auch Leistungsentgelte bearbeitet werden dürfen
        /// </summary>
        private readonly bool _rolleZumBearbeiten;

        private readonly RollenManager _rollenManager;

        /// <summary>
        /// Client zum Speichern der Leistungsentgelt-Datensätze
        /// </summary>
        private readonly AufschlagClient _aufschlagClient;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor <see cref="AufschlagManager"/>
        /// </summary>
        public AufschlagManager(bool rolleZumBearbeiten)
        {
            // Without the explicit edit role, editing is possible only in these four statuses, and
            // only together with the constructor flag.
            _editableStates = new List<AbnahmestellenStatus>
            {
                AbnahmestellenStatus.ZUOEP,
                AbnahmestellenStatus.IN_BEH,
                AbnahmestellenStatus.BEHINCH,
                AbnahmestellenStatus.ZUOEB
            };

            // The caller decides this flag once per instance; it counts only when the status is
            // also in the editable list.
            _rolleZumBearbeiten = rolleZumBearbeiten;

            _rollenManager = new RollenManager();
            _aufschlagClient = new AufschlagClient();
        }

        #endregion

        #region Methoden

        public bool LeistungsentgeltHistorieAnzeigenErlaubt(AbnahmestellenStatus abnahmestellenStatus)
        {
            // Holding the overview role allows viewing without evaluating the edit rules;
            // otherwise viewing is allowed exactly when editing would be.
            return _rollenManager.HatRolle(Rolle.LeistungsentgelteUebersichtAnzeigen, false) || LeistungsentgeltBearbeitenErlaubt(abnahmestellenStatus);
        }

        public bool LeistungsentgeltBearbeitenErlaubt(AbnahmestellenStatus abnahmestellenStatus)
        {
            // The explicit edit role allows editing whatever the status or the constructor flag.
            if (_rollenManager.HatRolle(Rolle.LeistungsentgelteBearbeiten, false))
            {
                return true;
            }

            // Both conditions must hold: status IN_BEH with the flag false gives false, and a
            // status outside the list gives false even when the flag is true.
            if (_editableStates.Contains(abnahmestellenStatus) && _rolleZumBearbeiten)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Privatkunden bekommen den Standard zugewiesen, auch wenn der AN weiß, dass er mit einem höheren Wert herausgehen könnte
        /// </summary>
        public void SetStandardAufschlagPrivatkunde(enumProduct produkt, decimal aufschlagsWert, long asId, int kategorieId, long summeJahresVerbrauch)
        {
            // GueltigAb is the first day of the current month at midnight, so a call on the 17th
            // stores a value valid from the 1st. The Leistungsentgelt type is fixed to
            // Strom_und_Gas and the user ID comes from Program.
            _aufschlagClient.InsertUpdateAbschlaege(new()
            {
                GueltigAb = DateTime.Now.FirstDayOfMonth().Date,
                Produkt = produkt,
                MitgliederKategorieID = kategorieId,
                SummeJahresVerbrauch = summeJahresVerbrauch,
                AufschlagsWert = aufschlagsWert,
                AsId = asId,
                Leistungsentgelt = LeistungsentgeltArt.Strom_und_Gas,
                UserId = Program.GetIDUser()
            });
        }

        public decimal GetStandardAufschlagPrivatkunde(enumProduct produkt, int mitgliederkategorieId, bool istPrivatKunde)
        {
            // Zero is returned when the customer is not private or the category is not 1; no
            // configuration is read in that case.
            decimal aufschlagStandard = default;

            if (istPrivatKunde && mitgliederkategorieId == 1)
            {
                // Only Strom and Gas have configured keys; any other product throws
                // UnhandledEnumValueException rather than returning zero.
                aufschlagStandard = produkt switch
                {
                    enumProduct.Strom => KonfigurationService.Instance.GetValue<decimal>("Leistungsentgelt_Strom_Privatverbrauch", true),
                    enumProduct.Gas => KonfigurationService.Instance.GetValue<decimal>("Leistungsentgelt_Gas_Privatverbrauch", true),
                    _ => throw new UnhandledEnumValueException(produkt),
                };

            }

            return aufschlagStandard;
        }
        #endregion
    }
}
