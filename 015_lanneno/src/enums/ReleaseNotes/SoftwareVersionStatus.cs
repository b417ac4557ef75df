/*
 * Outcomes 1–3 for publishing a version, each with a full German sentence as its Description; only
 * Veröffentlichen's label says publishing can proceed.
 */
using System;
using System.ComponentModel;

namespace lanneno.enums.ReleaseNotes
{
    public enum SoftwareVersionStatus
    {
        [Description("Kann veröffentlicht werden.")]
        Veröffentlichen = 1,
        [Description("Es ist bereits eine höhere Version veröffentlicht.")]
        HöhereVersionBereitsVorhanden = 2,
        [Description("Diese Version ist bereits veröffentlicht.")]
        VersionBereitsVorhanden = 3 
    }
}
