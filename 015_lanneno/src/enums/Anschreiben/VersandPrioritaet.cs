/*
 * Sending priorities numbered so a higher number means a higher priority.
 */
namespace lanneno.enums.Anschreiben
{
    public enum VersandPrioritaet
    {
        Niedrig = 1,
        Normal = 2,
        Hoch = 3
    }
}
