/*
 * Normalizes a phone number and hands it to the system as a tel: URI to dial; blank input returns
 * false without dialing.
 */
namespace lanneno.Telefon
{

	public static class TelefonieManager
	{
		public static bool NummerWaehlen(string telNr)
		{
			if (string.IsNullOrWhiteSpace( telNr))
			{
				return false;
			}
			// For example, +49 (0)30 12-34 becomes +493012/34.
			telNr = telNr.Replace("(0)", null);
			telNr = telNr.Replace(" ", null);
			telNr = telNr.Replace("-", "/");
			telNr = telNr.Replace("\\", null);
			telNr = telNr.Replace("	", null).Replace("(", null);
			System.Diagnostics.Process.Start("tel:" + telNr);
			return true;
		}
	}
}
