/*
 * Pairs an exclusion scope type with its display label, taken from the enum's description; ID
 * exposes the enum's integer value.
 */
using lanneno.Extensions;
using lanneno.enums.Anschreiben;

namespace lanneno.Anschreiben
{
	public class AussteuerungsOption
	{
		public AussteuerungsOption()
		{
		}

		public AussteuerungsOption(AussteuerungsTyp typ) : this()
		{
			Typ = typ;
			Bezeichnung = typ.ToDescription();
		}

		public int ID => (int)Typ;
		public AussteuerungsTyp Typ { get; set; }
		public string Bezeichnung { get; set; }
	}
}
