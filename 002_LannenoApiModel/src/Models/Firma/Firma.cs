/*
 * Carries one record as a flat set of public read/write auto-properties, with no constructor,
 * methods, validation or links between members, so whatever code fills or reads an instance
 * decides what each value means and keeps the fields consistent. Most value-typed members are
 * Nullable<T>, which keeps "not set" apart from zero or false. The few plain bool and int members
 * fall back to false or 0 when never assigned, and every string starts as null.
 */
using System;

namespace Lanneno.Api.Model.Models.Firma {
    public class Firma {
        /// <summary>
        /// A plain long, not nullable, so a freshly constructed instance reports 0 here until
        /// something assigns it. Nothing in this class checks that the value is unique or positive.
        /// </summary>
        public long ID { get; set; }
        public string Firmenname { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; is the same type as int?. HasValue stays false until a value is
        /// assigned, and reading .Value before that throws InvalidOperationException, so callers
        /// should test HasValue or use GetValueOrDefault().
        /// </summary>
        public Nullable<int> Mitgliedsnr { get; set; }
        public Nullable<int> IDStatus { get; set; }
        /// <summary>
        /// Declared as int?, while IDAnrede2 further down is byte?. Copying this value into that
        /// one needs an explicit cast, and values outside 0 to 255 do not fit there.
        /// </summary>
        public Nullable<int> IDAnrede { get; set; }
        public string Titel { get; set; }
        public string Titel_Zusatz { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The property name is the public contract other code binds to, spelling included, so
        /// renaming it changes that contract.
        /// </summary>
        public string Adress_Zussatz { get; set; }
        public string Strasse { get; set; }
        public string Hausnr { get; set; }
        public string Postfach { get; set; }
        /// <summary>
        /// Kept as a string, so text such as "01067" survives with its leading zero. ZaehlerPLZ
        /// below is int?, and the same input stored there becomes 1067.
        /// </summary>
        public string PLZ { get; set; }
        public string LKZ { get; set; }
        public string Ort { get; set; }
        public string Telefon1 { get; set; }
        public string Telefon2 { get; set; }
        public string Telefon3 { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string FreitextSchlagwort { get; set; }
        public string FreiText { get; set; }
        public Nullable<int> AnlageNrBetreuer { get; set; }
        public string ReferenzAdresse { get; set; }
        public Nullable<long> Kunde { get; set; }
        public string AktUser { get; set; }
        /// <summary>
        /// Plain DateTime?, with no time zone or Kind handling here; the value keeps whatever Kind
        /// the assigning code gave it.
        /// </summary>
        public Nullable<System.DateTime> AktUserDatum { get; set; }
        public Nullable<long> Branche { get; set; }
        public Nullable<int> UnterBranche { get; set; }
        public string AnlageNrMerkmal { get; set; }
        public string FirmaMerkmal { get; set; }
        public string Region { get; set; }
        public Nullable<System.DateTime> Geburtstag { get; set; }
        public string Website { get; set; }
        public string ZugriffID { get; set; }
        public Nullable<System.DateTime> ZugriffDatum { get; set; }
        public string Bankname { get; set; }
        public string BLZ { get; set; }
        public string Kontonr { get; set; }
        public string KontoInhaber { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public string UVPID { get; set; }
        public string TGID { get; set; }
        public string URAID { get; set; }
        public string VPID { get; set; }
        public string RAID { get; set; }
        public string RDID { get; set; }
        public string VDID { get; set; }
        public string EBID { get; set; }
        /// <summary>
        /// Nullable&lt;byte&gt; only holds 0 to 255. Narrowing an int into it needs an explicit
        /// cast, which in an unchecked context wraps, so 300 would become 44.
        /// </summary>
        public Nullable<byte> AnzahlGAMitBG { get; set; }
        public Nullable<byte> AnzahlGAOhneBG { get; set; }
        public Nullable<System.DateTime> DatBeitrittsErk { get; set; }
        public Nullable<System.DateTime> DatBest { get; set; }
        /// <summary>
        /// decimal? keeps base-10 amounts exact, so a value such as 0.1 is stored without the
        /// rounding a double would add.
        /// </summary>
        public Nullable<decimal> WertstellungGeld { get; set; }
        public Nullable<System.DateTime> AustrittDatum { get; set; }
        public string Austrittsgrund { get; set; }
        public Nullable<long> Refnr { get; set; }
        public string Tekoname { get; set; }
        public Nullable<System.DateTime> KontaktDatum { get; set; }
        public string KontaktZeit { get; set; }
        public Nullable<int> DisplayNr { get; set; }
        public Nullable<int> BankOK { get; set; }
        public string StandortName { get; set; }
        public string SoundDatei { get; set; }
        /// <summary>
        /// A Nullable&lt;bool&gt; has three states, null, true and false, and cannot be used
        /// directly as an if condition. Write x == true or x.GetValueOrDefault() to decide how null
        /// is treated.
        /// </summary>
        public Nullable<bool> RecordingErl { get; set; }
        public string ZaehlerNr { get; set; }
        public string Zaehlpunk { get; set; }
        public Nullable<long> Verbrauch { get; set; }
        /// <summary>
        /// int? drops leading zeros and rejects non-digit text, unlike the string PLZ above.
        /// </summary>
        public Nullable<int> ZaehlerPLZ { get; set; }
        public string Netzbetreiber { get; set; }
        public Nullable<int> TekoNr { get; set; }
        public Nullable<int> GAnteile { get; set; }
        public Nullable<System.DateTime> StatusDatum { get; set; }
        public Nullable<int> IDFunktion { get; set; }
        public string Titel2 { get; set; }
        public Nullable<byte> IDAnrede2 { get; set; }
        public Nullable<int> IDFunktion2 { get; set; }
        public string Name2 { get; set; }
        public string Vorname2 { get; set; }
        public Nullable<System.DateTime> Geburtstag2 { get; set; }
        public Nullable<long> ExternAuftragID { get; set; }
        public Nullable<int> IDModus { get; set; }
        public string AltTarif { get; set; }
        public string AltLieferant { get; set; }
        /// <summary>
        /// Nullable&lt;short&gt; ranges from -32768 to 32767, so the stored whole number must fit
        /// in that range.
        /// </summary>
        public Nullable<short> SonderbonusInEuro { get; set; }
        public Nullable<bool> VPBesuch { get; set; }
        public Nullable<long> ProduktID { get; set; }
        public string VPBetreuungID { get; set; }
        public Nullable<long> SummeVerbrauch { get; set; }
        public Nullable<long> SummeGasVerbrauch { get; set; }
        public Nullable<long> AltLieferantID { get; set; }
        public string AltLieferantKundennr { get; set; }
        public Nullable<long> AltTarifID { get; set; }
        public Nullable<System.DateTime> AbgabeSherpa { get; set; }
        public Nullable<int> SherpaStatusID { get; set; }
        public Nullable<decimal> BasePreis { get; set; }
        public Nullable<bool> AltVertrag { get; set; }
        /// <summary>
        /// These yes/no style members are short?, not bool?, so any value in the short range, null
        /// included, can be stored. Nothing here limits them to 0 and 1.
        /// </summary>
        public Nullable<short> AbbuchenJaNein { get; set; }
        public Nullable<short> WerbeverbotJaNein { get; set; }
        public Nullable<short> GasKunde { get; set; }
        public Nullable<short> LDFrei { get; set; }
        public string FS_Reserve { get; set; }
        public Nullable<decimal> Ersparnis { get; set; }
        public Nullable<int> IDMitgliederkategorie { get; set; }
        public Nullable<int> IDGasMitgliederkategorie { get; set; }
        public Nullable<System.DateTime> Erstelldatum { get; set; }
        public Nullable<short> Prioritaet { get; set; }
        public Nullable<int> IDAgbVersion { get; set; }
        public Nullable<System.DateTime> FSAuftragseingang { get; set; }
        public Nullable<short> NichtAbbuchen { get; set; }
        public Nullable<short> IDAktion { get; set; }
        public Nullable<bool> AltesModell { get; set; }
        public Nullable<bool> Selbstzahler { get; set; }
        public Nullable<bool> Postversand { get; set; }
        public Nullable<bool> RefKunde { get; set; }
        public Nullable<bool> GA250 { get; set; }
        public Nullable<System.DateTime> Auftragseingang { get; set; }
        public Nullable<System.DateTime> AuftragseingangGas { get; set; }
        public Nullable<int> IDMandant { get; set; }
        public Nullable<bool> Oekostrom { get; set; }
        public Nullable<bool> Insolvenz { get; set; }
        public Nullable<bool> KeineAP { get; set; }
        public Nullable<bool> SelbstzahlerGA { get; set; }
        public Nullable<bool> GAnichtZahlen { get; set; }
        public Nullable<bool> BGNichtZahlen { get; set; }
        public Nullable<bool> KeineStromBP { get; set; }
        public Nullable<bool> KeineGasBP { get; set; }
        public Nullable<bool> KeineGasAP { get; set; }
        public string Teilinsolvenz { get; set; }
        public Nullable<long> IDUser { get; set; }
        public Nullable<bool> KeineVPRechMahn2 { get; set; }
        public Nullable<bool> KeineVPRechMahn1 { get; set; }
        public Nullable<bool> KeineVPAbschlag { get; set; }
        public Nullable<bool> KeineVPRechnung { get; set; }
        public Nullable<bool> KeineVPRechMahnRA { get; set; }
        /// <summary>
        /// Exists next to IDRechtsformNeu further down, which is a non-nullable int. The two are
        /// independent properties, and neither is derived from the other here.
        /// </summary>
        public Nullable<int> IDRechtsform { get; set; }
        public Nullable<bool> GAnichtMahnen { get; set; }
        public Nullable<bool> BGNichtMahnen { get; set; }
        public string ExtraBemerkungen { get; set; }
        public Nullable<short> IDSkywalker { get; set; }
        public Nullable<bool> Ignore_Dublettenschutz { get; set; }
        public Nullable<bool> RA_Mahndaten { get; set; }
        public Nullable<bool> Originalbeitritt { get; set; }
        public Nullable<bool> Kanzlei { get; set; }
        public string TG_S { get; set; }
        public string RL_S { get; set; }
        public Nullable<long> IDBearbeiter1 { get; set; }
        public Nullable<long> IDBearbeiter2 { get; set; }
        public Nullable<int> IDVersandart { get; set; }
        public Nullable<int> IDOptin { get; set; }
        public Nullable<bool> VD_Versicherung { get; set; }
        public Nullable<int> IDInsolvenzstatus { get; set; }
        public Nullable<int> IDAdressenquelle { get; set; }
        public Nullable<int> IDSpaModus { get; set; }
        public Nullable<int> IDSpaTyp { get; set; }
        public Nullable<System.DateTime> Kuendigungseingang { get; set; }
        public Nullable<System.DateTime> AuftragseingangMSB { get; set; }
        public string MNR_Vorgaenger { get; set; }
        public Nullable<int> IDGasSpaModus { get; set; }
        /// <summary>
        /// Deleted, Del_Datum and Del_IDUser are separate nullable properties. Setting one does not
        /// set or clear the others, so the code that marks a record must assign all three itself.
        /// </summary>
        public Nullable<int> Deleted { get; set; }
        public Nullable<System.DateTime> Del_Datum { get; set; }
        public Nullable<int> Del_IDUser { get; set; }
        public Nullable<int> IDKundenTyp { get; set; }
        public Nullable<int> IDHerkunft { get; set; }
        /// <summary>
        /// A plain bool, so it reads false both when explicitly set to false and when never
        /// assigned. Unlike the Nullable&lt;bool&gt; members above, it cannot express "unknown".
        /// </summary>
        public bool KeinServiceabschlag { get; set; }
        public bool ExtraDataMigration { get; set; }
        public Nullable<System.DateTime> ExtraDataDate { get; set; }
        public bool SelbstzahlerFM { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to 0 when unassigned and carries no separate "missing"
        /// state.
        /// </summary>
        public int IDRechtsformNeu { get; set; }
        public string RechtformText { get; set; }
        public Nullable<System.DateTime> AuftragseingangLT { get; set; }
        public Nullable<System.DateTime> KeinLeistungsentgeltBis { get; set; }
        public Nullable<int> IDLadetechnikMitgliederkategorie { get; set; }
        public Nullable<System.DateTime> LetzteQualifizierung { get; set; }
        /// <summary>
        /// These long? prefixes are stored apart from the string numbers Telefon1 to Telefon3 and
        /// Fax. Nothing here combines them or keeps the two parts in step.
        /// </summary>
        public Nullable<long> Telefon1Vorwahl { get; set; }
        public Nullable<long> Telefon2Vorwahl { get; set; }
        public Nullable<long> Telefon3Vorwahl { get; set; }
        public Nullable<long> FaxVorwahl { get; set; }
        public bool CrefoAbgabe { get; set; }
        /// <summary>
        /// Non-nullable int, defaulting to 0 when not assigned.
        /// </summary>
        public int KundenkategorieID { get; set; }
        public Nullable<bool> KeineStromBPKoop { get; set; }
        public Nullable<bool> KeineGasBPKoop { get; set; }
        /// <summary>
        /// Holds whatever string is assigned. This class computes, checks and compares nothing, so
        /// producing and verifying the value is left to the code that uses it.
        /// </summary>
        public string KennwortHash { get; set; }
    }
}
