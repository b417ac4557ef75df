using lanneno.Data.Address;
using lanneno.Data.DeliveryPoint.ChargingStation;

namespace Verwaltung
{
    /// <summary>
    /// The charging station being edited in frmLadeAs: its id, its tblLadeAS row and its address
    /// row. The pieces of frmLadeAs reach it under several names (GetSelectedEntry,
    /// dataControler, getHeaderData); the members with older names hand on to the same values.
    /// </summary>
    public class LadeAsEntry
    {
        private long _id;

        public AddressDs.tblAddressRow Address { get; set; }

        public ChargingStationDs.tblLadeASRow LadeAs { get; set; }

        public long GetId() => _id;

        public void SetId(long id) => _id = id;

        public long aktuelleLoadASid() => _id;

        public void aktuelleLoadASid(long id) => _id = id;

        public long getLadeAsId() => _id;

        public long yvchiciAFgV() => _id;

        public AddressDs.tblAddressRow adresseLoadAS
        {
            get => Address;
            set => Address = value;
        }

        public AddressDs.tblAddressRow addressBoxAddressData => Address;

        public ChargingStationDs.tblLadeASRow bestellungLoadAS
        {
            get => LadeAs;
            set => LadeAs = value;
        }

        public ChargingStationDs.tblLadeASRow ladeAs => LadeAs;

        /// <summary>
        /// The installation of the station: tblLadeAS holds its number in Anlage.
        /// </summary>
        public long GetIdAnlage() => LadeAs.Anlage;

        /// <summary>
        /// The rows of the installation. No separate device table is known for charging stations,
        /// so the station row stands for both.
        /// </summary>
        public ChargingStationDs.tblLadeASRow InstRow => LadeAs;

        /// <inheritdoc cref="InstRow"/>
        public ChargingStationDs.tblLadeASRow InstDeviceRow => LadeAs;
    }
}
