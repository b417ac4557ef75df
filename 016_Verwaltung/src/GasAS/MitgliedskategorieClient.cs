using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Member-category lookups of the gas delivery point form: value conversions hand on to
    /// clsConvertor, the list filling to frmSQL.GENLookupBYGruppenKennung (same arguments).
    /// </summary>
    public class MitgliedskategorieClient
    {
        public int GetIDByKategorieID(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public string GetKategorieWert(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public string GetKategorieText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public void LoadKategorieComboBox(string sql, string gruppenKennung, string valueMember, string displayMember, string selectedValue, ref LannenoComboBox combo, string reserve1, string reserve2, string reserve3)
            => new Verwaltung.frmSQL().GENLookupBYGruppenKennung(sql, gruppenKennung, valueMember, displayMember, selectedValue, ref combo, reserve1, null, reserve2, reserve3);
    }
}
