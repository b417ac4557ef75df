namespace Verwaltung
{
    partial class frmGutschriftListe
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpGutschriften = new System.Windows.Forms.GroupBox();
            this.rgvListe = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.btnGutschriftDetails = new System.Windows.Forms.Button();
            this.btnListeDrucken = new System.Windows.Forms.Button();
            this.btnListeExportieren = new System.Windows.Forms.Button();
            this.btnLöschen = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnDrucken = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.rgvDetail = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.btnSchließen = new System.Windows.Forms.Button();
            this.lblNotiz = new System.Windows.Forms.Label();
            this.txtNote = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.cmdSpeichern = new System.Windows.Forms.Button();
            this.btnBenutzerVP = new System.Windows.Forms.Button();
            this.btnVPDokumente = new System.Windows.Forms.Button();
            this.grpSuche = new System.Windows.Forms.GroupBox();
            this.btn_suche = new System.Windows.Forms.Button();
            this.txt_nachname = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lbl_nachname = new System.Windows.Forms.Label();
            this.txt_vorname = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lbl_vorname = new System.Windows.Forms.Label();
            this.grpGutschriften.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvListe.MasterTemplate)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDetail.MasterTemplate)).BeginInit();
            this.grpSuche.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGutschriften
            // 
            this.grpGutschriften.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGutschriften.Controls.Add(this.rgvListe);
            this.grpGutschriften.Controls.Add(this.btnGutschriftDetails);
            this.grpGutschriften.Controls.Add(this.btnListeDrucken);
            this.grpGutschriften.Controls.Add(this.btnListeExportieren);
            this.grpGutschriften.Controls.Add(this.btnLöschen);
            this.grpGutschriften.Controls.Add(this.btnNeu);
            this.grpGutschriften.Controls.Add(this.btnStorno);
            this.grpGutschriften.Controls.Add(this.btnDrucken);
            this.grpGutschriften.Controls.Add(this.btnDetail);
            this.grpGutschriften.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpGutschriften.Location = new System.Drawing.Point(12, 72);
            this.grpGutschriften.Name = "grpGutschriften";
            this.grpGutschriften.Size = new System.Drawing.Size(788, 303);
            this.grpGutschriften.TabIndex = 7;
            this.grpGutschriften.TabStop = false;
            this.grpGutschriften.Text = "Gutschriften";
            // 
            // rgvListe
            // 
            this.rgvListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvListe.AutoLayout = false;
            this.rgvListe.HierachyLevel = 0;
            this.rgvListe.IDColumnName = null;
            this.rgvListe.Location = new System.Drawing.Point(6, 19);
            this.rgvListe.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgvListe.MasterTemplate.AllowAddNewRow = false;
            this.rgvListe.MasterTemplate.AllowDeleteRow = false;
            this.rgvListe.MasterTemplate.AllowEditRow = false;
            this.rgvListe.MasterTemplate.AllowRowResize = false;
            this.rgvListe.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.rgvListe.MasterTemplate.EnableFiltering = true;
            this.rgvListe.MasterTemplate.EnableGrouping = false;
            this.rgvListe.MasterTemplate.MultiSelect = true;
            this.rgvListe.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgvListe.Name = "rgvListe";
            this.rgvListe.ReadOnly = true;
            this.rgvListe.SelectedTemplate = null;
            this.rgvListe.ShowAssignedColumnsOnly = false;
            this.rgvListe.Size = new System.Drawing.Size(773, 245);
            this.rgvListe.TabIndex = 208;
            this.rgvListe.TitleText = "Gutschriften";
            this.rgvListe.DoubleClick += new System.EventHandler(this.rgvListe___DoubleClick);
            // 
            // btnGutschriftDetails
            // 
            this.btnGutschriftDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGutschriftDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGutschriftDetails.Location = new System.Drawing.Point(505, 270);
            this.btnGutschriftDetails.Name = "btnGutschriftDetails";
            this.btnGutschriftDetails.Size = new System.Drawing.Size(81, 24);
            this.btnGutschriftDetails.TabIndex = 207;
            this.btnGutschriftDetails.Text = "Details";
            this.btnGutschriftDetails.UseVisualStyleBackColor = true;
            this.btnGutschriftDetails.Visible = false;
            this.btnGutschriftDetails.Click += new System.EventHandler(this.btnGutschriftDetails_Click);
            // 
            // btnListeDrucken
            // 
            this.btnListeDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnListeDrucken.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListeDrucken.Location = new System.Drawing.Point(354, 270);
            this.btnListeDrucken.Name = "btnListeDrucken";
            this.btnListeDrucken.Size = new System.Drawing.Size(145, 24);
            this.btnListeDrucken.TabIndex = 206;
            this.btnListeDrucken.Text = "Liste drucken";
            this.btnListeDrucken.UseVisualStyleBackColor = true;
            this.btnListeDrucken.Visible = false;
            this.btnListeDrucken.Click += new System.EventHandler(this.btnListeDrucken_Click);
            // 
            // btnListeExportieren
            // 
            this.btnListeExportieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnListeExportieren.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListeExportieren.Location = new System.Drawing.Point(587, 270);
            this.btnListeExportieren.Name = "btnListeExportieren";
            this.btnListeExportieren.Size = new System.Drawing.Size(99, 24);
            this.btnListeExportieren.TabIndex = 205;
            this.btnListeExportieren.Text = "Exportieren";
            this.btnListeExportieren.UseVisualStyleBackColor = true;
            this.btnListeExportieren.Visible = false;
            this.btnListeExportieren.Click += new System.EventHandler(this.btnListeExportieren_Click);
            // 
            // btnLöschen
            // 
            this.btnLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLöschen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLöschen.Location = new System.Drawing.Point(267, 270);
            this.btnLöschen.Name = "btnLöschen";
            this.btnLöschen.Size = new System.Drawing.Size(81, 24);
            this.btnLöschen.TabIndex = 204;
            this.btnLöschen.Text = "Löschen";
            this.btnLöschen.UseVisualStyleBackColor = true;
            this.btnLöschen.Visible = false;
            this.btnLöschen.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.Location = new System.Drawing.Point(180, 270);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(81, 24);
            this.btnNeu.TabIndex = 203;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Visible = false;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStorno.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStorno.Location = new System.Drawing.Point(93, 270);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(81, 24);
            this.btnStorno.TabIndex = 2;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Visible = false;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnDrucken
            // 
            this.btnDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDrucken.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrucken.Location = new System.Drawing.Point(698, 270);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(81, 24);
            this.btnDrucken.TabIndex = 1;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.UseVisualStyleBackColor = true;
            this.btnDrucken.Visible = false;
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetail.Location = new System.Drawing.Point(6, 270);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(81, 24);
            this.btnDetail.TabIndex = 0;
            this.btnDetail.Text = "Detail";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetail.Controls.Add(this.rgvDetail);
            this.grpDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDetail.Location = new System.Drawing.Point(12, 381);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(788, 236);
            this.grpDetail.TabIndex = 8;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = "Details";
            // 
            // rgvDetail
            // 
            this.rgvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvDetail.AutoLayout = false;
            this.rgvDetail.HierachyLevel = 0;
            this.rgvDetail.IDColumnName = null;
            this.rgvDetail.Location = new System.Drawing.Point(6, 19);
            this.rgvDetail.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgvDetail.MasterTemplate.AllowAddNewRow = false;
            this.rgvDetail.MasterTemplate.AllowDeleteRow = false;
            this.rgvDetail.MasterTemplate.AllowEditRow = false;
            this.rgvDetail.MasterTemplate.AllowRowResize = false;
            this.rgvDetail.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.rgvDetail.MasterTemplate.EnableFiltering = true;
            this.rgvDetail.MasterTemplate.EnableGrouping = false;
            this.rgvDetail.MasterTemplate.MultiSelect = true;
            this.rgvDetail.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgvDetail.Name = "rgvDetail";
            this.rgvDetail.SelectedTemplate = null;
            this.rgvDetail.ShowAssignedColumnsOnly = false;
            this.rgvDetail.Size = new System.Drawing.Size(773, 211);
            this.rgvDetail.TabIndex = 0;
            this.rgvDetail.TitleText = "Details";
            // 
            // btnSchließen
            // 
            this.btnSchließen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchließen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchließen.Location = new System.Drawing.Point(608, 624);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new System.Drawing.Size(192, 24);
            this.btnSchließen.TabIndex = 153;
            this.btnSchließen.Text = "Schließen";
            this.btnSchließen.UseVisualStyleBackColor = true;
            this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
            // 
            // lblNotiz
            // 
            this.lblNotiz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotiz.AutoSize = true;
            this.lblNotiz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotiz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNotiz.Location = new System.Drawing.Point(806, 71);
            this.lblNotiz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblNotiz.Name = "lblNotiz";
            this.lblNotiz.Size = new System.Drawing.Size(75, 14);
            this.lblNotiz.TabIndex = 198;
            this.lblNotiz.Text = "Notiz:";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.EvaluationType = null;
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtNote.Location = new System.Drawing.Point(809, 91);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Required = false;
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNote.SetToolTip = "";
            this.txtNote.Size = new System.Drawing.Size(355, 526);
            this.txtNote.TabIndex = 197;
            // 
            // cmdSpeichern
            // 
            this.cmdSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSpeichern.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSpeichern.Location = new System.Drawing.Point(1078, 624);
            this.cmdSpeichern.Name = "cmdSpeichern";
            this.cmdSpeichern.Size = new System.Drawing.Size(86, 24);
            this.cmdSpeichern.TabIndex = 199;
            this.cmdSpeichern.Text = "Speichern";
            this.cmdSpeichern.UseVisualStyleBackColor = true;
            this.cmdSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnBenutzerVP
            // 
            this.btnBenutzerVP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBenutzerVP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBenutzerVP.Location = new System.Drawing.Point(12, 624);
            this.btnBenutzerVP.Name = "btnBenutzerVP";
            this.btnBenutzerVP.Size = new System.Drawing.Size(190, 24);
            this.btnBenutzerVP.TabIndex = 200;
            this.btnBenutzerVP.Text = "Benutzer-Dokumente";
            this.btnBenutzerVP.UseVisualStyleBackColor = true;
            this.btnBenutzerVP.Click += new System.EventHandler(this.btnBenutzerVP_Click);
            // 
            // btnVPDokumente
            // 
            this.btnVPDokumente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVPDokumente.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVPDokumente.Location = new System.Drawing.Point(208, 624);
            this.btnVPDokumente.Name = "btnVPDokumente";
            this.btnVPDokumente.Size = new System.Drawing.Size(171, 24);
            this.btnVPDokumente.TabIndex = 201;
            this.btnVPDokumente.Text = "VP-Dokumente";
            this.btnVPDokumente.UseVisualStyleBackColor = true;
            this.btnVPDokumente.Click += new System.EventHandler(this.btnVPDokumente_Click);
            // 
            // grpSuche
            // 
            this.grpSuche.Controls.Add(this.btn_suche);
            this.grpSuche.Controls.Add(this.txt_nachname);
            this.grpSuche.Controls.Add(this.lbl_nachname);
            this.grpSuche.Controls.Add(this.txt_vorname);
            this.grpSuche.Controls.Add(this.lbl_vorname);
            this.grpSuche.Location = new System.Drawing.Point(12, 6);
            this.grpSuche.Name = "grpSuche";
            this.grpSuche.Size = new System.Drawing.Size(705, 60);
            this.grpSuche.TabIndex = 202;
            this.grpSuche.TabStop = false;
            this.grpSuche.Text = "Suche";
            // 
            // btn_suche
            // 
            this.btn_suche.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_suche.Location = new System.Drawing.Point(537, 23);
            this.btn_suche.Name = "btn_suche";
            this.btn_suche.Size = new System.Drawing.Size(149, 23);
            this.btn_suche.TabIndex = 300;
            this.btn_suche.Text = "Suchen";
            this.btn_suche.UseVisualStyleBackColor = true;
            this.btn_suche.Click += new System.EventHandler(this.btn_suche_Click);
            // 
            // txt_nachname
            // 
            this.txt_nachname.EvaluationType = null;
            this.txt_nachname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nachname.Location = new System.Drawing.Point(399, 24);
            this.txt_nachname.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txt_nachname.MaxLength = 30;
            this.txt_nachname.Name = "txt_nachname";
            this.txt_nachname.Required = false;
            this.txt_nachname.SetToolTip = "";
            this.txt_nachname.Size = new System.Drawing.Size(100, 20);
            this.txt_nachname.TabIndex = 300;
            // 
            // lbl_nachname
            // 
            this.lbl_nachname.AutoSize = true;
            this.lbl_nachname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nachname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_nachname.Location = new System.Drawing.Point(329, 27);
            this.lbl_nachname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lbl_nachname.Name = "lbl_nachname";
            this.lbl_nachname.Size = new System.Drawing.Size(55, 14);
            this.lbl_nachname.TabIndex = 301;
            this.lbl_nachname.Text = "Name:";
            // 
            // txt_vorname
            // 
            this.txt_vorname.EvaluationType = null;
            this.txt_vorname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vorname.Location = new System.Drawing.Point(108, 23);
            this.txt_vorname.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txt_vorname.MaxLength = 30;
            this.txt_vorname.Name = "txt_vorname";
            this.txt_vorname.Required = false;
            this.txt_vorname.SetToolTip = "";
            this.txt_vorname.Size = new System.Drawing.Size(212, 20);
            this.txt_vorname.TabIndex = 298;
            // 
            // lbl_vorname
            // 
            this.lbl_vorname.AutoSize = true;
            this.lbl_vorname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_vorname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_vorname.Location = new System.Drawing.Point(14, 26);
            this.lbl_vorname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lbl_vorname.Name = "lbl_vorname";
            this.lbl_vorname.Size = new System.Drawing.Size(90, 14);
            this.lbl_vorname.TabIndex = 299;
            this.lbl_vorname.Text = "Vorname:";
            // 
            // frmGutschriftListe
            // 
            this.AcceptButton = this.btn_suche;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1178, 660);
            this.ControlBox = false;
            this.Controls.Add(this.grpSuche);
            this.Controls.Add(this.btnVPDokumente);
            this.Controls.Add(this.btnBenutzerVP);
            this.Controls.Add(this.cmdSpeichern);
            this.Controls.Add(this.lblNotiz);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnSchließen);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpGutschriften);
            this.MinimumSize = new System.Drawing.Size(1194, 699);
            this.Name = "frmGutschriftListe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gutschriften";
            this.Load += new System.EventHandler(this.frmAgenturEdit_Load);
            this.grpGutschriften.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvListe.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvListe)).EndInit();
            this.grpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvDetail.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDetail)).EndInit();
            this.grpSuche.ResumeLayout(false);
            this.grpSuche.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpGutschriften;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.GroupBox grpDetail;
        private System.Windows.Forms.Button btnSchließen;
        private System.Windows.Forms.Button btnDrucken;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Label lblNotiz;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtNote;
        private System.Windows.Forms.Button cmdSpeichern;
        private System.Windows.Forms.Button btnBenutzerVP;
        private System.Windows.Forms.Button btnVPDokumente;
        private System.Windows.Forms.GroupBox grpSuche;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txt_vorname;
        private System.Windows.Forms.Label lbl_vorname;
        private System.Windows.Forms.Button btn_suche;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txt_nachname;
        private System.Windows.Forms.Label lbl_nachname;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnLöschen;
        private System.Windows.Forms.Button btnListeExportieren;
        private System.Windows.Forms.Button btnListeDrucken;
        private System.Windows.Forms.Button btnGutschriftDetails;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView rgvListe;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView rgvDetail;
    }
}
