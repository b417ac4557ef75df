using Verwaltung.Classes;

namespace Verwaltung.Models
{
	/// <summary>
	/// Holds the data for one group of consumption points; the text fields start empty so callers
	/// can concatenate them without null checks.
	/// </summary>
	internal class AbnahmestellenDaten
	{
		public AbnahmestellenDaten()
		{
			Verwaltung.ObfuscatorRuntime.Initialize();
			this.Modus = 2;
			this.Variante = 1;
			this.Text01 = "";
			this.Text02 = "";
			this.Text03 = "";
			this.Text04 = "";
			this.Text05 = "";
			this.Text06 = "";
			this.Text07 = "";
			this.Text08 = "";
			this.Text09 = "";
			// Text10 is the only text with a non-empty default, taken from the string table.
			this.Text10 = HiddenStrings.HiddenText.Get(-822087818 ^ -822987222);
			this.Text11 = "";
			this.Text12 = "";
			this.Text13 = "";
			this.Text14 = "";
			this.Text15 = "";
			this.Text16 = "";
			this.Text17 = "";
			this.Text18 = "";
			this.Text19 = "";
			this.Text20 = "";
			this.Text21 = "";
			this.Text22 = "";
			this.Text23 = "";
			this.Text24 = "";
			// Fixed capacity of 64 entries; AnzahlAbnahmestellen counts how many slots are in use,
			// so adding a 65th throws IndexOutOfRangeException.
			this.Abnahmestellen = new ABNAHMESTELLE[64];
			this.AnzahlAbnahmestellen = 0;
		}

		public ABNAHMESTELLE[] Abnahmestellen;

		public double Betrag;

		public long JahresverbrauchHT;

		public long JahresverbrauchNT;

		public int AnzahlAbnahmestellen;

		public int Modus;

		public int Variante;

		public string Text01;

		public string Text02;

		public string Text03;

		public string Text04;

		public string Text05;

		public string Text06;

		public string Text07;

		public string Text08;

		public string Text09;

		public string Text10;

		public string Text11;

		public string Text12;

		public string Text13;

		public string Text14;

		public string Text15;

		public string Text16;

		public string Text17;

		public string Text18;

		public string Text19;

		public string Text20;

		public string Text21;

		public string Text22;

		public string Text23;

		public string Text24;
	}
}
