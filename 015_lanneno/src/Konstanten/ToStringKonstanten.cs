/*
 * Format strings for ToString calls: N0 and N2 give numbers with zero or two decimals, plus date
 * patterns.
 */
namespace lanneno.Konstanten {
	public class ToStringKonstanten {
		public const string DezimalOhneStellenNachKomma = "N0";
		public const string DezimalZweiStellenNachKomma = "N2";
		public const string DatumFormatJahrMonatTag = "yyyyMMdd";
		public const string DatumFormatTimestamp = "_yyMMddhhmmss";
	}
}
