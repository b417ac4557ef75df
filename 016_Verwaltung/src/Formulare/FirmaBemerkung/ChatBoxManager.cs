namespace lanneno.Manager
{
    /// <summary>
    /// Change log ("chat") of a record, as frmFirmaBemerkung writes to it when a remark changes.
    /// Where the entries are stored is not known in this code base, so nothing is written until
    /// that is known.
    /// </summary>
    public class ChatBoxManager
    {
        /// <summary>
        /// Logs a message for a record (caller: type 1, customer id as text, message, "", table
        /// name "Firma"). Smallest body: the store is unknown, so the entry is not kept.
        /// </summary>
        public void Log(int typ, string id, string message, string zusatz, string tabelle)
        {
        }
    }
}
