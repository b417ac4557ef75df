/*
 * Holds the values of one row for a single Abnahmestelle, each kept in a private field behind a
 * plain get/set property with no checks, conversion or side effects. Properties marked DisplayOnly
 * come first, followed by the audit, validity, key and amount values. IDPrimaryKey and
 * RisikoBewertungAbnahmestelleID share one backing field, so either name reads and writes the same
 * key. No member needs a call order or touches shared state.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Data.Entities.Risikomanagement.Interfaces;
using System;

namespace lanneno.Data.Entities.Risikomanagement
{
    /// <summary>
    /// TableName names the table for this class, but the class reads and writes no data itself;
    /// every setter stores its value unchanged.
    /// </summary>
    [TableName("tblRisikoBewertungAbnahmestelle")]
    public class RisikoBewertungAbnahmestelle : IRisikoBewertung, IGueltigkeitsInformationMitInaktiv
    {
        /// <summary>
        /// Starts as null, like every string field here, until a caller sets it; nothing in the
        /// class fills it in.
        /// </summary>
        private string mAngelegtBenutzer;

        /// <summary>
        /// The properties from here through IDPrimaryKey carry DisplayOnly and the ones after do
        /// not; the class treats both groups the same, so any difference between them comes only
        /// from code that reads the attribute through reflection.
        /// </summary>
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

        private string mProdukt;

        [DisplayOnly()]
        public string Produkt
        {
            get
            {
                return mProdukt;
            }
            set
            {
                mProdukt = value;
            }
        }

        /// <summary>
        /// FirmenID is a long while GeschaeftspartnerID below is an int; copying a long into the
        /// int field needs an explicit cast, which wraps silently in unchecked context when the
        /// value is out of range.
        /// </summary>
        private long mFirmenID;

        [DisplayOnly()]
        public long FirmenID
        {
            get
            {
                return mFirmenID;
            }
            set
            {
                mFirmenID = value;
            }
        }

        /// <summary>
        /// Mitgliedsnummer is an int, so a number above int.MaxValue (2147483647) cannot be held
        /// here.
        /// </summary>
        private int mMitgliedsnummer;

        [DisplayOnly]
        public int Mitgliedsnummer
        {
            get
            {
                return mMitgliedsnummer;
            }
            set
            {
                mMitgliedsnummer = value;
            }
        }

        private string mKundenstatus;

        [DisplayOnly()]
        public string Kundenstatus
        {
            get
            {
                return mKundenstatus;
            }
            set
            {
                mKundenstatus = value;
            }
        }

        private string mASStatus;

        [DisplayOnly]
        public string ASStatus
        {
            get
            {
                return mASStatus;
            }
            set
            {
                mASStatus = value;
            }
        }

        /// <summary>
        /// PreisNetto is a decimal, so it keeps exact base-10 values: 0.10m + 0.20m is exactly
        /// 0.30m, which a double would not give.
        /// </summary>
        private decimal mPreisNetto;

        [DisplayOnly]
        public decimal PreisNetto
        {
            get
            {
                return mPreisNetto;
            }
            set
            {
                mPreisNetto = value;
            }
        }

        private string mFirmenname;

        [DisplayOnly]
        public string Firmenname
        {
            get
            {
                return mFirmenname;
            }
            set
            {
                mFirmenname = value;
            }
        }

        private string mVorname;

        [DisplayOnly]
        public string Vorname
        {
            get
            {
                return mVorname;
            }
            set
            {
                mVorname = value;
            }
        }

        private string mName;

        [DisplayOnly]
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        /// <summary>
        /// Same int type as GeschaeftspartnerID on RisikoBewertungGeschaeftspartner, so the two can
        /// be compared without conversion.
        /// </summary>
        private int mGeschaeftspartnerID;

        [DisplayOnly]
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
        /// IDPrimaryKey has no field of its own and uses mRisikoBewertungAbnahmestelleID. Setting
        /// IDPrimaryKey to 42 makes RisikoBewertungAbnahmestelleID return 42, and the reverse also
        /// holds. This property is marked DisplayOnly, while the other name carries
        /// PrimaryKeyAutoIncrement. Giving either property its own field would break the link
        /// between them.
        /// </summary>
        [DisplayOnly]
        public long IDPrimaryKey
        {
            get
            {
                return mRisikoBewertungAbnahmestelleID;
            }
            set
            {
                mRisikoBewertungAbnahmestelleID = value;
            }
        }

        /// <summary>
        /// DateTime fields start at DateTime.MinValue until set, so an unset AngelegtAm,
        /// BearbeitetAm, GueltigVon or GueltigBis cannot be told apart from an explicit assignment
        /// of that value.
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

        /// <summary>
        /// AngelegtVon and BearbeitetVon hold numeric ids, while AngelegtBenutzer and
        /// BearbeitetBenutzer above hold strings; the class keeps both pairs separately and never
        /// derives one from the other.
        /// </summary>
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
        /// GueltigVon and GueltigBis are stored independently; nothing here checks their order, so
        /// a caller can set a reversed range.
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

        /// <summary>
        /// Inaktiv defaults to false until a caller sets it.
        /// </summary>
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
        /// Backing field for both RisikoBewertungAbnahmestelleID and IDPrimaryKey; it is 0 on a new
        /// instance.
        /// </summary>
        private long mRisikoBewertungAbnahmestelleID;

        /// <summary>
        /// The class generates no key values, so this property stays 0 in the object until
        /// something assigns it.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long RisikoBewertungAbnahmestelleID
        {
            get
            {
                return mRisikoBewertungAbnahmestelleID;
            }
            set
            {
                mRisikoBewertungAbnahmestelleID = value;
            }
        }

        private int mRisikoPreisID;

        public int RisikoPreisID
        {
            get
            {
                return mRisikoPreisID;
            }
            set
            {
                mRisikoPreisID = value;
            }
        }

        private int mProduktID;

        public int ProduktID
        {
            get
            {
                return mProduktID;
            }
            set
            {
                mProduktID = value;
            }
        }

        /// <summary>
        /// ASID is a long while ProduktID and RisikoPreisID are ints; whatever fills them must
        /// supply values that fit those widths.
        /// </summary>
        private long mASID;

        public long ASID
        {
            get
            {
                return mASID;
            }
            set
            {
                mASID = value;
            }
        }

        private int mGeschaeftspartnerZuAbnahmestelleID;

        public int GeschaeftspartnerZuAbnahmestelleID
        {
            get
            {
                return mGeschaeftspartnerZuAbnahmestelleID;
            }
            set
            {
                mGeschaeftspartnerZuAbnahmestelleID = value;
            }
        }

        /// <summary>
        /// Annual consumption is a whole number of kWh in a long, so fractional values cannot be
        /// stored here.
        /// </summary>
        private long mJahresverbrauchKwh;

        public long JahresverbrauchKwh
        {
            get
            {
                return mJahresverbrauchKwh;
            }
            set
            {
                mJahresverbrauchKwh = value;
            }
        }

        /// <summary>
        /// The monthly net amount is a decimal stored as given; the class does not derive it from
        /// PreisNetto or JahresverbrauchKwh.
        /// </summary>
        private decimal mRisikoBetragMonatNetto;

        public decimal RisikoBetragMonatNetto
        {
            get
            {
                return mRisikoBetragMonatNetto;
            }
            set
            {
                mRisikoBetragMonatNetto = value;
            }
        }
    }
}
