namespace lanneno.Data.Repositories.INA
{
    /// <summary>
    /// Reminders (Wiedervorlagen) of a customer for one INA claim, as frmFirmaBemerkung asks for them
    /// to highlight its contact button. Where the reminders are stored is not known in this code
    /// base, so no reminder is reported (the button stays unhighlighted) until that is known.
    /// </summary>
    public class ReminderRepository
    {
        public static ReminderRepository Current { get; } = new ReminderRepository();

        private ReminderRepository()
        {
        }

        /// <summary>
        /// True when a reminder exists for the customer and claim; the caller passes -1 as the
        /// third value. Smallest body: the store is unknown, so always false.
        /// </summary>
        public bool GetReminder(long idFirma, int idINAnspruch, int id)
        {
            return false;
        }
    }
}
