/*
 * Spa modes 0–8, each with a Description label; Invalid is 0 with an empty label, so an unset
 * value displays as blank text.
 */
using System;
using System.ComponentModel;

namespace lanneno.enums.Spa
{
    public enum SpaModus
    {
        [Description("")]
        Invalid = 0,
        [Description("EK Zeitraum Vorversorger-Rechnung")]
        EkZeitraumVorversorgerRechnung = 1,
        /// <summary>
        /// Members marked Obsolete (2, 4, 5 and 6) still compile and stay valid when read as
        /// numbers, but naming them in code raises a compiler warning.
        /// </summary>
        [Description("EK 2020 – 2021 ")]
        [Obsolete("Nicht aktiv")]
        Ek2020Bis2021 = 2,
        [Description("EK 2024 – 2026")]
        Ek2024Bis2026 = 3,
        [Description("SPA 2023-2025 Dynamisch")]
        [Obsolete("Nicht aktiv")]
        Spa2023Bis2025Dynamisch = 4,
        [Obsolete("Nicht aktiv")]
        [Description("EK 2021")]
        Ek2021 = 5,
        [Obsolete("Nicht aktiv")]
        [Description("EK 2019 – 2021")]
        Ek2019Bis2021 = 6,
        [Description("EK 2024")]
        Ek2024 = 7,
        [Description("EK 2024 – 2025")]
        Ek2024Bis2025 = 8
    }
}
