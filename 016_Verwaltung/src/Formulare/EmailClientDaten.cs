using System.Data;
using lanneno.Data.Repositories.Status;
using Verwaltung.UserControls.DSGVOControls;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// The mail client's data helper (frmEmailClient). Its twin is
    /// AnfragenUbDaten (same combo data, same placeholder replacement), to which it hands on; the
    /// mail template of a status is the status row itself (tblStatus: subject, BCC, greeting,
    /// text, signature, follow-up days, default processing status), as frmEmailClient also reads
    /// the sender mailbox from it.
    /// </summary>
    internal class EmailClientDaten
    {
        private readonly AnfragenUbDaten daten = new AnfragenUbDaten();

        public DataSet GetCboDaten() => daten.GetCboDaten();

        /// <summary>
        /// Text with its placeholders replaced for the company and delivery point.
        /// </summary>
        public string ReplaceAllPlatzhalter(string text, long idFirma, long? idAs, string firmenname) => daten.ReplaceAllPlatzhalter(text, idFirma, idAs, firmenname);

        /// <summary>
        /// Loads the mail template of the status; false when the ID is not a number or no status
        /// row exists, the record then stays as it was.
        /// </summary>
        public bool LoadRecord(string idStatus, string idKontaktart, ref StatusMailVorlage record)
        {
            if (!long.TryParse(idStatus, out long statusId))
                return false;

            var status = StatusRepository.Current.Get(statusId);
            if (status == null)
                return false;

            record = new StatusMailVorlage
            {
                EmailBetreff = status.EmailBetreff,
                BCC = status.BCC,
                EmailGrussformel = status.EmailGrussformel,
                EmailBody = status.EmailBody,
                DefaultBearbeitungsStatus = (enumKontaktBearbeitungStatus)status.DefaultBearbeitungsStatus,
                WiedervorlageInTagen = status.WiedervorlageInTagen,
                EmailSignatur = status.EmailSignatur
            };
            return true;
        }

        /// <summary>
        /// The mail template of one status.
        /// </summary>
        public struct StatusMailVorlage
        {
            /// <summary>Subject (EmailBetreff).</summary>
            public string EmailBetreff;

            /// <summary>Blind copy addresses (BCC).</summary>
            public string BCC;

            /// <summary>Greeting (EmailGrussformel).</summary>
            public string EmailGrussformel;

            /// <summary>Mail text (EmailBody).</summary>
            public string EmailBody;

            /// <summary>Processing status preset for the follow-up (DefaultBearbeitungsStatus).</summary>
            public enumKontaktBearbeitungStatus DefaultBearbeitungsStatus;

            /// <summary>Days until the follow-up, 0 for none (WiedervorlageInTagen).</summary>
            public int WiedervorlageInTagen;

            /// <summary>Signature (EmailSignatur).</summary>
            public string EmailSignatur;
        }
    }
}
