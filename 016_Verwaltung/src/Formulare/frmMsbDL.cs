/*
 * Edits one record of a detail table tied to an ID and an Abnahmestelle ID, with drop-down lists
 * for the coded fields and a free text key. InitForm must run first to set the IDs. Form_Load then
 * fills the lists, loads the record through clsMsbDL.LoadRecord and decides between insert and
 * update mode. OK builds column lists in FillColumns and runs an insert or update built by
 * clsSQLGen, then writes history through clsFormHistory. Delete reuses Form_Load so the history
 * object and the IDs are ready before it removes the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes;
using lanneno.Data.Repositories.DropDowns;
using lanneno.Extensions;
using lanneno;

namespace Verwaltung.Formulare
{
    public partial class frmMsbDL : Form
    {

        /// <summary>
        /// True when LoadRecord found no row, so the next save inserts instead of updating.
        /// </summary>
        private bool mblnNew;
        /// <summary>
        /// Record key set by InitForm; it is used both as the update's WHERE value and as a written
        /// column.
        /// </summary>
        private string mstrID;
        private string mstrIDAbnahmestelle;
        private string mstrIDFirma;
        /// <summary>
        /// Created at the end of Form_Load; SaveRecord and Delete call it, so it is null until the
        /// form has loaded.
        /// </summary>
        private clsFormHistory mobjHistory;


        #region "Initialization"

        public frmMsbDL() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns 1 when exactly one row was deleted (and history was written), 0 when none was,
        /// and -1 for any other count, e.g. 2 gives -1.
        /// </summary>
        public int Delete()
        {
            // Runs the load logic without showing the form so that mobjHistory exists and the
            // controls hold the stored values before the row is removed.
            Form_Load(null, null);
            int num = clsMsbDL.DelRecord(this.mstrID, this.mstrIDAbnahmestelle);
            if (num == 1)
            {
                // History for a delete is written only after a successful single-row delete; the
                // false flag is passed here, while both save paths pass true.
                this.mobjHistory.SaveHistoryAllValues(this.mstrID, this.mstrIDFirma, false, "39 ибАц Ёй фЖ" + this.mstrIDAbnahmestelle + "0 пгєск ц" + this.mstrID + "1 ", "");
                return 1;
            }
            if (num == 0)
                return 0;
            return -1;
        }

        /// <summary>
        /// Must be called before the form loads, because Form_Load, SaveRecord and Delete all read
        /// these IDs.
        /// </summary>
        public void InitForm(string pstrID, string pstrIDAbnahmestelle, string idFirma)
        {
            this.mstrID = pstrID;
            this.mstrIDAbnahmestelle = pstrIDAbnahmestelle;
            this.mstrIDFirma = idFirma;
        }

        #endregion

        #region "Control Events"

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the database write; Close follows right after, so the record
            // is saved before the form goes away.
            Cursor.Current = Cursors.WaitCursor;
            this.SaveRecord();
            this.Close();
        }


        private void Form_Load(object sender, EventArgs e)
        {
            new clsDatabase();
            clsMsbDL.clsDetails details = new clsMsbDL.clsDetails();

            // These five lists have fixed sources; the other three are filled in LoadDataSources,
            // where the source depends on the loaded record.
            this.cmbOwn2.DataSource = DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(~-1309064381 ^ 1309670318));
            this.cmbZustatigkeitfurkontrolleundanmeldung.DataSource = DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(-1242401962 ^ -1241828334));
            this.cmbHazAssessment.DataSource = DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(31808419 ^ 32251091));
            this.cmbArtderabfallverringerung.DataSource = DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(-852842979 << 3 ^ 1767667522));
            this.cmbkamIleKapazitat.DataSource = DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(-1243378169 ^ -1242904099));

            // LoadDataSources runs before ShowDetails in both branches, since SelectedValue can
            // only pick an item once the list has its DataSource.
            if (clsMsbDL.LoadRecord(this.mstrID, ref details) == true)
            {
                this.LoadDataSources(details);
                this.ShowDetails(details);

                this.mblnNew = false;
            }
            else
            {
                // No stored row, so defaults are shown from an empty details object and the next
                // save becomes an insert.
                this.mblnNew = true;
                this.LoadDataSources(new clsMsbDL.clsDetails());
                this.ShowDetails(new clsMsbDL.clsDetails());
            }
            this.mobjHistory = new clsFormHistory(this);
        }


        #endregion

        private void SaveRecord()
        {
            clsDatabase database;
            database = new clsDatabase();
            List<SQLColumns> list;
            list = new List<SQLColumns>();

            List<SQLColumns> list2;
            list2 = new List<SQLColumns>();

            // FillColumns fills list with the values to write and list2 with the key condition;
            // the insert uses only list.
            this.FillColumns(list, list2);

            if (this.mblnNew == true)
            {
                database.ExecuteSQL(clsSQLGen.GenerateInsertQuery(StringDecryptor.Decrypt(unchecked(-2143233985 + 1679735500) ^ -464070057), list, false));

                this.mobjHistory.SaveHistoryAllValues(this.mstrID, this.mstrIDFirma, true, "39 ибАц Ёй фЖ" + this.mstrIDAbnahmestelle + "0 пгєск ц" + this.mstrID + "1 ", (string) null);
                // Cleared so that any further save from this form instance is issued as an update.
                this.mblnNew = false;
            }
            else
            {
                database.ExecuteSQL(clsSQLGen.GenerateUpdateQuery(StringDecryptor.Decrypt(1944968659 ^ 1944360079), list, list2));
                // For updates, history is written only when clsFormHistory reports a changed
                // value.
                if (this.mobjHistory.HasChanges() == true)
                {
                    this.mobjHistory.SaveHistory(this.mstrID, this.mstrIDFirma, true, "39 ибАц Ёй фЖ" + this.mstrIDAbnahmestelle + "0 пгєск ц" + this.mstrID + "1 ");
                }
            }

        }

        private void FillColumns(List<SQLColumns> pcolColumns, List<SQLColumns> pcolWhere)
        {
            // For a new record the key condition gets an empty string; it is not used on the
            // insert path.
            if (this.mblnNew == true)
                clsSQLGen.AddToColumnList(pcolWhere, StringDecryptor.Decrypt(~-256361088 ^ 256805497), (object) "");
            else
                clsSQLGen.AddToColumnList(pcolWhere, StringDecryptor.Decrypt(unchecked(243779243 - -1557094154) ^ 1801350579), (object) this.mstrID);

            // The two IDs are written as columns on every save, so an update also rewrites them
            // with the values from InitForm.
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(unchecked(-192580650 + 982695699) ^ 790189647), (object) this.mstrIDAbnahmestelle);
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(1944968659 ^ 1944360405), (object) this.mstrID);

            // Each selected value passes through clsConvertor.SqlStr before it is stored; the text
            // box is handled the same way.
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(-1056074804 ^ -1056646192), (object) clsConvertor.SqlStr(this.cmbERZ.SelectedValue));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(1125730375 ^ 1125122163), (object) clsConvertor.SqlStr(this.cmbErzeugerart.SelectedValue));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(unchecked(-(-71005075)) ^ 70400963), (object) clsConvertor.SqlStr(this.cmbErzeugereinrichtung.SelectedValue));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(unchecked(-27016850 - 1381121662) ^ -1407661440), (object) clsConvertor.SqlStr(this.cmbOwn2.SelectedValue));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(2064226405 ^ 2063651065), (object) clsConvertor.SqlStr(this.cmbZustatigkeitfurkontrolleundanmeldung.SelectedValue));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(-2072176621 ^ -2072751955), (object) clsConvertor.SqlStr(this.cmbHazAssessment.SelectedValue));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(unchecked(689478744 - -1370604663) ^ 2059610145), (object) clsConvertor.SqlStr(this.cmbArtderabfallverringerung.SelectedValue));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(2070718311 ^ 2070277747), (object) clsConvertor.SqlStr(this.txtWasteKey.Text));
            clsSQLGen.AddToColumnList(pcolColumns, StringDecryptor.Decrypt(unchecked(797991590 + -1682315139) ^ -884801003), (object) clsConvertor.SqlStr(this.cmbkamIleKapazitat.SelectedValue));

        }

        private void ShowDetails(clsMsbDL.clsDetails pforder)
        {
            // When the details equal a new empty clsDetails, fixed defaults are selected: 0 for
            // cmbERZ and cmbArtderabfallverringerung, 1 for the other lists and an empty waste
            // key. Otherwise each stored ID is converted with ToInt.
            this.cmbERZ.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 0 : pforder.IDERZ.ToInt();
            this.cmbErzeugerart.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 1 : pforder.IDErzeugerart.ToInt();
            this.cmbErzeugereinrichtung.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 1 : pforder.IDErzugereinrichtung.ToInt();
            this.cmbOwn2.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 1 : pforder.IDOwn2.ToInt();
            this.cmbZustatigkeitfurkontrolleundanmeldung.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 1 : pforder.IDZuständigkeitfürkontrolleundanmeldung.ToInt();
            this.cmbHazAssessment.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 1 : pforder.IDHazAssessment.ToInt();
            this.cmbArtderabfallverringerung.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 0 : pforder.IDArtderabfallverringerung.ToInt();
            this.txtWasteKey.Text = (pforder.Equals(new clsMsbDL.clsDetails())) ? "" : pforder.AKS;
            this.cmbkamIleKapazitat.SelectedValue = pforder.Equals(new clsMsbDL.clsDetails()) ? 1 : pforder.IDKamIleKapazität.ToInt();
        }

        private void LoadDataSources(clsMsbDL.clsDetails pforder)
        {
            // The source for each of these three lists depends on the record: an empty record
            // passes a null parent to ToDropDownParent, while a loaded record passes its own
            // stored ID, made nullable by ToIntNullableAware.
            this.cmbERZ.DataSource = pforder.Equals(new clsMsbDL.clsDetails()) ? DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(837374775 ^ 836770505), clsMsbDL.ToDropDownParent((int?)null)) : DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(~1759457439 ^ -1758886242), clsMsbDL.ToDropDownParent(pforder.IDERZ.ToIntNullableAware()));
            this.cmbErzeugerart.DataSource = pforder.Equals(new clsMsbDL.clsDetails()) ? DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(-646614715 ^ -646169755), clsMsbDL.ToDropDownParent((int?)null)) : DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(1292831672 >> 4 ^ 81377947), clsMsbDL.ToDropDownParent(pforder.IDErzeugerart.ToIntNullableAware()));
            this.cmbErzeugereinrichtung.DataSource = pforder.Equals(new clsMsbDL.clsDetails()) ? DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(~523308686 ^ -523781321), clsMsbDL.ToDropDownParent((int?)null)) : DropDownsRepository.Current.GetDropDowns(StringDecryptor.Decrypt(-941472520 ^ -940896578), clsMsbDL.ToDropDownParent(pforder.IDErzugereinrichtung.ToIntNullableAware()));
        }

    }
}
