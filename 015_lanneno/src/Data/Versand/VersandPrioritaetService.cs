/*
 * Maps document types to dispatch priorities read from configuration, building the map once on the
 * first lookup and answering every later call from it. A type whose configured value is not
 * positive gets no entry, so the lookup reports false for it.
 */
using System.Collections.Generic;

using lanneno.enums.Anschreiben;
using lanneno.Konfiguration;

namespace lanneno.Data.Versand
{
    public sealed class VersandPrioritaetService
    {
        /// <summary>
        /// Null until the first lookup.
        /// </summary>
        private Dictionary<Dokumententyp, VersandPrioritaet> dokumentenMap;

        /// <summary>
        /// Returns false, with prioritaet left at its default, for any type that has no positive
        /// configured value.
        /// </summary>
        public bool TryGetVersandPrioritaet(Dokumententyp dokumententyp, out VersandPrioritaet prioritaet)
        {
            if (this.dokumentenMap == null)
            {
                this.InitializeMap();
            }

            return this.dokumentenMap!.TryGetValue(dokumententyp, out prioritaet);
        }

        private void InitializeMap()
        {
            this.dokumentenMap = new Dictionary<Dokumententyp, VersandPrioritaet>();

            this.AddIfConfigured(
                Dokumententyp.Begruessungsschreiben,
                "QET162C0WBB8M6HR");

            this.AddIfConfigured(
                Dokumententyp.Benachrichtigung,
                "JEMDADZWET58CP1I");

            this.AddIfConfigured(
                Dokumententyp.Buchhaltung,
                "2TEI41FJYU0ERQ8U");

            this.AddIfConfigured(
                Dokumententyp.Energieabrechnung,
                "FLZ6J1SQ0MNU6UX7");

            this.AddIfConfigured(
                Dokumententyp.Energiebericht,
                "EBP7S16E24VWCJIA");

            this.AddIfConfigured(
                Dokumententyp.Provision,
                "XY4U87Y60RCU6XZ1");

            this.AddIfConfigured(
                Dokumententyp.Serienbrief,
                "Y73A1IMLAKNCUF3X");

            this.AddIfConfigured(
                Dokumententyp.Stammdatenexport,
                "O720VCJUZ6DR2X8Q");
        }

        private void AddIfConfigured(Dokumententyp dokumenttyp, string konfigurationsname)
        {
            int prioritaet = KonfigurationService.Instance
                .GetValue<int>(konfigurationsname, false);

            // Values of zero or below are skipped; a positive value is cast directly to
            // VersandPrioritaet. Each type is added once, so Add never meets a duplicate key.
            if (prioritaet > 0)
            {
                this.dokumentenMap!.Add(
                    dokumenttyp,
                    (VersandPrioritaet)prioritaet);
            }
        }
    }
}
