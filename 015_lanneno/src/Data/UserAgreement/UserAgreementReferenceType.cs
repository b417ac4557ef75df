using System.ComponentModel;

namespace lanneno.Data.UserAgreement
{
	public enum UserAgreementReferenceType
	{
		/// <summary>
		/// Description holds the German display label, while the member names are English.
		/// </summary>
		[Description("Ungültig")]
		Invalid = 0,
		[Description("Kunde")]
		Customer = 1,
		[Description("Strom")]
		Electricity = 2,
		[Description("Gas")]
		Gas = 3,
		[Description("MSB")]
		SmartMeter = 4,
		[Description("Ladestation")]
		ChargingStation = 5
	}
}
