/*
 * Properties shared by Abnahmestelle entities, including IStromGasAbnahmestelle: ids, status,
 * dates, meter identifiers and contact numbers.
 */
using System;

namespace lanneno.Data.Entities.AS.Interfaces;

public interface IAbnahmestelle
{
    long ASID { get; set; }
    string Firma { get; set; }
    long? FirmenID { get; set; }
    DateTime? Erstelldatum { get; set; }
    int ASStatusID { get; set; }
    DateTime? StatusDatum { get; set; }
    string BemerkungNeukunde { get; set; }
    string AllgemeineBemerkung { get; set; }
    DateTime? Liefertermin { get; set; }
    DateTime? Lieferende { get; set; }
    DateTime? NachgereichtAm { get; set; }
    string Marktlokation { get; set; }
    string Zaehlpunkt { get; set; }
    string Zaehlernummer { get; set; }
    int NetzebeneID { get; set; }
    int? IDVersandart { get; set; }

    /// <summary>
    /// Area codes are long?, so leading zeros are not kept; the numbers themselves are strings.
    /// </summary>
    long? TelefonVorwahl { get; set; }
    string Telefon { get; set; }
    long? FaxVorwahl { get; set; }
    string Fax { get; set; }
}
