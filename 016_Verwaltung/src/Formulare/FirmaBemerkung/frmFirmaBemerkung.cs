/*
 * A Telerik WinForms dialog for editing one customer's remark text and the two users assigned as
 * reminder handlers. The constructor loads the AS records that enable the Zusatzvereinbarung
 * button, and the Load event fills the controls from KundenRepository and UserRepository. While
 * the controls are being filled, _isInit is set so that handler calls to OnChanged are ignored.
 * After that, user edits set the shared _changed flag. Saving, or closing with pending changes,
 * goes through WriteData, which writes three fields back through KundeClient, logs a changed
 * remark to chat, and raises BemerkungChanged and FirmaChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Kunde;
using Verwaltung.Classes;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using lanneno.Manager;
using Lanneno.Api.Model.Models.Firma;

namespace Verwaltung.Formulare.FirmaBemerkung
{
	public class frmFirmaBemerkung : Form
	{
		/// <summary>
		/// Passed as a string to the contact list and as an id to the reminder lookup in LoadData.
		/// </summary>
		private readonly int _idINAnspruch = 43;

		public int IdCustomer { get; set; }
		private readonly Color _colorDropDownList = Color.LightGreen;
		private readonly Color _colorReminderActiv = Color.Plum;
		private readonly Color _colorAsActiv = Color.LightBlue;
		private readonly Color _colorButtonAB = Color.LightGreen;
		private readonly Color _colorButtonASEBT = Color.SeaGreen;
		private List<StromAS> _as;
		private readonly KundeClient _kundeClient;
		/// <summary>
		/// Dirty flag, written only through OnChanged; it is reset after LoadData and after a
		/// successful WriteData.
		/// </summary>
		private bool _changed;
		/// <summary>
		/// Remark as loaded. It is set only when the stored remark is non-null, and
		/// ExtraBemerkungLoggingToChat compares against it.
		/// </summary>
		private string _bemerkungOld;
		private frmFirma frmFirma;
		/// <summary>
		/// True while LoadData fills the controls, so the TextChanged and SelectedIndexChanged
		/// handlers do not mark the form dirty.
		/// </summary>
		private bool _isInit;

		private IContainer components = null;
		private RadGroupBox rgboxReminder;
		private RadButton btnSave;
		private RadButton btnClose;
		private RadButton btnKontakt;
		private RadLabel lblBearbeiter1;
		private RadLabel lblBearbeiter2;
		private RadButton btnClearBearbeiter1;
		private RadButton btnClearBearbeiter2;
		private RadDropDownList dropDownListReminderUser1;
		private RadDropDownList dropDownListReminderUser2;
		private RadCheckBox toggleButton;
		private RadLabel lblBemerkung;
		private RadButton btnZusatzvereinbarung;
		private RadTextBoxControl txtBemerkung;

		public event FirmaChangedEventHandler FirmaChanged;
		public event ChangedEventHandler BemerkungChanged;
		public delegate void ChangedEventHandler(object sender, EventArgs e);

		public frmFirmaBemerkung(int idCustomer, frmFirma frmFirma)
		{
			InitializeComponent();
			this.frmFirma = frmFirma;
			this.IdCustomer = idCustomer;
			toggleButton.Visible = false;
			// The box stays hidden but is forced to checked, so toggleButton_ToggleStateChanged
			// keeps the remark group and save button shown.
			toggleButton.Checked = true;
			_kundeClient = new KundeClient();
			// Runs before the Load event, so the Zusatzvereinbarung button state and _as are ready
			// before LoadData.
			LoadAs();
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Close();
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The form closes with OK only when WriteData succeeds; on failure it stays open with
			// the edits kept. Because WriteData clears _changed, the following FormClosing passes
			// without a prompt.
			if (WriteData(e))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		private void btnClearBearbeiter1_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			ClearReminderDropDownList(dropDownListReminderUser1, btnClearBearbeiter1);
		}
		private void btnClearBearbeiter2_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			ClearReminderDropDownList(dropDownListReminderUser2, btnClearBearbeiter2);
		}
		private void btnKontakt_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// A new, unused frmFirma goes to the contact list by ref, not the owner form held in
			// the frmFirma field.
			var frmFirmaTmp = new frmFirma();

			frmKontaktListe ctrlNew = new frmKontaktListe();
			ctrlNew.MdiParent = this.MdiParent;
			ctrlNew.InitForm(this.IdCustomer, 0, ref frmFirmaTmp, this._idINAnspruch.ToString(), true);
			ctrlNew.Show();
		}
		private void toggleButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (toggleButton.Checked)
			{
				rgboxReminder.Visible = true;
				btnSave.Visible = true;
			}
			else
			{
				rgboxReminder.Visible = false;
				btnSave.Visible = false;
			}
		}
		private void dropDownListReminderUser1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The selection colour differs per list: light green for the first and sea green for
			// the second.
			SetReminderDropDownList(_colorButtonAB, dropDownListReminderUser1, btnClearBearbeiter1);
			OnChanged(true);
		}

		private void dropDownListReminderUser2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			SetReminderDropDownList(_colorButtonASEBT, dropDownListReminderUser2, btnClearBearbeiter2);
			OnChanged(true);
		}
		private void btnZusatzvereinbarung_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// An already open instance is brought forward; only a new one receives the _as list
			// loaded in the constructor.
			frmFirmaZusatzvereinbarungAS frb = (frmFirmaZusatzvereinbarungAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmFirmaZusatzvereinbarungAS));
			if (frb == null)
			{
				frb = new frmFirmaZusatzvereinbarungAS { MdiParent = this.MdiParent };
				frb.InitForm(this._as, this.IdCustomer, ref this.frmFirma, this);
				frb.Show();
			}
			else
			{
				frb.Select();
			}
		}
		private void txtBemerkung_TextChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			OnChanged(true);
		}
		private void frmFirmaBemerkung_Load(object sender, EventArgs e)
		{
			LoadData();
		}
		private void frmFirmaBemerkung_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling keeps the form open when the user picks Cancel or a save fails.
			e.Cancel = !CheckData();
		}
		private void LoadData()
		{
			// The previous flag is saved and restored in finally, so an exception while loading
			// cannot leave change tracking switched off.
			bool wasInit = _isInit;
			_isInit = true;
			try
			{
				// Only the first row is read, so at least one row is expected for IdCustomer.
				var kunde = KundenRepository.GetBemerkungBearbeiterById(this.IdCustomer);
				{
					if (kunde[0].ExtraBemerkungen != null)
					{
						txtBemerkung.Text = kunde[0].ExtraBemerkungen;
						_bemerkungOld = kunde[0].ExtraBemerkungen;
					}

					// The first list is filtered with an empty group name, the second with the
					// name of Struct.StrG82.
					LoadDropDownLists(UserRepository.Current.GetBemerkungBearbeiterByIdUserGruppeAktiv(""), dropDownListReminderUser1, kunde[0].IDBearbeiter1);
					LoadDropDownLists(UserRepository.Current.GetBemerkungBearbeiterByIdUserGruppeAktiv(nameof(Struct.StrG82)), dropDownListReminderUser2, kunde[0].IDBearbeiter2);

					// With no user selected, the clear button is highlighted instead of the list.
					if (dropDownListReminderUser1.Text.Trim() == "")
					{
						btnClearBearbeiter1.BackColor = _colorDropDownList;
					}

					if (dropDownListReminderUser2.Text.Trim() == "")
					{
						btnClearBearbeiter2.BackColor = _colorDropDownList;
					}

					// When a reminder exists for this customer and id, the contact button is
					// coloured.
					bool test = lanneno.Data.Repositories.INA.ReminderRepository.Current.GetReminder(this.IdCustomer, this._idINAnspruch, -1);
					if (test)
					{
						btnKontakt.BackColor = _colorReminderActiv;
					}
					else
					{
						btnKontakt.BackColor = Color.Empty;
					}
				}
			}
			finally
			{
				_isInit = wasInit;
			}
			// Called after _isInit is restored, so it really resets _changed to false.
			OnChanged(false);
		}

		private void LoadDropDownLists(List<lanneno.Data.Entities.User.UserEntity> user, RadDropDownList dropDownList, long? selectedValue)
		{
			dropDownList.DataSource = user;
			dropDownList.DisplayMember = nameof(lanneno.Data.Entities.User.UserEntity.Anzeigename);
			dropDownList.ValueMember = nameof(lanneno.Data.Entities.User.UserEntity.IdUser);
			// SelectedValue is assigned last because it is matched against the IdUser values of
			// the list that was just bound.
			dropDownList.SelectedValue = selectedValue;
		}

		private void ExtraBemerkungLoggingToChat()
		{
			if (txtBemerkung.Text != this._bemerkungOld)
			{
				// The message holds the old text; the new text is already stored on the firm
				// record.
				string message = $"Bemerkung von: \"{this._bemerkungOld}\" geändert";

				ChatBoxManager chatBoxChatManager = new ChatBoxManager();
				chatBoxChatManager.Log(1, this.IdCustomer.ToString(), message, "", nameof(Firma));
			}
		}

		private void SetReminderDropDownList(Color color, RadDropDownList dropDownList, RadButton button)
		{
			// With no selection, only the list background is reset; the clear button colour is
			// left to ClearReminderDropDownList.
			if (dropDownList.SelectedIndex != -1)
			{
				button.BackColor = Color.Empty;
				dropDownList.ListElement.BackColor = color;
				dropDownList.ListElement.DrawFill = true;
				dropDownList.BackColor = color;
			}
			else
			{
				dropDownList.BackColor = Color.Empty;
			}
		}

		private void ClearReminderDropDownList(RadDropDownList dropDownList, RadButton button)
		{
			// Setting -1 raises SelectedIndexChanged, which resets the list colour and marks the
			// form changed.
			dropDownList.SelectedIndex = -1;
			button.BackColor = _colorDropDownList;
		}

		private bool WriteData(EventArgs e)
		{
			// With nothing changed it returns true without any server call.
			if (_changed)
			{
				// A fresh firm record is fetched so that only the remark and the two handler ids
				// are overwritten. On a fetch or update error it returns false and _changed stays
				// true.
				var kunde = _kundeClient.GetFirma(IdCustomer.ToLong());
				if (kunde.IsError)
				{
					return false;
				}

				kunde.Value.ExtraBemerkungen = txtBemerkung.Text;
				kunde.Value.IDBearbeiter1 = dropDownListReminderUser1.SelectedValue.ToLongNullableAware();
				kunde.Value.IDBearbeiter2 = dropDownListReminderUser2.SelectedValue.ToLongNullableAware();

				var updateResult = _kundeClient.UpdateFirma(kunde.Value);
				if (updateResult.IsError)
				{
					return false;
				}

				this.ExtraBemerkungLoggingToChat();
				BemerkungChanged(this, e);
				FirmaChanged(this, new EventArgsFirmaChanged(IdCustomer.ToString()));
				OnChanged(false);
			}
			return true;
		}

		private bool CheckData()
		{
			if (_changed)
			{
				// Yes saves, and the close goes ahead only if the save succeeds. No discards the
				// edits and Cancel keeps the form open. Any other result throws.
				switch (MessageBoxLanneno.ShowQuestionMessage(Struct.StrR1, MessageBoxButtons.YesNoCancel))
				{
					case DialogResult.Yes:
						return WriteData(null);
					case DialogResult.No:
						return true;
					case DialogResult.Cancel:
						return false;
					default:
						throw new InvalidOperationException(Struct.StrA83);
				}
			}
			else
			{
				return true;
			}
		}

		private void OnChanged(bool changed)
		{
			// Ignored while _isInit is true, which makes LoadData's own control updates invisible
			// to change tracking.
			if (_isInit)
			{
				return;
			}
			this._changed = changed;
		}

		private void LoadAs()
		{
			Cursor.Current = Cursors.WaitCursor;
			// The button is enabled and coloured only when this lookup returns at least one
			// record.
			_as = ASRepository.GetASByINAnspruchID(4, IdCustomer);

			if (_as.Count == 0)
			{
				btnZusatzvereinbarung.BackColor = Color.Empty;
				btnZusatzvereinbarung.Enabled = false;
			}
			else
			{
				btnZusatzvereinbarung.BackColor = _colorAsActiv;
				btnZusatzvereinbarung.Enabled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. With ControlBox off, the form closes through btnClose or Escape as
		/// CancelButton, and Enter triggers save as AcceptButton, except in the multiline remark
		/// box, which accepts Return.
		/// </summary>
		private void InitializeComponent()
		{
			this.rgboxReminder = new RadGroupBox();
			this.txtBemerkung = new RadTextBoxControl();
			this.lblBemerkung = new RadLabel();
			this.btnSave = new RadButton();
			this.btnClose = new RadButton();
			this.btnKontakt = new RadButton();
			this.lblBearbeiter1 = new RadLabel();
			this.lblBearbeiter2 = new RadLabel();
			this.btnClearBearbeiter1 = new RadButton();
			this.btnClearBearbeiter2 = new RadButton();
			this.dropDownListReminderUser1 = new RadDropDownList();
			this.dropDownListReminderUser2 = new RadDropDownList();
			this.toggleButton = new RadCheckBox();
			this.btnZusatzvereinbarung = new RadButton();
			((ISupportInitialize)(this.rgboxReminder)).BeginInit();
			this.rgboxReminder.SuspendLayout();
			((ISupportInitialize)(this.txtBemerkung)).BeginInit();
			((ISupportInitialize)(this.lblBemerkung)).BeginInit();
			((ISupportInitialize)(this.btnSave)).BeginInit();
			((ISupportInitialize)(this.btnClose)).BeginInit();
			((ISupportInitialize)(this.btnKontakt)).BeginInit();
			((ISupportInitialize)(this.lblBearbeiter1)).BeginInit();
			((ISupportInitialize)(this.lblBearbeiter2)).BeginInit();
			((ISupportInitialize)(this.btnClearBearbeiter1)).BeginInit();
			((ISupportInitialize)(this.btnClearBearbeiter2)).BeginInit();
			((ISupportInitialize)(this.dropDownListReminderUser1)).BeginInit();
			((ISupportInitialize)(this.dropDownListReminderUser2)).BeginInit();
			((ISupportInitialize)(this.toggleButton)).BeginInit();
			((ISupportInitialize)(this.btnZusatzvereinbarung)).BeginInit();
			this.SuspendLayout();
			// 
			// rgboxReminder
			// 
			this.rgboxReminder.AccessibleRole = AccessibleRole.Grouping;
			this.rgboxReminder.Controls.Add(this.txtBemerkung);
			this.rgboxReminder.Controls.Add(this.lblBemerkung);
			this.rgboxReminder.HeaderText = "";
			this.rgboxReminder.Location = new Point(12, 12);
			this.rgboxReminder.Margin = new Padding(0, 30, 0, 0);
			this.rgboxReminder.Name = "rgboxReminder";
			this.rgboxReminder.Size = new Size(517, 353);
			this.rgboxReminder.TabIndex = 0;
			// 
			// txtBemerkung
			// 
			this.txtBemerkung.AcceptsReturn = true;
			this.txtBemerkung.AcceptsTab = true;
			this.txtBemerkung.Dock = DockStyle.Bottom;
			this.txtBemerkung.Location = new Point(2, 32);
			this.txtBemerkung.Multiline = true;
			this.txtBemerkung.Name = "txtBemerkung";
			this.txtBemerkung.Size = new Size(513, 319);
			this.txtBemerkung.TabIndex = 14;
			this.txtBemerkung.TextChanged += new EventHandler(this.txtBemerkung_TextChanged);
			// 
			// lblBemerkung
			// 
			this.lblBemerkung.Font = new Font(this.lblBemerkung.Font.FontFamily, 8.25F, FontStyle.Bold);
			this.lblBemerkung.Location = new Point(5, 10);
			this.lblBemerkung.Name = "lblBemerkung";
			this.lblBemerkung.Size = new Size(27, 16);
			this.lblBemerkung.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSave.Location = new Point(626, 329);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(110, 32);
			this.btnSave.TabIndex = 11;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(742, 329);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(110, 32);
			this.btnClose.TabIndex = 12;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// btnKontakt
			// 
			this.btnKontakt.Location = new Point(539, 13);
			this.btnKontakt.Name = "btnKontakt";
			this.btnKontakt.Size = new Size(131, 32);
			this.btnKontakt.TabIndex = 2;
			this.btnKontakt.Click += new EventHandler(this.btnKontakt_Click);
			// 
			// lblBearbeiter1
			// 
			this.lblBearbeiter1.Font = new Font(this.lblBearbeiter1.Font.FontFamily, 8.25F, FontStyle.Bold);
			this.lblBearbeiter1.Location = new Point(539, 96);
			this.lblBearbeiter1.Name = "lblBearbeiter1";
			this.lblBearbeiter1.Size = new Size(131, 16);
			this.lblBearbeiter1.TabIndex = 4;
			// 
			// lblBearbeiter2
			// 
			this.lblBearbeiter2.Font = new Font(this.lblBearbeiter2.Font.FontFamily, 8.25F, FontStyle.Bold);
			this.lblBearbeiter2.Location = new Point(539, 155);
			this.lblBearbeiter2.Name = "lblBearbeiter2";
			this.lblBearbeiter2.Size = new Size(202, 16);
			this.lblBearbeiter2.TabIndex = 7;
			// 
			// btnClearBearbeiter1
			// 
			this.btnClearBearbeiter1.Location = new Point(749, 111);
			this.btnClearBearbeiter1.Name = "btnClearBearbeiter1";
			this.btnClearBearbeiter1.Size = new Size(57, 32);
			this.btnClearBearbeiter1.TabIndex = 6;
			this.btnClearBearbeiter1.Click += new EventHandler(this.btnClearBearbeiter1_Click);
			// 
			// btnClearBearbeiter2
			// 
			this.btnClearBearbeiter2.Location = new Point(749, 170);
			this.btnClearBearbeiter2.Name = "btnClearBearbeiter2";
			this.btnClearBearbeiter2.Size = new Size(57, 32);
			this.btnClearBearbeiter2.TabIndex = 9;
			this.btnClearBearbeiter2.Click += new EventHandler(this.btnClearBearbeiter2_Click);
			// 
			// dropDownListReminderUser1
			// 
			this.dropDownListReminderUser1.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.dropDownListReminderUser1.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
			this.dropDownListReminderUser1.DropDownAnimationEnabled = true;
			this.dropDownListReminderUser1.Font = new Font(this.dropDownListReminderUser1.Font.FontFamily, 8.25F, FontStyle.Bold);
			this.dropDownListReminderUser1.Location = new Point(539, 118);
			this.dropDownListReminderUser1.Name = "dropDownListReminderUser1";
			this.dropDownListReminderUser1.Size = new Size(204, 18);
			this.dropDownListReminderUser1.TabIndex = 5;
			this.dropDownListReminderUser1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dropDownListReminderUser1_SelectedIndexChanged);
			// 
			// dropDownListReminderUser2
			// 
			this.dropDownListReminderUser2.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.dropDownListReminderUser2.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
			this.dropDownListReminderUser2.DropDownAnimationEnabled = true;
			this.dropDownListReminderUser2.Font = new Font(this.dropDownListReminderUser2.Font.FontFamily, 8.25F, FontStyle.Bold);
			this.dropDownListReminderUser2.Location = new Point(539, 177);
			this.dropDownListReminderUser2.Name = "dropDownListReminderUser2";
			this.dropDownListReminderUser2.Size = new Size(204, 18);
			this.dropDownListReminderUser2.TabIndex = 8;
			this.dropDownListReminderUser2.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dropDownListReminderUser2_SelectedIndexChanged);
			// 
			// toggleButton
			// 
			this.toggleButton.Location = new Point(539, 222);
			this.toggleButton.Name = "toggleButton";
			this.toggleButton.Size = new Size(167, 18);
			this.toggleButton.TabIndex = 10;
			this.toggleButton.Visible = false;
			this.toggleButton.ToggleStateChanged += new StateChangedEventHandler(this.toggleButton_ToggleStateChanged);
			// 
			// btnZusatzvereinbarung
			// 
			this.btnZusatzvereinbarung.Location = new Point(539, 51);
			this.btnZusatzvereinbarung.Name = "btnZusatzvereinbarung";
			this.btnZusatzvereinbarung.Size = new Size(313, 32);
			this.btnZusatzvereinbarung.TabIndex = 3;
			this.btnZusatzvereinbarung.Click += new EventHandler(this.btnZusatzvereinbarung_Click);
			// 
			// frmFirmaBemerkung
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(864, 373);
			this.ControlBox = false;
			this.Controls.Add(this.btnZusatzvereinbarung);
			this.Controls.Add(this.toggleButton);
			this.Controls.Add(this.dropDownListReminderUser2);
			this.Controls.Add(this.dropDownListReminderUser1);
			this.Controls.Add(this.btnClearBearbeiter2);
			this.Controls.Add(this.btnClearBearbeiter1);
			this.Controls.Add(this.lblBearbeiter2);
			this.Controls.Add(this.lblBearbeiter1);
			this.Controls.Add(this.btnKontakt);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.rgboxReminder);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Name = "frmFirmaBemerkung";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.FormClosing += new FormClosingEventHandler(this.frmFirmaBemerkung_FormClosing);
			this.Load += new EventHandler(this.frmFirmaBemerkung_Load);
			((ISupportInitialize)(this.rgboxReminder)).EndInit();
			this.rgboxReminder.ResumeLayout(false);
			this.rgboxReminder.PerformLayout();
			((ISupportInitialize)(this.txtBemerkung)).EndInit();
			((ISupportInitialize)(this.lblBemerkung)).EndInit();
			((ISupportInitialize)(this.btnSave)).EndInit();
			((ISupportInitialize)(this.btnClose)).EndInit();
			((ISupportInitialize)(this.btnKontakt)).EndInit();
			((ISupportInitialize)(this.lblBearbeiter1)).EndInit();
			((ISupportInitialize)(this.lblBearbeiter2)).EndInit();
			((ISupportInitialize)(this.btnClearBearbeiter1)).EndInit();
			((ISupportInitialize)(this.btnClearBearbeiter2)).EndInit();
			((ISupportInitialize)(this.dropDownListReminderUser1)).EndInit();
			((ISupportInitialize)(this.dropDownListReminderUser2)).EndInit();
			((ISupportInitialize)(this.toggleButton)).EndInit();
			((ISupportInitialize)(this.btnZusatzvereinbarung)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
