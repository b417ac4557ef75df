/*
 * Holds the four structure levels chosen in a search and turns them into SQL conditions on
 * untergeordneteStruktur. GetVertriebsstruktur runs each filled level through PopulateSSqlWhere
 * with that level's own suffix list and concatenates the results. Every filled level therefore
 * adds one AND group, and all groups must match.
 */
using System.Collections.Generic;
using System.Linq;


namespace lanneno.Data.Repositories.Vertriebscenter
{
    #region using
    #endregion

    public class VertriebsstrukturSuche
    {
        private string regionaldirektor;
        private string regionalleiterRegionalagentur;
        private string untereregionalagenturTippgeberGebietsleiter;
        private string vertriebsdirektion;

        /// <summary>
        /// Each list holds the texts that may follow the searched value at the end of
        /// untergeordneteStruktur. The single empty entry for Regionaldirektor means the structure
        /// must end with the value itself.
        /// </summary>
        private readonly List<string> suffixRegionaldirektor = new List<string> { "" };
        private readonly List<string> suffixRegionalleiterRegionalagentur = new List<string> { " - Team 1", " - Team 2", "- TL 1" };
        private readonly List<string> suffixUntereregionalagenturTippgeberGebietsleiter = new List<string> { " - RD 1", " - RD 2", " - RD 3", " - Vakanz RalG" };
        private readonly List<string> suffixVertriebsdirektion = new List<string> { "- GL 1" };

        /// <summary>
        /// The arguments map in order to UntereregionalagenturTippgeberGebietsleiter,
        /// RegionalleiterRegionalagentur, Regionaldirektor and Vertriebsdirektion, so swapping two
        /// changes which suffix list each value is matched with.
        /// </summary>
        public VertriebsstrukturSuche(string uraTgGl, string rlRa, string rd, string vd)
        {
            UntereregionalagenturTippgeberGebietsleiter = uraTgGl;
            RegionalleiterRegionalagentur = rlRa;
            Regionaldirektor = rd;
            Vertriebsdirektion = vd;
        }

        public string Regionaldirektor
        {
            get { return regionaldirektor; }
            set { regionaldirektor = value; }
        }
        public string RegionalleiterRegionalagentur
        {
            get { return regionalleiterRegionalagentur; }
            set { regionalleiterRegionalagentur = value; }
        }

        public string UntereregionalagenturTippgeberGebietsleiter
        {
            get { return untereregionalagenturTippgeberGebietsleiter; }
            set { untereregionalagenturTippgeberGebietsleiter = value; }
        }

        public string Vertriebsdirektion
        {
            get { return vertriebsdirektion; }
            set { vertriebsdirektion = value; }
        }

        public string GetVertriebsstruktur()
        {
            return "" +
                   PopulateSSqlWhere(UntereregionalagenturTippgeberGebietsleiter, suffixUntereregionalagenturTippgeberGebietsleiter) +
                   PopulateSSqlWhere(RegionalleiterRegionalagentur, suffixRegionalleiterRegionalagentur) +
                   PopulateSSqlWhere(Regionaldirektor, suffixRegionaldirektor) +
                   PopulateSSqlWhere(Vertriebsdirektion, suffixVertriebsdirektion);
        }

        private string PopulateSSqlWhere(string value, List<string> suffixes)
        {
            // Blank values and values of four characters or fewer produce no condition, so "ABCD"
            // is ignored while "ABCDE" is searched.
            if (string.IsNullOrWhiteSpace(value))
                return "";
            if (value.Length <= 4)
                return "";

            // Single quotes are doubled because the value is placed inside quoted LIKE literals.
            var sqlValue = value.Replace("'", "''");
            // Example: value "ABCDE" with the Vertriebsdirektion list yields " And
            // ((untergeordneteStruktur like '%ABCDE- GL 1')) ". A list of three suffixes gives
            // three LIKE tests joined by or inside the same parentheses.
            var anhaengeLiker = " And ((";
            int i = 0;
            foreach (string suffix in suffixes)
            {
                i++;
                // The LIKE pattern has a leading wildcard only, so it matches a structure that
                // ends with the value followed by the suffix.
                anhaengeLiker += $"untergeordneteStruktur like '%{sqlValue}{suffix}'";
                // An OR is placed between entries but not after the last one.
                if (suffixes.Count() != i)
                    anhaengeLiker += " or ";
            }
            anhaengeLiker += ")) ";
            return anhaengeLiker;
        }

    }
}
