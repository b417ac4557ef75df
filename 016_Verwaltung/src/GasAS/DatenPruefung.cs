using lanneno.Rollen;

namespace Verwaltung
{
    /// <summary>
    /// Checks of the gas delivery point form before saving and when the status changes. The form
    /// reaches them as DatenPruefung, asController, m_ASRechte and DeliveryPointService (one set
    /// of checks under several names; frmStromAS calls the same ones on CommonManager).
    /// The rules themselves are in no file of the project: the permission checks hand on to the
    /// closest named role, the hint checks report no hint (null, which the form's hint list
    /// accepts).
    /// </summary>
    public static class DatenPruefung
    {
        /// <summary>
        /// Hint about the invoice number; the rule is not known, so no hint (null).
        /// </summary>
        public static string RechnungsnummerPruefen(string rechnungsnummer, bool neueinzug)
        {
            return null;
        }

        /// <summary>
        /// Hint about the bank account of the delivery point; the rule is not known, so no hint (null).
        /// </summary>
        public static string BankverbindungPruefen(bool einzugsermaechtigung, int? asStatus, long asId)
        {
            return null;
        }

        /// <summary>
        /// Error text for a profile / peak load combination; the rule is not known, so no error (null).
        /// </summary>
        public static string ProfilLeistungsspitzeKombinationPruefen(int? profilId, double leistungsspitzeInKw)
        {
            return null;
        }

        /// <summary>
        /// Whether the user may set the delivery point status. The status thresholds are not known;
        /// the role that allows changing a delivery point status decides.
        /// </summary>
        public static bool CheckAsStatusRolle(int asStatus, bool updateMode)
        {
            return new RollenManager().HatRolle(Rolle.Aendern_AS_Status);
        }

        /// <inheritdoc cref="CheckAsStatusRolle(int, bool)"/>
        public static bool CheckAsStatusRolle(int asStatus, int urspruenglicherAsStatus)
        {
            return new RollenManager().HatRolle(Rolle.Aendern_AS_Status);
        }

        /// <summary>
        /// Whether a delivery point in a running contract may be edited. The status rule is not
        /// known; the role for the extended delivery point statuses decides.
        /// </summary>
        public static bool EditAbnahmestelleVPAllowed(int? asStatus, long idUserOderGruppe)
        {
            return new RollenManager().HatRolle(Rolle.Erweiterte_AS_Status);
        }

        /// <summary>
        /// Whether another delivery point may be created for the firm. The rule is not known; the
        /// role for creating more delivery points decides.
        /// </summary>
        public static bool DarfAbnahmestelleAnlegen(long firmaId)
        {
            return new RollenManager().HatRolle(Rolle.Abnahmestelle_MehrAls100AsAnlegen);
        }
    }
}
