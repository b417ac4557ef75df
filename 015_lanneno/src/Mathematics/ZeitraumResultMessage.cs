/*
 * Lists the messages a time-period check can report; each member carries its German display text
 * in a Description attribute, readable through System.ComponentModel.
 */
using System.ComponentModel;

namespace lanneno.Mathematics
{
    public enum ZeitraumResultMessage
    {
        [Description("Es entsteht eine zeitliche Lücke, wenn der Wert gespeichert wird.")]
        ValueCausesTimeGap = 1,
        [Description("Es gibt keinen tagesaktuellen Wert, wenn der Wert gespeichert wird.")]
        NoValidValueForToday = 2,
        [Description("Dieser Wert ist für diesen Zeitraum schon vorhanden.")]
        ValueExists = 3,
        [Description("Der Wert für diesen Zeitraum überschneidet sich mit einem vorhanden Wert.")]
        ValueCausesOverlap = 4,
    }
}
