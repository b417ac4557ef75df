/*
 * Holds one Insolvenzstatus entry as four properties, each reading and writing only its own
 * private field, with no logic, validation or table-name attribute.
 */
namespace lanneno.Data.Entities.Insolvenz
{
    public class Insolvenzstatus
    {
        private string _bezeichnung;
        private int _id;
        /// <summary>
        /// MaskeAS and MaskeFirma are nullable, so null stays distinct from 0, while ID is a
        /// non-nullable int that reads 0 until set.
        /// </summary>
        private int? _maskeAs;
        private int? _maskeFirma;
        #region Public Properties

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Bezeichnung
        {
            get { return _bezeichnung; }
            set { _bezeichnung = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// MaskeAS
        /// </summary>
        public int? MaskeAS
        {
            get { return _maskeAs; }
            set { _maskeAs = value; }
        }
        /// <summary>
        /// MaskeFirma
        /// </summary>
        public int? MaskeFirma
        {
            get { return _maskeFirma; }
            set { _maskeFirma = value; }
        }
        #endregion
    }
}
