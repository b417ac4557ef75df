// The texts of this resource class are not known (its resource file was not shipped): each
// named text gives back "#" and its name, like the part's other hidden strings.
namespace lanneno
{
	internal sealed class StringResources
	{
		internal static readonly StringResources Instance = new StringResources();

		internal string UngueltigerWert => "#" + nameof(UngueltigerWert);

		internal string KannNichtHinzugefuegtWerden => "#" + nameof(KannNichtHinzugefuegtWerden);

		internal string GueltigAbDatumFehlt => "#" + nameof(GueltigAbDatumFehlt);

		internal string Vergleisbarenverbrauchwirdzurueckgesetzt => "#" + nameof(Vergleisbarenverbrauchwirdzurueckgesetzt);

		internal string GrosserFehlerVerbrauchwurdenichtgeaendert => "#" + nameof(GrosserFehlerVerbrauchwurdenichtgeaendert);

		internal string Verbrauch => "#" + nameof(Verbrauch);
	}
}
