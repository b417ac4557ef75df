/*
 * Holds network numbers for a network operator: its own number, a further one and a main one, plus
 * an optional date from which they apply.
 */
namespace lanneno.Data.Models.Netzbetreiber
{
	using System;

	public class Netznummern {


		#region "Properties"

		private int _NetzNummer;
		public int NetzNummer { 
			get { return this._NetzNummer; }
			set { this._NetzNummer = value; }
		}

		private int _WeitereNetznummer;
		public int WeitereNetznummer { 
			get { return this._WeitereNetznummer; }
			set { this._WeitereNetznummer = value; }
		}

		private int _HauptNetzNummer;
		public int HauptNetzNummer { 
			get { return this._HauptNetzNummer; }
			set { this._HauptNetzNummer = value; }
		}

		/// <summary>
		/// Nullable, unlike the three int numbers above, which default to 0 when not assigned.
		/// </summary>
		private DateTime? _GueltigSeit;
		public DateTime? GueltigSeit { 
			get { return this._GueltigSeit; }
			set { this._GueltigSeit = value; }
		}

		#endregion
	}
}
