/*
 * A filter object for a customer search: a member number or ID, a name and an optional customer
 * type.
 */
namespace lanneno.Data.Models.Kunde
{

	public class SearchKundeFilter {

		#region "Properties"

		private int _MitgliedsnummerOrID;
		public int MitgliedsnummerOrID { 
			get { return this._MitgliedsnummerOrID; }
			set { this._MitgliedsnummerOrID = value; }
		}

		private string _KundenName;
		public string KundenName { 
			get { return this._KundenName; }
			set { this._KundenName = value; }
		}

		/// <summary>
		/// This value is nullable, so it can be left unset; the int above defaults to 0 and the
		/// string to null.
		/// </summary>
		private int? _KundenTypID;
		public int? KundenTypID { 
			get { return this._KundenTypID; }
			set { this._KundenTypID = value; }
		}

		#endregion
	}
}
