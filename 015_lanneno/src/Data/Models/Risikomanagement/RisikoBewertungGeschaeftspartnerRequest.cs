/*
 * Carries the search criteria for a paged risk rating of business partners. The criteria are a
 * risk date range, a list of customer status codes, a product and optional IDs. They also include
 * a name and an inactive flag. Page and PageSize request one page of the result, and none of the
 * values is checked here.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Models.Allgemein;

namespace lanneno.Data.Models.Risikomanagement
{
	
	/// <summary>
	/// Page and PageSize near the end hold the paging values that go with IPagingData.
	/// </summary>
	public class RisikoBewertungGeschaeftspartnerRequest: IPagingData
	{

		#region "Properties"

		private DateTime _RisikoVon;
		public DateTime RisikoVon {
			get { return this._RisikoVon; }
			set { this._RisikoVon = value; }
		}

		private DateTime _RisikoBis;
		public DateTime RisikoBis {
			get { return this._RisikoBis; }
			set { this._RisikoBis = value; }
		}

		/// <summary>
		/// Not initialised, so this list is null until a caller sets it.
		/// </summary>
		private List<int> _KundenStatus;
		public List<int> KundenStatus {
			get { return this._KundenStatus; }
			set { this._KundenStatus = value; }
		}

		private int _Produkt;
		public int Produkt {
			get { return this._Produkt; }
			set { this._Produkt = value; }
		}

        /// <summary>
        /// The nullable IDs can be left unset, while Produkt and Inaktiv always have a value,
        /// defaulting to 0 and false.
        /// </summary>
        private int? _GeschaeftspartnerID;
        public int? GeschaeftspartnerID
        {
            get { return this._GeschaeftspartnerID; }
            set { this._GeschaeftspartnerID = value; }
        }

        private int? _Mitgliedsnummer;
        public int? Mitgliedsnummer
        {
            get { return this._Mitgliedsnummer; }
            set { this._Mitgliedsnummer = value; }
        }

        private long? _FirmaID;
        public long? FirmaID
        {
            get { return this._FirmaID; }
            set { this._FirmaID = value; }
        }

        private long? _ASID;
        public long? ASID
        {
            get { return this._ASID; }
            set { this._ASID = value; }
        }

        private string _Name;
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        private bool _Inaktiv;
        public bool Inaktiv
        {
            get { return this._Inaktiv; }
            set { this._Inaktiv = value; }
        }

        /// <summary>
        /// Page and PageSize default to 0 and accept any int, including zero or negative values.
        /// </summary>
        private int _Page;
        public int Page
        {
            get { return this._Page; }
            set { this._Page = value; }
        }

        private int _PageSize;
        public int PageSize
        {
            get { return this._PageSize; }
            set { this._PageSize = value; }
        }

        #endregion
    }
}
