/*
 * Looks up a record by the ID typed into txtTurnusID, fills header text boxes and three grids from
 * a chain of database queries, and then lets the user toggle a flag on a selected row or open a
 * history form for it. btnLoadData_Click drives the loading: each query takes its key from the
 * first row of the previous result, and the detail rows are pushed into phasengrid or
 * phasengridend through fadd. btnNM_Click and btnEventLoad_Click act on the row selected in
 * phasengridend, and btnNo_Click_1 on the row selected in phasengrid, so they have nothing to work
 * on until a load has filled those grids. Each handler creates its own DbConnector, and the Enter
 * key triggers the load because btnLoadData is the form's AcceptButton.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lanneno;
using LANNENO.UI.Winforms.Manager;

using Microsoft.Extensions.Logging;

namespace Verwaltung
{
    public partial class frmTurnusAbschlag : Form
    {
        /// <summary>
        /// Static and shared by all instances of the form; only the catch block in btnNM_Click
        /// writes to it.
        /// </summary>
        private static readonly ILogger _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmTurnusAbschlag>();
        public frmTurnusAbschlag()
        {
            // The designer gives phasengrid and phasengridend no columns; they get their nine
            // columns only when fadd adds a row.
            InitializeComponent();
        }

        /// <summary>
        /// Builds one display row from its arguments and appends it to one of two grids; m8 selects
        /// the grid and is not shown in the row.
        /// </summary>
        private void fadd(string m1,string m2,string m3,string m4,string m5,
            string m6,bool m7,int m8 ,int m9 ,string m10)

        {

            // Row order differs from parameter order: m7 goes third as its bool text
            // ("True"/"False"), m9 goes eighth as text, and m10 is last.
            string[] row = { m1, m2, m7.ToString(), m3, m4, m5, m6 , m9.ToString() , m10 };
            
            // m8 equal to 0 targets phasengrid and 1 targets phasengridend; any other value builds
            // the row but adds it nowhere.
            if (m8==0)
            {
                // The column count and names are set again on every call, so the first row added
                // also creates the grid's layout.
                phasengrid.ColumnCount = 9;
                phasengrid.Columns[0].Name = CsDeCrypt.adec("3E81D0A9F65C27B4");
                phasengrid.Columns[1].Name = CsDeCrypt.adec("B74F2C0893E1DA56");
                phasengrid.Columns[2].Name = CsDeCrypt.adec("6D19E8A3C0F2574B");
                phasengrid.Columns[3].Name = CsDeCrypt.adec("F05A7B3E29C8D164");
                phasengrid.Columns[4].Name = CsDeCrypt.adec("82C6D4F1A07E93B5");
                phasengrid.Columns[5].Name = CsDeCrypt.adec("1A9E3F7C6B05D28E");
                phasengrid.Columns[6].Name = CsDeCrypt.adec("4F62A9D1E7C03B85");
                phasengrid.Columns[7].Name = CsDeCrypt.adec("9C03E6B2F58A1D47");
                // This name is the same cell key that btnEventLoad_Click and btnNo_Click_1 read,
                // so the history form is opened with the m10 value of the selected row.
                phasengrid.Columns[8].Name = CsDeCrypt.adec("635E27E0E4C7FC7541DB4E326239B324");

                phasengrid.Rows.Add(row);
            }
            else if (m8 == 1)
            {
                phasengridend.ColumnCount = 9;
                phasengridend.Columns[0].Name = CsDeCrypt.adec("3E81D0A9F65C27B4");
                phasengridend.Columns[1].Name = CsDeCrypt.adec("B74F2C0893E1DA56");
                phasengridend.Columns[2].Name = CsDeCrypt.adec("6D19E8A3C0F2574B");
                phasengridend.Columns[3].Name = CsDeCrypt.adec("F05A7B3E29C8D164");
                phasengridend.Columns[4].Name = CsDeCrypt.adec("82C6D4F1A07E93B5");
                // The only column whose name differs from phasengrid's layout; all other names
                // match.
                phasengridend.Columns[5].Name = CsDeCrypt.adec("D3B70E5A84F1C962");
                phasengridend.Columns[6].Name = CsDeCrypt.adec("4F62A9D1E7C03B85");
                phasengridend.Columns[7].Name = CsDeCrypt.adec("9C03E6B2F58A1D47");
                phasengridend.Columns[8].Name = CsDeCrypt.adec("635E27E0E4C7FC7541DB4E326239B324");



                phasengridend.Rows.Add(row);



            }
        }

        /// <summary>
        /// Flips a numeric flag of the record behind the selected phasengridend row: it reads the
        /// current value, inverts it and writes it back.
        /// </summary>
        private void btnNM_Click(object sender, EventArgs e)
        {
            DbConnector nf = new DbConnector();
            string sql = "";
            try
            {
                // Without a selected row there is no key to work with, so the user gets a warning
                // and nothing is queried.
                if (phasengridend.CurrentRow == null)
                {
                    lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(CsDeCrypt.adec("3AD8274E6C98A8B4C5FF"));
                    return;
                }
                DbConnector nworklist = new DbConnector();
                // Convert.ToInt64 throws on a value it cannot convert; the exception lands in the
                // catch below.
                long pk = Convert.ToInt64(phasengridend.CurrentRow.Cells[CsDeCrypt.adec("A15DB4E1090AEA11FFE8")].Value);
                sql = CsDeCrypt.adec("E177C9F0546F034390E62B20BCD4BB44468F3EA7F010BE5F38F25CDE26218E3DB3E923D3A7F0B9DDD52542016277DD04") + pk.ToString() + CsDeCrypt.adec("2EDDE502E23E380F04BF0E61B3C2");

                // If the query returns no rows, Rows[0] throws and the error is only logged, so no
                // update runs.
                DataTable dt = nf.GetDataTable(sql);
                int nm = nf.ToInt(dt.Rows[0][CsDeCrypt.adec("479E77240145A17E1EA680V")]);
                
                // Works as a toggle: 0 becomes 1, and any other stored value, for example 2,
                // becomes 0.
                if (nm == 0)
                {
                    nm = 1;
                }
                else
                {
                    nm = 0;
                }
                
                // The write goes through a second connector, nworklist, while the read used nf.
                nworklist.ExecuteSQL(CsDeCrypt.adec("AC8D1A05AB5D579FB0") + nm.ToString() + CsDeCrypt.adec("94BA3E55267F441C00D1B89BDEDB") + pk.ToString());
                lanneno.Manager.MessageBoxLanneno.ShowInfoMessage(CsDeCrypt.adec("D040BFA07BA8193BAF48093392CDF93A"));
            }
            catch (Exception ex)
            {
                // The log entry carries the SQL text being run; it is still empty if the failure
                // happened before the query was built.
                _logger.LogError(ex,CsDeCrypt.adec("DEB26E2C1CAAB708A935165E2FEAE2E5AFCCDF89026F50B32E3B5390621A4697809AAA0256EDB41663"), new object[] {CsDeCrypt.adec("8FD92B36212220AD2AD3D7BF89F0BE83162DA5A894BFE7D9473F8F3D3308CD0DD5BA80B716D9"),sql, ex.Message});
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Runs a chain of lookups, each keyed by the first row of the previous result, and stops
        /// quietly at the first lookup that returns no rows.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            DbConnector DBconn;
            DataTable dt;
            string sql = "";
            DataTable dx;
            DataTable main;
            int i;
            int fehler = 0;
            // Only these two grids are cleared here; phasendtgrid changes only when a new detail
            // table is bound further down.
            phasengrid.Rows.Clear();
            phasengridend.Rows.Clear();
            // A blank ID returns after the grids are cleared but before the text boxes are, so the
            // boxes keep their previous values.
            if (txtTurnusID.Text.Trim() == "")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(CsDeCrypt.adec("2FDB219DA23AF9F6CBB06E6B309F"));
                return;
            }
            txtzahlung.Text = "";
            txtzahlungkz.Text = "";
            txtadatum.Text = "";
            txtbdatum.Text = "";
            txtfuner.Text = "";
            DBconn = new DbConnector();
            // First lookup by the trimmed ID; only row 0 of its result is used to build the next
            // query.
            sql = CsDeCrypt.adec("AC4F8E9050A4FF12F374CC15BEB75C413125C033236CE4AED3E23A35C085F53B845B8E30") + DBconn.SqlValue(txtTurnusID.Text.Trim());
            dt = DBconn.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                // Second lookup; its result dx supplies the header dates, the rows of phasendtgrid
                // and one iteration of each loop below.
                sql = CsDeCrypt.adec("AC3C1408FDC0E8DD02EC22EC3267374A49616FE76DC54FE7B07B13") + DBconn.SqlValue(dt.Rows[0][CsDeCrypt.adec("8A224B79C202EE92FD1B942A7B296460")]) + CsDeCrypt.adec("55A97C635F0F7A8E604701DC3DA5369273BBE3481C97E86LE275FE9510");
                dx = DBconn.GetDataTable(sql);
                if (dx.Rows.Count > 0)
                {
                    // Payment lookup; if it finds no rows, the two payment boxes stay empty from
                    // the reset above.
                    sql = CsDeCrypt.adec("ADFEBC3ACB188AD3FE9892C90D2DC099DA8570CA1FE84E26FDC07CEA0371477D808F21B") + DBconn.SqlValue(dx.Rows[0][CsDeCrypt.adec("0D34EA4BC24EEF447E99BF87BF65")]) + CsDeCrypt.adec("DB97D2222C8222B79F77EC2D25161501E");
                    main = DBconn.GetDataTable(sql);

                    // If the payment query returns no rows, the payment boxes stay empty.
                    if (main.Rows.Count > 0)
                    {
                        txtzahlung.Text = DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("4BB15BF45382ACE9E30EBBAF3B68F95D")]);
                        txtzahlungkz.Text = DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("8CA4A15E5A2410F8264B5A0E2A9C9CC5")]);
                    }
                    // Query keyed by both dx's first row and the typed ID; its results fill
                    // txtfuner.
                    sql = CsDeCrypt.adec("D4EA7ECE434424CE2F358902093FA77A1AB0B6") + DBconn.SqlValue(dx.Rows[0][CsDeCrypt.adec("0D34EA4BC24EEF447E99BF87BF65")]) + CsDeCrypt.adec("74A136C76EC5909D0B5CFF754A69E523F2F3A1E6BC812FC45EC31BE9CD6110DF325213B6") + DBconn.SqlValue(txtTurnusID.Text.Trim()) + CsDeCrypt.adec("2EDDE502E23E380F04BF0E61B3C2");
                    main = DBconn.GetDataTable(sql);

                    for (i = 0; i < main.Rows.Count; i++)
                    {
                       // Appends the first column of each row plus a fixed separator string, so
                       // the text also ends with that separator.
                       txtfuner.Text += DBconn.ToStr(main.Rows[i][0]) + CsDeCrypt.adec("75D00CB47B5CFE3AD85D08BFCF7048842986B2");

                    }
                    // Dates come from dx's first row only, even when dx has several rows.
                    txtadatum.Text = DBconn.ToStr(dx.Rows[0][CsDeCrypt.adec("A9E9A52768B4E3E3B3B71505121F")]);
                    txtbdatum.Text = DBconn.ToStr(dx.Rows[0][CsDeCrypt.adec("403EB92578BD0F54CE893A3CCB751F")]);

                    // dx is bound as it is, so phasendtgrid shows every dx row and all of its
                    // columns.
                    phasendtgrid.DataSource = dx;
                    // Four passes over dx follow, each issuing one query per dx row, so 3 rows in
                    // dx mean 12 queries; only the first row of each result becomes a grid row.
                    for (i = 0; i < dx.Rows.Count; i++)
                    {
                        sql = CsDeCrypt.adec("FC0B0839A90815D7B66BD7A1BDC72F3D96AC819A2195C6179AED6A807CD8DCB825C01DEE85AED79FE09879AB9DC89712482149") + DBconn.SqlValue(dx.Rows[i][CsDeCrypt.adec("E1934AEC5C246CE4E189EC96134F1700")]) + CsDeCrypt.adec("4FFB953BC083DD94B5E6DE88D2B72D4A0FE7C14DBE3F0E11AC34D2") + DBconn.SqlValue(DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("926FB17347257A8D43266FCBEE34A416")]) + DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("9E7FD153507C5269C05C3FC346B7108C")])) + CsDeCrypt.adec("2EDDE502E23E380F04BF0E61B3C2");

                        main = DBconn.GetDataTable(sql);
                        if (main.Rows.Count > 0)
                        {
                            // Combines two columns of the dx row, with the second weighted by 12:
                            // values 3 and 2 give 3 + 2*12 = 27, shown in the row's eighth column.
                            fehler = DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("57B5DC456F6AE23555E9A99ADB98")]) + DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("282AE4396857A9E672B88FBE1F93")]) * 12;
                            // Target 0 puts rows from this pass into phasengrid; the sixth
                            // argument is a fixed string rather than a database value.
                            fadd(DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("602F2C0707C5C063BE1FB821A35223C9")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("58D84A1A99B3CCA860E4D34301D71D1A")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("3C67939AB0E1BE29B729DF9ACE4E3652")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("2FFCA2131329DCE97D1CFB050A1763F9")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("E356F1E742736B7C0D473E34ED7A2ACB")]), CsDeCrypt.adec("C44EE537CFF80431DE1E590822"), DBconn.ToBool(main.Rows[0][CsDeCrypt.adec("57B5DC456F6AE23555E9A99ADB98")]), 0, fehler, DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("635E27E0E4C7FC7541DB4E326239B324")]));
                        }
                    }
                    for (i = 0; i < dx.Rows.Count; i++)
                    {
                        sql = CsDeCrypt.adec("FE0C7C4CD6B7B4B93E0BD0006A09744CD110F9FD917B4E7C7D6DA54F996B95DD1B5A") + DBconn.SqlValue(dx.Rows[i][CsDeCrypt.adec("78956C821C1C28F188EE673B543BB259")]) + CsDeCrypt.adec("F683EA4F809F034E265680A8F3CBD37AD23B4B76D2258DC2147E8B36C3493B3644A2809F") + DBconn.SqlValue(DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("E1934AEC5C246CE4E189EC96134F1700")]) + DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("926FB17347257A8D43266FCBEE34A416")])) + CsDeCrypt.adec("2EDDE502E23E380F04BF0E61B3C2");

                        main = DBconn.GetDataTable(sql);
                        if (main.Rows.Count > 0)
                        {
                            fehler = DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("0BE0224C95C93E1DFAAD634DAD8A23")]) + DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("925BB85731E1CE3E33BFF83C330E7929")]) * 12;
                            // Same query pattern with different keys, and target 1 sends these
                            // rows to phasengridend.
                            fadd(DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("602F2C0707C5C063BE1FB821A35223C9")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("58D84A1A99B3CCA860E4D34301D71D1A")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("3C67939AB0E1BE29B729DF9ACE4E3652")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("2FFCA2131329DCE97D1CFB050A1763F9")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("E356F1E742736B7C0D473E34ED7A2ACB")]), CsDeCrypt.adec("EF3FEA298E72C097F51DBA83F4"), DBconn.ToBool(main.Rows[0][CsDeCrypt.adec("57B5DC456F6AE23555E9A99ADB98")]), 1, fehler, DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("635E27E0E4C7FC7541DB4E326239B324")]));
                        }
                    }
                    // Third pass maps a different set of result columns into the row and again
                    // targets phasengrid.
                    for (i = 0; i < dx.Rows.Count; i++)
                    {
                        sql = CsDeCrypt.adec("FC0B0839A90815D7B66BD7A1BDC72F3D96AC819A2195C6179AED6A807CD8DCB825C01DEE85AED79FE09879AB9DC89712482149") + DBconn.SqlValue(dx.Rows[i][CsDeCrypt.adec("55CE96E98D1148608F8635E127B7F79E")]) + CsDeCrypt.adec("E9769242B6C11C20AE13B63644FE1B48BED21CF1E52C6F9ECI79ECCC81B7A898BF3CC1C") + DBconn.SqlValue(DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("E1934AEC5C246CE4E189EC96134F1700")]) + DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("926FB17347257A8D43266FCBEE34A416")])) + CsDeCrypt.adec("2EDDE502E23E380F04BF0E61B3C2");

                        main = DBconn.GetDataTable(sql);
                        if (main.Rows.Count > 0)
                        {
                            fehler = DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("844DA1246B95C9E6CA923E57D9049C")]) + DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("57B5DC456F6AE23555E9A99ADB98")]) * 12;
                            fadd(DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("365D3A796360A416A7A73E9A1615234D810E16D40A626DB74BA9E0C4F9BE975445788247")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("602F2C0707C5C063BE1FB821A35223C9")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("3C665B36A482D794D1A2F72AD64DC2A0")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("E2792A9039D37A6EB05E0E9442E52D55")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("D42DC9488F4600DFF4FA930C24FFFF14")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("E356F1E742736B7C0D473E34ED7A2ACB")]), DBconn.ToBool(main.Rows[0][CsDeCrypt.adec("C6BEEFEDFCE7522A2DD46ED6EAABC7B0")]), 0, fehler, DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("BE0537953BF7890FA7C2EF0B6A160AD2")]));
                        }
                    }

                    // Fourth pass, also with its own columns, targeting phasengridend; rows from
                    // passes two and four are interleaved only by the order of dx.
                    for (i = 0; i < dx.Rows.Count; i++)
                    {
                        sql = CsDeCrypt.adec("3B482BA78F1FEBC29291242F021AE0B6DE3785276D66F45DAF3F1F5F172C271DA062199B") + DBconn.SqlValue(dx.Rows[i][CsDeCrypt.adec("6DA6E783COFC710F580BA3A98684B20B")]) + CsDeCrypt.adec("454E0D867AE9C38AE348E08DF840E4B7") + DBconn.SqlValue(DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("E1934AEC5C246CE4E189EC96134F1700")]) + DBconn.ToStr(dx.Rows[i][CsDeCrypt.adec("926FB17347257A8D43266FCBEE34A416")])) + CsDeCrypt.adec("2EDDE502E23E380F04BF0E61B3C2");

                        main = DBconn.GetDataTable(sql);
                        if (main.Rows.Count > 0)
                        {
                            fehler = DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("472E587FE3FC01AEEE83263E359FF4F0")]) + DBconn.ToInt(dx.Rows[i][CsDeCrypt.adec("RG3D8420A0936FD18D76F0C2205F327A88")]) * 12;
                            fadd(DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("365D3A796360A416A7A73E9A1615234D810E16D40A626DB74BA9E0C4F9BE975445788247")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("86C0E454EFB8ED419AAC918034265EF7")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("3C665B36A482D794D1A2F72AD24DC2A0")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("E2792A9039D37A6EB05E0E9442E52D55")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("D42DC9488F4600DFF4FA930C24FFFF14")]), DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("05EBE5C6D604530F896B0B4E520665D9")]), DBconn.ToBool(main.Rows[0][CsDeCrypt.adec("C6BEEFEDFCE7522A2DD46ED6EAABC7B0")]), 1, fehler, DBconn.ToStr(main.Rows[0][CsDeCrypt.adec("BE0537953BF7890FA7C2EF0B6A160AD2")]));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Opens the history form for the phasengridend row that is selected, or brings forward a
        /// history form that is already open.
        /// </summary>
        private void btnEventLoad_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var xx = phasengridend.CurrentRow;
            if (phasengridend.CurrentRow == null)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(CsDeCrypt.adec("32E98FC54A31A0F7BF6E769DB0EF"));
                return;
            }
            frmRechHistorie fr = null;
            // An open history form is only selected; it is not re-initialised with the newly
            // selected row.
            if ((fr = (frmRechHistorie)MdiManager.IsFormAlreadyOpen(typeof(frmRechHistorie))) == null)
            {
                fr = new frmRechHistorie();
                fr.MdiParent = this.MdiParent;
                // Reads the cell that fadd names from its m10 argument; the form is initialised
                // before it is shown.
                fr.InitForm(xx.Cells[CsDeCrypt.adec("635E27E0E4C7FC7541DB4E326239B324")].Value.ToString());
                fr.Show();
                return;
            }
            fr.Select();
        }

        /// <summary>
        /// Same behaviour as btnEventLoad_Click, but it takes the selected row from phasengrid
        /// instead of phasengridend.
        /// </summary>
        private void btnNo_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var xx = phasengrid.CurrentRow;
            if (phasengrid.CurrentRow == null)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(CsDeCrypt.adec("68AEFC6CBEA21998914980572C0A"));
                return;
            }
            frmRechHistorie fr = null;
            if ((fr = (frmRechHistorie)MdiManager.IsFormAlreadyOpen(typeof(frmRechHistorie))) == null)
            {
                fr = new frmRechHistorie();
                fr.MdiParent = this.MdiParent;
                fr.InitForm(xx.Cells[CsDeCrypt.adec("635E27E0E4C7FC7541DB4E326239B324")].Value.ToString());
                fr.Show();
                return;
            }
            fr.Select();
        }
    }
}
