/*
 * Maps rows of tblVariablenWert: a JSON-encoded value with a validity range, usable as
 * IGueltigkeitsInformation.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Manager.Variablen;

namespace lanneno.Data.Entities.Variablen
{
    [TableName("tblVariablenWert")]
    public class VariablenWert : IGueltigkeitsInformation
    {
        public DateTime GueltigAb { get; set; }
        public DateTime GueltigBis { get; set; }
        public int VariableID { get; set; }
        [PrimaryKeyAutoIncrement]
        public int VariablenWertID { get; set; }
        public string WertJson { get; set; }

        /// <summary>
        /// Parsed from WertJson on each read; null when the parsed Wert is null.
        /// </summary>
        [DisplayOnly]
        public string Wert => VariablenParser.JsonToView(WertJson).Wert?.ToString();


        #region IGueltigkeitsInformation

        /// <summary>
        /// GueltigVon is an alias that reads and writes GueltigAb.
        /// </summary>
        DateTime IGueltigkeitsInformation.GueltigVon { get => GueltigAb; set => GueltigAb = value; }

        #endregion
    }
}
