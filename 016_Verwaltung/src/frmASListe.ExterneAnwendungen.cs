/*
 * Builds a start URL from a message id and the selected value, then opens the invoice overview or
 * the meter reading web application with it; the edit and save buttons run their async work behind
 * a wait cursor.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno.enums.Meldung;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
	public partial class frmASListe : LannenoForm
	{
		private async Task RechnungsuebersichtOeffnenAsync()
		{
			var meldungsId = GetMeldungsId(Meldung.Rechnungsuebersicht);
			// Without a message id, nothing is started.
			if (!meldungsId.HasValue)
				return;

			var asid = GetAusgewaehlterWert("").Value;
			var url = urlGenerator.GenerateRechnungsuebersichtStartUrlAS(meldungsId.Value, asid);
			await webAnwendungen.RechnungsuebersichtStarten(url, string.Format("", asid), this);
		}

		private async void btASBearbeiten_Click(object sender, EventArgs e)
		{
			// The cursor is set before awaiting so it shows while the work runs.
			Cursor.Current = Cursors.WaitCursor;
			await AsBearbeitenAsync();
		}

		private async void btASSpeichern_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			await AsSpeichernAsync();
		}

		private async Task ZaehlerstandserfassungOeffnenAsync()
		{
			var meldungsId = GetMeldungsId(Meldung.Zaehlerstandserfassung);
			// Same guard as the invoice overview.
			if (!meldungsId.HasValue)
				return;

			var asid = GetAusgewaehlterWert("").Value;
			var url = urlGenerator.GenerateZaehlerstanderfassungStartUrlAS(meldungsId.Value, asid);
			await webAnwendungen.ZaehlerstandseingabeStarten(url, string.Format("", asid), this);
		}
	}
}
