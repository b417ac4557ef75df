/*
 * Shows, read-only, the first supplier cancellation found for the ID assigned to ASID. Each
 * assignment runs ReadData, which asks KündigungsManager.GetErsteKündigung for a Kündigungsstatus
 * and copies its receipt date, cancellation date, reason, and new supplier name and code into the
 * fields. A null ID, a null result or a thrown exception leaves all fields cleared, and an
 * exception also lays a large error label over the panel. While the control is in design mode, no
 * lookup is made.
 */
#nullable enable

namespace lanneno.UI.Forms.Controls.AS
{
	using System;
	using System.Windows.Forms;

	using Abnahmestellen.Kündigungen;

	using Data.Entities.FirstSale.Kündigungen;

	using lanneno.Extensions;

	public class KündigungControl : UserControl
	{
		/// <summary>
		/// Captured once, after InitializeComponent, so ReadData can skip the data call while the
		/// control is hosted in the designer.
		/// </summary>
		private readonly bool _isDesignMode;
		private long? _asID;
        private System.ComponentModel.IContainer? components = null;
        private Telerik.WinControls.UI.RadTextBox CodenummerTextBox;
        private Telerik.WinControls.UI.RadTextBox NeuerLieferantTextBox;
        private Telerik.WinControls.UI.RadTextBox KündigungsgrundTextBox;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker KündigungsdatumDatePicker;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker KündigungseingangDatePicker;
        private Telerik.WinControls.UI.RadLabel CodenummerLabel;
        private Telerik.WinControls.UI.RadLabel NeuerLieferantLabel;
        private Telerik.WinControls.UI.RadLabel KündigungsgrundLabel;
        private Telerik.WinControls.UI.RadLabel KündigungsdatumLabel;
        private Telerik.WinControls.UI.RadLabel KündigungseingangLabel;
        private System.Windows.Forms.GroupBox KündigungGroupBox;
        private System.Windows.Forms.Panel KuendigungsPanel;

        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.ReadOnly(true)]
		public long? ASID
		{
			get => _asID;
			set
			{
				// Every assignment reloads, even of the same ID; the field is set first because
				// ReadData reads _asID rather than the property value.
				_asID = value;
				ReadData();
			}
		}

		public KündigungControl()
		{
			InitializeComponent();
			_isDesignMode = this.IsDesignMode();
		}

		private void DisplayErrorMessage(Exception exception)
		{
			// AutoSize is off so the explicit size below, copied from the panel, makes the label
			// cover the whole panel; BringToFront then places it above the fields.
			var errorLabel = new Label
				             {
					             AutoSize = false
				             };
			errorLabel.Font = new System.Drawing.Font(errorLabel.Font.FontFamily, 14);
			errorLabel.Size = new System.Drawing.Size(KuendigungsPanel.Size.Width, KuendigungsPanel.Size.Height);
			errorLabel.Text = "Fehler beim Abrufen der Kündigungsinformationen: " + exception.Message;

			KuendigungsPanel.Controls.Add(errorLabel);
			errorLabel.BringToFront();
		}

		private void ReadData()
		{
			if (_isDesignMode)
			{
				return;
			}

			// Stays null when no ID is set or the lookup throws, so the assignments below clear
			// every field instead of keeping a previous record's values.
			Kündigungsstatus? state = null;

			if (_asID != null)
			{
				try
				{
					state = KündigungsManager.GetErsteKündigung(_asID.Value);
				}
				catch (Exception exception)
				{
					DisplayErrorMessage(exception);
				}
			}

			KündigungseingangDatePicker.NullableValue = state?.KUENDIGUNGSEINGANG;
			KündigungsdatumDatePicker.NullableValue = state?.KUENDIGUNGSDATUM;
			KündigungsgrundTextBox.Text = state?.KUENDIGUNGSGRUND;
			NeuerLieferantTextBox.Text = state?.LIEFERANT_NEU_NAME;
			CodenummerTextBox.Text = state?.LIEFERANT_NEU_CODE;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.KündigungGroupBox = new System.Windows.Forms.GroupBox();
			this.KuendigungsPanel = new System.Windows.Forms.Panel();
			this.CodenummerTextBox = new Telerik.WinControls.UI.RadTextBox();
			this.NeuerLieferantTextBox = new Telerik.WinControls.UI.RadTextBox();
			this.KündigungsgrundTextBox = new Telerik.WinControls.UI.RadTextBox();
			this.KündigungsdatumDatePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.KündigungseingangDatePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.CodenummerLabel = new Telerik.WinControls.UI.RadLabel();
			this.NeuerLieferantLabel = new Telerik.WinControls.UI.RadLabel();
			this.KündigungsgrundLabel = new Telerik.WinControls.UI.RadLabel();
			this.KündigungsdatumLabel = new Telerik.WinControls.UI.RadLabel();
			this.KündigungseingangLabel = new Telerik.WinControls.UI.RadLabel();
			this.KündigungGroupBox.SuspendLayout();
			this.KuendigungsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CodenummerTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NeuerLieferantTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsgrundTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsdatumDatePicker)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungseingangDatePicker)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CodenummerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NeuerLieferantLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsgrundLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsdatumLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungseingangLabel)).BeginInit();
			this.SuspendLayout();
			// 
			// KündigungGroupBox
			// 
			this.KündigungGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.KündigungGroupBox.BackColor = System.Drawing.Color.White;
			this.KündigungGroupBox.Controls.Add(this.KuendigungsPanel);
			this.KündigungGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.KündigungGroupBox.Location = new System.Drawing.Point(4, 4);
			this.KündigungGroupBox.Name = "KündigungGroupBox";
			this.KündigungGroupBox.Size = new System.Drawing.Size(615, 124);
			this.KündigungGroupBox.TabIndex = 0;
			this.KündigungGroupBox.TabStop = false;
			this.KündigungGroupBox.Text = "Lieferantenkündigung";
			// 
			// KuendigungsPanel
			// 
			this.KuendigungsPanel.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.KuendigungsPanel.Controls.Add(this.CodenummerTextBox);
			this.KuendigungsPanel.Controls.Add(this.NeuerLieferantTextBox);
			this.KuendigungsPanel.Controls.Add(this.KündigungsgrundTextBox);
			this.KuendigungsPanel.Controls.Add(this.KündigungsdatumDatePicker);
			this.KuendigungsPanel.Controls.Add(this.KündigungseingangDatePicker);
			this.KuendigungsPanel.Controls.Add(this.CodenummerLabel);
			this.KuendigungsPanel.Controls.Add(this.NeuerLieferantLabel);
			this.KuendigungsPanel.Controls.Add(this.KündigungsgrundLabel);
			this.KuendigungsPanel.Controls.Add(this.KündigungsdatumLabel);
			this.KuendigungsPanel.Controls.Add(this.KündigungseingangLabel);
			this.KuendigungsPanel.Location = new System.Drawing.Point(6, 18);
			this.KuendigungsPanel.Name = "KuendigungsPanel";
			this.KuendigungsPanel.Size = new System.Drawing.Size(603, 100);
			this.KuendigungsPanel.TabIndex = 10;
			// 
			// CodenummerTextBox
			// 
			this.CodenummerTextBox.Location = new System.Drawing.Point(338, 41);
			this.CodenummerTextBox.Name = "CodenummerTextBox";
			this.CodenummerTextBox.ReadOnly = true;
			this.CodenummerTextBox.Size = new System.Drawing.Size(252, 20);
			this.CodenummerTextBox.TabIndex = 19;
			// 
			// NeuerLieferantTextBox
			// 
			this.NeuerLieferantTextBox.Location = new System.Drawing.Point(338, 13);
			this.NeuerLieferantTextBox.Name = "NeuerLieferantTextBox";
			this.NeuerLieferantTextBox.ReadOnly = true;
			this.NeuerLieferantTextBox.Size = new System.Drawing.Size(252, 20);
			this.NeuerLieferantTextBox.TabIndex = 17;
			// 
			// KündigungsgrundTextBox
			// 
			this.KündigungsgrundTextBox.Location = new System.Drawing.Point(129, 69);
			this.KündigungsgrundTextBox.Name = "KündigungsgrundTextBox";
			this.KündigungsgrundTextBox.ReadOnly = true;
			this.KündigungsgrundTextBox.Size = new System.Drawing.Size(461, 20);
			this.KündigungsgrundTextBox.TabIndex = 15;
			// 
			// KündigungsdatumDatePicker
			// 
			this.KündigungsdatumDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.KündigungsdatumDatePicker.Location = new System.Drawing.Point(129, 41);
			this.KündigungsdatumDatePicker.Name = "KündigungsdatumDatePicker";
			this.KündigungsdatumDatePicker.ReadOnly = true;
			this.KündigungsdatumDatePicker.Size = new System.Drawing.Size(95, 20);
			this.KündigungsdatumDatePicker.TabIndex = 13;
			this.KündigungsdatumDatePicker.TabStop = false;
			this.KündigungsdatumDatePicker.Text = "31.05.2021";
			this.KündigungsdatumDatePicker.Value = new System.DateTime(2021, 5, 31, 10, 4, 25, 610);
			// 
			// KündigungseingangDatePicker
			// 
			this.KündigungseingangDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.KündigungseingangDatePicker.Location = new System.Drawing.Point(129, 13);
			this.KündigungseingangDatePicker.Name = "KündigungseingangDatePicker";
			this.KündigungseingangDatePicker.ReadOnly = true;
			this.KündigungseingangDatePicker.Size = new System.Drawing.Size(95, 20);
			this.KündigungseingangDatePicker.TabIndex = 11;
			this.KündigungseingangDatePicker.TabStop = false;
			this.KündigungseingangDatePicker.Text = "31.05.2021";
			this.KündigungseingangDatePicker.Value = new System.DateTime(2021, 5, 31, 10, 4, 25, 610);
			// 
			// CodenummerLabel
			// 
			this.CodenummerLabel.Location = new System.Drawing.Point(244, 42);
			this.CodenummerLabel.Name = "CodenummerLabel";
			this.CodenummerLabel.Size = new System.Drawing.Size(75, 18);
			this.CodenummerLabel.TabIndex = 18;
			this.CodenummerLabel.Text = "Codenummer";
			// 
			// NeuerLieferantLabel
			// 
			this.NeuerLieferantLabel.Location = new System.Drawing.Point(244, 14);
			this.NeuerLieferantLabel.Name = "NeuerLieferantLabel";
			this.NeuerLieferantLabel.Size = new System.Drawing.Size(83, 18);
			this.NeuerLieferantLabel.TabIndex = 16;
			this.NeuerLieferantLabel.Text = "Neuer Lieferant";
			// 
			// KündigungsgrundLabel
			// 
			this.KündigungsgrundLabel.Location = new System.Drawing.Point(13, 70);
			this.KündigungsgrundLabel.Name = "KündigungsgrundLabel";
			this.KündigungsgrundLabel.Size = new System.Drawing.Size(96, 18);
			this.KündigungsgrundLabel.TabIndex = 14;
			this.KündigungsgrundLabel.Text = "Kündigungsgrund";
			// 
			// KündigungsdatumLabel
			// 
			this.KündigungsdatumLabel.Location = new System.Drawing.Point(13, 42);
			this.KündigungsdatumLabel.Name = "KündigungsdatumLabel";
			this.KündigungsdatumLabel.Size = new System.Drawing.Size(98, 18);
			this.KündigungsdatumLabel.TabIndex = 12;
			this.KündigungsdatumLabel.Text = "Kündigungsdatum";
			// 
			// KündigungseingangLabel
			// 
			this.KündigungseingangLabel.Location = new System.Drawing.Point(13, 14);
			this.KündigungseingangLabel.Name = "KündigungseingangLabel";
			this.KündigungseingangLabel.Size = new System.Drawing.Size(107, 18);
			this.KündigungseingangLabel.TabIndex = 10;
			this.KündigungseingangLabel.Text = "Kündigungseingang";
			// 
			// KündigungControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.KündigungGroupBox);
			this.Name = "KündigungControl";
			this.Size = new System.Drawing.Size(623, 131);
			this.KündigungGroupBox.ResumeLayout(false);
			this.KuendigungsPanel.ResumeLayout(false);
			this.KuendigungsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CodenummerTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NeuerLieferantTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsgrundTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsdatumDatePicker)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungseingangDatePicker)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CodenummerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NeuerLieferantLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsgrundLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungsdatumLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KündigungseingangLabel)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
