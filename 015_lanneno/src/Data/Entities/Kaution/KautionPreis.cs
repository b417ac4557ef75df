/*
 * Holds one row of tblKautionPreis: a Preis for a ProduktID and ProfileID pair with the dates
 * GueltigAb and GueltigBis, plus three members marked DisplayOnly that carry product and profile
 * text and a Changed flag. KautionPreisID carries the PrimaryKeyAutoIncrement attribute. The
 * setters are plain, so no member checks the dates or keeps the text in step with the IDs.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Kaution
{
    [TableName("tblKautionPreis")]
    public class KautionPreis
    {
        /// <summary>
        /// Changed is not set by any setter here; callers must raise and clear it themselves.
        /// </summary>
        private bool _changed;
        private string _produkt;
        private string _profile;
        private int _kautionPreisId;
        private int _produktId;
        private int _profileId;
        private decimal _preis;
        /// <summary>
        /// GueltigAb and GueltigBis are non-nullable DateTime, so an unset date reads
        /// DateTime.MinValue, and nothing ensures GueltigAb is not after GueltigBis.
        /// </summary>
        private DateTime _gueltigAb;
        private DateTime _gueltigBis;
        #region Public Properties

        /// <summary>
        /// Changed
        /// </summary>
        [DisplayOnly]
        public bool Changed
        {
            get { return _changed; }
            set { _changed = value; }
        }
        /// <summary>
        /// Produkt
        /// </summary>
        [DisplayOnly]
        public string Produkt
        {
            get { return _produkt; }
            set { _produkt = value; }
        }
        /// <summary>
        /// Profile
        /// </summary>
        [DisplayOnly]
        public string Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        [PrimaryKeyAutoIncrement]
        /// <summary>
        /// KautionPreisID
        /// </summary>
        public int KautionPreisID
        {
            get { return _kautionPreisId; }
            set { _kautionPreisId = value; }
        }
        /// <summary>
        /// ProduktID
        /// </summary>
        public int ProduktID
        {
            get { return _produktId; }
            set { _produktId = value; }
        }
        /// <summary>
        /// ProfileID
        /// </summary>
        public int ProfileID
        {
            get { return _profileId; }
            set { _profileId = value; }
        }
        /// <summary>
        /// Preis
        /// </summary>
        public decimal Preis
        {
            get { return _preis; }
            set { _preis = value; }
        }
        /// <summary>
        /// GueltigAb
        /// </summary>
        public DateTime GueltigAb
        {
            get { return _gueltigAb; }
            set { _gueltigAb = value; }
        }
        /// <summary>
        /// GueltigBis
        /// </summary>
        public DateTime GueltigBis
        {
            get { return _gueltigBis; }
            set { _gueltigBis = value; }
        }

        #endregion
    }
}
