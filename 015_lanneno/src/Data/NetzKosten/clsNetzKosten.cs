/*
 * Groups the metering cost with a list of extra costs for network charges.
 */
namespace lanneno.Data.NetzKosten
{
	using System.Collections.Generic;

	[System.Serializable]
	public class clsNetzKosten {

		#region "Properties"

		private List<clsExtraKosten> _ExtraKosten;
		public List<clsExtraKosten> ExtraKosten { 
			get { return this._ExtraKosten; }
			set { this._ExtraKosten = value; }
		}

		private double _Messkosten;
		public double Messkosten {
			get { return this._Messkosten; }
			set { this._Messkosten = value; }
		}

		#endregion

		/// <summary>
		/// Creating the list here means a new instance starts with an empty, non-null ExtraKosten.
		/// The setter still accepts null.
		/// </summary>
		public clsNetzKosten() { 
			ExtraKosten = new List<clsExtraKosten>();
		}
	}
}
