/*
 * Holds one special-condition contract with a cooperation partner. A table-name attribute for
 * tblSonderkonditionen sits on the class, and the key is marked for auto-increment. Properties
 * tagged DisplayOnly carry readable text and totals. Several of them pair with an ID field:
 * SonderkonditionsTyp with SonderkonditionTypID, Branche with BrancheID, and KuendigungsfristMonat
 * and KuendigungsfristZum with their own ID fields. These ID fields match the lookup classes in
 * this namespace.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Kooperationen
{
    [TableName("tblSonderkonditionen")]
    public class Sonderkondition
    {
        /// <summary>
        /// None of the DisplayOnly properties appear in the Database Fields region; they sit
        /// alongside the row's columns as names, counts and volume totals.
        /// </summary>
        [DisplayOnly]
        public string SonderkonditionsTyp { get; set; }
        [DisplayOnly]
        public string Branche { get; set; }
        [DisplayOnly]
        public int KuendigungsfristMonat { get; set; }
        [DisplayOnly]
        public string KuendigungsfristZum { get; set; }
        [DisplayOnly]
        public string VermittlerName { get; set; }
        [DisplayOnly]
        public string VermittlerVertriebsdirektionName { get; set; }
        [DisplayOnly]
        public string VermittlerGruppe { get; set; }
        [DisplayOnly]
        public string ErsterBearbeiterName { get; set; }
        [DisplayOnly]
        public int AnzahlBearbeiter { get; set; }
        [DisplayOnly]
        public int AnzahlAktiveMitglieder { get; set; }
        [DisplayOnly]
        public long GesamtvolumenStromAktiveMitglieder { get; set; }
        [DisplayOnly]
        public long GesamtvolumenGasAktiveMitglieder { get; set; }
        [DisplayOnly]
        public string Telefonnummer { get; set; }

        #region Database Fields
        /// <summary>
        /// The key is marked for auto-increment, so a newly built instance holds the int default 0
        /// here until a value is assigned.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionID { get; set; }
        public int SonderkonditionTypID { get; set; }
        public string Vertragsname { get; set; }
        public string NameKooperationspartner { get; set; }
        public string StrasseKooperationspartner { get; set; }
        public string HausnummerKooperationspartner { get; set; }
        public string PlzKooperationspartner { get; set; }
        public string OrtKooperationspartner { get; set; }
        public long AnredeID { get; set; }
        public string VornameAnsprechpartner { get; set; }
        public string NachnameAnsprechpartner { get; set; }
        public string TelNrAnsprechpartner { get; set; }
        /// <summary>
        /// The prefix is a nullable long kept apart from the string number, so a contact can have a
        /// number with no prefix at all.
        /// </summary>
        public Nullable<long> TelNrAnsprechpartnerVorwahl { get; set; }
        public string MobilAnsprechpartner { get; set; }
        public Nullable<long> MobilAnsprechpartnerVorwahl { get; set; }
        public string EmailAnsprechpartner { get; set; }
        /// <summary>
        /// Both contract dates may be null, while the int and long IDs below fall back to 0 when
        /// unset.
        /// </summary>
        public Nullable<DateTime> Vertragsbeginn { get; set; }
        public Nullable<DateTime> Vertragsende { get; set; }
        public int KuendigungsfristMonatID { get; set; }
        public int KuendigungsfristZumID { get; set; }
        public long BrancheID { get; set; }
        public int Mitgliederpotential { get; set; }
        /// <summary>
        /// VermittlerBenutzer is a nullable long, the same type as UserID in the filter and the
        /// editor link.
        /// </summary>
        public Nullable<long> VermittlerBenutzer { get; set; }
        public string Kommentar { get; set; }
        public int UserKontoID { get; set; }
        public Nullable<int> KooperationenKategorieID { get; set; }
        #endregion
    }
}
