/*
 * Adds electricity and gas specifics to IAbnahmestelle: profile, tariff, sign-up and switch dates,
 * contract data, forecast and an email address.
 */
using System;

namespace lanneno.Data.Entities.AS.Interfaces;

public interface IStromGasAbnahmestelle : IAbnahmestelle
{
    int? LastprofilID { get; set; }
    int? TarifID { get; set; }
    DateTime? Anmeldungsdatum { get; set; }
    DateTime? Wechseldatum { get; set; }
    DateTime? EinreichenAb { get; set; }
    int? Transaktionsgrund { get; set; }
    /// <summary>
    /// BearbeitungspauschaleID is the only non-nullable value-typed property here, so it cannot be
    /// left null.
    /// </summary>
    int BearbeitungspauschaleID { get; set; }
    int? IDProfile { get; set; }
    decimal? LeistungsspitzeInkW { get; set; }
    string WechselprozessBemerkung { get; set; }
    int? IDVertragsTyp { get; set; }
    string Vertragsversion { get; set; }
    string GeplanteAblesung { get; set; }
    decimal? Netzprognose { get; set; }
    string EmailAbschlagsschreiben { get; set; }
}
