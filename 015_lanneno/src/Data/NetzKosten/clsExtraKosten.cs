/*
 * A description paired with a cost amount, with a subtype that also records the ASID it belongs
 * to.
 */
namespace lanneno.Data.NetzKosten
{

	public class clsExtraKosten {

		#region "Properties"

		private string _Beschreibung;
		public string Beschreibung {
			get { return this._Beschreibung; }
			set { this._Beschreibung = value; }
		}

		private double _Kosten;
		public double Kosten {
			get { return this._Kosten; }
			set { this._Kosten = value; }
		}

		#endregion
	}

	/// <summary>
	/// Adds the ASID to the description and cost it inherits.
	/// </summary>
	public class clsASExtraKosten : clsExtraKosten 
	{

		#region "Properties"

		private long _ASID;
		public long ASID {
			get { return this._ASID; }
			set { this._ASID = value; }
		}

		#endregion
	}
}
