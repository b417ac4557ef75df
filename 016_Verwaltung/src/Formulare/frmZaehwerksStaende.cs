/*
 * Shows two read-only grids of readings from two Oracle views for one ZP_ID and a time window.
 * ZpID and Till are bound to text boxes, while From has no input control. The caller sets the
 * properties and then calls LoadData, which runs the same ID and time filter against each view and
 * puts each result into its own grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Lanneno.Api.Model;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare
{
    public class frmZaehwerksStaende : Form, INotifyPropertyChanged
    {
        private DateTime _Till;
        private DateTime _From;
        private int _ZpID;
        /// <summary>
        /// Its setter raises no PropertyChanged, so setting it from code does not refresh txtZpBez.
        /// Edits typed into the box still write back.
        /// </summary>
        public int ZpID
        {
            get { return _ZpID; }
            set { _ZpID = value; }
        }
        public DateTime Till
        {
            get { return _Till; }
            set
            {
                _Till = value;
                OnPropertyChanged();
            }
        }
        public frmZaehwerksStaende()
        {
            VerwaltungServices.Init();
            _Till = DateTime.Now;
            _From = DateTime.Now;
            InitializeComponent();
            txtZpBez.DataBindings.Clear();
            txtTP2.DataBindings.Clear();
            // The "0000" format pads the ID, so 42 shows as "0042". OnPropertyChanged mode writes
            // the text back on every change. Till appears as dd.MM.yyyy without its time part.
            txtZpBez.DataBindings.Add("Text", this, nameof(ZpID), true, DataSourceUpdateMode.OnPropertyChanged, "", "0000");
            txtTP2.DataBindings.Add("Text", this, nameof(Till), true, DataSourceUpdateMode.OnPropertyChanged, "", "dd.MM.yyyy");


        }
        public DateTime From
        {
            get { return _From; }
            set
            {
                _From = value;
                OnPropertyChanged();
            }
        }

        public void LoadData()
        {
            // If Till is at 00:00, DtTill becomes 23:59:59 of the same day. If Till keeps a time,
            // such as DateTime.Now at 14:00, the end moves to 13:59:59 of the next day.
            DateTime DtTo = Till.AddDays(1);
            DateTime DtTill = DtTo.AddSeconds(-1);
            // Subtracting one second lets the strict > comparison still include rows stamped
            // exactly at From.
            DateTime DtFrom = From.AddSeconds(-1);

            // The invariant culture keeps the date literal in yyyy-MM-dd HH:mm:ss form, matching
            // the TO_DATE mask under any UI culture.
            string strSQL = "SELECT * FROM V_INST_ZAWERK_STAND_ENDE WHERE ZP_ID = " + string.Format("{0}", ZpID) + string.Format(CultureInfo.InvariantCulture, " AND TIME_BIS < TO_DATE('{0:yyyy-MM-dd HH:mm:ss}', 'YYYY-MM-DD HH24:MI:SS')", DtTill) + string.Format(CultureInfo.InvariantCulture, " AND TIME_BIS > TO_DATE('{0:yyyy-MM-dd HH:mm:ss}', 'YYYY-MM-DD HH24:MI:SS')", DtFrom);
            DataTable dtInst = SqlAccessor.GetOraDataTable(strSQL, false);
            grdInst.DataSource = dtInst;

            // Uses the same ZP_ID and window as the first query, so both grids cover the same
            // period.
            strSQL = "SELECT * FROM V_INST_ZAWERK_STAND_KRGNG WHERE ZP_ID = " + string.Format("{0}", ZpID) + string.Format(CultureInfo.InvariantCulture, " AND TIME_BIS < TO_DATE('{0:yyyy-MM-dd HH:mm:ss}', 'YYYY-MM-DD HH24:MI:SS')", DtTill) + string.Format(CultureInfo.InvariantCulture, " AND TIME_BIS > TO_DATE('{0:yyyy-MM-dd HH:mm:ss}', 'YYYY-MM-DD HH24:MI:SS')", DtFrom);
            DataTable dtKrgng = SqlAccessor.GetOraDataTable(strSQL, false);
            grdKrgng.DataSource = dtKrgng;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in "Till" or "From", the property names that the bindings listen
        /// for.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void Dispose(bool disposing)
        {
            // The grids were created with components, so disposing it releases them too.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private Label label1;
        private GroupBox groupBox1;
        private Button btnClose;
        private Label label2;
        private GroupBox groupBox2;
        private TextBox txtTP2;
        private Label label4;
        private TextBox txtZpBez;
        private LannenoRadGridView grdKrgng;
        private LannenoRadGridView grdInst;

        private void InitializeComponent()
        {
            components = new Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            splitContainer1 = new SplitContainer();
            grdInst = new LannenoRadGridView(components);
            label1 = new Label();
            grdKrgng = new LannenoRadGridView(components);
            label2 = new Label();
            groupBox1 = new GroupBox();
            btnClose = new Button();
            groupBox2 = new GroupBox();
            label4 = new Label();
            txtZpBez = new TextBox();
            txtTP2 = new TextBox();
            label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdInst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdInst.MasterTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdKrgng).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdKrgng.MasterTemplate).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(3, 16);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(grdInst);
            splitContainer1.Panel1.Controls.Add(label1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(grdKrgng);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Size = new System.Drawing.Size(603, 428);
            splitContainer1.SplitterDistance = 183;
            splitContainer1.TabIndex = 1;
            // 
            // grdInst
            // 
            grdInst.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grdInst.IDColumnName = null;
            grdInst.Location = new System.Drawing.Point(9, 16);
            // 
            // 
            // 
            grdInst.MasterTemplate.AllowAddNewRow = false;
            grdInst.MasterTemplate.AllowDeleteRow = false;
            grdInst.MasterTemplate.AllowEditRow = false;
            grdInst.MasterTemplate.AllowRowResize = false;
            grdInst.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            grdInst.MasterTemplate.EnableFiltering = true;
            grdInst.MasterTemplate.EnableGrouping = false;
            grdInst.MasterTemplate.MultiSelect = true;
            grdInst.MasterTemplate.ViewDefinition = tableViewDefinition3;
            grdInst.Name = "grdInst";
            grdInst.ShowAssignedColumnsOnly = false;
            grdInst.Size = new System.Drawing.Size(591, 164);
            grdInst.TabIndex = 1;
            grdInst.TitleText = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(126, 13);
            label1.TabIndex = 0;
            label1.Text = "Installierte Geräte";
            // 
            // grdKrgng
            // 
            grdKrgng.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grdKrgng.IDColumnName = null;
            grdKrgng.Location = new System.Drawing.Point(9, 16);
            // 
            // 
            // 
            grdKrgng.MasterTemplate.AllowAddNewRow = false;
            grdKrgng.MasterTemplate.AllowDeleteRow = false;
            grdKrgng.MasterTemplate.AllowEditRow = false;
            grdKrgng.MasterTemplate.AllowRowResize = false;
            grdKrgng.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            grdKrgng.MasterTemplate.EnableFiltering = true;
            grdKrgng.MasterTemplate.EnableGrouping = false;
            grdKrgng.MasterTemplate.MultiSelect = true;
            grdKrgng.MasterTemplate.ViewDefinition = tableViewDefinition4;
            grdKrgng.Name = "grdKrgng";
            grdKrgng.ShowAssignedColumnsOnly = false;
            grdKrgng.Size = new System.Drawing.Size(591, 222);
            grdKrgng.TabIndex = 1;
            grdKrgng.TitleText = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(120, 13);
            label2.TabIndex = 0;
            label2.Text = "Gekündigte Geräte";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(splitContainer1);
            groupBox1.Location = new System.Drawing.Point(12, 80);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(609, 447);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Location = new System.Drawing.Point(543, 536);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 3;
            btnClose.Text = "Schließen";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(txtTP2);
            groupBox2.Controls.Add(txtZpBez);
            groupBox2.Controls.Add(label3);
            groupBox2.Location = new System.Drawing.Point(15, 13);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(606, 46);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "Zählpunkt";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(162, 23);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(23, 13);
            label4.TabIndex = 5;
            label4.Text = "Bis:";
            // 
            // txtZpBez
            // 
            txtZpBez.Location = new System.Drawing.Point(41, 20);
            txtZpBez.Name = "txtZpBez";
            txtZpBez.Size = new System.Drawing.Size(88, 20);
            txtZpBez.TabIndex = 3;
            // 
            // txtTP2
            // 
            txtTP2.Location = new System.Drawing.Point(191, 20);
            txtTP2.Name = "txtTP2";
            txtTP2.Size = new System.Drawing.Size(88, 20);
            txtTP2.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 21);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(28, 13);
            label3.TabIndex = 2;
            label3.Text = "G-Nr.";
            // 
            // frmZaehwerksStaende
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(633, 568);
            Controls.Add(groupBox2);
            Controls.Add(btnClose);
            Controls.Add(groupBox1);
            Name = "frmZaehwerksStaende";
            Text = "Zählwerksstände";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdInst.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdInst).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdKrgng.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdKrgng).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// Caption for txtZpBez. Declaring the field after InitializeComponent does not affect its
        /// use there.
        /// </summary>
        private Label label3;

        #endregion


    }
}
