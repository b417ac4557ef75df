/*
 * Holds one row of tblGasFuturePreis and implements IFuturePreis. It stores nullable spot, dynamic
 * spot and forward EK prices together with a mode ID, market-area IDs, a year and a last-update
 * time. The DisplayOnly properties sit beside the columns; one of them is an alias for
 * IDGasSpaModus.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Preise.Interfaces;
using System;

namespace lanneno.Data.Entities.Preise
{
    [TableName("tblGasFuturePreis")]
    public class GasFuturePreis : IFuturePreis {

        private string _marktgebiet;
        private bool _changed;
        private int? _iDGasSpaModus;
        private int? _iDMarktgebiete;
        private decimal? _eK_Spot;
        private decimal? _eK_Spot_doynamisch;
        private decimal? _eK_Termin;
        private int _iD;
        private DateTime? _letzteUpdate;
        private int? _jahr;

        /// <summary>
        /// Alias for IDGasSpaModus. Reading or writing either name uses the same _iDGasSpaModus
        /// field.
        /// </summary>
        [DisplayOnly]
        public int? IDSpaModus { get => IDGasSpaModus; set => IDGasSpaModus = value; }


        [DisplayOnly]
        public string Marktgebiet { get => _marktgebiet; set => _marktgebiet = value; }
        /// <summary>
        /// Nothing in this class sets this flag. It stays false until a caller assigns it.
        /// </summary>
        [DisplayOnly]
        public bool Changed { get => _changed; set => _changed = value; }
        public int? IDGasSpaModus { get => _iDGasSpaModus; set => _iDGasSpaModus = value; }
        public int? IDMarktgebiete { get => _iDMarktgebiete; set => _iDMarktgebiete = value; }
        public decimal? EK_Spot { get => _eK_Spot; set => _eK_Spot = value; }

        /// <summary>
        /// Reads and writes _eK_Spot_doynamisch. The field and property names are spelled
        /// differently but refer to one value.
        /// </summary>
        public decimal? EK_Spot_dynamisch { get => _eK_Spot_doynamisch; set => _eK_Spot_doynamisch = value; }

        public decimal? EK_Termin { get => _eK_Termin; set => _eK_Termin = value; }
        /// <summary>
        /// Marked as auto-increment primary key. It is 0 until a value is assigned.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int ID { get => _iD; set => _iD = value; }
        public DateTime? LetzteUpdate { get => _letzteUpdate; set => _letzteUpdate = value; }
        public int? Jahr { get => _jahr; set => _jahr = value; }
    }
}
