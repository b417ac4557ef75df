/*
 * Assigns a collection of IDs to one Sonderkondition and product. ZuweisendeIDs starts empty, and
 * ToString renders all three values into one line.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lanneno.Api.Model.Requests.Sonderkonditionen
{
	public class SonderkonditionenZuordnungsRequest
	{
		public IEnumerable<long> ZuweisendeIDs { get; set; } = Enumerable.Empty<long>();
		public int SonderkonditionID { get; set; }
		public int ProduktID { get; set; }

		/// <summary>
		/// For IDs 5 and 7, SonderkonditionID 3 and ProduktID 2 this yields "ZuweisendeIDs = (5,7),
		/// SonderkonditionID = 3, ProduktID = 2", and an empty collection gives "()". Setting
		/// ZuweisendeIDs to null makes string.Join throw.
		/// </summary>
		public override string ToString()
		{
			return $"ZuweisendeIDs = ({string.Join(",", ZuweisendeIDs)}), SonderkonditionID = {SonderkonditionID}, ProduktID = {ProduktID}";
		}
	}
}
