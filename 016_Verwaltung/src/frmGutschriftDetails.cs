using System.Windows.Forms;

namespace Verwaltung
{
	/// <summary>
	/// Details of one credit note, opened from the credit-note list (frmGutschriftListe) with the
	/// note's ID, the sales partner's ID and its month and year. No file holds this form; it keeps
	/// only what its caller gives it.
	/// </summary>
	public class frmGutschriftDetails : Form
	{
		private long idGutschrift;
		private int vpid;
		private int monat;
		private int jahr;

		public frmGutschriftDetails()
		{
			Text = "Gutschrift";
		}

		/// <summary>
		/// Call this before Show: the credit note the form is about.
		/// </summary>
		public void InitForm(long lIDGutschrift, int iVPID, int iMonat, int iJahr)
		{
			idGutschrift = lIDGutschrift;
			vpid = iVPID;
			monat = iMonat;
			jahr = iJahr;
			Text = "Gutschrift " + idGutschrift + " (" + vpid + ", " + monat + "/" + jahr + ")";
		}
	}
}
