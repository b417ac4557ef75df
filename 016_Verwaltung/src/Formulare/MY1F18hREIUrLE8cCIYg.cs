using System.Data;
using lanneno.Data.Repositories.Status;
using Verwaltung.UserControls.DSGVOControls;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Obfuscated name of the mail client's data helper (frmEmailClient). Its readable twin is
    /// AnfragenUbDaten (same combo data, same placeholder replacement), to which it hands on; the
    /// mail template of a status is the status row itself (tblStatus: subject, BCC, greeting,
    /// text, signature, follow-up days, default processing status), as frmEmailClient also reads
    /// the sender mailbox from it.
    /// </summary>
    internal class MY1F18hREIUrLE8cCIYg
    {
        private readonly AnfragenUbDaten daten = new AnfragenUbDaten();

        public DataSet GetCboDaten() => daten.GetCboDaten();

        /// <summary>
        /// Text with its placeholders replaced for the company and delivery point.
        /// </summary>
        public string TAQhR8dh8dT(string text, long idFirma, long? idAs, string firmenname) => daten.ReplaceAllPlatzhalter(text, idFirma, idAs, firmenname);

        /// <summary>
        /// Loads the mail template of the status; false when the ID is not a number or no status
        /// row exists, the record then stays as it was.
        /// </summary>
        public bool LoadRecord(string idStatus, string idKontaktart, ref OIe0kW7HFo1maX4aEVbx record)
        {
            if (!long.TryParse(idStatus, out long statusId))
                return false;

            var status = StatusRepository.Current.Get(statusId);
            if (status == null)
                return false;

            record = new OIe0kW7HFo1maX4aEVbx
            {
                FqT7H0eTMBh = status.EmailBetreff,
                Uov7Hcq54oL = status.BCC,
                TTU7HRRH1BX = status.EmailGrussformel,
                jqh7HMVTruO = status.EmailBody,
                GpU7HjrbHtj = (enumKontaktBearbeitungStatus)status.DefaultBearbeitungsStatus,
                rFJ7HrGUQGF = status.WiedervorlageInTagen,
                beL7HTLu5YU = status.EmailSignatur
            };
            return true;
        }

        /// <summary>
        /// The mail template of one status.
        /// </summary>
        public struct OIe0kW7HFo1maX4aEVbx
        {
            /// <summary>Subject (EmailBetreff).</summary>
            public string FqT7H0eTMBh;

            /// <summary>Blind copy addresses (BCC).</summary>
            public string Uov7Hcq54oL;

            /// <summary>Greeting (EmailGrussformel).</summary>
            public string TTU7HRRH1BX;

            /// <summary>Mail text (EmailBody).</summary>
            public string jqh7HMVTruO;

            /// <summary>Processing status preset for the follow-up (DefaultBearbeitungsStatus).</summary>
            public enumKontaktBearbeitungStatus GpU7HjrbHtj;

            /// <summary>Days until the follow-up, 0 for none (WiedervorlageInTagen).</summary>
            public int rFJ7HrGUQGF;

            /// <summary>Signature (EmailSignatur).</summary>
            public string beL7HTLu5YU;
        }
    }
}
