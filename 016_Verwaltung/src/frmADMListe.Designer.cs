namespace Verwaltung
{
    partial class frmADMListe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.txtFilter = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtVPID = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblVPID = new System.Windows.Forms.Label();
            this.txtInfo1 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtInfo2 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.txtEmail1 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblEmail1 = new System.Windows.Forms.Label();
            this.btnEmail1 = new System.Windows.Forms.Button();
            this.txtTelefon1 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblTelefon1 = new System.Windows.Forms.Label();
            this.txtTelefon2 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblTelefon2 = new System.Windows.Forms.Label();
            this.txtEmail2 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.btnEmail2 = new System.Windows.Forms.Button();
            this.btnTelefon2 = new System.Windows.Forms.Button();
            this.btnTelefon1 = new System.Windows.Forms.Button();
            this.chkCash = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gridListe = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnSuchen = new Telerik.WinControls.UI.RadButton();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridListe.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilter
            // 
            this.txtFilter.EvaluationType = null;
            this.txtFilter.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1547516970), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilter.Location = new System.Drawing.Point(50, 20);
            this.txtFilter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtFilter.MaxLength = 5;
            this.txtFilter.Name = HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269218002);
            this.txtFilter.Required = false;
            this.txtFilter.SetToolTip = "";
            this.txtFilter.Size = new System.Drawing.Size(53, 21);
            this.txtFilter.TabIndex = 1;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(837374775 ^ 837408277), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFilter.Location = new System.Drawing.Point(12, 23);
            this.lblFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblFilter.Name = HiddenStrings.HiddenText.Get(unchecked(-(-71005075)) ^ 70972645);
            this.lblFilter.Size = new System.Drawing.Size(32, 15);
            this.lblFilter.TabIndex = 0;
            this.lblFilter.Text = HiddenStrings.HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074785927);
            // 
            // txtVPID
            // 
            this.txtVPID.EvaluationType = null;
            this.txtVPID.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1085605076 - 262013648) ^ 823625510), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVPID.Location = new System.Drawing.Point(147, 20);
            this.txtVPID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtVPID.MaxLength = 0;
            this.txtVPID.Name = HiddenStrings.HiddenText.Get(14434470 ^ 14534746);
            this.txtVPID.Required = false;
            this.txtVPID.SetToolTip = "";
            this.txtVPID.Size = new System.Drawing.Size(117, 21);
            this.txtVPID.TabIndex = 3;
            this.txtVPID.MouseHover += new System.EventHandler(this.txtVPID_MouseHover);
            // 
            // lblVPID
            // 
            this.lblVPID.AutoSize = true;
            this.lblVPID.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719342949), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVPID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVPID.Location = new System.Drawing.Point(109, 23);
            this.lblVPID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblVPID.Name = HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073349712);
            this.lblVPID.Size = new System.Drawing.Size(34, 15);
            this.lblVPID.TabIndex = 2;
            this.lblVPID.Text = HiddenStrings.HiddenText.Get(2064226405 ^ 2064152873);
            // 
            // txtInfo1
            // 
            this.txtInfo1.EvaluationType = null;
            this.txtInfo1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1204585264 ^ 1204553234), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo1.Location = new System.Drawing.Point(495, 52);
            this.txtInfo1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtInfo1.MaxLength = 30;
            this.txtInfo1.Name = HiddenStrings.HiddenText.Get(-1909248522 ^ -1909261722);
            this.txtInfo1.Required = false;
            this.txtInfo1.SetToolTip = "";
            this.txtInfo1.Size = new System.Drawing.Size(234, 21);
            this.txtInfo1.TabIndex = 7;
            // 
            // txtInfo2
            // 
            this.txtInfo2.EvaluationType = null;
            this.txtInfo2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968434897), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo2.Location = new System.Drawing.Point(495, 76);
            this.txtInfo2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtInfo2.MaxLength = 30;
            this.txtInfo2.Name = HiddenStrings.HiddenText.Get(1683024670 ^ 1683057864);
            this.txtInfo2.Required = false;
            this.txtInfo2.SetToolTip = "";
            this.txtInfo2.Size = new System.Drawing.Size(234, 21);
            this.txtInfo2.TabIndex = 9;
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-422431661 - 113715548) ^ -536113195), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInfo1.Location = new System.Drawing.Point(382, 56);
            this.lblInfo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblInfo1.Name = HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80897625);
            this.lblInfo1.Size = new System.Drawing.Size(57, 14);
            this.lblInfo1.TabIndex = 6;
            this.lblInfo1.Text = HiddenStrings.HiddenText.Get(1341592662 >> 2 ^ 335302015);
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694925358), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInfo2.Location = new System.Drawing.Point(382, 80);
            this.lblInfo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblInfo2.Name = HiddenStrings.HiddenText.Get(1792243225 ^ 1792209339);
            this.lblInfo2.Size = new System.Drawing.Size(64, 14);
            this.lblInfo2.TabIndex = 8;
            this.lblInfo2.Text = HiddenStrings.HiddenText.Get(-1924676807 ^ -1924774661);
            // 
            // txtEmail1
            // 
            this.txtEmail1.EvaluationType = null;
            this.txtEmail1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960714836), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail1.Location = new System.Drawing.Point(495, 100);
            this.txtEmail1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtEmail1.MaxLength = 100;
            this.txtEmail1.Name = HiddenStrings.HiddenText.Get(-1909248522 ^ -1909283708);
            this.txtEmail1.Required = false;
            this.txtEmail1.SetToolTip = "";
            this.txtEmail1.Size = new System.Drawing.Size(234, 21);
            this.txtEmail1.TabIndex = 11;
            // 
            // lblEmail1
            // 
            this.lblEmail1.AutoSize = true;
            this.lblEmail1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(1006452533)) ^ -1006483991), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEmail1.Location = new System.Drawing.Point(382, 104);
            this.lblEmail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblEmail1.Name = HiddenStrings.HiddenText.Get(-100767714 ^ -100670882);
            this.lblEmail1.Size = new System.Drawing.Size(73, 14);
            this.lblEmail1.TabIndex = 10;
            this.lblEmail1.Text = HiddenStrings.HiddenText.Get(-1830444317 ^ -1830788255);
            // 
            // btnEmail1
            // 
            this.btnEmail1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960714836), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmail1.Location = new System.Drawing.Point(735, 101);
            this.btnEmail1.Name = HiddenStrings.HiddenText.Get(2042886799 ^ 2042641021);
            this.btnEmail1.Size = new System.Drawing.Size(24, 21);
            this.btnEmail1.TabIndex = 12;
            this.btnEmail1.Text = HiddenStrings.HiddenText.Get(750068392 ^ 750055626);
            this.btnEmail1.UseVisualStyleBackColor = true;
            this.btnEmail1.Click += new System.EventHandler(this.btnEmail1_Click);
            // 
            // txtTelefon1
            // 
            this.txtTelefon1.EvaluationType = null;
            this.txtTelefon1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-122598561 ^ 122564994), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefon1.Location = new System.Drawing.Point(495, 148);
            this.txtTelefon1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtTelefon1.MaxLength = 25;
            this.txtTelefon1.Name = HiddenStrings.HiddenText.Get(-2098821518 ^ -2099034158);
            this.txtTelefon1.Required = false;
            this.txtTelefon1.SetToolTip = "";
            this.txtTelefon1.Size = new System.Drawing.Size(234, 21);
            this.txtTelefon1.TabIndex = 17;
            // 
            // lblTelefon1
            // 
            this.lblTelefon1.AutoSize = true;
            this.lblTelefon1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-911223397 ^ -911257415), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefon1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTelefon1.Location = new System.Drawing.Point(382, 152);
            this.lblTelefon1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblTelefon1.Name = HiddenStrings.HiddenText.Get(1735509972 ^ 1735527064);
            this.lblTelefon1.Size = new System.Drawing.Size(102, 14);
            this.lblTelefon1.TabIndex = 16;
            this.lblTelefon1.Text = HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707126471);
            // 
            // txtTelefon2
            // 
            this.txtTelefon2.EvaluationType = null;
            this.txtTelefon2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(739459044 ^ 739490502), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefon2.Location = new System.Drawing.Point(495, 172);
            this.txtTelefon2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtTelefon2.MaxLength = 25;
            this.txtTelefon2.Name = HiddenStrings.HiddenText.Get(837374775 ^ 837587685);
            this.txtTelefon2.Required = false;
            this.txtTelefon2.SetToolTip = "";
            this.txtTelefon2.Size = new System.Drawing.Size(234, 21);
            this.txtTelefon2.TabIndex = 20;
            // 
            // lblTelefon2
            // 
            this.lblTelefon2.AutoSize = true;
            this.lblTelefon2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2064226405 ^ 2064194887), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefon2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTelefon2.Location = new System.Drawing.Point(382, 176);
            this.lblTelefon2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblTelefon2.Name = HiddenStrings.HiddenText.Get(1894340142 ^ 1894309510);
            this.lblTelefon2.Size = new System.Drawing.Size(37, 14);
            this.lblTelefon2.TabIndex = 19;
            this.lblTelefon2.Text = HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1408215414);
            // 
            // txtEmail2
            // 
            this.txtEmail2.EvaluationType = null;
            this.txtEmail2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-2066497947 ^ -2066531513), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail2.Location = new System.Drawing.Point(495, 124);
            this.txtEmail2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtEmail2.MaxLength = 100;
            this.txtEmail2.Name = HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94630006);
            this.txtEmail2.Required = false;
            this.txtEmail2.SetToolTip = "";
            this.txtEmail2.Size = new System.Drawing.Size(234, 21);
            this.txtEmail2.TabIndex = 14;
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-62938002 ^ -62971572), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEmail2.Location = new System.Drawing.Point(382, 128);
            this.lblEmail2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblEmail2.Name = HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1609998084);
            this.lblEmail2.Size = new System.Drawing.Size(67, 14);
            this.lblEmail2.TabIndex = 13;
            this.lblEmail2.Text = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22929018);
            // 
            // btnEmail2
            // 
            this.btnEmail2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884290047), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmail2.Location = new System.Drawing.Point(735, 124);
            this.btnEmail2.Name = HiddenStrings.HiddenText.Get(-1056074804 ^ -1056419278);
            this.btnEmail2.Size = new System.Drawing.Size(24, 21);
            this.btnEmail2.TabIndex = 15;
            this.btnEmail2.Text = HiddenStrings.HiddenText.Get(-1606869829 ^ -1606889767);
            this.btnEmail2.UseVisualStyleBackColor = true;
            this.btnEmail2.Click += new System.EventHandler(this.btnEmail2_Click);
            // 
            // btnTelefon2
            // 
            this.btnTelefon2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1865452101 ^ -1865420647), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTelefon2.Location = new System.Drawing.Point(735, 172);
            this.btnTelefon2.Name = HiddenStrings.HiddenText.Get(-911223397 ^ -911599741);
            this.btnTelefon2.Size = new System.Drawing.Size(24, 21);
            this.btnTelefon2.TabIndex = 21;
            this.btnTelefon2.Text = HiddenStrings.HiddenText.Get(1735509972 ^ 1735398838);
            this.btnTelefon2.UseVisualStyleBackColor = true;
            this.btnTelefon2.Click += new System.EventHandler(this.btnTelefon2_Click);
            // 
            // btnTelefon1
            // 
            this.btnTelefon1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884290047), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTelefon1.Location = new System.Drawing.Point(735, 148);
            this.btnTelefon1.Name = HiddenStrings.HiddenText.Get(1894340142 ^ 1894552606);
            this.btnTelefon1.Size = new System.Drawing.Size(24, 21);
            this.btnTelefon1.TabIndex = 18;
            this.btnTelefon1.Text = HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463584919);
            this.btnTelefon1.UseVisualStyleBackColor = true;
            this.btnTelefon1.Click += new System.EventHandler(this.btnTelefon1_Click);
            // 
            // chkCash
            // 
            this.chkCash.AutoSize = true;
            this.chkCash.Enabled = false;
            this.chkCash.Location = new System.Drawing.Point(495, 199);
            this.chkCash.Name = HiddenStrings.HiddenText.Get(unchecked(-(2090267018)) ^ -2090021838);
            this.chkCash.Size = new System.Drawing.Size(50, 17);
            this.chkCash.TabIndex = 22;
            this.chkCash.Text = HiddenStrings.HiddenText.Get(unchecked(-(-71005075)) ^ 70968087);
            this.chkCash.UseVisualStyleBackColor = true;
            // 
            // gridListe
            // 
            this.gridListe.AutoLayout = false;
            this.gridListe.IDColumnName = null;
            this.gridListe.Location = new System.Drawing.Point(12, 47);
            // 
            // 
            // 
            this.gridListe.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridListe.MasterTemplate.AllowAddNewRow = false;
            this.gridListe.MasterTemplate.AllowDeleteRow = false;
            this.gridListe.MasterTemplate.AllowEditRow = false;
            this.gridListe.MasterTemplate.AllowRowResize = false;
            this.gridListe.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridListe.MasterTemplate.EnableFiltering = true;
            this.gridListe.MasterTemplate.EnableGrouping = false;
            this.gridListe.MasterTemplate.MultiSelect = true;
            this.gridListe.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridListe.Name = HiddenStrings.HiddenText.Get(-1557102546 ^ -1556790672);
            this.gridListe.ShowAssignedColumnsOnly = false;
            this.gridListe.Size = new System.Drawing.Size(349, 471);
            this.gridListe.TabIndex = 5;
            this.gridListe.TitleText = HiddenStrings.HiddenText.Get(~1759945822 ^ -1759947103);
            this.gridListe.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridListe_CurrentRowChanged);
            this.gridListe.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridListe_CellDoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(541, 522);
            this.btnOK.Name = HiddenStrings.HiddenText.Get(1735509972 ^ 1735617704);
            this.btnOK.Size = new System.Drawing.Size(110, 32);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = HiddenStrings.HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625916881);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSuchen
            // 
            this.btnSuchen.Location = new System.Drawing.Point(270, 17);
            this.btnSuchen.Name = HiddenStrings.HiddenText.Get(-1606869829 ^ -1606908683);
            this.btnSuchen.Size = new System.Drawing.Size(91, 24);
            this.btnSuchen.TabIndex = 4;
            this.btnSuchen.Text = HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568782407);
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(657, 522);
            this.btnAbbrechen.Name = HiddenStrings.HiddenText.Get(-247382583 ^ -247194089);
            this.btnAbbrechen.Size = new System.Drawing.Size(110, 32);
            this.btnAbbrechen.TabIndex = 23;
            this.btnAbbrechen.Text = HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633532650);
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // frmADMListe
            // 
            this.AcceptButton = this.btnSuchen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(779, 566);
            this.ControlBox = false;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSuchen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gridListe);
            this.Controls.Add(this.chkCash);
            this.Controls.Add(this.btnTelefon2);
            this.Controls.Add(this.btnTelefon1);
            this.Controls.Add(this.txtEmail2);
            this.Controls.Add(this.lblEmail2);
            this.Controls.Add(this.btnEmail2);
            this.Controls.Add(this.txtTelefon2);
            this.Controls.Add(this.lblTelefon2);
            this.Controls.Add(this.txtTelefon1);
            this.Controls.Add(this.lblTelefon1);
            this.Controls.Add(this.txtEmail1);
            this.Controls.Add(this.lblEmail1);
            this.Controls.Add(this.btnEmail1);
            this.Controls.Add(this.txtInfo1);
            this.Controls.Add(this.txtInfo2);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.lblInfo2);
            this.Controls.Add(this.txtVPID);
            this.Controls.Add(this.lblVPID);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.lblFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411771460);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = HiddenStrings.HiddenText.Get(-110112592 ^ -382116640 ^ 273894956);
            this.Load += new System.EventHandler(this.frmADMListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridListe.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtVPID;
        private System.Windows.Forms.Label lblVPID;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtInfo1;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtInfo2;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.Label lblInfo2;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtEmail1;
        private System.Windows.Forms.Label lblEmail1;
        private System.Windows.Forms.Button btnEmail1;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtTelefon1;
        private System.Windows.Forms.Label lblTelefon1;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtTelefon2;
        private System.Windows.Forms.Label lblTelefon2;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtEmail2;
        private System.Windows.Forms.Label lblEmail2;
        private System.Windows.Forms.Button btnEmail2;
        private System.Windows.Forms.Button btnTelefon2;
        private System.Windows.Forms.Button btnTelefon1;
        private System.Windows.Forms.CheckBox chkCash;
        private System.Windows.Forms.ToolTip toolTip;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridListe;
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadButton btnSuchen;
        private Telerik.WinControls.UI.RadButton btnAbbrechen;
    }
}
