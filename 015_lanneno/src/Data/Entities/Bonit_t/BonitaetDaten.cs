/*
 * Full row of tblBonitaetDaten, joining the fields that three narrower views each carry:
 * BonitaetEH, BonitaetCreditreform and BonitaetZahlungsmodalitaeten. Each explicit cast builds a
 * new BonitaetDaten from one view. It copies that view's own fields plus the shared key, reference
 * (RefID, Reftype) and audit fields, and leaves every other field at its default: null for the
 * nullable ones, false for the bools, 0 for FMKennzeichen. A cast result therefore never holds
 * more than one view's fields, and combining views is up to the caller.
 */
namespace lanneno.Data.Entities.Bonität
{
    using lanneno.Data.Attributes;

    [TableName("tblBonitaetDaten")]
    public class BonitaetDaten : BonitaetMetaDaten
    {
        public int? Abschlagsfaelligkeit { get; set; }

        public int? Ampelauskunft { get; set; }

        public bool Bearbeitungspauschale { get; set; }

        public int? BoniCheck { get; set; }

        public string Crefonummer { get; set; }

        public decimal? Deckungssumme { get; set; }

        public long? EHID { get; set; }

        public int FMKennzeichen { get; set; }

        public int? Kreditanfrage { get; set; }

        public int? Kurzauskunft { get; set; }

        public int? Privatauskunft { get; set; }

        public bool SecurityAbschlag { get; set; }

        public bool ServiceAbschlag { get; set; }

        public int? Wirtschaftsauskunft { get; set; }

        public int? Zahlungsziel { get; set; }

        /// <summary>
        /// Takes BoniCheck, Kreditanfrage, Deckungssumme and EHID from the view; all Creditreform
        /// and payment fields stay null or false. A null argument throws NullReferenceException on
        /// the first member read.
        /// </summary>
        public static explicit operator BonitaetDaten(BonitaetEH obj)
        {
            return new BonitaetDaten()
            {
                BonitaetDatenID = obj.BonitaetDatenID,
                RefID = obj.RefID,
                Reftype = obj.Reftype,
                BoniCheck = obj.BoniCheck,
                Kreditanfrage = obj.Kreditanfrage,
                Deckungssumme = obj.Deckungssumme,
                EHID = obj.EHID,
                DateCreated = obj.DateCreated,
                UserCreated = obj.UserCreated,
                DateChanged = obj.DateChanged,
                UserChanged = obj.UserChanged,
            };
        }

        /// <summary>
        /// Reverse of the BonitaetCreditreform constructor, except that this direction also carries
        /// the key, reference and audit fields. For example, a view with Crefonummer "X" and RefID
        /// 5 gives a row with both set and Zahlungsziel null.
        /// </summary>
        public static explicit operator BonitaetDaten(BonitaetCreditreform obj)
        {
            return new BonitaetDaten()
            {
                BonitaetDatenID = obj.BonitaetDatenID,
                RefID = obj.RefID,
                Reftype = obj.Reftype,
                Ampelauskunft = obj.Ampelauskunft,
                Kurzauskunft = obj.Kurzauskunft,
                Wirtschaftsauskunft = obj.Wirtschaftsauskunft,
                Privatauskunft = obj.Privatauskunft,
                Crefonummer = obj.Crefonummer,
                DateCreated = obj.DateCreated,
                UserCreated = obj.UserCreated,
                DateChanged = obj.DateChanged,
                UserChanged = obj.UserChanged,
            };
        }

        /// <summary>
        /// FMKennzeichen and the three bool flags are non-nullable here. In results of the other
        /// two casts they read as 0 and false rather than as "not set", so those values can't tell
        /// "unset" apart from a real 0 or false.
        /// </summary>
        public static explicit operator BonitaetDaten(BonitaetZahlungsmodalitaeten obj)
        {
            return new BonitaetDaten()
            {
                BonitaetDatenID = obj.BonitaetDatenID,
                RefID = obj.RefID,
                Reftype = obj.Reftype,
                Zahlungsziel = obj.Zahlungsziel,
                Abschlagsfaelligkeit = obj.Abschlagsfaelligkeit,
                FMKennzeichen = obj.FMKennzeichen,
                Bearbeitungspauschale = obj.Bearbeitungspauschale,
                ServiceAbschlag = obj.ServiceAbschlag,
                SecurityAbschlag = obj.SecurityAbschlag,
                DateCreated = obj.DateCreated,
                UserCreated = obj.UserCreated,
                DateChanged = obj.DateChanged,
                UserChanged = obj.UserChanged,
            };
        }
    }
}
