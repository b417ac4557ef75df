/*
 * Surcharge record tied to one Abnahmestelle, with an active flag and an optional Von/Bis range;
 * EoptAufschlagInCent is decimal?, so it may be unset.
 */
using System;

namespace lanneno.Data.Entities.Abrechnung.Interfaces;

public interface IAbrechnungsaufschlag
{
    string Leistungsentgelt { get; set; }
    bool Aktiv { get; set; }
    DateTime? Bis { get; set; }
    decimal? EoptAufschlagInCent { get; set; }
    DateTime? Erstelldatum { get; set; }
    long ID { get; set; }
    long IDAbnahmestelle { get; set; }
    long? IDUser { get; set; }
    DateTime? Von { get; set; }
    string AngelegtVon { get; set; }
    int? LeistungsentgeltArtID { get; set; }
}
