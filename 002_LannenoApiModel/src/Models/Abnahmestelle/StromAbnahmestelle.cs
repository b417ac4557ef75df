namespace Lanneno.Api.Model.Models.Abnahmestelle
{
    /// <summary>
    /// Joined with its twin in 015: the same record under the name the API callers use; its members are the twin's.
    /// </summary>
    public class StromAbnahmestelle : lanneno.Data.Entities.AS.StromAS
    {
        /// <summary>
        /// The kind of service fee set for the delivery point (mass change of delivery points).
        /// </summary>
        public int? LeistungsentgeltArtID { get; set; }

        /// <summary>
        /// The submission date under the name the power delivery point form uses; the column einreichenab of the twin.
        /// </summary>
        public System.DateTime? EinreichenAb { get => einreichenab; set => einreichenab = value; }
    }
}
