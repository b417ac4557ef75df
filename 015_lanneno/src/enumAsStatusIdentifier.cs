/// <summary>
/// Status ids clustered by tens: 0–3, 10–14, 20, 30–31 and 40, which leaves gaps within each group.
/// </summary>
public enum enumAsStatusIdentifier
{
        neuangelegt = 0,
        unterlageneingereicht = 1,
        nichteinreichen = 2,
        ruhenlassen = 3,
        einzureichen = 10,
        clearing = 11,
        vertragnichtumgesetzt = 12,
        beistellungskunden = 13,
        erneuteinzureichen = 14,
        eingereicht = 20,
        vorgemerktzurbelieferung = 30,
        inbelieferung = 31,
        abgemeldet = 40
}
