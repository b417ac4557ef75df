namespace Verwaltung
{
    /// <summary>
    /// Menu points of the main window that open the power delivery point form in a special mode.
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
        /// The menu point the current form was opened from (an enumMenuPoint value or a plain
        /// menu number). Nothing in the code sets it, so it stays 0 (no special mode).
        /// </summary>
        public static int MenuPoint { get; set; }
    }
}
