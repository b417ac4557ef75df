/*
 * Lets the user pick entries by moving them between an available list and a selected list, then
 * saves the selection for one user. The load handler fills the available list from three queries,
 * which carry an extra fragment when the current function is LandesDirektor. It fills the selected
 * list from a query keyed by the user id. Buttons and double-clicks move items in memory only, and
 * OK writes them to the database. InitForm must run before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lanneno.SQL;
using static Verwaltung.clsDatenbankhandling;

namespace Verwaltung
{
    public class frmRegion : System.Windows.Forms.Form
    {
        private frmUser objForm;
        /// <summary>
        /// Decimal text of the id passed to InitForm, concatenated into each user-keyed SQL
        /// statement; null until InitForm runs.
        /// </summary>
        private string strIDUser;
        private System.ComponentModel.IContainer components;
        private Button btnRemove;
        private Button btnAdd;
        private Button btnCancel;
        private Button btnOK;
        private Label lblSelected;
        private Label lblAvailable;
        private ListBox lstSelected;
        private ListBox lstAvailable;

        public frmRegion()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Call before showing the form, because frmRegion_Load already concatenates strIDUser into
        /// its last query.
        /// </summary>
        public void InitForm(ref frmUser objForm, int iIDUser)
        {
            this.objForm = objForm;
            strIDUser = Convert.ToString(iIDUser);
        }



        /// <summary>
        /// lstAvailable allows multi-extended selection, so several entries can move with one
        /// click.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstAvailable.SelectedItems.Count; i++)
                lstSelected.Items.Add(lstAvailable.SelectedItems[i].ToString());
            // Repeatedly removing SelectedItems[0] works because each removal shrinks
            // SelectedItems; a forward index loop would skip every second item.
            while (lstAvailable.SelectedItems.Count > 0)
                lstAvailable.Items.Remove(lstAvailable.SelectedItems[0]);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Mirror of btnAdd_Click, but it moves the item objects rather than their text;
        /// lstSelected keeps single selection, so one entry moves per click.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstSelected.SelectedItems.Count; i++)
                lstAvailable.Items.Add(lstSelected.SelectedItems[i]);
            while (lstSelected.SelectedItems.Count > 0)
                lstSelected.Items.Remove(lstSelected.SelectedItems[0]);

        }

        /// <summary>
        /// Nothing reaches the database before this, so Cancel discards every move.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strSQL ;
            clsDatenbankhandling objDB = new clsDatenbankhandling();

            strSQL = "";

            strSQL = HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93328669) + strIDUser + HiddenStrings.HiddenText.Get(798900912 ^ 798902732);

            // The user-keyed statement runs first, before any per-item statement.
            objDB.ExecuteSQL(strSQL);

            for (int i = 0; i < lstSelected.Items.Count; i++)
            {
                // Single quotes in the item text are doubled, so an entry a'b goes into the SQL
                // string as a''b.
                strSQL = HiddenStrings.HiddenText.Get(2063573671 ^ 2063228997) + strIDUser + HiddenStrings.HiddenText.Get(-1420151141 ^ -1419774519) + lstSelected.Items[i]?.ToString()?.Replace("'", "''") + HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767316564);
                objDB.ExecuteSQL(strSQL);
            }

            Close();
        }

        private void frmRegion_Load(object sender, EventArgs e)
        {
            string strSql = "";
            System.Data.DataTable dt;
            clsDatenbankhandling objDB = new clsDatenbankhandling();

            long countrow;
            string strLandGetFromUser = "";

            int ig;

            // The filter fragment uses GetIDUser(), not strIDUser; for any other function it stays
            // empty and the three lookups get nothing inserted.
            if (GetFunktion() == (int)enumOBFunk.LandesDirektor)
            {
                strLandGetFromUser = HiddenStrings.HiddenText.Get(837374775 ^ 837304097) + objDB.GetLDPLZ(GetIDUser().ToString());

            }

            strSql = HiddenStrings.HiddenText.Get(-1762705775 ^ -1762984501) + strLandGetFromUser + HiddenStrings.HiddenText.Get(~-605820740 ^ 605672607);

            dt = SqlAccessor.GetDataTable(strSql);

            countrow = dt.Rows.Count;

            for (ig = 0; ig < countrow; ig++)
            {
                // Takes the first column of each row; Convert.ToString turns a DBNull value into
                // an empty string.
                lstAvailable.Items.Add(System.Convert.ToString(dt.Rows[ig][0]));

            }

            strSql = HiddenStrings.HiddenText.Get(-2098821518 ^ -2099034746) + strLandGetFromUser + HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94575194);

            dt = SqlAccessor.GetDataTable(strSql);
            countrow = dt.Rows.Count;

            for (ig = 0; ig < countrow; ig++)
            {
                lstAvailable.Items.Add(System.Convert.ToString(dt.Rows[ig][0]));

            }

            strSql = HiddenStrings.HiddenText.Get(2070718311 ^ 2070504221) + strLandGetFromUser + HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707125929);

            dt = SqlAccessor.GetDataTable(strSql);
            countrow = dt.Rows.Count;

            for (ig = 0; ig < countrow; ig++)
            {
                lstAvailable.Items.Add(System.Convert.ToString(dt.Rows[ig][0]));

            }

            // Fills the selected list for the edited user, reading a named column rather than
            // column 0.
            strSql = HiddenStrings.HiddenText.Get(-(1006452533) ^ -1006173131) + strIDUser + HiddenStrings.HiddenText.Get(-649743040 + -1393376220 ^ -2043121128);

            dt = SqlAccessor.GetDataTable(strSql);
            countrow = dt.Rows.Count;

            for (ig = 0; ig < countrow; ig++)
            {
                lstSelected.Items.Add(System.Convert.ToString(dt.Rows[ig][HiddenStrings.HiddenText.Get(-2066497947 ^ -2066260919)]));
            }

        }

        /// <summary>
        /// Same move as btnAdd_Click, started by double-click.
        /// </summary>
        private void lstAvailable_DoubleClick(object sender, EventArgs e)
        {
            for (int i = 0; i < lstAvailable.SelectedItems.Count; i++)
                lstSelected.Items.Add(lstAvailable.SelectedItems[i].ToString());
            while (lstAvailable.SelectedItems.Count > 0)
                lstAvailable.Items.Remove(lstAvailable.SelectedItems[0]);

        }

        /// <summary>
        /// Same move as btnRemove_Click, started by double-click.
        /// </summary>
        private void lstSelected_DoubleClick(object sender, EventArgs e)
        {
            for (int i = 0; i < lstSelected.SelectedItems.Count; i++)
                lstAvailable.Items.Add(lstSelected.SelectedItems[i]);
            while (lstSelected.SelectedItems.Count > 0)
                lstSelected.Items.Remove(lstSelected.SelectedItems[0]);

        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the title bar has no close button, and btnCancel and btnOK close
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            btnRemove = new Button();
            btnAdd = new Button();
            btnCancel = new Button();
            btnOK = new Button();
            lblSelected = new Label();
            lblAvailable = new Label();
            lstSelected = new ListBox();
            lstAvailable = new ListBox();
            this.SuspendLayout();

            btnRemove.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-(1006452533) ^ -1006483991), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRemove.Location = new System.Drawing.Point(236, 173);
            btnRemove.Name = HiddenStrings.HiddenText.Get(2063573671 ^ 2063214433);
            btnRemove.Size = new System.Drawing.Size(61, 24);
            btnRemove.TabIndex = 33;
            btnRemove.Text = HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633586268);
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += new EventHandler(btnRemove_Click);

            btnAdd.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829380685), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnAdd.Location = new System.Drawing.Point(236, 143);
            btnAdd.Name = HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94592094);
            btnAdd.Size = new System.Drawing.Size(61, 24);
            btnAdd.TabIndex = 32;
            btnAdd.Text = HiddenStrings.HiddenText.Get(1735509972 ^ 1735422846);
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);

            btnCancel.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1204585264 ^ 1204553234), 8.25f, System.Drawing.FontStyle.Bold);
            btnCancel.ImeMode = ImeMode.NoControl;
            btnCancel.Location = new System.Drawing.Point(536, 75);
            btnCancel.Name = HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2475226);
            btnCancel.Size = new System.Drawing.Size(100, 26);
            btnCancel.TabIndex = 31;
            btnCancel.Text = HiddenStrings.HiddenText.Get(-1830444317 ^ -1830529473);
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            btnOK.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-38457366 ^ -38425912), 8.25f, System.Drawing.FontStyle.Bold);
            btnOK.ImeMode = ImeMode.NoControl;
            btnOK.Location = new System.Drawing.Point(536, 42);
            btnOK.Name = HiddenStrings.HiddenText.Get(-537963154 ^ -538051054);
            btnOK.Size = new System.Drawing.Size(100, 26);
            btnOK.TabIndex = 30;
            btnOK.Text = HiddenStrings.HiddenText.Get(-384709833 ^ -384606019);
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);

            lblSelected.AutoSize = true;
            lblSelected.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1547516970), 8.25f, System.Drawing.FontStyle.Bold);
            lblSelected.ImeMode = ImeMode.NoControl;
            lblSelected.Location = new System.Drawing.Point(296, 14);
            lblSelected.Name = HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93609763);
            lblSelected.Size = new System.Drawing.Size(79, 14);
            lblSelected.TabIndex = 29;
            lblSelected.Text = HiddenStrings.HiddenText.Get(2098550782 ^ 2098254440);

            lblAvailable.AutoSize = true;
            lblAvailable.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1423649541 ^ -1423683111), 8.25f, System.Drawing.FontStyle.Bold);
            lblAvailable.ImeMode = ImeMode.NoControl;
            lblAvailable.Location = new System.Drawing.Point(12, 14);
            lblAvailable.Name = HiddenStrings.HiddenText.Get(-38457366 ^ -38492208);
            lblAvailable.Size = new System.Drawing.Size(76, 14);
            lblAvailable.TabIndex = 28;
            lblAvailable.Text = HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829724681);

            lstSelected.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1924676807 ^ -1924708837), 8.25f, System.Drawing.FontStyle.Bold);
            lstSelected.FormattingEnabled = true;
            lstSelected.ItemHeight = 14;
            lstSelected.Location = new System.Drawing.Point(299, 42);
            lstSelected.Name = HiddenStrings.HiddenText.Get(1109902479 ^ 1109564643);
            lstSelected.Size = new System.Drawing.Size(219, 298);
            lstSelected.TabIndex = 27;
            lstSelected.DoubleClick += new EventHandler(lstSelected_DoubleClick);

            lstAvailable.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074719795), 8.25f, System.Drawing.FontStyle.Bold);
            lstAvailable.FormattingEnabled = true;
            lstAvailable.ItemHeight = 14;
            lstAvailable.Location = new System.Drawing.Point(11, 42);
            lstAvailable.Name = HiddenStrings.HiddenText.Get(-1243378169 ^ -1243535967);
            lstAvailable.SelectionMode = SelectionMode.MultiExtended;
            lstAvailable.Size = new System.Drawing.Size(219, 298);
            lstAvailable.TabIndex = 26;
            lstAvailable.DoubleClick += new EventHandler(lstAvailable_DoubleClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 349);
            this.ControlBox = false;
            this.Controls.Add(btnRemove);
            this.Controls.Add(btnAdd);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOK);
            this.Controls.Add(lblSelected);
            this.Controls.Add(lblAvailable);
            this.Controls.Add(lstSelected);
            this.Controls.Add(lstAvailable);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633844518);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = HiddenStrings.HiddenText.Get(1341592662 >> 2 ^ 335020183);
            this.Load += new EventHandler(frmRegion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
