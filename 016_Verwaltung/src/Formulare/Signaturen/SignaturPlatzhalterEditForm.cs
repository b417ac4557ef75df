/*
 * Lets the user create or edit a SignaturPlatzhalter with a name and a column name chosen from the
 * property names of UserEntity, then inserts or updates it through SqlAccessor. On load the list
 * is filled, the name length is capped from the table schema and the entity's values are shown.
 * Change events from both controls set a dirty flag, which LoadData suppresses. Closing the form
 * while that flag is set asks whether to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Signaturen;
using lanneno.Data.Entities.User;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Signaturen
{
	public class SignaturPlatzhalterEditForm : Form
	{
		/// <summary>
		/// Cleared after loading or a successful save; while true, closing the form asks whether to
		/// save.
		/// </summary>
		private bool _dataChanged;
		/// <summary>
		/// While true, dataChanged ignores calls, so control events raised by LoadData do not count
		/// as user edits.
		/// </summary>
		private bool _dontSetChanged;
		private readonly SignaturPlatzhalter signaturPlatzhalter;
		public SignaturPlatzhalterEditForm(SignaturPlatzhalter signaturPlatzhalter)
		{
			InitializeComponent();
			Text = signaturPlatzhalter == null ? "Signatur-Platzhalter erstellen" : "Signatur-Platzhalter bearbeiten";

			this.signaturPlatzhalter = signaturPlatzhalter ?? new SignaturPlatzhalter();
		}
		/// <summary>
		/// An ID of 0 marks a record not yet stored, so WriteData inserts it instead of updating
		/// it.
		/// </summary>
		public bool IsNewRow => signaturPlatzhalter.SignaturPlatzhalterID == 0;
		/// <summary>
		/// The list must be filled before LoadData so the stored SpalteName can be selected; any
		/// SelectedValueChanged raised by setting the DataSource is undone by LoadData's closing
		/// dataChanged(false).
		/// </summary>
		private void SignaturPlatzhalterEditForm_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			FillDropDownList();
			SetMaxLength();
			LoadData();
		}
		/// <summary>
		/// Every close, including one started by OK or Cancel setting DialogResult, passes through
		/// here.
		/// </summary>
		private void SignaturPlatzhalterEditForm_FormClosing(object sender, FormClosingEventArgs e) { e.Cancel = !CheckUnsavedChanges(); }
		private void OK_Button_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (WriteData())
				DialogResult = DialogResult.OK;
		}
		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DialogResult = DialogResult.Cancel;
		}
		private void NeedsSaving(object sender, EventArgs e) { dataChanged(true); }
		private void FillDropDownList()
		{
			List<string> columns = typeof(UserEntity).GetProperties().Select(x => x.Name).ToList();
			SpalteNameDropDownList.DataSource = columns;
		}
		private bool CheckInput()
		{
			if (string.IsNullOrWhiteSpace(Name_TextBox.Text)) {
				MessageBoxLanneno.ShowExclamationMessage("Bitte " + Name_Label.Text);
				Name_TextBox.Focus();
				return false;
			}
			if (SpalteNameDropDownList.SelectedValue == null) {
				MessageBoxLanneno.ShowExclamationMessage("Bitte " + SpalteName_Label.Text);
				SpalteNameDropDownList.Focus();
				return false;
			}
			return true;
		}
		private bool CheckUnsavedChanges()
		{
			if (_dataChanged) {
				DialogResult result = MessageBoxLanneno.ShowQuestionMessage("Daten wurden geändert. Willst du die Änderungen speichern?", MessageBoxButtons.YesNoCancel);
				switch (result) {
				case DialogResult.Yes:
					// If validation fails, WriteData returns false and the close is cancelled so
					// the input can be corrected.
					return WriteData();
				case DialogResult.No:
					return true;
				case DialogResult.Cancel:
					return false;
				default:
					throw new UnhandledEnumValueException(result);
				}
			}
			return true;
		}
		private void LoadData()
		{
			// The previous value is restored rather than reset to false, so a caller that already
			// suppressed tracking keeps it suppressed.
			bool tempChanged = _dontSetChanged;
			_dontSetChanged = true;
			try {
				Name_TextBox.Text = signaturPlatzhalter.Name;
				SpalteNameDropDownList.SelectedValue = signaturPlatzhalter.SpalteName;
			} finally {
				_dontSetChanged = tempChanged;
			}
			dataChanged(false);
		}
		private void dataChanged(bool b)
		{
			if (_dontSetChanged)
				return;

			_dataChanged = b;
		}
		private void SetMaxLength()
		{
			lanneno.SQL.Entities.TableSchema schema = SqlAccessor.GetSchema("SignaturPlatzhalter");
			// Limits typing to the declared character length of the Name column.
			Name_TextBox.MaxLength = schema.ColumnSchema("Name").CharacterMaxLength.Value;
		}
		private bool WriteData()
		{
			if (!CheckInput())
				return false;
			signaturPlatzhalter.Name = Name_TextBox.Text;
			// CheckInput has already rejected a null SelectedValue.
			signaturPlatzhalter.SpalteName = SpalteNameDropDownList.SelectedValue.ToString();
			if (IsNewRow)
				SqlAccessor.Insert(signaturPlatzhalter);
			else
				SqlAccessor.Update(signaturPlatzhalter);
			// Clearing the flag lets the close that follows OK pass without a save prompt.
			dataChanged(false);
			return true;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			Name_Label = new RadLabel();
			Name_TextBox = new RadTextBox();
			OK_Button = new RadButton();
			Cancel_Button = new RadButton();
			SpalteName_Label = new RadLabel();
			SpalteNameDropDownList = new RadDropDownList();
			((ISupportInitialize)Name_Label).BeginInit();
			((ISupportInitialize)Name_TextBox).BeginInit();
			((ISupportInitialize)OK_Button).BeginInit();
			((ISupportInitialize)Cancel_Button).BeginInit();
			((ISupportInitialize)SpalteName_Label).BeginInit();
			((ISupportInitialize)SpalteNameDropDownList).BeginInit();
			SuspendLayout();
			// 
			// Name_Label
			// 
			Name_Label.Location = new Point(12, 12);
			Name_Label.Name = "Name_Label";
			Name_Label.Size = new Size(36, 18);
			Name_Label.TabIndex = 0;
			Name_Label.Text = "Name";
			// 
			// Name_TextBox
			// 
			Name_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Name_TextBox.Location = new Point(13, 40);
			Name_TextBox.Name = "Name_TextBox";
			Name_TextBox.Size = new Size(273, 20);
			Name_TextBox.TabIndex = 1;
			Name_TextBox.TextChanged += NeedsSaving;
			// 
			// OK_Button
			// 
			OK_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			OK_Button.Location = new Point(98, 165);
			OK_Button.Name = "OK_Button";
			OK_Button.Size = new Size(90, 32);
			OK_Button.TabIndex = 5;
			OK_Button.Text = "OK";
			OK_Button.Click += OK_Button_Click;
			// 
			// Cancel_Button
			// 
			Cancel_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Cancel_Button.DialogResult = DialogResult.Cancel;
			Cancel_Button.Location = new Point(196, 165);
			Cancel_Button.Name = "Cancel_Button";
			Cancel_Button.Size = new Size(90, 32);
			Cancel_Button.TabIndex = 4;
			Cancel_Button.Text = "Abbrechen";
			Cancel_Button.Click += Cancel_Button_Click;
			// 
			// SpalteName_Label
			// 
			SpalteName_Label.Location = new Point(13, 84);
			SpalteName_Label.Name = "SpalteName_Label";
			SpalteName_Label.Size = new Size(65, 18);
			SpalteName_Label.TabIndex = 2;
			SpalteName_Label.Text = "Spaltenname";
			// 
			// SpalteNameDropDownList
			// 
			SpalteNameDropDownList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			SpalteNameDropDownList.DropDownAnimationEnabled = true;
			SpalteNameDropDownList.DropDownStyle = RadDropDownStyle.DropDownList;
			SpalteNameDropDownList.Location = new Point(13, 109);
			SpalteNameDropDownList.Name = "SpalteNameDropDownList";
			SpalteNameDropDownList.Size = new Size(273, 20);
			SpalteNameDropDownList.TabIndex = 3;
			SpalteNameDropDownList.SelectedValueChanged += NeedsSaving;
			// 
			// SignaturPlatzhalterEditForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Window;
			ClientSize = new Size(298, 209);
			Controls.Add(SpalteNameDropDownList);
			Controls.Add(SpalteName_Label);
			Controls.Add(Name_Label);
			Controls.Add(Name_TextBox);
			Controls.Add(OK_Button);
			Controls.Add(Cancel_Button);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "SignaturPlatzhalterEditForm";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Signatur-Platzhalter";
			FormClosing += SignaturPlatzhalterEditForm_FormClosing;
			Load += SignaturPlatzhalterEditForm_Load;
			((ISupportInitialize)Name_Label).EndInit();
			((ISupportInitialize)Name_TextBox).EndInit();
			((ISupportInitialize)OK_Button).EndInit();
			((ISupportInitialize)Cancel_Button).EndInit();
			((ISupportInitialize)SpalteName_Label).EndInit();
			((ISupportInitialize)SpalteNameDropDownList).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#region Fields
		private IContainer components;
		private RadLabel Name_Label;
		private RadTextBox Name_TextBox;
		private RadButton OK_Button;
		private RadButton Cancel_Button;
		private RadLabel SpalteName_Label;
		private RadDropDownList SpalteNameDropDownList;
		#endregion
	}
}
