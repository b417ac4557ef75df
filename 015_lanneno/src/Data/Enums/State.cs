/*
 * Lists the German federal states with their German names as Description, plus markers for all
 * states and none.
 */
using System.ComponentModel;

namespace lanneno.Data.Enums;

public enum State
{
    /// <summary>
    /// ALL is -1 and NONE is 0, set apart from the sixteen states numbered 1 to 16; the Description
    /// text gives the display name.
    /// </summary>
    [Description("alle Bundesländer")] ALL = -1,
    [Description("keine Bundesländer")] NONE = 0,

    [Description("Baden-Württemberg")] BW = 1,
    [Description("Bayern")]            BY = 2,
    [Description("Berlin")]            BE = 3,
    [Description("Brandenburg")]       BB = 4,
    [Description("Bremen")]            HB = 5,
    [Description("Hamburg")]           HH = 6,
    [Description("Hessen")]            HE = 7,
    [Description("Mecklenburg-Vorpommern")]
    MV = 8,
    [Description("Niedersachsen")]            NI = 9,
    [Description("Nordrhein-Westfalen")]      NW = 10,
    [Description("Rheinland-Pfalz")]          RP = 11,
    [Description("Saarland")]                 SL = 12,
    [Description("Sachsen-Anhalt")]           ST = 13,
    [Description("Sachsen")]                  SN = 14,
    [Description("Schleswig-Holstein")]       SH = 15,
    [Description("Thüringen")]                TH = 16
}
