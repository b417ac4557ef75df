/*
 * Wraps one page of business-partner risk ratings for return to a caller.
 */
namespace lanneno.Data.Models.Risikomanagement
{
	using Entities.Paging;
	using Entities.Risikomanagement;

	public class RisikoBewertungGeschaeftspartnerResponse
	{
		#region "Properties"

		private PagingData<RisikoBewertungGeschaeftspartner> _Data;
		public PagingData<RisikoBewertungGeschaeftspartner> Data 
		{
			get { return this._Data; }
			set { this._Data = value; }
		}

		#endregion
		/// <summary>
		/// Stores the given page as is; a null argument leaves Data null.
		/// </summary>
		public RisikoBewertungGeschaeftspartnerResponse(PagingData<RisikoBewertungGeschaeftspartner> data)
		{
			this.Data = data;
		}
	}
}
