/*
 * Builds account numbers, counter-account numbers and document numbers for users from repository
 * data and string constants. Account numbers combine a prefix record's Kontonummer with an ID.
 * Counter accounts combine a VAT-matrix Kontoerweiterung with the credit type's STB_Konto.
 * GetBelegCounter and SetCounter maintain a counter per year, month and type, which can serve as
 * the index for BelegnummerGenerieren.
 */
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Gutschrift;
using lanneno.Data.Repositories.Kooperationen;
using lanneno.Data.Repositories.MSBC;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using System;
using System.Text;
using static lanneno.Data.Entities.StringConstants;

namespace lanneno.Data.Services.User
{
    public class UserKontoService
    {
        private readonly UserRepository userRepository;
        private readonly UserKontopraefixRepository userKontopraefixRepository;
        private readonly MehrwertsteuerMatrixRepository mehrwertsteuerMatrixRepository;
        private readonly VPGutschritsartRepository vpGutschritsartRepository;
        private readonly SonderkonditionenRepository sonderkonditionenRepository;
        private readonly BCIndexRepository bcIndexRepository;

        public UserKontoService(UserRepository userRepository
            , SonderkonditionenRepository sonderkonditionenRepository
            , UserKontopraefixRepository userKontopraefixRepository
            , MehrwertsteuerMatrixRepository mehrwertsteuerMatrixRepository
            , VPGutschritsartRepository vpGutschritsartRepository
            , BCIndexRepository bcIndexRepository
            )
        {
            this.userRepository = userRepository ?? throw new ArgumentNullException(nameof(userRepository));
            this.sonderkonditionenRepository = sonderkonditionenRepository ?? throw new ArgumentNullException(nameof(sonderkonditionenRepository));
            this.userKontopraefixRepository = userKontopraefixRepository ?? throw new ArgumentNullException(nameof(userKontopraefixRepository));
            this.mehrwertsteuerMatrixRepository = mehrwertsteuerMatrixRepository ?? throw new ArgumentNullException(nameof(mehrwertsteuerMatrixRepository));
            this.vpGutschritsartRepository = vpGutschritsartRepository ?? throw new ArgumentNullException(nameof(vpGutschritsartRepository));
            this.bcIndexRepository = bcIndexRepository ?? throw new ArgumentNullException(nameof(bcIndexRepository));
        }

        /// <summary>
        /// Returns an empty string, not null, when the user or its prefix record is missing.
        /// Otherwise the result is praefix.Kontonummer + user.ID followed by the constant c89.
        /// </summary>
        public string KontonummerGenerieren(long userId)
        {
            UserEntity user = userRepository.Get(userId);
            if (user == null)
            {
                return string.Empty;
            }

            UserKontopraefix praefix = userKontopraefixRepository.Get(user.UserKontopraefixID.ToInt());

            if (praefix == null)
            {
                return string.Empty;
            }

            StringBuilder kontonr = new StringBuilder((praefix.Kontonummer + user.ID).ToString());

            kontonr.Append(c89);

            return kontonr.ToString();
        }

        /// <summary>
        /// Formats through c90 with the prefix, the year, the month formatted by c91 and the index
        /// formatted by c92, with no repository access.
        /// </summary>
        public string BelegnummerGenerieren(int index, DateTime datum, string prefix)
        {
            return string.Format(c90, prefix, datum.Year, datum.Month.ToString(c91), index.ToString(c92));
        }

        /// <summary>
        /// A stored value of 0 means there is no counter yet, so a row is inserted and 1 is
        /// returned. Otherwise the stored counter is incremented and the new value is returned, so
        /// a stored 7 gives 8. Reading and writing are separate repository calls.
        /// </summary>
        public int GetBelegCounter(int jahr, int monat, string typ)
        {
            int index = bcIndexRepository.Get(jahr, monat, typ);
            if (index != 0)
            {
                bcIndexRepository.AddCounter(jahr, monat, typ);
                return index + 1;
            }

            bcIndexRepository.InsertCounter(jahr, monat, typ);
            return 1;           
        }

        public void SetCounter(int jahr, int monat, string typ, int index)
        {
            bcIndexRepository.SetCounter(jahr, monat, typ, index);
        }

        /// <summary>
        /// Looks up the Sonderkondition by userId cast to int and uses its UserKontoID as the
        /// prefix key. A missing record or a UserKontoID of 0 gives an empty string. The number is
        /// built as in KontonummerGenerieren, but from the passed userId.
        /// </summary>
        public string KontonummerGenerierenSonderKondition(long userId)
        {
            Sonderkondition user = sonderkonditionenRepository.Get((int)userId);
            if (user == null || user.UserKontoID == 0)
            {
                return string.Empty;
            }
            UserKontopraefix praefix = userKontopraefixRepository.Get(user.UserKontoID.ToInt());

            StringBuilder kontonr = new StringBuilder((praefix.Kontonummer + userId).ToString());
            kontonr.Append(c89);
            return kontonr.ToString();
        }

        /// <summary>
        /// The VAT-matrix row is selected by the factor and two flags: kleinunternehmer is true
        /// when LKZ equals c93, and reverseCharge is the user's Kleinunternehmer value, or false
        /// when that is null. The row's Kontoerweiterung comes first and STB_Konto follows. A null
        /// Kontoerweiterung adds nothing, because Nullable ToString returns an empty string when
        /// there is no value.
        /// </summary>
        public string GegenkontoGenerieren(int gutschriftart, decimal mehrwertsteuerFaktor, long userId)
        {
            UserEntity user = userRepository.Get(userId);
            bool kleinunternehmer = user.LKZ == c93;
            bool reverseCharge = user.Kleinunternehmer != null ? user.Kleinunternehmer.GetValueOrDefault().ToBool() : false;
            int? kontoerweiterung = mehrwertsteuerMatrixRepository.Get(mehrwertsteuerFaktor, kleinunternehmer, reverseCharge)
                                                                  .Kontoerweiterung;
            string stbKonto = vpGutschritsartRepository.Get(gutschriftart)
                                                       .STB_Konto;

            StringBuilder gegenkonto = new StringBuilder(kontoerweiterung.ToString());
            gegenkonto.Append(stbKonto);

            return gegenkonto.ToString();
        }

        /// <summary>
        /// Uses the same STB_Konto lookup without the VAT extension and appends c94.
        /// </summary>
        public string GegenkontoOhnePrefixGenerieren(int gutschriftart)
        {
            string stbKonto = vpGutschritsartRepository.Get(gutschriftart)
                                                       .STB_Konto;
            return stbKonto + c94;
        }
    }
}
