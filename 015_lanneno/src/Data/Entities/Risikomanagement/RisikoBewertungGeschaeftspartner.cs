/*
 * Holds one row of risk values at the Geschaeftspartner level, using the same pattern as
 * RisikoBewertungAbnahmestelle: private fields behind plain get/set properties, with no validation
 * and no side effects. DisplayOnly counts, consumption sums and the partner name come first,
 * followed by the audit, validity, key and amount values. IDPrimaryKey and
 * RisikoBewertungGeschaeftspartnerID read and write one shared field. The class holds counts and
 * sums but computes none of them; each is stored exactly as assigned.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Data.Entities.Risikomanagement.Interfaces;
using System;

namespace lanneno.Data.Entities.Risikomanagement
{
    /// <summary>
    /// Implements the same two interfaces as RisikoBewertungAbnahmestelle, so code written against
    /// either interface can take both kinds of row.
    /// </summary>
    [TableName("tblRisikoBewertungGeschaeftspartner")]
    public class RisikoBewertungGeschaeftspartner : IRisikoBewertung,IGueltigkeitsInformationMitInaktiv
    {
        private string mAngelegtBenutzer;

        [DisplayOnly()]
        public string AngelegtBenutzer
        {
            get
            {
                return mAngelegtBenutzer;
            }
            set
            {
                mAngelegtBenutzer = value;
            }
        }

        private string mBearbeitetBenutzer;

        [DisplayOnly()]
        public string BearbeitetBenutzer
        {
            get
            {
                return mBearbeitetBenutzer;
            }
            set
            {
                mBearbeitetBenutzer = value;
            }
        }

        /// <summary>
        /// Counts are ints starting at 0; nothing in the class ties AnzahlStromAS or AnzahlGasAS to
        /// any number of linked rows.
        /// </summary>
        private int mAnzahlStromAS;

        [DisplayOnly()]
        public int AnzahlStromAS
        {
            get
            {
                return mAnzahlStromAS;
            }
            set
            {
                mAnzahlStromAS = value;
            }
        }

        private int mAnzahlGasAS;

        [DisplayOnly()]
        public int AnzahlGasAS
        {
            get
            {
                return mAnzahlGasAS;
            }
            set
            {
                mAnzahlGasAS = value;
            }
        }

        /// <summary>
        /// Held in a long, like JahresverbrauchKwh on the Abnahmestelle rows, so adding those
        /// values into this field needs no narrowing.
        /// </summary>
        private long mSummeVerbrauchStrom;

        [DisplayOnly()]
        public long SummeVerbrauchStrom
        {
            get
            {
                return mSummeVerbrauchStrom;
            }
            set
            {
                mSummeVerbrauchStrom = value;
            }
        }

        private long mSummeVerbrauchGas;

        [DisplayOnly()]
        public long SummeVerbrauchGas
        {
            get
            {
                return mSummeVerbrauchGas;
            }
            set
            {
                mSummeVerbrauchGas = value;
            }
        }

        private string mGeschaeftspartnerName;

        [DisplayOnly()]
        public string GeschaeftspartnerName
        {
            get
            {
                return mGeschaeftspartnerName;
            }
            set
            {
                mGeschaeftspartnerName = value;
            }
        }

        /// <summary>
        /// Alias for RisikoBewertungGeschaeftspartnerID through the same backing field: assigning 7
        /// to either property makes both return 7.
        /// </summary>
        [DisplayOnly]
        public long IDPrimaryKey
        {
            get
            {
                return mRisikoBewertungGeschaeftspartnerID;
            }
            set
            {
                mRisikoBewertungGeschaeftspartnerID = value;
            }
        }

        /// <summary>
        /// DateTime fields start at DateTime.MinValue, and Inaktiv starts at false, until assigned.
        /// </summary>
        private DateTime mAngelegtAm;

        public DateTime AngelegtAm
        {
            get
            {
                return mAngelegtAm;
            }
            set
            {
                mAngelegtAm = value;
            }
        }

        private long mAngelegtVon;

        public long AngelegtVon
        {
            get
            {
                return mAngelegtVon;
            }
            set
            {
                mAngelegtVon = value;
            }
        }

        private DateTime mBearbeitetAm;

        public DateTime BearbeitetAm
        {
            get
            {
                return mBearbeitetAm;
            }
            set
            {
                mBearbeitetAm = value;
            }
        }

        private long mBearbeitetVon;

        public long BearbeitetVon
        {
            get
            {
                return mBearbeitetVon;
            }
            set
            {
                mBearbeitetVon = value;
            }
        }

        /// <summary>
        /// No check keeps GueltigVon before GueltigBis; both setters accept any value.
        /// </summary>
        private DateTime mGueltigVon;

        public DateTime GueltigVon
        {
            get
            {
                return mGueltigVon;
            }
            set
            {
                mGueltigVon = value;
            }
        }

        private DateTime mGueltigBis;

        public DateTime GueltigBis
        {
            get
            {
                return mGueltigBis;
            }
            set
            {
                mGueltigBis = value;
            }
        }

        private bool mInaktiv;

        public bool Inaktiv
        {
            get
            {
                return mInaktiv;
            }
            set
            {
                mInaktiv = value;
            }
        }

        /// <summary>
        /// Shared backing field of both key properties; RisikoBewertungZuordnung stores this value
        /// in its long property of the same name.
        /// </summary>
        private long mRisikoBewertungGeschaeftspartnerID;

        [PrimaryKeyAutoIncrement]
        public long RisikoBewertungGeschaeftspartnerID
        {
            get
            {
                return mRisikoBewertungGeschaeftspartnerID;
            }
            set
            {
                mRisikoBewertungGeschaeftspartnerID = value;
            }
        }

        /// <summary>
        /// Stored as an int; the class neither loads nor validates what the id refers to.
        /// </summary>
        private int mRisikoKategorieID;

        public int RisikoKategorieID
        {
            get
            {
                return mRisikoKategorieID;
            }
            set
            {
                mRisikoKategorieID = value;
            }
        }

        /// <summary>
        /// An int, matching GeschaeftspartnerID on RisikoBewertungAbnahmestelle.
        /// </summary>
        private int mGeschaeftspartnerID;

        public int GeschaeftspartnerID
        {
            get
            {
                return mGeschaeftspartnerID;
            }
            set
            {
                mGeschaeftspartnerID = value;
            }
        }

        /// <summary>
        /// Stored as set and never recomputed here: SummeVerbrauchStrom 1000 and SummeVerbrauchGas
        /// 500 leave this at whatever a caller assigned, not 1500.
        /// </summary>
        private long mJahresverbrauchKwhSumme;

        public long JahresverbrauchKwhSumme
        {
            get
            {
                return mJahresverbrauchKwhSumme;
            }
            set
            {
                mJahresverbrauchKwhSumme = value;
            }
        }

        /// <summary>
        /// A decimal total kept as assigned; the class does not add it up from any Abnahmestelle
        /// rows.
        /// </summary>
        private decimal mRisikoBetragMonatNettoSumme;

        public decimal RisikoBetragMonatNettoSumme
        {
            get
            {
                return mRisikoBetragMonatNettoSumme;
            }
            set
            {
                mRisikoBetragMonatNettoSumme = value;
            }
        }
    }
}
