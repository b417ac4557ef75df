/*
 * Maps to tblSonderkonditionKunde, keyed by the auto-increment SonderkonditionKundeID and tied to
 * a firm through the required IDFirma. It groups the nullable AufschlagGas and AufschlagStrom
 * decimals, four tariff IDs split by Gas/Strom and RLM/SLP, and optional term, notice and
 * extension IDs. The validity and audit members come from IGueltigkeitsInformationMitInaktiv.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.SonderkonditionKunde
{
    [TableName("tblSonderkonditionKunde")]
    public class SonderkonditionKunde : IGueltigkeitsInformationMitInaktiv
    {
        public decimal? AufschlagGas { get; set; }
        public decimal? AufschlagStrom { get; set; }
        public long IDFirma { get; set; }
        public int? KuendigungsfristID { get; set; }
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionKundeID { get; set; }
        /// <summary>
        /// SonderkuendigungsrechtID is a nullable byte, while the other referenced IDs here are
        /// nullable int.
        /// </summary>
        public byte? SonderkuendigungsrechtID { get; set; }
        public bool StandardschreibenErzwingen { get; set; }
        public int? TarifIDGasRLM { get; set; }
        public int? TarifIDGasSLP { get; set; }
        public int? TarifIDStromRLM { get; set; }
        public int? TarifIDStromSLP { get; set; }
        public int? VertragslaufzeitID { get; set; }
        public int? VertragsverlaengerungID { get; set; }
        public int? LeistungsentgeltArtID { get; set; }

        #region IGueltigkeitsInformationMitInaktiv

        /// <summary>
        /// These members fulfil IGueltigkeitsInformationMitInaktiv. They are non-nullable, so an
        /// unset one holds DateTime.MinValue, 0 or false rather than null.
        /// </summary>
        public DateTime GueltigBis { get; set; }
        public DateTime GueltigVon { get; set; }
        public bool Inaktiv { get; set; }
        public DateTime AngelegtAm { get; set; }
        public long AngelegtVon { get; set; }
        public DateTime BearbeitetAm { get; set; }
        public long BearbeitetVon { get; set; }

        #endregion IGueltigkeitsInformationMitInaktiv
    }
}
