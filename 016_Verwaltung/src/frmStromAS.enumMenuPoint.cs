namespace Verwaltung
{
    /// <summary>
    /// Menu points (compared with frmMDI.MenuPoint) under which the power delivery point form
    /// runs the new-entry checks.
    /// </summary>
    public enum enumMenuPoint
    {
        // added: used by frmStromAS, value not known
        StromNeuanlage = 1,
        StromNeuanlageImportCheck = 2,
        StromNeuanlageImport = 3,
        StromNeuanlageEdit = 4,
        StromNeuanlageInstandsetzung = 5
    }

    /// <summary>
    /// The main (MDI) window's state the delivery point forms read.
    /// </summary>
    public static class frmMDI
    {
        /// <summary>
        /// Callers compare it with the user group numbers the other forms check (12, 23) and pass it
        /// to TarifzusatzManager as the user group, so it is the logged-in user's group.
        /// </summary>
        public static int MenuPoint => Classes.modGlobal.GetIDUserGroup();
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Billing kinds the special-terms tariff supplements are read for; the numbers are those the
    /// gas form passes for the same cases (monthly SLP 2, annual 1).
    /// </summary>
    public enum enumAbrechnungsmodus
    {
        Jahresabrechnung = 1,
        MonatlichSLP = 2
    }
}
