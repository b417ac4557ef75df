/*
 * Sends the values entered on this form to the database, then hands control back to a list form. A
 * save click first runs WinForms validation over the child controls. It then builds one SQL text
 * by alternating fragments fetched from StringTable with values read from the form's text boxes,
 * combo boxes, phone controls and spin editors, each passed through a DbHelper or clsConvertor
 * conversion. The userName field decides which of two statements is built: one branch reads back a
 * single value into userName, the other ends its statement with the current userName, and both
 * finish by asking the parent list form to search again and closing this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanneno.SQL;

namespace Verwaltung
{
    public partial class frmRahmenvertragsUser : Form
    {
        /// <summary>
        /// Click handler for the save button. After a successful validation, control always reaches
        /// the refresh and Close at the end unless a call throws. An exception from building or
        /// running the SQL skips both, so the form stays open.
        /// </summary>
        private void btnSpeichern_Click(
            object sender,
            EventArgs e)
        {
            // ValidateChildren raises Validating on the child controls and returns false when any
            // handler cancels. In that case no SQL is built or sent, and the form stays open for
            // correction.
            if (!ValidateChildren())
            {
                return;
            }

            // Exactly one of the two branches below assigns this, so the empty starting value is
            // never executed.
            string sql = "";

            // A single helper instance serves both branches. It quotes values (ToSql,
            // ToSqlOrNull), converts the cboWerte13 selection (ParseSelection), runs the statement
            // (ExecuteSQL) and converts the returned cell (ToText).
            DbHelper helper = new DbHelper();
            // The branch depends on whether the userName field equals a fixed StringTable entry.
            // The first branch expects a result row back; the second appends userName to the end
            // of its statement instead.
            if (userName == StringTable.Get(-1924676807 ^ -1924707185))
            {
                // Each StringTable fragment sits between two converted values, so fragment order
                // must match value order exactly. Adding a field means inserting a fragment and
                // value pair here and a matching pair in the other branch, whose order differs,
                // with cboStamm27 and txtStamm25 at other positions. Most text goes through ToSql,
                // while txtKontakt11, txtStamm29 and txtStamm32 go through ToSqlOrNull. Phone
                // country codes use SqlNumber, and spin values use SqlDecimal with a second
                // StringTable argument. cboWerte13.SelectedValue.ToString() throws when nothing is
                // selected, before any SQL is sent.
                sql =
                    StringTable.Get(-110112592 ^ -382116640 ^ 273797602) +
                    helper.ToSql(cboStamm01.SelectedValue) +
                    StringTable.Get(-891596611 ^ -891668067) +
                    helper.ToSql(txtStamm03.Text) +
                    StringTable.Get(-1056074804 ^ -1056113940) +
                    helper.ToSql(txtStamm05.Text) +
                    StringTable.Get(1617237723 ^ 1617199099) +
                    helper.ToSql(txtStamm09.Text) +
                    StringTable.Get(unchecked(-422431661 - 113715548) ^ -536189993) +
                    helper.ToSql(txtStamm11.Text) +
                    StringTable.Get(1381290614 ^ 1381350230) +
                    helper.ToSql(txtStamm13.Text) +
                    StringTable.Get(-852842979 << 3 ^ 1767135688) +
                    helper.ToSql(txtStamm15.Text) +
                    StringTable.Get(1292831672 >> 4 ^ 80845211) +
                    helper.ToSql(txtStamm19.Text) +
                    StringTable.Get(-1865452101 ^ -1865540453) +
                    helper.ToSql(txtStamm21.Text) +
                    StringTable.Get(-822087818 ^ -822180266) +
                    helper.ToSql(txtStamm23.Text) +
                    StringTable.Get(-1924676807 ^ -1924748775) +
                    // phone 1
                    helper.ToSql(telKontakt01.Number) +
                    StringTable.Get(45055815 << 6 ^ -1411467040) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt01.LandesvorwahlID) +
                    StringTable.Get(unchecked(852083081 - 1621755993) ^ -769732592) +
                    helper.ToSql(telKontakt03.Number) +
                    StringTable.Get(-110112592 ^ -382116640 ^ 274195824) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt03.LandesvorwahlID) +
                    StringTable.Get(-1924676807 ^ -1924748775) +
                    helper.ToSql(telKontakt05.Number) +
                    StringTable.Get(-896037957 ^ -454412407 ^ 779932946) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt05.LandesvorwahlID) +
                    StringTable.Get(unchecked(-(558261242)) ^ -558303962) +
                    helper.ToSql(telKontakt07.Number) +
                    StringTable.Get(1109765375 << 6 ^ -1989519648) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt07.LandesvorwahlID) +
                    StringTable.Get(-2098821518 ^ -2098729134) +
                    // email
                    helper.ToSql(((Control)txtEmail).Text) +
                    StringTable.Get(-110112592 ^ -382116640 ^ 274195824) +
                    helper.ToSql(txtStamm25.Text) +
                    StringTable.Get(unchecked(-27016850 - 1381121662) ^ -1408177200) +
                    helper.ToSqlOrNull(txtKontakt11.Text) +
                    StringTable.Get(1968994023 << 4 ^ 1439041360) +
                    helper.ToSql(cboStamm07.SelectedValue) +
                    StringTable.Get(unchecked(-192580650 + 982695699) ^ 790191049) +
                    helper.ToSql(cboStamm27.SelectedValue) +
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
                    helper.ToSqlOrNull(txtStamm29.Text) +
                    StringTable.Get(-891596611 ^ -891668067) +
                    helper.ToSql(cboStamm17.SelectedValue) +
                    StringTable.Get(967810959 << 4 ^ -1694985776) +
                    helper.ToSql(txtKontakt14.Text) +
                    StringTable.Get(1952683120 ^ 1952644432) +
                    helper.ToSql(txtUStID.Text) +
                    StringTable.Get(-1342469201 << 1 ^ 1609989758) +
                    helper.ToSql(txtSteuernummer.Text) +
                    StringTable.Get(-896037957 ^ -454412407 ^ 779932946) +
                    helper.ToSql(txtIBAN.Text) +
                    StringTable.Get(-1056074804 ^ -1056113940) +
                    helper.ToSql(txtBIC.Text) +
                    StringTable.Get(-537963154 ^ -538035122) +
                    helper.ToSql(txtWerte11.Text) +
                    StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633544584) +
                    helper.ToSqlOrNull(txtStamm32.Text) +
                    StringTable.Get(-180419838 >> 3 ^ -22640320) +
                    helper.ToSql(cboStromkategorie.SelectedValue) +
                    StringTable.Get(837374775 ^ 837302807) +
                    helper.ToSql(cboGaskategorie.SelectedValue) +
                    StringTable.Get(1109765375 << 6 ^ -1989519648) +
                    helper.ToSql(txtNotiz.Text) +
                    StringTable.Get(unchecked(797991590 + -1682315139) ^ -884268541) +
                    helper.ParseSelection(cboWerte13.SelectedValue.ToString()).ToString() +
                    StringTable.Get(-1924676807 ^ -1924748775) +
                    helper.ToSql(txtWerte02.Text) +
                    StringTable.Get(-138002917 >> 6 ^ -2199080) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(((Control)spnWerte15).Text, StringTable.Get(967810959 << 4 ^ -1695017666)) +
                    StringTable.Get(-1830444317 ^ -1830499389) +
                    helper.ToSql(txtWerte05.Text) +
                    StringTable.Get(unchecked(-422431661 - 113715548) ^ -536189993) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(spnWerte17.Value, StringTable.Get(1944168357 ^ 1944078955)) +
                    StringTable.Get(-1451290958 ^ -1451333742) +
                    helper.ToSql(txtWerte08.Text) +
                    StringTable.Get(-38457366 ^ -38517046) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(spnWerte18.Value, StringTable.Get(-2072176621 ^ -2072185379)) +
                    StringTable.Get(2098550782 ^ 2098345386);

                // GetDataTable runs the text as a query and returns its result set. Only the first
                // cell of the first row is used below.
                DataTable result = SqlAccessor.GetDataTable(sql);
                // Requires at least one row with at least one column, because an empty result
                // makes Rows[0] throw and skips the refresh and close. Otherwise userName takes
                // the returned cell, converted by ToText, before the list is refreshed.
                userName = helper.ToText(result.Rows[0][0]);
            }
            else
            {
                // Uses the same form values as the first branch, but with different fragments and
                // in a different order. The text ends with userName appended directly, without any
                // helper conversion, so the value held in the field goes into the statement
                // unchanged. As in the first branch, a null cboWerte13 selection throws before
                // anything is executed.
                sql =
                    StringTable.Get(1566264572 ^ 1566322290) +
                    helper.ToSql(cboStamm01.SelectedValue) +
                    StringTable.Get(-1420151141 ^ -1419852389) +
                    helper.ToSql(txtStamm03.Text) +
                    StringTable.Get(798900912 ^ 798667170) +
                    helper.ToSql(txtStamm05.Text) +
                    StringTable.Get(1204585264 ^ 1204318228) +
                    helper.ToSql(txtStamm09.Text) +
                    StringTable.Get(1894340142 ^ 1894622484) +
                    helper.ToSql(txtStamm11.Text) +
                    StringTable.Get(-1909248522 ^ -1908941148) +
                    helper.ToSql(txtStamm13.Text) +
                    StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968708763) +
                    helper.ToSql(txtStamm15.Text) +
                    StringTable.Get(750068392 ^ 749850912) +
                    helper.ToSql(txtStamm19.Text) +
                    StringTable.Get(-1228253398 ^ -1227971446) +
                    helper.ToSql(txtStamm21.Text) +
                    StringTable.Get(unchecked(246189880 + -1637383713) ^ -1391401937) +
                    helper.ToSql(cboStamm27.SelectedValue) +
                    StringTable.Get(unchecked(-1147584280 - -72898055) ^ -1074436799) +
                    helper.ToSql(txtStamm23.Text) +
                    StringTable.Get(unchecked(243779243 - -1557094154) ^ 1800656393) +
                    helper.ToSql(telKontakt01.Number) +
                    StringTable.Get(-941472520 ^ -941181140) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt01.LandesvorwahlID) +
                    StringTable.Get(1341592662 >> 2 ^ 335099631) +
                    helper.ToSql(telKontakt03.Number) +
                    StringTable.Get(-1627857668 ^ -1627641618) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt03.LandesvorwahlID) +
                    StringTable.Get(739459044 ^ 739757020) +
                    helper.ToSql(telKontakt05.Number) +
                    StringTable.Get(unchecked(-1147584280 - -72898055) ^ -1074437467) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt05.LandesvorwahlID) +
                    StringTable.Get(1617237723 ^ 1617027761) +
                    helper.ToSql(telKontakt07.Number) +
                    StringTable.Get(45055815 << 6 ^ -1411701320) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(telKontakt07.LandesvorwahlID) +
                    StringTable.Get(1944168357 ^ 1944408881) +
                    helper.ToSql(((Control)txtEmail).Text) +
                    StringTable.Get(-1316657662 ^ -1316908342) +
                    helper.ToSqlOrNull(txtKontakt11.Text) +
                    StringTable.Get(~523308686 ^ -523631211) +
                    helper.ToSql(cboStamm07.SelectedValue) +
                    StringTable.Get(-852842979 << 3 ^ 1766966778) +
                    helper.ToSql(txtStamm25.Text) +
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
                    helper.ToSql(cboStamm17.SelectedValue) +
                    StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968709947) +
                    helper.ToSqlOrNull(txtStamm29.Text) +
                    StringTable.Get(1381290614 ^ 1380983962) +
                    helper.ToSql(txtUStID.Text) +
                    StringTable.Get(unchecked(-422431661 - 113715548) ^ -535822857) +
                    helper.ToSql(txtSteuernummer.Text) +
                    StringTable.Get(-405444154 ^ 327199559 ^ -196004453) +
                    helper.ToSql(txtIBAN.Text) +
                    StringTable.Get(1658876317 << 5 ^ 1544209548) +
                    helper.ToSql(txtBIC.Text) +
                    StringTable.Get(1683024670 ^ 1683231574) +
                    helper.ToSql(txtKontakt14.Text) +
                    StringTable.Get(-1557102546 ^ -1556842310) +
                    helper.ToSql(txtWerte11.Text) +
                    StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1719464099) +
                    helper.ToSql(cboStromkategorie.SelectedValue) +
                    StringTable.Get(1176897525 ^ 1176593645) +
                    helper.ToSql(cboGaskategorie.SelectedValue) +
                    StringTable.Get(unchecked(-(-600921284)) ^ 601206232) +
                    helper.ToSqlOrNull(txtStamm32.Text) +
                    StringTable.Get(unchecked(-(-512803964)) ^ 513255212) +
                    helper.ToSql(txtNotiz.Text) +
                    StringTable.Get(unchecked(797991590 + -1682315139) ^ -884135849) +
                    helper.ParseSelection(cboWerte13.SelectedValue.ToString()).ToString() +
                    StringTable.Get(unchecked(-(-600921284)) ^ 601241446) +
                    helper.ToSql(txtWerte02.Text) +
                    StringTable.Get(unchecked(-1702924473 - -155375533) ^ -1547360974) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(spnWerte15.Value, StringTable.Get(-837716897 << 3 ^ 1888112438)) +
                    StringTable.Get(-607679885 ^ -608114301) +
                    helper.ToSql(txtWerte05.Text) +
                    StringTable.Get(1176897525 ^ 1176593389) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(spnWerte17.Value, StringTable.Get(unchecked(867844371 - 941115020) ^ -73394359)) +
                    StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1719465475) +
                    helper.ToSql(txtWerte08.Text) +
                    StringTable.Get(-1704267490 ^ -1704094356) +
                    lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(spnWerte18.Value, StringTable.Get(unchecked(-53737618 - 572014427) ^ -625859107)) +
                    StringTable.Get(-100767714 ^ -100675432) +
                    userName;

                // ExecuteSQL runs the statement without reading a result back, so neither userName
                // nor any control changes here.
                helper.ExecuteSQL(sql);
            }

            // refresh
            parentListForm.Suchen();
            // Close comes after Suchen, so the parent list has already been refreshed when this
            // form goes away. Because it is the last step, any exception earlier in the handler
            // leaves this form open with its entries intact.
            Close();
        }
    }
}
