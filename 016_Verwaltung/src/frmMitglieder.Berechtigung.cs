/*
 * Sets which member-list controls are shown or enabled from the current user's roles, and loads
 * the member grid with an extended search. Berechtigung asks rollenManager.HatRolle for each role
 * and switches controls, usually in groups that share one check, then calls VUdv3GRCbT.
 * ErweiterteSuchen builds a status filter from cboBetreuer, picks one of four SQL layouts from the
 * SitzungsWerte session flags, and adds the form's strSQLWhere. It runs the SQL through
 * SqlFunktionen and binds the result to dgMitglieder through the dtMitglieder field.
 */
using System.Windows.Forms;
using lanneno.Rollen;

namespace Verwaltung
{
    public partial class frmMitglieder : Form
    {
        private void Berechtigung()
        {
            // When Wytv8VJZYn() is false, these six controls keep their earlier visibility unless
            // a later line in this method sets it.
            if (Wytv8VJZYn())
            {
                D9mwEDJjM5.Visible = true;
                oaww9G5V7H.Visible = true;
                GwCK1Ue074.Visible = true;
                SPfw48sPJw.Visible = true;
                YbVwX3F8B7.Visible = true;
                PKnwf6VKIN.Visible = true;
            }
            rwkwoGHH5d.Visible = rollenManager.HatRolle((Rolle)466, false);
            jZKwnUfPPF.Visible = rollenManager.HatRolle((Rolle)464, false);
            ilUwGHroRw.Visible = rollenManager.HatRolle((Rolle)5, false);
            chkNurEigene.Visible = rollenManager.HatRolle((Rolle)120, false);
            bool zeigeTextfeld = rollenManager.HatRolle((Rolle)197, false);
            gkxww6IBsE.Visible = zeigeTextfeld;
            fZZwKxo0aY.Visible = zeigeTextfeld;
            bool zeigeAuswahl = rollenManager.HatRolle((Rolle)239, false);
            OnewOjCSxJ.Visible = zeigeAuswahl;
            gNLw3gEvmo.Visible = zeigeAuswahl;
            bool darfFiltern = rollenManager.HatRolle((Rolle)37, false);
            // This runs after the block above, so role 37 decides whether oaww9G5V7H and
            // GwCK1Ue074 are visible, even when Wytv8VJZYn() showed them.
            oaww9G5V7H.Enabled = darfFiltern;
            oaww9G5V7H.Visible = darfFiltern;
            GwCK1Ue074.Enabled = darfFiltern;
            GwCK1Ue074.Visible = darfFiltern;
            // The checkbox appears if the user holds either of the two roles.
            chkGesperrt.Visible = rollenManager.HatRolle((Rolle)237, false) || rollenManager.HatRolle((Rolle)235, false);
            bool zeigeZusatzfeld = rollenManager.HatRolle((Rolle)407, false);
            lVMwj9CkN4.Visible = zeigeZusatzfeld;
            CK6wrguvcr.Visible = zeigeZusatzfeld;
            // This result is kept in the U9ivA5PPKI field rather than a local, so it stays
            // available after this method returns.
            U9ivA5PPKI = rollenManager.HatRolle((Rolle)461, false);
            ScnwmkFYsI.Visible = U9ivA5PPKI;
            bool zeigeZusatzoptionen = rollenManager.HatRolle((Rolle)486, false);
            bAIwU25JaJ.Visible = zeigeZusatzoptionen;
            txtMitgliedsNr.Visible = zeigeZusatzoptionen;
            chkMitgliedsNr.Visible = zeigeZusatzoptionen;
            // Called only after every visibility and enabled flag above has been set.
            VUdv3GRCbT();
        }

        public void ErweiterteSuchen()
        {
            SqlFunktionen datenZugriff = new SqlFunktionen();
            // The index is forced to 3 before Text is read, so the filter always comes from the
            // fourth entry. With fewer than four items, WinForms throws
            // ArgumentOutOfRangeException here.
            cboBetreuer.SelectedIndex = 3;
            string statusFilter;
            // Matching this one entry text means no status condition is added at all.
            if (cboBetreuer.Text == HiddenStrings.HiddenText.Get(1944968659 ^ 1944931389))
            {
                statusFilter = "";
            }
            else
            {
                // Otherwise the status filter is a fixed prefix followed by the combo text, or by
                // a fallback value when that text is empty.
                statusFilter = HiddenStrings.HiddenText.Get(~-256361088 ^ 256337583)
                    + (cboBetreuer.Text != ""
                        ? cboBetreuer.Text
                        : HiddenStrings.HiddenText.Get(-1316657662 ^ -1316633890));
            }
            // The form's current strSQLWhere is inserted into the query as it stands.
            string where = strSQLWhere;
            string sql;
            // Four layouts: with both flags the user ID is inserted twice. With only one flag it
            // is inserted once. With neither flag, no user ID is used.
            if (Verwaltung.SitzungsWerte.HasLKZ())
            {
                if (Verwaltung.SitzungsWerte.HasBranch())
                {
                    sql = HiddenStrings.HiddenText.Get(~-122598561 ^ 122674876)
                        + statusFilter
                        + HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694834450)
                        + Verwaltung.SitzungsWerte.GetIDUser().ToString()
                        + HiddenStrings.HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719175621)
                        + Verwaltung.SitzungsWerte.GetIDUser().ToString()
                        + HiddenStrings.HiddenText.Get(unchecked(1085605076 - 262013648) ^ 823630282)
                        + where
                        + HiddenStrings.HiddenText.Get(1944968659 ^ 1945028205);
                }
                else
                {
                    sql = HiddenStrings.HiddenText.Get(-837716897 << 3 ^ 1888143588)
                        + statusFilter
                        + HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073256368)
                        + Verwaltung.SitzungsWerte.GetIDUser().ToString()
                        + HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411429874)
                        + where
                        + HiddenStrings.HiddenText.Get(1125730375 ^ 1125798905);
                }
            }
            else if (Verwaltung.SitzungsWerte.HasBranch())
            {
                sql = HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585379733)
                    + statusFilter
                    + HiddenStrings.HiddenText.Get(-2066497947 ^ -2066702121)
                    + Verwaltung.SitzungsWerte.GetIDUser().ToString()
                    + HiddenStrings.HiddenText.Get(1204585264 ^ 1204558078)
                    + where
                    + HiddenStrings.HiddenText.Get(unchecked(-422431661 - 113715548) ^ -536342199);
            }
            else
            {
                sql = HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558303718)
                    + statusFilter
                    + HiddenStrings.HiddenText.Get(-1242401962 ^ -1242475732)
                    + where
                    + HiddenStrings.HiddenText.Get(-1762705775 ^ -1762908881);
            }
            // Each search replaces dtMitglieder and rebinds the grid, dropping any rows that were
            // shown before.
            dtMitglieder = datenZugriff.GetDataTable(sql);
            dgMitglieder.DataSource = dtMitglieder;
        }
    }
}
