/*
 * Lists the signatures available to the current user and client in a read-only grid, previews the
 * selected one, and hands the choice back through the Signatur property. The Load handler binds
 * the grid, each selection change fills the preview boxes, and OK copies the preview text into the
 * chosen object before closing. Signatur stays null when the dialog is cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Signaturen;
using lanneno.Data.Repositories.Signaturen;
using lanneno.Extensions;
using Telerik.WinControls.UI;
using Verwaltung.Helpers;
namespace Verwaltung.Formulare.Signaturen;

public class UserSignaturUebersichtForm : Form
{
	private Signatur _signatur;

	private System.ComponentModel.IContainer components;

	private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView signaturenGrid;

	private Telerik.WinControls.UI.RadButton okButton;

	private Telerik.WinControls.UI.RadButton abbrechenButton;

	private Telerik.WinControls.UI.RadGroupBox vorschauGroupBox;

	private Telerik.WinControls.UI.RadLabel beschreibungLabel;

	private Telerik.WinControls.UI.RadTextBoxControl beschreibungTextBox;

	private Telerik.WinControls.UI.RadLabel nameLabel;

	private Telerik.WinControls.UI.RadTextBox nameTextBox;

	public Signatur Signatur
	{
		get
		{
			return this._signatur;
		}
		private set
		{
			this._signatur = value;
		}
	}

	public UserSignaturUebersichtForm()
	{
		this.InitializeComponent();
	}

	private void UserSignaturUebersichtForm_Load(object sender, System.EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		this.LoadSignaturen();
	}

	private void okButton_Click(object sender, System.EventArgs e)
	{
		// With no current row the click does nothing and the dialog stays open.
		Signatur signatur = signaturenGrid.CurrentRow?.DataBoundItem as Signatur;
		if (signatur == null)
		{
			return;
		}
		Signatur = signatur;
		// The preview box holds the FillSignatur result, so the caller receives the expanded text,
		// written onto the grid-bound object itself.
		Signatur.Beschreibung = beschreibungTextBox.Text;
		Close();
	}

	private void abbrechenButton_Click(object sender, System.EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		Close();
	}

	private void signaturenGrid_SelectionChanged(object sender, System.EventArgs e)
	{
		this.ShowSelectedSignatur();
	}

	private void LoadSignaturen()
	{
		// Both IDs come from UserContext and are converted with ToLong before the query.
		signaturenGrid.DataSource = SignaturRepository.Current.GetAvailableSignatures(UserContext.Current.GetIDUser().ToLong(), UserContext.Current.GetIDMandant().ToLong());
	}

	private void ShowSelectedSignatur()
	{
		Signatur signatur = (Signatur)signaturenGrid.CurrentRow?.DataBoundItem;
		// Returns early when nothing is selected, leaving the previous preview in place.
		if (signatur == null)
		{
			return;
		}
		nameTextBox.Text = signatur.Name;
		beschreibungTextBox.Text = SignaturManager.FillSignatur(signatur.Beschreibung);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
		this.okButton = new Telerik.WinControls.UI.RadButton();
		this.abbrechenButton = new Telerik.WinControls.UI.RadButton();
		this.signaturenGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
		this.vorschauGroupBox = new Telerik.WinControls.UI.RadGroupBox();
		this.beschreibungLabel = new Telerik.WinControls.UI.RadLabel();
		this.beschreibungTextBox = new Telerik.WinControls.UI.RadTextBoxControl();
		this.nameLabel = new Telerik.WinControls.UI.RadLabel();
		this.nameTextBox = new Telerik.WinControls.UI.RadTextBox();
		((System.ComponentModel.ISupportInitialize)this.okButton).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.abbrechenButton).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.signaturenGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.signaturenGrid.MasterTemplate).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.vorschauGroupBox).BeginInit();
		this.vorschauGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.beschreibungLabel).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.beschreibungTextBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nameLabel).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nameTextBox).BeginInit();
		this.SuspendLayout();
		this.okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.okButton.Location = new System.Drawing.Point(387, 646);
		this.okButton.Name = HiddenStrings.HiddenText.Get(739459044 ^ 739952678);
		this.okButton.Size = new System.Drawing.Size(100, 30);
		this.okButton.TabIndex = 1;
		this.okButton.Text = HiddenStrings.HiddenText.Get(~1759457439 ^ -1759353120);
		this.okButton.Click += okButton_Click;
		this.abbrechenButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.abbrechenButton.Location = new System.Drawing.Point(496, 647);
		this.abbrechenButton.Name = HiddenStrings.HiddenText.Get(-1762705775 ^ -1762814019);
		this.abbrechenButton.Size = new System.Drawing.Size(100, 30);
		this.abbrechenButton.TabIndex = 2;
		this.abbrechenButton.Text = HiddenStrings.HiddenText.Get(-1684691351 ^ -1684778315);
		this.abbrechenButton.Click += abbrechenButton_Click;
		this.signaturenGrid.AutoLayout = false;
		this.signaturenGrid.IDColumnName = null;
		this.signaturenGrid.Location = new System.Drawing.Point(9, 9);
		this.signaturenGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
		this.signaturenGrid.MasterTemplate.AllowAddNewRow = false;
		this.signaturenGrid.MasterTemplate.AllowDeleteRow = false;
		this.signaturenGrid.MasterTemplate.AllowEditRow = false;
		this.signaturenGrid.MasterTemplate.AllowRowResize = false;
		this.signaturenGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
		this.signaturenGrid.MasterTemplate.EnableFiltering = true;
		this.signaturenGrid.MasterTemplate.EnableGrouping = false;
		this.signaturenGrid.MasterTemplate.MultiSelect = true;
		this.signaturenGrid.MasterTemplate.ViewDefinition = tableViewDefinition;
		this.signaturenGrid.Name = HiddenStrings.HiddenText.Get(unchecked(-(-600921284)) ^ 601400106);
		this.signaturenGrid.ShowAssignedColumnsOnly = false;
		this.signaturenGrid.Size = new System.Drawing.Size(588, 338);
		this.signaturenGrid.TabIndex = 0;
		this.signaturenGrid.TitleText = HiddenStrings.HiddenText.Get(1194199758 ^ 1194198990);
		this.signaturenGrid.SelectionChanged += signaturenGrid_SelectionChanged;
		this.vorschauGroupBox.AccessibleRole = AccessibleRole.Grouping;
		this.vorschauGroupBox.Controls.Add(this.beschreibungLabel);
		this.vorschauGroupBox.Controls.Add(this.beschreibungTextBox);
		this.vorschauGroupBox.Controls.Add(this.nameLabel);
		this.vorschauGroupBox.Controls.Add(this.nameTextBox);
		this.vorschauGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
		this.vorschauGroupBox.HeaderText = "";
		this.vorschauGroupBox.Location = new System.Drawing.Point(9, 358);
		this.vorschauGroupBox.Name = HiddenStrings.HiddenText.Get(908060288 ^ 907415388);
		this.vorschauGroupBox.Size = new System.Drawing.Size(588, 277);
		this.vorschauGroupBox.TabIndex = 9;
		this.beschreibungLabel.Location = new System.Drawing.Point(7, 59);
		this.beschreibungLabel.Name = HiddenStrings.HiddenText.Get(-2066497947 ^ -2066029285);
		this.beschreibungLabel.Size = new System.Drawing.Size(74, 18);
		this.beschreibungLabel.TabIndex = 7;
		this.beschreibungLabel.Text = HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2125332);
		this.beschreibungTextBox.AcceptsReturn = true;
		this.beschreibungTextBox.IsReadOnly = true;
		this.beschreibungTextBox.Location = new System.Drawing.Point(9, 81);
		this.beschreibungTextBox.Multiline = true;
		this.beschreibungTextBox.Name = HiddenStrings.HiddenText.Get(unchecked(-(1006452533)) ^ -1005901153);
		this.beschreibungTextBox.Size = new System.Drawing.Size(570, 183);
		this.beschreibungTextBox.TabIndex = 8;
		this.nameLabel.Location = new System.Drawing.Point(9, 9);
		this.nameLabel.Name = HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195287027);
		this.nameLabel.Size = new System.Drawing.Size(36, 18);
		this.nameLabel.TabIndex = 5;
		this.nameLabel.Text = HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960713870);
		this.nameTextBox.Location = new System.Drawing.Point(9, 31);
		this.nameTextBox.Name = HiddenStrings.HiddenText.Get(~-256361088 ^ 256795805);
		this.nameTextBox.ReadOnly = true;
		this.nameTextBox.Size = new System.Drawing.Size(570, 20);
		this.nameTextBox.TabIndex = 6;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(605, 687);
		this.Controls.Add(this.vorschauGroupBox);
		this.Controls.Add(this.abbrechenButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.signaturenGrid);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = HiddenStrings.HiddenText.Get(-1986749407 ^ -1986173889);
		this.ShowIcon = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = HiddenStrings.HiddenText.Get(-38457366 ^ -37955652);
		this.Load += UserSignaturUebersichtForm_Load;
		((System.ComponentModel.ISupportInitialize)this.okButton).EndInit();
		((System.ComponentModel.ISupportInitialize)this.abbrechenButton).EndInit();
		((System.ComponentModel.ISupportInitialize)this.signaturenGrid.MasterTemplate).EndInit();
		((System.ComponentModel.ISupportInitialize)this.signaturenGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.vorschauGroupBox).EndInit();
		this.vorschauGroupBox.ResumeLayout(false);
		this.vorschauGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.beschreibungLabel).EndInit();
		((System.ComponentModel.ISupportInitialize)this.beschreibungTextBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.nameLabel).EndInit();
		((System.ComponentModel.ISupportInitialize)this.nameTextBox).EndInit();
		this.ResumeLayout(false);
	}
}
