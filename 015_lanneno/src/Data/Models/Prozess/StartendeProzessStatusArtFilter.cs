/*
 * A filter that pairs a process status ID, a process ID and a process status type ID.
 */
namespace lanneno.Data.Models.Prozess
{
	public class StartendeProzessStatusArtFilter {

		#region "Properties"

		/// <summary>
		/// All three IDs are plain ints and default to 0 when not assigned.
		/// </summary>
		private int _ProzessStatusID;
		public int ProzessStatusID { 
			get { return this._ProzessStatusID; }
			set { this._ProzessStatusID = value; }
		}

		private int _ProzessID;
		public int ProzessID { 
			get { return this._ProzessID; }
			set { this._ProzessID = value; }
		}

		private int _ProzessStatusArtID;
		public int ProzessStatusArtID { 
			get { return this._ProzessStatusArtID; }
			set { this._ProzessStatusArtID = value; }
		}

		#endregion

	}
}
