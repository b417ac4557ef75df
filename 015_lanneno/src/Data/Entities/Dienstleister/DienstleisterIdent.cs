/*
 * Entity for tblDienstleisterIdent, linking a service provider to a business partner through an
 * identifier number and name, with a query date and a validity period.
 */
namespace lanneno.Data.Entities.Dienstleister
{
    using lanneno.Data.Attributes;
    using System;

    [TableName("tblDienstleisterIdent")]
    public class DienstleisterIdent
    {
        [PrimaryKeyAutoIncrement]
        public int DienstleisterIdentID { get; set; }

        public int DienstleisterID { get; set; }

        public int GeschaeftspartnerID { get; set; }

        public string DienstleisterIdentNr { get; set; }

        public string DienstleisterIdentName { get; set; }

        /// <summary>
        /// The three dates are non-nullable DateTime, so an unset date reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        public DateTime AbfrageDatum { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        [DisplayOnly]
        public string DienstleisterName { get; set; }

    }
}
