namespace lanneno.UI.Forms
{
    partial class ExceptionDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ÜberschriftLabel = new System.Windows.Forms.Label();
            this.UnterüberschriftLabel = new System.Windows.Forms.Label();
            this.DetailsLabel = new System.Windows.Forms.Label();
            this.SchließenButton = new Telerik.WinControls.UI.RadButton();
            this.DetailsKopierenButton = new Telerik.WinControls.UI.RadButton();
            this.IconPictureBox = new System.Windows.Forms.PictureBox();
            this.ScreenshotLabel = new System.Windows.Forms.Label();
            this.ScreenshotPictureBox = new System.Windows.Forms.PictureBox();
            this.ScreenshotSpeichernButton = new Telerik.WinControls.UI.RadButton();
            this.ScreenshotKopierenButton = new Telerik.WinControls.UI.RadButton();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ExceptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AlertLightTimer = new System.Windows.Forms.Timer(this.components);
            this.SoftwareversionTitelLabel = new System.Windows.Forms.Label();
            this.SoftwareversionLabel = new System.Windows.Forms.Label();
            this.NLogPfadTitelLabel = new System.Windows.Forms.Label();
            this.NlogPfadRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PfadKopierenRadButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.SchließenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsKopierenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotSpeichernButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotKopierenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NlogPfadRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PfadKopierenRadButton)).BeginInit();
            this.SuspendLayout();
            // 
            // ÜberschriftLabel
            // 
            this.ÜberschriftLabel.AutoSize = true;
            this.ÜberschriftLabel.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.ÜberschriftLabel.Location = new System.Drawing.Point(71, 13);
            this.ÜberschriftLabel.Name = "ÜberschriftLabel";
            this.ÜberschriftLabel.Size = new System.Drawing.Size(312, 25);
            this.ÜberschriftLabel.TabIndex = 0;
            this.ÜberschriftLabel.Text = "Das hätte nicht passieren dürfen...";
            // 
            // UnterüberschriftLabel
            // 
            this.UnterüberschriftLabel.AutoSize = true;
            this.UnterüberschriftLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.UnterüberschriftLabel.Location = new System.Drawing.Point(74, 40);
            this.UnterüberschriftLabel.Name = "UnterüberschriftLabel";
            this.UnterüberschriftLabel.Size = new System.Drawing.Size(409, 17);
            this.UnterüberschriftLabel.TabIndex = 1;
            this.UnterüberschriftLabel.Text = "Bei der Programmausführung ist ein unerwarteter Fehler aufgetreten.";
            // 
            // DetailsLabel
            // 
            this.DetailsLabel.AutoSize = true;
            this.DetailsLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.DetailsLabel.Location = new System.Drawing.Point(9, 86);
            this.DetailsLabel.Name = "DetailsLabel";
            this.DetailsLabel.Size = new System.Drawing.Size(145, 17);
            this.DetailsLabel.TabIndex = 2;
            this.DetailsLabel.Text = "Details für Entwickler:";
            // 
            // SchließenButton
            // 
            this.SchließenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SchließenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SchließenButton.Location = new System.Drawing.Point(895, 437);
            this.SchließenButton.Name = "SchließenButton";
            this.SchließenButton.Size = new System.Drawing.Size(100, 32);
            this.SchließenButton.TabIndex = 8;
            this.SchließenButton.Text = "Schließen";
            // 
            // DetailsKopierenButton
            // 
            this.DetailsKopierenButton.Image = global::lanneno.Properties.Resources.copy_16x16;
            this.DetailsKopierenButton.Location = new System.Drawing.Point(482, 77);
            this.DetailsKopierenButton.Name = "DetailsKopierenButton";
            this.DetailsKopierenButton.Padding = new System.Windows.Forms.Padding(5, 0, 8, 0);
            this.DetailsKopierenButton.Size = new System.Drawing.Size(85, 26);
            this.DetailsKopierenButton.TabIndex = 3;
            this.DetailsKopierenButton.Text = "Kopieren";
            this.DetailsKopierenButton.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip.SetToolTip(this.DetailsKopierenButton, "Details in die Zwischenablage kopieren");
            this.DetailsKopierenButton.Click += new System.EventHandler(this.DetailsKopierenButton_Click);
            // 
            // IconPictureBox
            // 
            this.IconPictureBox.Image = global::lanneno.Properties.Resources.alertLight_red;
            this.IconPictureBox.Location = new System.Drawing.Point(12, 12);
            this.IconPictureBox.Name = "IconPictureBox";
            this.IconPictureBox.Size = new System.Drawing.Size(48, 48);
            this.IconPictureBox.TabIndex = 6;
            this.IconPictureBox.TabStop = false;
            this.IconPictureBox.Click += new System.EventHandler(this.IconPictureBox_Click);
            // 
            // ScreenshotLabel
            // 
            this.ScreenshotLabel.AutoSize = true;
            this.ScreenshotLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.ScreenshotLabel.Location = new System.Drawing.Point(582, 142);
            this.ScreenshotLabel.Name = "ScreenshotLabel";
            this.ScreenshotLabel.Size = new System.Drawing.Size(79, 17);
            this.ScreenshotLabel.TabIndex = 5;
            this.ScreenshotLabel.Text = "Screenshot:";
            // 
            // ScreenshotPictureBox
            // 
            this.ScreenshotPictureBox.BackColor = System.Drawing.Color.White;
            this.ScreenshotPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScreenshotPictureBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ScreenshotPictureBox.Location = new System.Drawing.Point(585, 165);
            this.ScreenshotPictureBox.Name = "ScreenshotPictureBox";
            this.ScreenshotPictureBox.Size = new System.Drawing.Size(410, 230);
            this.ScreenshotPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ScreenshotPictureBox.TabIndex = 8;
            this.ScreenshotPictureBox.TabStop = false;
            // 
            // ScreenshotSpeichernButton
            // 
            this.ScreenshotSpeichernButton.Image = global::lanneno.Properties.Resources.save_16x16;
            this.ScreenshotSpeichernButton.Location = new System.Drawing.Point(901, 133);
            this.ScreenshotSpeichernButton.Name = "ScreenshotSpeichernButton";
            this.ScreenshotSpeichernButton.Padding = new System.Windows.Forms.Padding(5, 0, 8, 0);
            this.ScreenshotSpeichernButton.Size = new System.Drawing.Size(94, 26);
            this.ScreenshotSpeichernButton.TabIndex = 7;
            this.ScreenshotSpeichernButton.Text = "Speichern...";
            this.ScreenshotSpeichernButton.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip.SetToolTip(this.ScreenshotSpeichernButton, "Screenshot speichern");
            this.ScreenshotSpeichernButton.Click += new System.EventHandler(this.ScreenshotSpeichernButton_Click);
            // 
            // ScreenshotKopierenButton
            // 
            this.ScreenshotKopierenButton.Image = global::lanneno.Properties.Resources.copy_16x16;
            this.ScreenshotKopierenButton.Location = new System.Drawing.Point(810, 133);
            this.ScreenshotKopierenButton.Name = "ScreenshotKopierenButton";
            this.ScreenshotKopierenButton.Padding = new System.Windows.Forms.Padding(5, 0, 8, 0);
            this.ScreenshotKopierenButton.Size = new System.Drawing.Size(85, 26);
            this.ScreenshotKopierenButton.TabIndex = 6;
            this.ScreenshotKopierenButton.Tag = "";
            this.ScreenshotKopierenButton.Text = "Kopieren";
            this.ScreenshotKopierenButton.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip.SetToolTip(this.ScreenshotKopierenButton, "Screenshot in die Zwischenablage kopieren");
            this.ScreenshotKopierenButton.Click += new System.EventHandler(this.ScreenshotKopierenButton_Click);
            // 
            // ToolTip
            // 
            this.ToolTip.AutoPopDelay = 30000;
            this.ToolTip.BackColor = System.Drawing.Color.White;
            this.ToolTip.InitialDelay = 200;
            this.ToolTip.ReshowDelay = 100;
            // 
            // ExceptionTextBox
            // 
            this.ExceptionTextBox.AutoSize = false;
            this.ExceptionTextBox.ForeColor = System.Drawing.Color.DimGray;
            this.ExceptionTextBox.Location = new System.Drawing.Point(12, 109);
            this.ExceptionTextBox.Multiline = true;
            this.ExceptionTextBox.Name = "ExceptionTextBox";
            this.ExceptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExceptionTextBox.Size = new System.Drawing.Size(555, 287);
            this.ExceptionTextBox.TabIndex = 4;
            // 
            // AlertLightTimer
            // 
            this.AlertLightTimer.Interval = 200;
            this.AlertLightTimer.Tick += new System.EventHandler(this.AlertLightTimer_Tick);
            // 
            // SoftwareversionTitelLabel
            // 
            this.SoftwareversionTitelLabel.AutoSize = true;
            this.SoftwareversionTitelLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.SoftwareversionTitelLabel.Location = new System.Drawing.Point(582, 81);
            this.SoftwareversionTitelLabel.Name = "SoftwareversionTitelLabel";
            this.SoftwareversionTitelLabel.Size = new System.Drawing.Size(111, 17);
            this.SoftwareversionTitelLabel.TabIndex = 9;
            this.SoftwareversionTitelLabel.Text = "Softwareversion:";
            // 
            // SoftwareversionLabel
            // 
            this.SoftwareversionLabel.AutoSize = true;
            this.SoftwareversionLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.SoftwareversionLabel.Location = new System.Drawing.Point(582, 103);
            this.SoftwareversionLabel.Name = "SoftwareversionLabel";
            this.SoftwareversionLabel.Size = new System.Drawing.Size(45, 17);
            this.SoftwareversionLabel.TabIndex = 10;
            this.SoftwareversionLabel.Text = "1.0.0.0";
            // 
            // NLogPfadTitelLabel
            // 
            this.NLogPfadTitelLabel.AutoSize = true;
            this.NLogPfadTitelLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.NLogPfadTitelLabel.Location = new System.Drawing.Point(9, 424);
            this.NLogPfadTitelLabel.Name = "NLogPfadTitelLabel";
            this.NLogPfadTitelLabel.Size = new System.Drawing.Size(122, 17);
            this.NLogPfadTitelLabel.TabIndex = 11;
            this.NLogPfadTitelLabel.Text = "Pfad der Logdatei:";
            // 
            // NlogPfadRadTextBox
            // 
            this.NlogPfadRadTextBox.Location = new System.Drawing.Point(12, 449);
            this.NlogPfadRadTextBox.Name = "NlogPfadRadTextBox";
            this.NlogPfadRadTextBox.Size = new System.Drawing.Size(555, 20);
            this.NlogPfadRadTextBox.TabIndex = 13;
            // 
            // PfadKopierenRadButton
            // 
            this.PfadKopierenRadButton.Image = global::lanneno.Properties.Resources.copy_16x16;
            this.PfadKopierenRadButton.Location = new System.Drawing.Point(482, 417);
            this.PfadKopierenRadButton.Name = "PfadKopierenRadButton";
            this.PfadKopierenRadButton.Padding = new System.Windows.Forms.Padding(5, 0, 8, 0);
            this.PfadKopierenRadButton.Size = new System.Drawing.Size(85, 26);
            this.PfadKopierenRadButton.TabIndex = 14;
            this.PfadKopierenRadButton.Tag = "";
            this.PfadKopierenRadButton.Text = "Kopieren";
            this.PfadKopierenRadButton.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip.SetToolTip(this.PfadKopierenRadButton, "Pfad in die Zwischenablage kopieren");
            this.PfadKopierenRadButton.Click += new System.EventHandler(this.PfadKopierenRadButton_Click);
            // 
            // ExceptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.SchließenButton;
            this.ClientSize = new System.Drawing.Size(1008, 481);
            this.Controls.Add(this.PfadKopierenRadButton);
            this.Controls.Add(this.NlogPfadRadTextBox);
            this.Controls.Add(this.NLogPfadTitelLabel);
            this.Controls.Add(this.SoftwareversionLabel);
            this.Controls.Add(this.SoftwareversionTitelLabel);
            this.Controls.Add(this.ExceptionTextBox);
            this.Controls.Add(this.ScreenshotKopierenButton);
            this.Controls.Add(this.ScreenshotSpeichernButton);
            this.Controls.Add(this.ScreenshotPictureBox);
            this.Controls.Add(this.ScreenshotLabel);
            this.Controls.Add(this.IconPictureBox);
            this.Controls.Add(this.DetailsKopierenButton);
            this.Controls.Add(this.SchließenButton);
            this.Controls.Add(this.DetailsLabel);
            this.Controls.Add(this.UnterüberschriftLabel);
            this.Controls.Add(this.ÜberschriftLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExceptionDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fehlerbericht";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Closed);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.SchließenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsKopierenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotSpeichernButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotKopierenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NlogPfadRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PfadKopierenRadButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label ÜberschriftLabel;
        private System.Windows.Forms.Label UnterüberschriftLabel;
        private System.Windows.Forms.Label DetailsLabel;
        private Telerik.WinControls.UI.RadButton SchließenButton;
        private Telerik.WinControls.UI.RadButton DetailsKopierenButton;
        private System.Windows.Forms.PictureBox IconPictureBox;
        private System.Windows.Forms.Label ScreenshotLabel;
        private System.Windows.Forms.PictureBox ScreenshotPictureBox;
        private Telerik.WinControls.UI.RadButton ScreenshotSpeichernButton;
        private Telerik.WinControls.UI.RadButton ScreenshotKopierenButton;
        private System.Windows.Forms.ToolTip ToolTip;
        private Telerik.WinControls.UI.RadTextBox ExceptionTextBox;
        private System.Windows.Forms.Timer AlertLightTimer;
        private System.Windows.Forms.Label SoftwareversionTitelLabel;
        private System.Windows.Forms.Label SoftwareversionLabel;
        private System.Windows.Forms.Label NLogPfadTitelLabel;
        private Telerik.WinControls.UI.RadTextBox NlogPfadRadTextBox;
        private Telerik.WinControls.UI.RadButton PfadKopierenRadButton;
    }
}
