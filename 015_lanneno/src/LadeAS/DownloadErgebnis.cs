/*
 * Collects the names of failed products and of created files from a download.
 */
using System.Collections.Generic;
namespace lanneno.LadeAS {
	public class DownloadErgebnis {

		private List<string> fehlerhafteProdukte;

		private List<string> erzeugteDateien;

		/// <summary>
		/// Both lists start empty rather than null, so callers can add to them without checking.
		/// </summary>
		public DownloadErgebnis() {
			FehlerhafteProdukte = new List<string>();
			ErzeugteDateien = new List<string>();
		}

		public List<string> FehlerhafteProdukte {
			get {
				return fehlerhafteProdukte;
			}
			set {
				fehlerhafteProdukte = value;
			}
		}

		public List<string> ErzeugteDateien {
			get {
				return erzeugteDateien;
			}
			set {
				erzeugteDateien = value;
			}
		}

	}
}
