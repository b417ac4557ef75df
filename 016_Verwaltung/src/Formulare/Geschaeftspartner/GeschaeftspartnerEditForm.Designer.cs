namespace Verwaltung.Formulare.Geschaeftspartner
{
    partial class GeschaeftspartnerEditForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.buOK = new Telerik.WinControls.UI.RadButton();
            this.buCancel = new Telerik.WinControls.UI.RadButton();
            this.radGroupBoxStammdaten = new Telerik.WinControls.UI.RadGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.stammdatenControlLANNENORdl1 = new LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten.StammdatenControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.eMailTextBoxField1 = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.radDateTimePickerGueltigkeit = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.radCheckBoxInaktiv = new Telerik.WinControls.UI.RadCheckBox();
            this.radDateTimePicker1 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.radGroupBoxFirmen = new Telerik.WinControls.UI.RadGroupBox();
            this.egrdZuordnungFirmen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStripFirmen = new System.Windows.Forms.MenuStrip();
            this.hinzufuegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radGroupBoxAbnahmestellen = new Telerik.WinControls.UI.RadGroupBox();
            this.egrdZuordnungVertraege = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStripAbnahmestellen = new System.Windows.Forms.MenuStrip();
            this.hinzufuegenASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loeschenASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radRepeatButtonElement1 = new Telerik.WinControls.UI.RadRepeatButtonElement();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.Entfernen_erfordert_Meldung_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BoniCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresseControl1 = new LANNENO.UI.Winforms.UI.Forms.Controls.Adresse.AdresseControl();
            ((System.ComponentModel.ISupportInitialize)(this.buOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxStammdaten)).BeginInit();
            this.radGroupBoxStammdaten.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMailTextBoxField1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGueltigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxInaktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxFirmen)).BeginInit();
            this.radGroupBoxFirmen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungFirmen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungFirmen.MasterTemplate)).BeginInit();
            this.menuStripFirmen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxAbnahmestellen)).BeginInit();
            this.radGroupBoxAbnahmestellen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungVertraege.MasterTemplate)).BeginInit();
            this.menuStripAbnahmestellen.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buOK
            // 
            this.buOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buOK.Location = new System.Drawing.Point(846, 832);
            this.buOK.Name = "buOK";
            this.buOK.Size = new System.Drawing.Size(90, 32);
            this.buOK.TabIndex = 5;
            this.buOK.Text = "";
            this.buOK.Click += new System.EventHandler(this.buOK_Click);
            // 
            // buCancel
            // 
            this.buCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buCancel.Location = new System.Drawing.Point(942, 832);
            this.buCancel.Name = "buCancel";
            this.buCancel.Size = new System.Drawing.Size(90, 32);
            this.buCancel.TabIndex = 4;
            this.buCancel.Text = "";
            this.buCancel.Click += new System.EventHandler(this.buCancel_Click);
            // 
            // radGroupBoxStammdaten
            // 
            this.radGroupBoxStammdaten.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxStammdaten.Controls.Add(this.flowLayoutPanel1);
            this.radGroupBoxStammdaten.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxStammdaten.HeaderText = "";
            this.radGroupBoxStammdaten.Location = new System.Drawing.Point(12, 27);
            this.radGroupBoxStammdaten.Name = "radGroupBoxStammdaten";
            this.radGroupBoxStammdaten.Size = new System.Drawing.Size(449, 279);
            this.radGroupBoxStammdaten.TabIndex = 0;
            this.radGroupBoxStammdaten.Text = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.stammdatenControlLANNENORdl1);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(444, 264);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // stammdatenControlLANNENORdl1
            // 
            this.stammdatenControlLANNENORdl1.BackColor = System.Drawing.SystemColors.Window;
            this.stammdatenControlLANNENORdl1.Changed = false;
            this.stammdatenControlLANNENORdl1.Location = new System.Drawing.Point(3, 3);
            this.stammdatenControlLANNENORdl1.Name = "stammdatenControlLANNENORdl1";
            this.stammdatenControlLANNENORdl1.Size = new System.Drawing.Size(438, 118);
            this.stammdatenControlLANNENORdl1.Stammdaten = null;
            this.stammdatenControlLANNENORdl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.radLabel4);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.eMailTextBoxField1);
            this.panel1.Controls.Add(this.radDateTimePickerGueltigkeit);
            this.panel1.Controls.Add(this.radCheckBoxInaktiv);
            this.panel1.Controls.Add(this.radDateTimePicker1);
            this.panel1.Location = new System.Drawing.Point(3, 127);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 134);
            this.panel1.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(0, 92);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(39, 18);
            this.radLabel1.TabIndex = 6;
            this.radLabel1.Text = "";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(0, 3);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(58, 18);
            this.radLabel3.TabIndex = 0;
            this.radLabel3.Text = "";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(0, 63);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(38, 18);
            this.radLabel4.TabIndex = 4;
            this.radLabel4.Text = "";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(0, 32);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(54, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "";
            // 
            // eMailTextBoxField1
            // 
            this.eMailTextBoxField1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eMailTextBoxField1.Location = new System.Drawing.Point(130, 60);
            this.eMailTextBoxField1.MaxLength = 0;
            this.eMailTextBoxField1.Name = "eMailTextBoxField1";
            this.eMailTextBoxField1.Size = new System.Drawing.Size(305, 24);
            this.eMailTextBoxField1.TabIndex = 5;
            this.eMailTextBoxField1.TabStop = false;
            this.eMailTextBoxField1.ThemeName = "";
            this.eMailTextBoxField1.TextChanged += new System.EventHandler(this.comboBoxField_ValueChange);
            // 
            // radDateTimePickerGueltigkeit
            // 
            this.radDateTimePickerGueltigkeit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radDateTimePickerGueltigkeit.CalendarSize = new System.Drawing.Size(290, 320);
            this.radDateTimePickerGueltigkeit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimePickerGueltigkeit.Location = new System.Drawing.Point(130, 0);
            this.radDateTimePickerGueltigkeit.Name = "radDateTimePickerGueltigkeit";
            this.radDateTimePickerGueltigkeit.NullText = "";
            this.radDateTimePickerGueltigkeit.Size = new System.Drawing.Size(305, 24);
            this.radDateTimePickerGueltigkeit.TabIndex = 1;
            this.radDateTimePickerGueltigkeit.TabStop = false;
            this.radDateTimePickerGueltigkeit.ThemeName = "";
            this.radDateTimePickerGueltigkeit.Value = new System.DateTime(((long)(0)));
            this.radDateTimePickerGueltigkeit.ValueChanged += new System.EventHandler(this.comboBoxField_ValueChange);
            // 
            // radCheckBoxInaktiv
            // 
            this.radCheckBoxInaktiv.Location = new System.Drawing.Point(130, 92);
            this.radCheckBoxInaktiv.Name = "radCheckBoxInaktiv";
            this.radCheckBoxInaktiv.Size = new System.Drawing.Size(15, 15);
            this.radCheckBoxInaktiv.TabIndex = 7;
            this.radCheckBoxInaktiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radCheckBoxInaktiv.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.telerikMaskedEditBoxField1_ToggleStateChanged);
            // 
            // radDateTimePicker1
            // 
            this.radDateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radDateTimePicker1.CalendarSize = new System.Drawing.Size(290, 320);
            this.radDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimePicker1.Location = new System.Drawing.Point(130, 30);
            this.radDateTimePicker1.Name = "radDateTimePicker1";
            this.radDateTimePicker1.NullText = "";
            this.radDateTimePicker1.Size = new System.Drawing.Size(305, 24);
            this.radDateTimePicker1.TabIndex = 3;
            this.radDateTimePicker1.TabStop = false;
            this.radDateTimePicker1.ThemeName = "";
            this.radDateTimePicker1.Value = new System.DateTime(((long)(0)));
            this.radDateTimePicker1.ValueChanged += new System.EventHandler(this.comboBoxField_ValueChange);
            // 
            // radGroupBoxFirmen
            // 
            this.radGroupBoxFirmen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxFirmen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBoxFirmen.Controls.Add(this.egrdZuordnungFirmen);
            this.radGroupBoxFirmen.Controls.Add(this.menuStripFirmen);
            this.radGroupBoxFirmen.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxFirmen.HeaderText = "";
            this.radGroupBoxFirmen.Location = new System.Drawing.Point(12, 312);
            this.radGroupBoxFirmen.Name = "radGroupBoxFirmen";
            this.radGroupBoxFirmen.Size = new System.Drawing.Size(1018, 252);
            this.radGroupBoxFirmen.TabIndex = 2;
            this.radGroupBoxFirmen.Text = "";
            // 
            // egrdZuordnungFirmen
            // 
            this.egrdZuordnungFirmen.AutoLayout = false;
            this.egrdZuordnungFirmen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.egrdZuordnungFirmen.HierachyLevel = 0;
            this.egrdZuordnungFirmen.IDColumnName = null;
            this.egrdZuordnungFirmen.Location = new System.Drawing.Point(2, 42);
            // 
            // 
            // 
            this.egrdZuordnungFirmen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.egrdZuordnungFirmen.MasterTemplate.AllowAddNewRow = false;
            this.egrdZuordnungFirmen.MasterTemplate.AllowDeleteRow = false;
            this.egrdZuordnungFirmen.MasterTemplate.AllowEditRow = false;
            this.egrdZuordnungFirmen.MasterTemplate.AllowRowResize = false;
            this.egrdZuordnungFirmen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.egrdZuordnungFirmen.MasterTemplate.EnableFiltering = true;
            this.egrdZuordnungFirmen.MasterTemplate.EnableGrouping = false;
            this.egrdZuordnungFirmen.MasterTemplate.MultiSelect = true;
            this.egrdZuordnungFirmen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.egrdZuordnungFirmen.Name = "egrdZuordnungFirmen";
            this.egrdZuordnungFirmen.ReadOnly = true;
            this.egrdZuordnungFirmen.SelectedTemplate = null;
            this.egrdZuordnungFirmen.ShowAssignedColumnsOnly = false;
            this.egrdZuordnungFirmen.Size = new System.Drawing.Size(1014, 208);
            this.egrdZuordnungFirmen.TabIndex = 1;
            this.egrdZuordnungFirmen.TitleText = "";
            // 
            // menuStripFirmen
            // 
            this.menuStripFirmen.BackColor = System.Drawing.Color.White;
            this.menuStripFirmen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hinzufuegenToolStripMenuItem,
            this.loeschenToolStripMenuItem});
            this.menuStripFirmen.Location = new System.Drawing.Point(2, 18);
            this.menuStripFirmen.Name = "menuStripFirmen";
            this.menuStripFirmen.Size = new System.Drawing.Size(1014, 24);
            this.menuStripFirmen.TabIndex = 0;
            this.menuStripFirmen.Text = "";
            // 
            // hinzufuegenToolStripMenuItem
            // 
            this.hinzufuegenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.hinzufuegenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.hinzufuegenToolStripMenuItem.Name = "hinzufuegenToolStripMenuItem";
            this.hinzufuegenToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.hinzufuegenToolStripMenuItem.Text = "";
            this.hinzufuegenToolStripMenuItem.Click += new System.EventHandler(this.buNeueZuordnung_Click);
            // 
            // loeschenToolStripMenuItem
            // 
            this.loeschenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.loeschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.loeschenToolStripMenuItem.Name = "loeschenToolStripMenuItem";
            this.loeschenToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.loeschenToolStripMenuItem.Text = "";
            this.loeschenToolStripMenuItem.Click += new System.EventHandler(this.buEntferneZuordnung_Click);
            // 
            // radGroupBoxAbnahmestellen
            // 
            this.radGroupBoxAbnahmestellen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxAbnahmestellen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBoxAbnahmestellen.Controls.Add(this.egrdZuordnungVertraege);
            this.radGroupBoxAbnahmestellen.Controls.Add(this.menuStripAbnahmestellen);
            this.radGroupBoxAbnahmestellen.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxAbnahmestellen.HeaderText = "";
            this.radGroupBoxAbnahmestellen.Location = new System.Drawing.Point(12, 570);
            this.radGroupBoxAbnahmestellen.Name = "radGroupBoxAbnahmestellen";
            this.radGroupBoxAbnahmestellen.Size = new System.Drawing.Size(1020, 256);
            this.radGroupBoxAbnahmestellen.TabIndex = 3;
            this.radGroupBoxAbnahmestellen.Text = "";
            // 
            // egrdZuordnungVertraege
            // 
            this.egrdZuordnungVertraege.AutoLayout = false;
            this.egrdZuordnungVertraege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.egrdZuordnungVertraege.HierachyLevel = 0;
            this.egrdZuordnungVertraege.IDColumnName = null;
            this.egrdZuordnungVertraege.Location = new System.Drawing.Point(2, 42);
            // 
            // 
            // 
            this.egrdZuordnungVertraege.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.egrdZuordnungVertraege.MasterTemplate.AllowAddNewRow = false;
            this.egrdZuordnungVertraege.MasterTemplate.AllowDeleteRow = false;
            this.egrdZuordnungVertraege.MasterTemplate.AllowEditRow = false;
            this.egrdZuordnungVertraege.MasterTemplate.AllowRowResize = false;
            this.egrdZuordnungVertraege.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.egrdZuordnungVertraege.MasterTemplate.EnableFiltering = true;
            this.egrdZuordnungVertraege.MasterTemplate.EnableGrouping = false;
            this.egrdZuordnungVertraege.MasterTemplate.MultiSelect = true;
            this.egrdZuordnungVertraege.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.egrdZuordnungVertraege.Name = "egrdZuordnungVertraege";
            this.egrdZuordnungVertraege.ReadOnly = true;
            this.egrdZuordnungVertraege.SelectedTemplate = null;
            this.egrdZuordnungVertraege.ShowAssignedColumnsOnly = false;
            this.egrdZuordnungVertraege.Size = new System.Drawing.Size(1016, 212);
            this.egrdZuordnungVertraege.TabIndex = 1;
            this.egrdZuordnungVertraege.TitleText = "";
            // 
            // menuStripAbnahmestellen
            // 
            this.menuStripAbnahmestellen.BackColor = System.Drawing.Color.White;
            this.menuStripAbnahmestellen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hinzufuegenASToolStripMenuItem,
            this.loeschenASToolStripMenuItem});
            this.menuStripAbnahmestellen.Location = new System.Drawing.Point(2, 18);
            this.menuStripAbnahmestellen.Name = "menuStripAbnahmestellen";
            this.menuStripAbnahmestellen.Size = new System.Drawing.Size(1016, 24);
            this.menuStripAbnahmestellen.TabIndex = 0;
            this.menuStripAbnahmestellen.Text = "";
            // 
            // hinzufuegenASToolStripMenuItem
            // 
            this.hinzufuegenASToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.hinzufuegenASToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.hinzufuegenASToolStripMenuItem.Name = "hinzufuegenASToolStripMenuItem";
            this.hinzufuegenASToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.hinzufuegenASToolStripMenuItem.Text = "";
            this.hinzufuegenASToolStripMenuItem.Click += new System.EventHandler(this.buNeueZuordnung2_Click);
            // 
            // loeschenASToolStripMenuItem
            // 
            this.loeschenASToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.loeschenASToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.loeschenASToolStripMenuItem.Name = "loeschenASToolStripMenuItem";
            this.loeschenASToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.loeschenASToolStripMenuItem.Text = "";
            this.loeschenASToolStripMenuItem.Click += new System.EventHandler(this.buEntferneZuordnung2_Click);
            // 
            // radRepeatButtonElement1
            // 
            this.radRepeatButtonElement1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.radRepeatButtonElement1.Name = "radRepeatButtonElement1";
            this.radRepeatButtonElement1.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleName = "";
            this.menuStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 1;
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.Color.White;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Entfernen_erfordert_Meldung_ToolStripMenuItem,
            this.BoniCenterToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(834, 24);
            this.menuStripMain.TabIndex = 6;
            this.menuStripMain.Text = "";
            // 
            // Entfernen_erfordert_Meldung_ToolStripMenuItem
            // 
            this.Entfernen_erfordert_Meldung_ToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_24;
            this.Entfernen_erfordert_Meldung_ToolStripMenuItem.Name = "Entfernen_erfordert_Meldung_ToolStripMenuItem";
            this.Entfernen_erfordert_Meldung_ToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.Entfernen_erfordert_Meldung_ToolStripMenuItem.Text = "";
            this.Entfernen_erfordert_Meldung_ToolStripMenuItem.Click += new System.EventHandler(this.buPurge_Click);
            // 
            // BoniCenterToolStripMenuItem
            // 
            this.BoniCenterToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.coins_duotone_20;
            this.BoniCenterToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.BoniCenterToolStripMenuItem.Name = "BoniCenterToolStripMenuItem";
            this.BoniCenterToolStripMenuItem.Size = new System.Drawing.Size(111, 20);
            this.BoniCenterToolStripMenuItem.Text = "";
            this.BoniCenterToolStripMenuItem.Click += new System.EventHandler(this.buBoniCenter_Click);
            // 
            // adresseControl1
            // 
            this.adresseControl1.Adresse = null;
            this.adresseControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.adresseControl1.BackColor = System.Drawing.SystemColors.Window;
            this.adresseControl1.Changed = false;
            this.adresseControl1.Location = new System.Drawing.Point(464, 27);
            this.adresseControl1.Name = "adresseControl1";
            this.adresseControl1.Size = new System.Drawing.Size(566, 279);
            this.adresseControl1.TabIndex = 1;
            // 
            // GeschaeftspartnerEditForm
            // 
            this.AcceptButton = this.buOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buCancel;
            this.ClientSize = new System.Drawing.Size(1044, 876);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.adresseControl1);
            this.Controls.Add(this.radGroupBoxAbnahmestellen);
            this.Controls.Add(this.radGroupBoxFirmen);
            this.Controls.Add(this.radGroupBoxStammdaten);
            this.Controls.Add(this.buOK);
            this.Controls.Add(this.buCancel);
            this.MinimumSize = new System.Drawing.Size(850, 860);
            this.Name = "GeschaeftspartnerEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeschaeftspartnerEditForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GeschaeftspartnerEditForm_FormClosed);
            this.Load += new System.EventHandler(this.GeschaeftspartnerEditForm_Load);
            this.LocationChanged += new System.EventHandler(this.GeschaeftspartnerEditForm_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.buOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxStammdaten)).EndInit();
            this.radGroupBoxStammdaten.ResumeLayout(false);
            this.radGroupBoxStammdaten.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMailTextBoxField1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGueltigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxInaktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxFirmen)).EndInit();
            this.radGroupBoxFirmen.ResumeLayout(false);
            this.radGroupBoxFirmen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungFirmen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungFirmen)).EndInit();
            this.menuStripFirmen.ResumeLayout(false);
            this.menuStripFirmen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxAbnahmestellen)).EndInit();
            this.radGroupBoxAbnahmestellen.ResumeLayout(false);
            this.radGroupBoxAbnahmestellen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungVertraege.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.egrdZuordnungVertraege)).EndInit();
            this.menuStripAbnahmestellen.ResumeLayout(false);
            this.menuStripAbnahmestellen.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton buOK;
        private Telerik.WinControls.UI.RadButton buCancel;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxStammdaten;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxFirmen;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxAbnahmestellen;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radDateTimePicker1;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radDateTimePickerGueltigkeit;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxInaktiv;
        private System.Windows.Forms.MenuStrip menuStripAbnahmestellen;
        private System.Windows.Forms.ToolStripMenuItem hinzufuegenASToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loeschenASToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStripFirmen;
        private System.Windows.Forms.ToolStripMenuItem hinzufuegenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loeschenToolStripMenuItem;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView egrdZuordnungFirmen;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView egrdZuordnungVertraege;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Adresse.AdresseControl adresseControl1;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox eMailTextBoxField1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadRepeatButtonElement radRepeatButtonElement1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        public lanneno.UI.Forms.Controls.LannenoRadDropDownList KundenTypLannenoRadDropDownList;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten.StammdatenControl stammdatenControlLANNENORdl1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.MenuStrip menuStripMain;
        protected System.Windows.Forms.ToolStripMenuItem BoniCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Entfernen_erfordert_Meldung_ToolStripMenuItem;
    }
}
