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
