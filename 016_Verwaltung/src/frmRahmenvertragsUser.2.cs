using System;
using System.Data;
using System.Windows.Forms;
using lanneno.SQL;

namespace Verwaltung
{
    public partial class frmRahmenvertragsUser : Form
    {
        private void btnSpeichern_Click(
            object sender,
            EventArgs e)
        {
            if (!ValidateChildren())
            {
                return;
            }

            string sql = "";

            DbHelper helper = new DbHelper();
            new Helper();
            if (YArY8cLa3pl == StringTable.Get(-1924676807 ^ -1924707185))
            {
                sql =
                    StringTable.Get(-110112592 ^ -382116640 ^ 273797602) +
                    helper.ToSql(QUMY636aeNP.SelectedValue) +
                    StringTable.Get(-891596611 ^ -891668067) +
                    helper.ToSql(nEQY6QIlKDj.Text) +
                    StringTable.Get(-1056074804 ^ -1056113940) +
                    helper.ToSql(B1BY6HlJkhF.Text) +
                    StringTable.Get(1617237723 ^ 1617199099) +
                    helper.ToSql(yjPY6GAW41M.Text) +
                    StringTable.Get(unchecked(-422431661 - 113715548) ^ -536189993) +
                    helper.ToSql(WEQY6fTBbef.Text) +
                    StringTable.Get(1381290614 ^ 1381350230) +
                    helper.ToSql(jBhY6x3WV8T.Text) +
                    StringTable.Get(-852842979 << 3 ^ 1767135688) +
                    helper.ToSql(F02Y6X7wyw9.Text) +
                    StringTable.Get(1292831672 >> 4 ^ 80845211) +
                    helper.ToSql(dc2Y6b057Lu.Text) +
                    StringTable.Get(-1865452101 ^ -1865540453) +
                    helper.ToSql(J6pY64mT0A6.Text) +
                    StringTable.Get(-822087818 ^ -822180266) +
                    helper.ToSql(FmDY6dgkHQZ.Text) +
                    StringTable.Get(-1924676807 ^ -1924748775) +
                    // phone 1
                    helper.ToSql(dKnYtJphbYm.Number) +
                    StringTable.Get(45055815 << 6 ^ -1411467040) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(dKnYtJphbYm.LandesvorwahlID) +
                    StringTable.Get(unchecked(852083081 - 1621755993) ^ -769732592) +
                    helper.ToSql(RIrYt6TAV3q.Number) +
                    StringTable.Get(-110112592 ^ -382116640 ^ 274195824) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(RIrYt6TAV3q.LandesvorwahlID) +
                    StringTable.Get(-1924676807 ^ -1924748775) +
                    helper.ToSql(sliYt87mEh4.Number) +
                    StringTable.Get(-896037957 ^ -454412407 ^ 779932946) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(sliYt87mEh4.LandesvorwahlID) +
                    StringTable.Get(unchecked(-(558261242)) ^ -558303962) +
                    helper.ToSql(pmOYtCsyIqN.Number) +
                    StringTable.Get(1109765375 << 6 ^ -1989519648) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(pmOYtCsyIqN.LandesvorwahlID) +
                    StringTable.Get(-2098821518 ^ -2098729134) +
                    // email
                    helper.ToSql(((Control)XhmYttJPxmJ).Text) +
                    StringTable.Get(-110112592 ^ -382116640 ^ 274195824) +
                    helper.ToSql(xsWY6leH5K3.Text) +
                    StringTable.Get(unchecked(-27016850 - 1381121662) ^ -1408177200) +
                    helper.ToSqlOrNull(YnhY6nEwNHc.Text) +
                    StringTable.Get(1968994023 << 4 ^ 1439041360) +
                    helper.ToSql(t4vY6Jbwsar.SelectedValue) +
                    StringTable.Get(unchecked(-192580650 + 982695699) ^ 790191049) +
                    helper.ToSql(QNNY6jEiHdd.SelectedValue) +
                    StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1719335783) +
                    helper.ToSql(txtBLZ.Text) +
                    StringTable.Get(-1849448828 ^ -1849503836) +
                    helper.ToSql(txtKontonr.Text) +
                    StringTable.Get(1292831672 >> 4 ^ 80845211) +
                    helper.ToSql(txtBankname.Text) +
                    StringTable.Get(2064226405 ^ 2064183621) +
                    helper.ToSql(txtKontoInhaber.Text) +
                    StringTable.Get(-1909248522 ^ -1909308202) +
                    helper.ToSql(txtFirmaOrt.Text) +
                    StringTable.Get(1125730375 ^ 1125654887) +
                    helper.ToSql(txtFirmaPLZ.Text) +
                    StringTable.Get(unchecked(-192580650 + 982695699) ^ 790191049) +
                    helper.ToSql(txtFirmaStrasse.Text) +
                    StringTable.Get(1658876317 << 5 ^ 1544510080) +
                    helper.ToSqlOrNull(UCsY6uovGmh.Text) +
                    StringTable.Get(-891596611 ^ -891668067) +
                    helper.ToSql(Cl3Y68MiEe1.SelectedValue) +
                    StringTable.Get(967810959 << 4 ^ -1694985776) +
                    helper.ToSql(NDTY62OMP2I.Text) +
                    StringTable.Get(1952683120 ^ 1952644432) +
                    helper.ToSql(txtUStID.Text) +
                    StringTable.Get(-1342469201 << 1 ^ 1609989758) +
                    helper.ToSql(txtSteuernummer.Text) +
                    StringTable.Get(-896037957 ^ -454412407 ^ 779932946) +
                    helper.ToSql(txtIBAN.Text) +
                    StringTable.Get(-1056074804 ^ -1056113940) +
                    helper.ToSql(txtBIC.Text) +
                    StringTable.Get(-537963154 ^ -538035122) +
                    helper.ToSql(rWfY698eXTx.Text) +
                    StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633544584) +
                    helper.ToSqlOrNull(G49Y6pVP2HS.Text) +
                    StringTable.Get(-180419838 >> 3 ^ -22640320) +
                    helper.ToSql(cboStromkategorie.SelectedValue) +
                    StringTable.Get(837374775 ^ 837302807) +
                    helper.ToSql(cboGaskategorie.SelectedValue) +
                    StringTable.Get(1109765375 << 6 ^ -1989519648) +
                    helper.ToSql(EoRY6kxiWb9.Text) +
                    StringTable.Get(unchecked(797991590 + -1682315139) ^ -884268541) +
                    helper.ParseSelection(iCCYt7CB55L.SelectedValue.ToString()).ToString() +
                    StringTable.Get(-1924676807 ^ -1924748775) +
                    helper.ToSql(f3FYtNZnZaP.Text) +
                    StringTable.Get(-138002917 >> 6 ^ -2199080) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(((Control)pkSYtucAP0o).Text, StringTable.Get(967810959 << 4 ^ -1695017666)) +
                    StringTable.Get(-1830444317 ^ -1830499389) +
                    helper.ToSql(mPiYt9Ak74N.Text) +
                    StringTable.Get(unchecked(-422431661 - 113715548) ^ -536189993) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(ksVYt3pBlPS.Value, StringTable.Get(1944168357 ^ 1944078955)) +
                    StringTable.Get(-1451290958 ^ -1451333742) +
                    helper.ToSql(PNcYtOACdfM.Text) +
                    StringTable.Get(-38457366 ^ -38517046) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(IhuYtbkQEg9.Value, StringTable.Get(-2072176621 ^ -2072185379)) +
                    StringTable.Get(2098550782 ^ 2098345386);

                DataTable result = SqlAccessor.GetDataTable(sql);
                YArY8cLa3pl = helper.ToText(result.Rows[0][0]);
            }
            else
            {
                sql =
                    StringTable.Get(1566264572 ^ 1566322290) +
                    helper.ToSql(QUMY636aeNP.SelectedValue) +
                    StringTable.Get(-1420151141 ^ -1419852389) +
                    helper.ToSql(nEQY6QIlKDj.Text) +
                    StringTable.Get(798900912 ^ 798667170) +
                    helper.ToSql(B1BY6HlJkhF.Text) +
                    StringTable.Get(1204585264 ^ 1204318228) +
                    helper.ToSql(yjPY6GAW41M.Text) +
                    StringTable.Get(1894340142 ^ 1894622484) +
                    helper.ToSql(WEQY6fTBbef.Text) +
                    StringTable.Get(-1909248522 ^ -1908941148) +
                    helper.ToSql(jBhY6x3WV8T.Text) +
                    StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968708763) +
                    helper.ToSql(F02Y6X7wyw9.Text) +
                    StringTable.Get(750068392 ^ 749850912) +
                    helper.ToSql(dc2Y6b057Lu.Text) +
                    StringTable.Get(-1228253398 ^ -1227971446) +
                    helper.ToSql(J6pY64mT0A6.Text) +
                    StringTable.Get(unchecked(246189880 + -1637383713) ^ -1391401937) +
                    helper.ToSql(QNNY6jEiHdd.SelectedValue) +
                    StringTable.Get(unchecked(-1147584280 - -72898055) ^ -1074436799) +
                    helper.ToSql(FmDY6dgkHQZ.Text) +
                    StringTable.Get(unchecked(243779243 - -1557094154) ^ 1800656393) +
                    helper.ToSql(dKnYtJphbYm.Number) +
                    StringTable.Get(-941472520 ^ -941181140) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(dKnYtJphbYm.LandesvorwahlID) +
                    StringTable.Get(1341592662 >> 2 ^ 335099631) +
                    helper.ToSql(RIrYt6TAV3q.Number) +
                    StringTable.Get(-1627857668 ^ -1627641618) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(RIrYt6TAV3q.LandesvorwahlID) +
                    StringTable.Get(739459044 ^ 739757020) +
                    helper.ToSql(sliYt87mEh4.Number) +
                    StringTable.Get(unchecked(-1147584280 - -72898055) ^ -1074437467) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(sliYt87mEh4.LandesvorwahlID) +
                    StringTable.Get(1617237723 ^ 1617027761) +
                    helper.ToSql(pmOYtCsyIqN.Number) +
                    StringTable.Get(45055815 << 6 ^ -1411701320) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(pmOYtCsyIqN.LandesvorwahlID) +
                    StringTable.Get(1944168357 ^ 1944408881) +
                    helper.ToSql(((Control)XhmYttJPxmJ).Text) +
                    StringTable.Get(-1316657662 ^ -1316908342) +
                    helper.ToSqlOrNull(YnhY6nEwNHc.Text) +
                    StringTable.Get(~523308686 ^ -523631211) +
                    helper.ToSql(t4vY6Jbwsar.SelectedValue) +
                    StringTable.Get(-852842979 << 3 ^ 1766966778) +
                    helper.ToSql(xsWY6leH5K3.Text) +
                    StringTable.Get(1735509972 ^ 1735733850) +
                    helper.ToSql(txtBLZ.Text) +
                    StringTable.Get(~1759457439 ^ -1759233282) +
                    helper.ToSql(txtKontonr.Text) +
                    StringTable.Get(1658876317 << 5 ^ 1544209942) +
                    helper.ToSql(txtBankname.Text) +
                    StringTable.Get(844746022 << 4 ^ 630728624) +
                    helper.ToSql(txtKontoInhaber.Text) +
                    StringTable.Get(unchecked(-53737618 - 572014427) ^ -625525155) +
                    helper.ToSql(txtFirmaOrt.Text) +
                    StringTable.Get(-1849448828 ^ -1849208594) +
                    helper.ToSql(txtFirmaPLZ.Text) +
                    StringTable.Get(~103432711 ^ -103724162) +
                    helper.ToSql(txtFirmaStrasse.Text) +
                    StringTable.Get(1617237723 ^ 1617027185) +
                    helper.ToSql(Cl3Y68MiEe1.SelectedValue) +
                    StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968709947) +
                    helper.ToSqlOrNull(UCsY6uovGmh.Text) +
                    StringTable.Get(1381290614 ^ 1380983962) +
                    helper.ToSql(txtUStID.Text) +
                    StringTable.Get(unchecked(-422431661 - 113715548) ^ -535822857) +
                    helper.ToSql(txtSteuernummer.Text) +
                    StringTable.Get(-405444154 ^ 327199559 ^ -196004453) +
                    helper.ToSql(txtIBAN.Text) +
                    StringTable.Get(1658876317 << 5 ^ 1544209548) +
                    helper.ToSql(txtBIC.Text) +
                    StringTable.Get(1683024670 ^ 1683231574) +
                    helper.ToSql(NDTY62OMP2I.Text) +
                    StringTable.Get(-1557102546 ^ -1556842310) +
                    helper.ToSql(rWfY698eXTx.Text) +
                    StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1719464099) +
                    helper.ToSql(cboStromkategorie.SelectedValue) +
                    StringTable.Get(1176897525 ^ 1176593645) +
                    helper.ToSql(cboGaskategorie.SelectedValue) +
                    StringTable.Get(unchecked(-(-600921284)) ^ 601206232) +
                    helper.ToSqlOrNull(G49Y6pVP2HS.Text) +
                    StringTable.Get(unchecked(-(-512803964)) ^ 513255212) +
                    helper.ToSql(EoRY6kxiWb9.Text) +
                    StringTable.Get(unchecked(797991590 + -1682315139) ^ -884135849) +
                    helper.ParseSelection(iCCYt7CB55L.SelectedValue.ToString()).ToString() +
                    StringTable.Get(unchecked(-(-600921284)) ^ 601241446) +
                    helper.ToSql(f3FYtNZnZaP.Text) +
                    StringTable.Get(unchecked(-1702924473 - -155375533) ^ -1547360974) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(pkSYtucAP0o.Value, StringTable.Get(-837716897 << 3 ^ 1888112438)) +
                    StringTable.Get(-607679885 ^ -608114301) +
                    helper.ToSql(mPiYt9Ak74N.Text) +
                    StringTable.Get(1176897525 ^ 1176593389) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(ksVYt3pBlPS.Value, StringTable.Get(unchecked(867844371 - 941115020) ^ -73394359)) +
                    StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1719465475) +
                    helper.ToSql(PNcYtOACdfM.Text) +
                    StringTable.Get(-1704267490 ^ -1704094356) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(IhuYtbkQEg9.Value, StringTable.Get(unchecked(-53737618 - 572014427) ^ -625859107)) +
                    StringTable.Get(-100767714 ^ -100675432) +
                    YArY8cLa3pl;

                helper.ExecuteSQL(sql);
            }

            // refresh
            YqpY8TWFAnS.Suchen();
            Close();
        }
    }
}
