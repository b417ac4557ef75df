/*
 * Lists release targets; Unknonwn is 0 and carries the description Alle, so the default value
 * shows as Alle.
 */
using System.ComponentModel;

namespace lanneno.Data.ReleaseHandler;

public enum ReleaseSoftware
{
    [Description("Alle")] Unknonwn = 0,

    [Description("Verwaltung")] Verwaltung = 1,

    [Description("Admintool")] Admintool = 2
}
