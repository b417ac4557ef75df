/*
 * Pairs a decimal Betragsumme with an int IDFirma in plain get/set properties; the sum is stored
 * as given, not added up here, and both read 0 until set.
 */
namespace lanneno.Data.Entities.Kaution
{
    public class Kautionsforderung
    {
        private decimal _betragsumme;
        private int _idFirma;
        #region Public Properties

        /// <summary>
        /// Betragsumme
        /// </summary>
        public decimal Betragsumme
        {
            get { return _betragsumme; }
            set { _betragsumme = value; }
        }
        /// <summary>
        /// IDFirma
        /// </summary>
        public int IDFirma
        {
            get { return _idFirma; }
            set { _idFirma = value; }
        }
        #endregion
    }
}
