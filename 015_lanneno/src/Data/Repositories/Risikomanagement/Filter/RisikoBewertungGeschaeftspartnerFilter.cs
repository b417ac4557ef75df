/*
 * A plain holder for the criteria used to filter risk assessments of business partners: a date
 * range, lists of customer status and product IDs, optional single IDs, a name and an inactive
 * flag. It has no logic of its own, and every value stays as it was set until a caller reads it.
 */
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Risikomanagement.Filter
{
    public class RisikoBewertungGeschaeftspartnerFilter
    {
        /// <summary>
        /// Not set by the constructor, so the value is DateTime.MinValue until assigned; the same
        /// holds for _risikoBis.
        /// </summary>
        private DateTime _risikoVon;

        public DateTime RisikoVon
        {
            get { return _risikoVon; }
            set { _risikoVon = value; }
        }

        private DateTime _risikoBis;

        public DateTime RisikoBis
        {
            get { return _risikoBis; }
            set { _risikoBis = value; }
        }

        /// <summary>
        /// Null until assigned, because the constructor creates no list; the same holds for
        /// _produkte.
        /// </summary>
        private List<int> _kundenStatus;

        public List<int> KundenStatus
        {
            get { return _kundenStatus; }
            set { _kundenStatus = value; }
        }

        private List<int> _produkte;

        public List<int> Produkte
        {
            get { return _produkte; }
            set { _produkte = value; }
        }

        /// <summary>
        /// Nullable, so the default null can be told apart from a real ID; the same applies to
        /// FirmaID, Mitgliedsnummer and ASID.
        /// </summary>
        private int? _geschaeftspartnerID;

        public int? GeschaeftspartnerID
        {
            get { return _geschaeftspartnerID; }
            set { _geschaeftspartnerID = value; }
        }

        private long? _firmaID;

        public long? FirmaID
        {
            get { return _firmaID; }
            set { _firmaID = value; }
        }

        private int? _mitgliedsnummer;

        public int? Mitgliedsnummer
        {
            get { return _mitgliedsnummer; }
            set { _mitgliedsnummer = value; }
        }

        private long? _asid;

        public long? ASID
        {
            get { return _asid; }
            set { _asid = value; }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _inaktiv;

        public bool Inaktiv
        {
            get { return _inaktiv; }
            set { _inaktiv = value; }
        }

        public RisikoBewertungGeschaeftspartnerFilter()
        {
        }
    }
}
