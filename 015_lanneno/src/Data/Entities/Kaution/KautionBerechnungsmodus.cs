/*
 * Holds one Berechnungsmodus entry as a long ID and a Beschreibung string with plain get/set and
 * no table attribute; an unset ID reads 0.
 */
namespace lanneno.Data.Entities.Kaution
{
    public class KautionBerechnungsmodus
    {
        private string _beschreibung;
        private long _id;
        #region Public Properties

        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Beschreibung
        {
            get { return _beschreibung; }
            set { _beschreibung = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion
    }
}
