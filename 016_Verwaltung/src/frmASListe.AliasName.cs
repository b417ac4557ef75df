/*
 * Rewrites a DataRow's phone columns in place with eJ4pKb3Xnf.GetFullNumber, given each column's
 * prefix ID and current text.
 */
using System.Data;
using lanneno.Extensions;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    public partial class frmASListe : LannenoForm
    {
        private void SetAliasName(DataRow r)
        {
            // The column is both input and output, so calling this twice feeds the rewritten value
            // back in.
            r["Mobile"] = eJ4pKb3Xnf.GetFullNumber(r["MobilVorwahlID"].ToLongNullableAware(), r["Mobile"].ToString());
            r["Telefon"] = eJ4pKb3Xnf.GetFullNumber(r["TelefonVorwahlID"].ToLongNullableAware(), r["Telefon"].ToString());
        }

        private void SetAliasName2(DataRow r)
        {
            // Same in-place rewrite for the _2 columns, with the same repeat-call caveat.
            r["Mobil_2"] = eJ4pKb3Xnf.GetFullNumber(r["MobilVorwahl_2ID"].ToLongNullableAware(), r["Mobil_2"].ToString());
            r["Telefon_2"] = eJ4pKb3Xnf.GetFullNumber(r["TelefonVorwahl_2ID"].ToLongNullableAware(), r["Telefon_2"].ToString());
        }
    }
}
