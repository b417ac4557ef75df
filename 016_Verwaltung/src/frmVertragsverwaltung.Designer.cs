namespace Verwaltung
{
    partial class frmVertragsverwaltung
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.gbVersionen = new Telerik.WinControls.UI.RadGroupBox();
            this.ddlMSBMDL = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.ddlVersionELV = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.ddlVersiondesSLV = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblMSBMDL = new Telerik.WinControls.UI.RadLabel();
            this.lblVersionELV = new Telerik.WinControls.UI.RadLabel();
            this.lblVersiondesSLV = new Telerik.WinControls.UI.RadLabel();
            this.gbVertrag = new Telerik.WinControls.UI.RadGroupBox();
            this.ddlSonderkuendigungsrecht = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblSonderkuendigungsrecht = new Telerik.WinControls.UI.RadLabel();
            this.ddlVertragsverlaengerung = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblVertragsverlaengerung = new Telerik.WinControls.UI.RadLabel();
            this.lblKuendigungsfrist = new Telerik.WinControls.UI.RadLabel();
            this.dtpKuendigungsmoeglichkeit = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.ddlKuendigungsfrist = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblKuendigungsmoeglichkeit = new Telerik.WinControls.UI.RadLabel();
            this.lblVertragsdauer = new Telerik.WinControls.UI.RadLabel();
            this.ddlLaufzeit = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.dtpVertragsdauer = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.ddlSondervereinbarung = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblLaufzeit = new Telerik.WinControls.UI.RadLabel();
            this.lblSondervereinbarung = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbVersionen)).BeginInit();
            this.gbVersionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMSBMDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlVersionELV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlVersiondesSLV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMSBMDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersionELV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersiondesSLV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbVertrag)).BeginInit();
            this.gbVertrag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSonderkuendigungsrecht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSonderkuendigungsrecht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlVertragsverlaengerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertragsverlaengerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKuendigungsfrist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKuendigungsmoeglichkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlKuendigungsfrist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKuendigungsmoeglichkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertragsdauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlLaufzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVertragsdauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSondervereinbarung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLaufzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSondervereinbarung)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(584, 493);
            this.btnCancel.Name = HiddenStrings.HiddenText.Get(~-326355389 ^ 326197392);
            this.btnCancel.Size = new System.Drawing.Size(110, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = HiddenStrings.HiddenText.Get(-110112592 ^ -382116640 ^ 274167948);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(468, 493);
            this.btnSave.Name = HiddenStrings.HiddenText.Get(-1316657662 ^ -1316755838);
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = HiddenStrings.HiddenText.Get(2136728135 >> 6 ^ 33339697);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbVersionen
            // 
            this.gbVersionen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbVersionen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVersionen.Controls.Add(this.ddlMSBMDL);
            this.gbVersionen.Controls.Add(this.ddlVersionELV);
            this.gbVersionen.Controls.Add(this.ddlVersiondesSLV);
            this.gbVersionen.Controls.Add(this.lblMSBMDL);
            this.gbVersionen.Controls.Add(this.lblVersionELV);
            this.gbVersionen.Controls.Add(this.lblVersiondesSLV);
            this.gbVersionen.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.gbVersionen.HeaderText = HiddenStrings.HiddenText.Get(unchecked(-192580650 + 982695699) ^ 789581019);
            this.gbVersionen.Location = new System.Drawing.Point(12, 12);
            this.gbVersionen.Name = HiddenStrings.HiddenText.Get(unchecked(-(-71005075)) ^ 70471131);
            this.gbVersionen.Size = new System.Drawing.Size(682, 150);
            this.gbVersionen.TabIndex = 0;
            this.gbVersionen.Text = HiddenStrings.HiddenText.Get(-1924676807 ^ -1924137717);
            // 
            // ddlMSBMDL
            // 
            this.ddlMSBMDL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlMSBMDL.DefaultItemsCountInDropDown = 12;
            this.ddlMSBMDL.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlMSBMDL.Location = new System.Drawing.Point(206, 87);
            this.ddlMSBMDL.Name = HiddenStrings.HiddenText.Get(-2066497947 ^ -2065989615);
            this.ddlMSBMDL.Required = false;
            this.ddlMSBMDL.Size = new System.Drawing.Size(455, 20);
            this.ddlMSBMDL.TabIndex = 5;
            this.ddlMSBMDL.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ddlVersionELV
            // 
            this.ddlVersionELV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlVersionELV.DefaultItemsCountInDropDown = 12;
            this.ddlVersionELV.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlVersionELV.Location = new System.Drawing.Point(206, 57);
            this.ddlVersionELV.Name = HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610557934);
            this.ddlVersionELV.Required = false;
            this.ddlVersionELV.Size = new System.Drawing.Size(455, 20);
            this.ddlVersionELV.TabIndex = 3;
            this.ddlVersionELV.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ddlVersiondesSLV
            // 
            this.ddlVersiondesSLV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlVersiondesSLV.DefaultItemsCountInDropDown = 12;
            this.ddlVersiondesSLV.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlVersiondesSLV.Location = new System.Drawing.Point(206, 27);
            this.ddlVersiondesSLV.Name = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22992780);
            this.ddlVersiondesSLV.Required = false;
            this.ddlVersiondesSLV.Size = new System.Drawing.Size(455, 20);
            this.ddlVersiondesSLV.TabIndex = 1;
            this.ddlVersiondesSLV.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblMSBMDL
            // 
            this.lblMSBMDL.Location = new System.Drawing.Point(10, 89);
            this.lblMSBMDL.Name = HiddenStrings.HiddenText.Get(-2097144854 ^ -2096618302);
            this.lblMSBMDL.Size = new System.Drawing.Size(175, 18);
            this.lblMSBMDL.TabIndex = 4;
            this.lblMSBMDL.Text = HiddenStrings.HiddenText.Get(1735509972 ^ 1736046724);
            // 
            // lblVersionELV
            // 
            this.lblVersionELV.Location = new System.Drawing.Point(10, 59);
            this.lblVersionELV.Name = HiddenStrings.HiddenText.Get(-1714805011 ^ -1715332737);
            this.lblVersionELV.Size = new System.Drawing.Size(85, 18);
            this.lblVersionELV.TabIndex = 2;
            this.lblVersionELV.Text = HiddenStrings.HiddenText.Get(unchecked(-(-600921284)) ^ 601451390);
            // 
            // lblVersiondesSLV
            // 
            this.lblVersiondesSLV.Location = new System.Drawing.Point(10, 29);
            this.lblVersiondesSLV.Name = HiddenStrings.HiddenText.Get(-2066497947 ^ -2065989191);
            this.lblVersiondesSLV.Size = new System.Drawing.Size(86, 18);
            this.lblVersiondesSLV.TabIndex = 0;
            this.lblVersiondesSLV.Text = HiddenStrings.HiddenText.Get(1381290614 ^ 1381798514);
            // 
            // gbVertrag
            // 
            this.gbVertrag.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbVertrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVertrag.Controls.Add(this.ddlSonderkuendigungsrecht);
            this.gbVertrag.Controls.Add(this.lblSonderkuendigungsrecht);
            this.gbVertrag.Controls.Add(this.ddlVertragsverlaengerung);
            this.gbVertrag.Controls.Add(this.lblVertragsverlaengerung);
            this.gbVertrag.Controls.Add(this.lblKuendigungsfrist);
            this.gbVertrag.Controls.Add(this.dtpKuendigungsmoeglichkeit);
            this.gbVertrag.Controls.Add(this.ddlKuendigungsfrist);
            this.gbVertrag.Controls.Add(this.lblKuendigungsmoeglichkeit);
            this.gbVertrag.Controls.Add(this.lblVertragsdauer);
            this.gbVertrag.Controls.Add(this.ddlLaufzeit);
            this.gbVertrag.Controls.Add(this.dtpVertragsdauer);
            this.gbVertrag.Controls.Add(this.ddlSondervereinbarung);
            this.gbVertrag.Controls.Add(this.lblLaufzeit);
            this.gbVertrag.Controls.Add(this.lblSondervereinbarung);
            this.gbVertrag.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.gbVertrag.HeaderText = HiddenStrings.HiddenText.Get(unchecked(-250732141 + -1232208207) ^ -1483141534);
            this.gbVertrag.Location = new System.Drawing.Point(12, 178);
            this.gbVertrag.Name = HiddenStrings.HiddenText.Get(-1684691351 ^ -1684150705);
            this.gbVertrag.Size = new System.Drawing.Size(682, 257);
            this.gbVertrag.TabIndex = 1;
            this.gbVertrag.Text = HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994712167);
            // 
            // ddlSonderkuendigungsrecht
            // 
            this.ddlSonderkuendigungsrecht.DefaultItemsCountInDropDown = 12;
            this.ddlSonderkuendigungsrecht.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlSonderkuendigungsrecht.Location = new System.Drawing.Point(206, 207);
            this.ddlSonderkuendigungsrecht.Name = HiddenStrings.HiddenText.Get(-1316657662 ^ -1316149672);
            this.ddlSonderkuendigungsrecht.Required = false;
            this.ddlSonderkuendigungsrecht.Size = new System.Drawing.Size(184, 20);
            this.ddlSonderkuendigungsrecht.TabIndex = 13;
            this.ddlSonderkuendigungsrecht.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblSonderkuendigungsrecht
            // 
            this.lblSonderkuendigungsrecht.Location = new System.Drawing.Point(10, 212);
            this.lblSonderkuendigungsrecht.Name = HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180935509);
            this.lblSonderkuendigungsrecht.Size = new System.Drawing.Size(172, 18);
            this.lblSonderkuendigungsrecht.TabIndex = 12;
            this.lblSonderkuendigungsrecht.Text = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1156202025);
            // 
            // ddlVertragsverlaengerung
            // 
            this.ddlVertragsverlaengerung.DefaultItemsCountInDropDown = 12;
            this.ddlVertragsverlaengerung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlVertragsverlaengerung.Location = new System.Drawing.Point(206, 177);
            this.ddlVertragsverlaengerung.Name = HiddenStrings.HiddenText.Get(-911223397 ^ -911764299);
            this.ddlVertragsverlaengerung.Required = false;
            this.ddlVertragsverlaengerung.Size = new System.Drawing.Size(96, 20);
            this.ddlVertragsverlaengerung.TabIndex = 11;
            this.ddlVertragsverlaengerung.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblVertragsverlaengerung
            // 
            this.lblVertragsverlaengerung.Location = new System.Drawing.Point(10, 182);
            this.lblVertragsverlaengerung.Name = HiddenStrings.HiddenText.Get(-1865452101 ^ -1865993157);
            this.lblVertragsverlaengerung.Size = new System.Drawing.Size(114, 18);
            this.lblVertragsverlaengerung.TabIndex = 10;
            this.lblVertragsverlaengerung.Text = HiddenStrings.HiddenText.Get(1792243225 ^ 1792751527);
            // 
            // lblKuendigungsfrist
            // 
            this.lblKuendigungsfrist.Location = new System.Drawing.Point(10, 120);
            this.lblKuendigungsfrist.Name = HiddenStrings.HiddenText.Get(~905709725 ^ -905202040);
            this.lblKuendigungsfrist.Size = new System.Drawing.Size(131, 18);
            this.lblKuendigungsfrist.TabIndex = 6;
            this.lblKuendigungsfrist.Text = HiddenStrings.HiddenText.Get(844746022 << 4 ^ 630493310);
            // 
            // dtpKuendigungsmoeglichkeit
            // 
            this.dtpKuendigungsmoeglichkeit.CalendarSize = new System.Drawing.Size(290, 320);
            this.dtpKuendigungsmoeglichkeit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpKuendigungsmoeglichkeit.Location = new System.Drawing.Point(206, 147);
            this.dtpKuendigungsmoeglichkeit.Name = HiddenStrings.HiddenText.Get(~-605820740 ^ 605312273);
            this.dtpKuendigungsmoeglichkeit.NullText = HiddenStrings.HiddenText.Get(-1423649541 ^ -1423141283);
            this.dtpKuendigungsmoeglichkeit.Size = new System.Drawing.Size(184, 20);
            this.dtpKuendigungsmoeglichkeit.TabIndex = 9;
            this.dtpKuendigungsmoeglichkeit.TabStop = false;
            this.dtpKuendigungsmoeglichkeit.Value = new System.DateTime(0L);
            this.dtpKuendigungsmoeglichkeit.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ddlKuendigungsfrist
            // 
            this.ddlKuendigungsfrist.DefaultItemsCountInDropDown = 12;
            this.ddlKuendigungsfrist.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlKuendigungsfrist.Location = new System.Drawing.Point(206, 117);
            this.ddlKuendigungsfrist.Name = HiddenStrings.HiddenText.Get(~1975732551 ^ -1976241062);
            this.ddlKuendigungsfrist.Required = false;
            this.ddlKuendigungsfrist.Size = new System.Drawing.Size(96, 20);
            this.ddlKuendigungsfrist.TabIndex = 7;
            this.ddlKuendigungsfrist.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblKuendigungsmoeglichkeit
            // 
            this.lblKuendigungsmoeglichkeit.Location = new System.Drawing.Point(10, 151);
            this.lblKuendigungsmoeglichkeit.Name = HiddenStrings.HiddenText.Get(-1714805011 ^ -1715313209);
            this.lblKuendigungsmoeglichkeit.Size = new System.Drawing.Size(157, 18);
            this.lblKuendigungsmoeglichkeit.TabIndex = 8;
            this.lblKuendigungsmoeglichkeit.Text = HiddenStrings.HiddenText.Get(-110112592 ^ -382116640 ^ 274648892);
            // 
            // lblVertragsdauer
            // 
            this.lblVertragsdauer.Location = new System.Drawing.Point(10, 89);
            this.lblVertragsdauer.Name = HiddenStrings.HiddenText.Get(-537963154 ^ -538503482);
            this.lblVertragsdauer.Size = new System.Drawing.Size(101, 18);
            this.lblVertragsdauer.TabIndex = 4;
            this.lblVertragsdauer.Text = HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2043659642);
            // 
            // ddlLaufzeit
            // 
            this.ddlLaufzeit.DefaultItemsCountInDropDown = 12;
            this.ddlLaufzeit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlLaufzeit.Location = new System.Drawing.Point(206, 57);
            this.ddlLaufzeit.Name = HiddenStrings.HiddenText.Get(-1228253398 ^ -1228795100);
            this.ddlLaufzeit.Required = false;
            this.ddlLaufzeit.Size = new System.Drawing.Size(96, 20);
            this.ddlLaufzeit.TabIndex = 3;
            this.ddlLaufzeit.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dtpVertragsdauer
            // 
            this.dtpVertragsdauer.CalendarSize = new System.Drawing.Size(290, 320);
            this.dtpVertragsdauer.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVertragsdauer.Location = new System.Drawing.Point(206, 87);
            this.dtpVertragsdauer.Name = HiddenStrings.HiddenText.Get(336098835 ^ 335557189);
            this.dtpVertragsdauer.NullText = HiddenStrings.HiddenText.Get(2088647615 ^ 2088140573);
            this.dtpVertragsdauer.Size = new System.Drawing.Size(184, 20);
            this.dtpVertragsdauer.TabIndex = 5;
            this.dtpVertragsdauer.TabStop = false;
            this.dtpVertragsdauer.Value = new System.DateTime(0L);
            this.dtpVertragsdauer.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ddlSondervereinbarung
            // 
            this.ddlSondervereinbarung.DefaultItemsCountInDropDown = 12;
            this.ddlSondervereinbarung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlSondervereinbarung.Location = new System.Drawing.Point(206, 27);
            this.ddlSondervereinbarung.Name = HiddenStrings.HiddenText.Get(-822087818 ^ -822629458);
            this.ddlSondervereinbarung.Required = false;
            this.ddlSondervereinbarung.Size = new System.Drawing.Size(184, 20);
            this.ddlSondervereinbarung.TabIndex = 1;
            this.ddlSondervereinbarung.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblLaufzeit
            // 
            this.lblLaufzeit.Location = new System.Drawing.Point(10, 59);
            this.lblLaufzeit.Name = HiddenStrings.HiddenText.Get(unchecked(-(2090267018)) ^ -2090775726);
            this.lblLaufzeit.Size = new System.Drawing.Size(130, 18);
            this.lblLaufzeit.TabIndex = 2;
            this.lblLaufzeit.Text = HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1584912081);
            // 
            // lblSondervereinbarung
            // 
            this.lblSondervereinbarung.Location = new System.Drawing.Point(10, 30);
            this.lblSondervereinbarung.Name = HiddenStrings.HiddenText.Get(-646614715 ^ -646105909);
            this.lblSondervereinbarung.Size = new System.Drawing.Size(108, 18);
            this.lblSondervereinbarung.TabIndex = 0;
            this.lblSondervereinbarung.Text = HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195197147);
            // 
            // frmVertragsverwaltung
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(706, 537);
            this.ControlBox = false;
            this.Controls.Add(this.gbVertrag);
            this.Controls.Add(this.gbVersionen);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MinimumSize = new System.Drawing.Size(698, 555);
            this.Name = HiddenStrings.HiddenText.Get(1522935873 << 3 ^ -700905532);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22795778);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVertragsverwaltung_FormClosing);
            this.Load += new System.EventHandler(this.frmVertragsverwaltung_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVertragsverwaltung_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbVersionen)).EndInit();
            this.gbVersionen.ResumeLayout(false);
            this.gbVersionen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMSBMDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlVersionELV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlVersiondesSLV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMSBMDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersionELV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersiondesSLV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbVertrag)).EndInit();
            this.gbVertrag.ResumeLayout(false);
            this.gbVertrag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSonderkuendigungsrecht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSonderkuendigungsrecht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlVertragsverlaengerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertragsverlaengerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKuendigungsfrist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKuendigungsmoeglichkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlKuendigungsfrist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKuendigungsmoeglichkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertragsdauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlLaufzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVertragsdauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSondervereinbarung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLaufzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSondervereinbarung)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadGroupBox gbVersionen;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlMSBMDL;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlLaufzeit;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlVersionELV;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlSondervereinbarung;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlVersiondesSLV;
        private Telerik.WinControls.UI.RadLabel lblMSBMDL;
        private Telerik.WinControls.UI.RadLabel lblLaufzeit;
        private Telerik.WinControls.UI.RadLabel lblVersionELV;
        private Telerik.WinControls.UI.RadLabel lblSondervereinbarung;
        private Telerik.WinControls.UI.RadLabel lblVersiondesSLV;
        private Telerik.WinControls.UI.RadLabel lblKuendigungsfrist;
        private Telerik.WinControls.UI.RadGroupBox gbVertrag;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlSonderkuendigungsrecht;
        private Telerik.WinControls.UI.RadLabel lblSonderkuendigungsrecht;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlVertragsverlaengerung;
        private Telerik.WinControls.UI.RadLabel lblVertragsverlaengerung;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpKuendigungsmoeglichkeit;
        private Telerik.WinControls.UI.RadLabel lblKuendigungsmoeglichkeit;
        private Telerik.WinControls.UI.RadLabel lblVertragsdauer;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlKuendigungsfrist;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpVertragsdauer;
    }
}
