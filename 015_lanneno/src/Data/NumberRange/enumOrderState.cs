/*
 * Lists order document states; Invalid is 0, and each other member carries a Description code.
 */
using System.ComponentModel;

namespace lanneno.Data.NumberRange;

public enum enumOrderState
{
    Invalid,

    [Description("AN")]
    Angebot,

    [Description("AB")]
    Auftragsbestaetigung
}
