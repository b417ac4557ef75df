/*
 * Mutable holder that pairs a DownloadErgebnis with a PDF file name; the properties only store and
 * return values.
 */
namespace lanneno.LadeAS {
	public class Angebot {
		private DownloadErgebnis _downloadErgebnis;

		private string _pdfFileName;

		public DownloadErgebnis DownloadErgebnis {
			get {
				return _downloadErgebnis;
			}
			set {
				_downloadErgebnis = value;
			}
		}

		public string PdfFileName {
			get {
				return _pdfFileName;
			}
			set {
				_pdfFileName = value;
			}
		}

	}
}
