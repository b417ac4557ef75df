/*
 * Holds per-item metering data in three layers. MsbKaData carries a KA value, a measurement, a
 * consumption and a cost, all set through its constructor. MsbKaDataLanneno zeroes those four and
 * adds an SMTyp code. ASMsbKaDataLanneno adds an ASID on top. Every property is a plain get/set
 * with no checks.
 */
namespace lanneno.Data.MSBErsparnis
{

	public class MsbKaData
	{

		#region "Properties"

		private double _KA;
		public double KA {
			get { return this._KA; }
			set { this._KA = value; }
		}

		private double _Messung;
		public double Messung {
			get { return this._Messung; }
			set { this._Messung = value; }
		}

		private long _Verbrauch;
		public long Verbrauch {
			get { return this._Verbrauch; }
			set { this._Verbrauch = value; }
		}

		private double _Kosten;
		public double Kosten {
			get { return this._Kosten; }
			set { this._Kosten = value; }
		}

		#endregion

		public MsbKaData(double pKA, double pMessung, long pVerbrauch, double pKosten)
		{
			this.KA = pKA;
			this.Messung = pMessung;
			this.Verbrauch = pVerbrauch;
			this.Kosten = pKosten;
		}
	}

	public class MsbKaDataLanneno : MsbKaData
	{

		#region "Properties"

		private int _SMTyp;
		public int SMTyp
		{
			get { return this._SMTyp; }
			set { this._SMTyp = value; }
		}
		#endregion

		/// <summary>
		/// Passing zeros to the base means KA, Messung, Verbrauch and Kosten must be assigned after
		/// construction; only SMTyp comes from the caller.
		/// </summary>
		public MsbKaDataLanneno(int pSMTyp) : base(0,0,0,0)
		{
			this.SMTyp = pSMTyp;
		}
	}

	public class ASMsbKaDataLanneno : MsbKaDataLanneno
	{
		#region "Properties"

		private long _ASID;
		public long ASID
		{
			get { return this._ASID; }
			set { this._ASID = value; }
		}
		#endregion

		/// <summary>
		/// The constructor only forwards SMTyp, so ASID stays 0 until a caller assigns it.
		/// </summary>
		public ASMsbKaDataLanneno(int pSMTyp) : base(pSMTyp)
        {
        }

	}
}
