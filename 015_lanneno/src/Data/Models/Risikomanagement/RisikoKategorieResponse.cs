/*
 * Returns either one risk category or a list of error messages. The constructor used decides which
 * of the two is filled.
 */
namespace lanneno.Data.Models.Risikomanagement
{
	using System.Collections.Generic;
	using Allgemein;
	using Entities.Risikomanagement;

	public class RisikoKategorieResponse : IResponseDataItem<RisikoKategorie> {


		#region "Properties"

		private RisikoKategorie _Data;
		public RisikoKategorie Data
		{
			get { return this._Data; }
			set { this._Data = value; }
		}

        /// <summary>
        /// The inline empty list lets the single-message constructor call Add directly. The list
        /// constructor replaces it with the caller's list, which may be null.
        /// </summary>
        private List<string> _ErrorMessages = new List<string>();
        public List<string> ErrorMessages
        {
            get { return this._ErrorMessages; }
            set { this._ErrorMessages = value; }
        }

        #endregion
        /// <summary>
        /// Leaves ErrorMessages as an empty list, so a caller can tell success by the empty list.
        /// </summary>
        public RisikoKategorieResponse(RisikoKategorie data)
		{
			this.Data = data;
        }

        public RisikoKategorieResponse(List<string> errorMessages)
        {
            this.ErrorMessages = errorMessages;
        }

        public RisikoKategorieResponse(string errorMessage)
        {
            this.ErrorMessages.Add(errorMessage);
        }
    }
}
