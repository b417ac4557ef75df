/*
 * Shows a dialog that edits one newsletter monitor record, or creates one, for a given firm id.
 * One constructor takes an existing entity; the other builds a new entity from contact values. On
 * Load the salutation list, the column length limits from the database schema and the entity's
 * values are loaded into the controls, in that order. User edits set a changed flag. Saving first
 * requires a salutation, then copies the controls back into the entity and inserts or updates it.
 * Closing with unsaved edits asks whether to save, discard or stay.
 */
using System;
using System.Windows.Forms;

using lanneno.Data.Entities.Newsletter;
using lanneno.Data.Repositories.Anrede;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.UI.Forms.Controls.EMail;
using Verwaltung.Properties;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.NewsletterEMonitor
{
	public class frmEditNewsletterEMonitor : Form
	{
		#region Properties

		/// <summary>
		/// Set by the control change events and cleared after loading and after each successful
		/// save; CheckSavingData prompts only while it is true.
		/// </summary>
		private bool _hasChanged;
		/// <summary>
		/// While true, setHasChanged ignores calls, so filling the controls from code does not
		/// count as a user edit.
		/// </summary>
		private bool _init;

			/// <summary>
			/// Written into the entity on every save and shown in tbLand.
			/// </summary>
			private readonly long _idFirma;
			private readonly long _idAnrede;
			private readonly string _titel;
			private readonly string _vorname;
			private readonly string _nachname;
			private readonly string _email;
			/// <summary>
			/// Never null, because the private constructor substitutes a new instance when none is
			/// given.
			/// </summary>
			private readonly NewsletterMonitor _entity;

		private System.ComponentModel.IContainer components = null;
		private RadButton btnSpeichern;
		private RadButton btnAbbrechen;
		private RadDropDownList ddlAnrede;
		private Label lblAnrede;
		private RadTextBox tbLand;
		private Label lblLand;
		private RadTextBox tbTitel;
		private Label lblTitel;
		private RadTextBox tbVorname;
		private Label lblVorname;
		private RadTextBox tbNachname;
		private Label lblNachname;
		private Label lblEMail;
		private LannenoEmailTextbox tbEMail;

		/// <summary>
		/// An ID of 0 marks a record that has not been stored yet, so WriteData inserts it instead
		/// of updating it.
		/// </summary>
		public bool IsNewRow => _entity.ID == 0;

		#endregion

		#region Constructor

		private frmEditNewsletterEMonitor(NewsletterMonitor newsletterMonitor)
		{
			_entity = newsletterMonitor ?? new NewsletterMonitor();
		}

		public frmEditNewsletterEMonitor(long idFirma, NewsletterMonitor newsletterMonitor)
			: this(newsletterMonitor)
		{
			InitializeComponent();

			_idFirma = idFirma;
		}

		/// <summary>
		/// Convert.ToInt32 throws an OverflowException if idAnrede is outside the int range.
		/// </summary>
		public frmEditNewsletterEMonitor(long idFirma, long idAnrede, string titel, string vorname, string nachname,
			string email) : this(null)
		{
			InitializeComponent();

			_idFirma = idFirma;
			_idAnrede = idAnrede;
			_titel = titel;
			_vorname = vorname;
			_nachname = nachname;
			_email = email;

			_entity.IDAnrede = Convert.ToInt32(idAnrede);
			_entity.Titel = titel;
			_entity.Vorname = vorname;
			_entity.Nachname = nachname;
			_entity.Email = email;
		}

		#endregion

		#region Events

		/// <summary>
		/// The salutation data source is bound before initValues, so SetSelectedValue can find the
		/// matching item.
		/// </summary>
		private void Formular_Laden(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			initAnrede();
			initProperties();
			initValues();
		}

		/// <summary>
		/// Keeps the form open when the user picks Cancel in the prompt or a requested save fails
		/// the salutation check. Because the Abbrechen button also closes the form, it prompts too
		/// if there are unsaved edits.
		/// </summary>
		private void Formular_Closing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = !CheckSavingData();
		}

		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// The form closes only after a successful write; WriteData has cleared the flag by
			// then, so Closing does not prompt again.
			if (WriteData())
				DialogResult = DialogResult.OK;
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DialogResult = DialogResult.Cancel;
		}

		private void ddlAnrede_SelectedValueChanged(object sender, EventArgs e)
		{
			setHasChanged();
		}

		private void tb_TextChanged(object sender, EventArgs e)
		{
			setHasChanged();
		}

		#endregion

		#region Check and Validation

		/// <summary>
		/// The salutation is mandatory; when it is missing, a message is shown and the list is
		/// opened for the user.
		/// </summary>
		private bool ddlAnredeIsChecked()
		{
			if (ddlAnrede.SelectedValue == null)
			{
				MessageBoxLanneno.ShowExclamationMessage(nameof(Resources.PFICKA01_Pflichtfeldcheck));
				ddlAnrede.ShowDropDown();
				return false;
			}

			return true;
		}

		#endregion

		#region Helper

		internal bool CheckSavingData()
		{
			if (_hasChanged)
			{
				// Yes closes only if the save succeeds, No discards the edits, and Cancel keeps
				// the form open.
				switch (MessageBoxLanneno.ShowQuestionMessage(nameof(Resources.NICA01_Frage), MessageBoxButtons.YesNoCancel))
				{
					case DialogResult.Yes:
						return WriteData();

					case DialogResult.No:
						return true;

					case DialogResult.Cancel:
						return false;

					default:
						throw new InvalidOperationException("Ungültiges Switch-Ergebnis.");
				}
			}

			return true;
		}

		private void initValues()
		{
			// The previous value is restored in finally, so a nested call does not end suppression
			// early, even if an assignment throws.
			bool init = _init;
			_init = true;

			try
			{
				tbLand.Text = _idFirma.ToString();
				ddlAnrede.SetSelectedValue(_entity.IDAnrede);
				tbTitel.Text = _entity.Titel;
				tbVorname.Text = _entity.Vorname;
				tbNachname.Text = _entity.Nachname;
				tbEMail.Text = _entity.Email;
			}
			finally
			{
				_init = init;
			}

			// Clears the flag that the TextChanged events would otherwise have set.
			setHasChanged(false);
		}

		private void setHasChanged(bool value = true)
		{
			if (_init)
			{
				return;
			}

			_hasChanged = value;
		}

		private void initAnrede()
		{
			ddlAnrede.DisplayMember = nameof(lanneno.Data.Entities.Anrede.AnredeEntity.Anrede);
			ddlAnrede.ValueMember = nameof(lanneno.Data.Entities.Anrede.AnredeEntity.ID);
			ddlAnrede.DataSource = AnredeRepository.Current.GetAnredeListe();
		}

		private void initProperties()
		{
			// CharacterMaxLength.Value throws if a column reports no length.
			TableSchema schema = SqlAccessor.GetSchema(nameof(NewsletterMonitor));
			tbTitel.MaxLength = schema.ColumnSchema(nameof(NewsletterMonitor.Titel))
				.CharacterMaxLength.Value;
			tbVorname.MaxLength = schema.ColumnSchema(nameof(NewsletterMonitor.Vorname))
				.CharacterMaxLength.Value;
			tbNachname.MaxLength = schema.ColumnSchema(nameof(NewsletterMonitor.Nachname))
				.CharacterMaxLength.Value;
			tbEMail.MaxLength = schema.ColumnSchema(nameof(NewsletterMonitor.Email))
				.CharacterMaxLength.Value;
		}

		#endregion

		#region Data

		private bool WriteData()
		{
			// Validation runs before any assignment, so a failed check leaves the entity
			// unchanged.
			if (!ddlAnredeIsChecked())
			{
				return false;
			}

			_entity.IDFirma = _idFirma;
			_entity.IDAnrede = Convert.ToInt32(ddlAnrede.SelectedValue);
			_entity.Titel = tbTitel.Text;
			_entity.Vorname = tbVorname.Text;
			_entity.Nachname = tbNachname.Text;
			_entity.Email = tbEMail.Text;

			if (IsNewRow)
			{
				SqlAccessor.Insert(_entity);
			}
			else
			{
				SqlAccessor.Update(_entity);
			}

			// Clears the flag so that a later close does not ask again.
			setHasChanged(false);
			return true;
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			btnSpeichern = new RadButton();
			btnAbbrechen = new RadButton();
			ddlAnrede = new RadDropDownList();
			lblAnrede = new Label();
			tbLand = new RadTextBox();
			lblLand = new Label();
			tbTitel = new RadTextBox();
			lblTitel = new Label();
			tbVorname = new RadTextBox();
			lblVorname = new Label();
			tbNachname = new RadTextBox();
			lblNachname = new Label();
			lblEMail = new Label();
			tbEMail = new LannenoEmailTextbox();
			((System.ComponentModel.ISupportInitialize)btnSpeichern).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnAbbrechen).BeginInit();
			((System.ComponentModel.ISupportInitialize)ddlAnrede).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbLand).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbTitel).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbVorname).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbNachname).BeginInit();
			SuspendLayout();
			// 
			// btnSpeichern
			// 
			btnSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnSpeichern.Location = new System.Drawing.Point(305, 179);
			btnSpeichern.Name = "btnSpeichern";
			btnSpeichern.Size = new System.Drawing.Size(90, 32);
			btnSpeichern.TabIndex = 13;
			btnSpeichern.Text = "Speichern";
			btnSpeichern.Click += btnSpeichern_Click;
			// 
			// btnAbbrechen
			// 
			btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAbbrechen.DialogResult = DialogResult.Cancel;
			btnAbbrechen.Location = new System.Drawing.Point(403, 179);
			btnAbbrechen.Name = "btnAbbrechen";
			btnAbbrechen.Size = new System.Drawing.Size(90, 32);
			btnAbbrechen.TabIndex = 12;
			btnAbbrechen.Text = "Abbrechen";
			// 
			// ddlAnrede
			// 
			ddlAnrede.DropDownAnimationEnabled = true;
			ddlAnrede.DropDownStyle = RadDropDownStyle.DropDownList;
			ddlAnrede.Location = new System.Drawing.Point(15, 76);
			ddlAnrede.Name = "ddlAnrede";
			ddlAnrede.Size = new System.Drawing.Size(128, 20);
			ddlAnrede.TabIndex = 3;
			ddlAnrede.SelectedValueChanged += ddlAnrede_SelectedValueChanged;
			// 
			// lblAnrede
			// 
			lblAnrede.AutoSize = true;
			lblAnrede.Location = new System.Drawing.Point(12, 58);
			lblAnrede.Name = "lblAnrede";
			lblAnrede.Size = new System.Drawing.Size(41, 13);
			lblAnrede.TabIndex = 2;
			lblAnrede.Text = "Anrede";
			// 
			// tbLand
			// 
			tbLand.Location = new System.Drawing.Point(15, 27);
			tbLand.Name = "tbLand";
			tbLand.Size = new System.Drawing.Size(76, 20);
			tbLand.TabIndex = 1;
			// 
			// lblLand
			// 
			lblLand.AutoSize = true;
			lblLand.Location = new System.Drawing.Point(12, 9);
			lblLand.Name = "lblLand";
			lblLand.Size = new System.Drawing.Size(46, 13);
			lblLand.TabIndex = 0;
			lblLand.Text = "Land";
			// 
			// tbTitel
			// 
			tbTitel.Location = new System.Drawing.Point(154, 76);
			tbTitel.Name = "tbTitel";
			tbTitel.Size = new System.Drawing.Size(76, 20);
			tbTitel.TabIndex = 5;
			tbTitel.TextChanged += tb_TextChanged;
			// 
			// lblTitel
			// 
			lblTitel.AutoSize = true;
			lblTitel.Location = new System.Drawing.Point(151, 57);
			lblTitel.Name = "lblTitel";
			lblTitel.Size = new System.Drawing.Size(27, 13);
			lblTitel.TabIndex = 4;
			lblTitel.Text = "Titel";
			// 
			// tbVorname
			// 
			tbVorname.Location = new System.Drawing.Point(15, 128);
			tbVorname.Name = "tbVorname";
			tbVorname.Size = new System.Drawing.Size(128, 20);
			tbVorname.TabIndex = 7;
			tbVorname.TextChanged += tb_TextChanged;
			// 
			// lblVorname
			// 
			lblVorname.AutoSize = true;
			lblVorname.Location = new System.Drawing.Point(12, 110);
			lblVorname.Name = "lblVorname";
			lblVorname.Size = new System.Drawing.Size(49, 13);
			lblVorname.TabIndex = 6;
			lblVorname.Text = "Vorname";
			// 
			// tbNachname
			// 
			tbNachname.Location = new System.Drawing.Point(154, 128);
			tbNachname.Name = "tbNachname";
			tbNachname.Size = new System.Drawing.Size(128, 20);
			tbNachname.TabIndex = 9;
			tbNachname.TextChanged += tb_TextChanged;
			// 
			// lblNachname
			// 
			lblNachname.AutoSize = true;
			lblNachname.Location = new System.Drawing.Point(151, 110);
			lblNachname.Name = "lblNachname";
			lblNachname.Size = new System.Drawing.Size(59, 13);
			lblNachname.TabIndex = 8;
			lblNachname.Text = "Nachname";
			// 
			// lblEMail
			// 
			lblEMail.AutoSize = true;
			lblEMail.Location = new System.Drawing.Point(290, 110);
			lblEMail.Name = "lblEMail";
			lblEMail.Size = new System.Drawing.Size(36, 13);
			lblEMail.TabIndex = 10;
			lblEMail.Text = "E-Mail";
			// 
			// tbEMail
			// 
			tbEMail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tbEMail.Culture = new System.Globalization.CultureInfo("");
			tbEMail.Location = new System.Drawing.Point(293, 128);
			tbEMail.Name = "tbEMail";
			tbEMail.Size = new System.Drawing.Size(200, 20);
			tbEMail.TabIndex = 11;
			tbEMail.TextChanged += tb_TextChanged;
			// 
			// frmEditNewsletterEMonitor
			// 
			AcceptButton = btnSpeichern;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			CancelButton = btnAbbrechen;
			ClientSize = new System.Drawing.Size(505, 223);
			Controls.Add(tbEMail);
			Controls.Add(lblEMail);
			Controls.Add(tbNachname);
			Controls.Add(lblNachname);
			Controls.Add(tbVorname);
			Controls.Add(lblVorname);
			Controls.Add(tbTitel);
			Controls.Add(lblTitel);
			Controls.Add(ddlAnrede);
			Controls.Add(lblAnrede);
			Controls.Add(tbLand);
			Controls.Add(lblLand);
			Controls.Add(btnSpeichern);
			Controls.Add(btnAbbrechen);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmEditNewsletterEMonitor";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Newsletter E-Monitor";
			FormClosing += Formular_Closing;
			Load += Formular_Laden;
			((System.ComponentModel.ISupportInitialize)btnSpeichern).EndInit();
			((System.ComponentModel.ISupportInitialize)btnAbbrechen).EndInit();
			((System.ComponentModel.ISupportInitialize)ddlAnrede).EndInit();
			((System.ComponentModel.ISupportInitialize)tbLand).EndInit();
			((System.ComponentModel.ISupportInitialize)tbTitel).EndInit();
			((System.ComponentModel.ISupportInitialize)tbVorname).EndInit();
			((System.ComponentModel.ISupportInitialize)tbNachname).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
