/*
 * Reference kinds for user agreements, each carrying display text in a DescriptionAttribute that
 * is read by reflection. Members 0 to 5 mostly carry German labels that differ from the
 * identifier, such as Customer labelled Kunde. Every member from 6 on is labelled with its own
 * name.
 */
using System.ComponentModel;

namespace lanneno.Data.UserAgreement
{
	public enum UserAgreementReferenceType
	{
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
		ChargingStation = 5,
		// Added for callers in 014/016; the number is the next free one, not taken from the database.
		[Description("Abnahmestelle")]
		Abnahmestelle = 6,
		/// <summary>
		/// Values 6 to 24 follow the alphabetical order of the names. Because every value is
		/// explicit, a new member needs its own unused number, whatever its position.
		/// </summary>
		[Description("AbnahmestelleGasBestaetigung")]
		AbnahmestelleGasBestaetigung = 7,
		[Description("AbnahmestelleStromBestaetigung")]
		AbnahmestelleStromBestaetigung = 8,
		[Description("Commission")]
		Commission = 9,
		/// <summary>
		/// Company = 10 and Firma = 12 are separate values from Customer = 1, so comparing against
		/// one of them never matches the others.
		/// </summary>
		[Description("Company")]
		Company = 10,
		[Description("DistributionFee")]
		DistributionFee = 11,
		[Description("Firma")]
		Firma = 12,
		[Description("Kunden")]
		Kunden = 13,
		[Description("NBIStrom")]
		NBIStrom = 14,
		[Description("Payment11_1")]
		Payment11_1 = 15,
		[Description("Puls")]
		Puls = 16,
		[Description("StromCRM")]
		StromCRM = 17,
		[Description("Stromnetz")]
		Stromnetz = 18,
		[Description("Supplypoint")]
		Supplypoint = 19,
		/// <summary>
		/// Unknown = 20 is a real member, distinct from Invalid = 0, which is the default of an
		/// unset field.
		/// </summary>
		[Description("Unknown")]
		Unknown = 20,
		[Description("VertragRLM")]
		VertragRLM = 21,
		[Description("VertragSLP")]
		VertragSLP = 22,
		[Description("ZaehlpunktRLM")]
		ZaehlpunktRLM = 23,
		[Description("ZaehlpunktSLP")]
		ZaehlpunktSLP = 24,
	}
}
