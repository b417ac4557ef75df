/*
 * Holds one tblJaNein entry, the name passed to the TableName attribute, as a Beschreibung string
 * and an ID with plain get/set.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.JaNein
{
    [TableName("tblJaNein")]
    public class JaNein
    {
        private string _beschreibung;
        /// <summary>
        /// ID is an int?, so an instance can exist with no ID at all.
        /// </summary>
        private int? _id;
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
        public int? ID
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion
    }
}
